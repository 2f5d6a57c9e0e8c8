/*
 * Chooses which left-hand navigation page to use from session state and exposes the chosen page
 * name in the public field slinK.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace person.admin
{
	/// <summary>
	/// manage 的摘要说明。
	/// </summary>
	public  partial class manage : System.Web.UI.Page
	{

		public string slinK;
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// The cast needs Session["admin"] to hold a bool. Admins get left.aspx; others get
			// uleft.aspx when a kind is set in session, otherwise fuleft.aspx.
			if(!(bool)Session["admin"])
			{
				if (Session["kind"]!=null)
					this.slinK= "uleft.aspx";
				else
					this.slinK="fuleft.aspx";
				return;
			}
			this.slinK="left.aspx";
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    

		}
		#endregion

		
	}
}
