namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_fomh07l1 类。
    ///这个类由动态构建过程生成。
    ///</summary>
    internal class FastObjectFactory_app_web_fomh07l1 {
        
        private FastObjectFactory_app_web_fomh07l1() {
        }
        
        /// <summary>
        ///Wrapper 方法。
        /// </summary>
        private static object Create_ASP_admin_myorder_aspx() {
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
    }
}
