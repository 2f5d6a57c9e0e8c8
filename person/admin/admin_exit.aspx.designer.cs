namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Compilation;
    using System.Web.Util;

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_admin_exit_aspx
    
    : person.admin.admin_exit, System.Web.IHttpHandler {

        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;

        public admin_admin_exit_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/admin_exit.aspx";
            if ((ASP.admin_admin_exit_aspx.@__initialized == false)) {
                ASP.admin_admin_exit_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Admin/admin_exit.aspx";
                dependencies[1] = "~/Admin/admin_exit.aspx.cs";
                ASP.admin_admin_exit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.admin_admin_exit_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<FONT face=\"宋体\"></FONT>\r\n\t\t"));
            return @__ctrl;
        }

        private void @__BuildControlTree(admin_admin_exit_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11078, 398, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.admin_admin_exit_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.admin_admin_exit_aspx.@__fileDependencies);
        }

        public override int GetTypeHashCode() {
            return -511707810;
        }

        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
