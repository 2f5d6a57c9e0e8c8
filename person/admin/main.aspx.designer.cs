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
    public class admin_main_aspx
    
    : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;

        public admin_main_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/main.aspx";
            if ((ASP.admin_main_aspx.@__initialized == false)) {
                ASP.admin_main_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/Admin/main.aspx";
                ASP.admin_main_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.admin_main_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        private void @__BuildControlTree(admin_main_aspx @__ctrl) {
            this.InitializeCulture();
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.admin_main_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.admin_main_aspx.@__fileDependencies);
        }

        public override int GetTypeHashCode() {
            return 5381;
        }

        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
