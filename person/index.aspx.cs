/*
 * Declares the home page's two repeaters. Its Page_Load is empty, so this class itself binds
 * nothing to them.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Data.SqlClient;

namespace person
{
	public partial class WebForm1 : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Repeater rpcollection;
		protected System.Web.UI.WebControls.Repeater rpnews;

		private void Page_Load(object sender, System.EventArgs e)
		{

		}
	}
}
