/*
 * Counts hits to a page: on the first, non-postback request the person.issCount page runs one
 * UPDATE that adds 1 to iscount in the 计数器 table. ASP.admin_count_aspx extends that page and is
 * the handler ASP.NET runs for the request. Its constructor fills shared static state once per
 * type, and FrameworkInitialize builds a tree with no child controls, so the increment is the
 * page's only effect.
 */
namespace person {
    
    
    /// <summary>
    /// issCount 的摘要说明
    /// </summary>
    public class issCount : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected new ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// PageLoad 事件处理程序。
        /// </summary>
        /// <remarks>
        /// 此 Page 使用 Codebehind 模型。
        /// </remarks> 
        protected void Page_Load(object sender, System.EventArgs e) {
            // Only the first load counts, so a postback of the same page does not add another hit.
            if (!this.IsPostBack) {
                DB db = new DB();
                // With no WHERE clause every row of 计数器 is incremented; a single row holding 41
                // becomes 42.
                string sql = "update 计数器 set iscount=iscount+1";
                db.ExeSql(sql);
            }
        }
        
        public issCount() {
        }
    }
}

namespace ASP {
    using System;
    
    
    /// <summary>
    ///admin_count_aspx 的派生类包装器
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class admin_count_aspx : person.issCount, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag is shared by every instance of this handler type; only a constructor
        /// that finds it false reads the resource and the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        public admin_count_aspx() {
            this.AppRelativeVirtualPath = "~/Admin/Count.aspx";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/Admin/Count.aspx";
                dependencies[1] = "~/Admin/Count.aspx.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // Runs on every construction, outside the one-time block; ScriptTimeout is in seconds.
            Server.ScriptTimeout = 30000000;
        }
        
        private void @__BuildControlTree(admin_count_aspx @__ctrl) {
            this.InitializeCulture();
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Set before the tree is built, so any resource-based literal added to the tree can
            // read from it.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        public override int GetTypeHashCode() {
            return 5381;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
