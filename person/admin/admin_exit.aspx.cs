/*
 * Logs the user out by clearing every session value, then writes a script that sends the parent
 * window to default.aspx. IRequiresSessionState makes Session available to this page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace person.admin
{
    public class admin_exit : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            Session.RemoveAll();
            // Using parent.location moves the enclosing frame's window, not just this frame, back
            // to the start page.
            Response.Write("<script>parent.location.href='default.aspx';</script>");
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
