/*
 * Holds one factory method per page or user-control type, each building a fresh instance with its
 * parameterless constructor and handing it back typed as object. The class keeps no state and
 * cannot be instantiated, so its ten methods are reached only as static members. Creating an
 * instance runs that type's constructor, which records its virtual path. Pages also do one-time
 * static setup on first construction; each page and control builds its control tree later, in
 * FrameworkInitialize.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    internal class FastObjectFactory_person {
        
        /// <summary>
        /// A private constructor keeps the class from being instantiated; every member is static.
        /// </summary>
        private FastObjectFactory_person() {
        }
        
        /// <summary>
        ///Wrapper 方法。
        /// </summary>
        private static object Create_ASP_admin_myorder_aspx() {
            // The page's constructor sets AppRelativeVirtualPath, loads the string resource on
            // first use and sets Server.ScriptTimeout.
            return new ASP.admin_myorder_aspx();
        }
        
        /// <summary>
        ///Wrapper 方法。
        /// </summary>
        private static object Create_ASP_admin_user_room_aspx() {
            return new ASP.admin_user_room_aspx();
        }
        
        /// <summary>
        ///Wrapper 方法。
        /// </summary>
        private static object Create_ASP_admin_count_aspx() {
            return new ASP.admin_count_aspx();
        }
        
        // 生成所提供类型的实例的FastObjectFactory方法。
        private static object Create_ASP_admin_usrdpl_ascx() {
            // The user control's constructor only sets its virtual path; the drop-down it wraps is
            // created when FrameworkInitialize runs.
            return new ASP.admin_usrdpl_ascx();
        }
        
        // 生成所提供类型的实例的FastObjectFactory方法。
        private static object Create_ASP_admin_left_aspx() {
            return new ASP.admin_left_aspx();
        }
        
        // 生成所提供类型的实例的FastObjectFactory方法。
        private static object Create_ASP_admin_myorderviw_aspx() {
            return new ASP.admin_myorderviw_aspx();
        }
        
        // 生成所提供类型的实例的FastObjectFactory方法。
        private static object Create_ASP_admin_default_aspx() {
            return new ASP.admin_default_aspx();
        }
        
        // 生成所提供类型的实例的FastObjectFactory方法。
        private static object Create_ASP_admin_view_user_aspx() {
            return new ASP.admin_view_user_aspx();
        }
        
        // 生成所提供类型的实例的FastObjectFactory方法。
        private static object Create_ASP_admin_main_aspx() {
            return new ASP.admin_main_aspx();
        }
        
        // 生成所提供类型的实例的FastObjectFactory方法。
        private static object Create_ASP_admin_admin_exit_aspx() {
            // The exit page's constructor records its two file dependencies on first use and
            // raises Server.ScriptTimeout.
            return new ASP.admin_admin_exit_aspx();
        }
    }
}
