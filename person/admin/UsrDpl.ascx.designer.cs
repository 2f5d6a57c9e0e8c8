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
    public class admin_usrdpl_ascx
    
    : person.admin_dP {

        private static bool @__initialized;

        public admin_usrdpl_ascx()
        {
            this.AppRelativeVirtualPath = "~/Admin/UsrDpl.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }

        private System.Web.UI.WebControls.DropDownList @__BuildControldplBm() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dplBm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dplBm";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(129);
            return @__ctrl;
        }

        private void @__BuildControlTree(admin_usrdpl_ascx @__ctrl) {
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControldplBm();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
