using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DevCenter;
using System.Drawing;
namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_myorderviw_aspx : person.myOrderViw, System.Web.IHttpHandler {
        private static bool @__initialized;
        private static object @__stringResource;
        private static object @__fileDependencies;
        public admin_myorderviw_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/myOrderViw.aspx";
            if ((ASP.admin_myorderviw_aspx.@__initialized == false)) {
                ASP.admin_myorderviw_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Admin/myOrderViw.aspx";
                dependencies[1] = "~/Admin/myOrderViw.aspx.cs";
                ASP.admin_myorderviw_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.admin_myorderviw_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.CssClass = "category";
        }
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t<a target=_blank href=\'../room_View.aspx?id=");
            @__ctrl.SetStaticString(1, "\'>\r\n\t\t\t\t\t\t\t");
            @__ctrl.SetStaticString(2, "\t");
            @__ctrl.SetStaticString(3, "  ");
            @__ctrl.SetStaticString(4, " </a>\r\n\t\t\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            return @__ctrl;
        }

        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.DataGridItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "房间ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "房间名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "房间类型"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "房间价钱"), System.Globalization.CultureInfo.CurrentCulture));
        }

        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(15, 131, 236);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
        }

        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        private System.Web.UI.WebControls.TemplateColumn @__BuildControl__control4() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.HeaderText = "房间信息";
            this.@__BuildControl__control7(@__ctrl.HeaderStyle);
            this.@__BuildControl__control8(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t<a target=_blank href=\'../food_View.aspx?id=");
            @__ctrl.SetStaticString(1, "\'>\r\n\t\t\t\t\t\t\t");
            @__ctrl.SetStaticString(2, "\t");
            @__ctrl.SetStaticString(3, " ");
            @__ctrl.SetStaticString(4, " </a>\r\n\t\t\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }

        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            System.Web.UI.WebControls.DataGridItem Container;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "菜肴ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "菜肴名称"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "菜肴类型"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "菜肴价钱"), System.Globalization.CultureInfo.CurrentCulture));
        }

        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(15, 131, 236);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
        }

        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        private System.Web.UI.WebControls.TemplateColumn @__BuildControl__control9() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.HeaderText = "菜肴信息";
            this.@__BuildControl__control12(@__ctrl.HeaderStyle);
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control15));
        }

        private void @__Render__control15(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t\t\t\t\t\t\t \r\n\t\t\t\t\t\t\t\t订单已经生成 订单号");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.Request["did"]));
            @__w.Write("\r\n\t\t\t\t\t\t");
        }

        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(15, 131, 236);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(70);
        }

        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        private System.Web.UI.WebControls.TemplateColumn @__BuildControl__control14() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            this.@__BuildControl__control16(@__ctrl.HeaderStyle);
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        private void @__BuildControl__control3(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
        }

        private System.Web.UI.WebControls.DataGrid @__BuildControlFavDataGrid() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            this.FavDataGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FavDataGrid";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(92);
            @__ctrl.CellPadding = 4;
            @__ctrl.CellSpacing = 1;
            @__ctrl.CssClass = "grid fixed";
            this.@__BuildControl__control2(@__ctrl.HeaderStyle);
            this.@__BuildControl__control3(@__ctrl.Columns);
            return @__ctrl;
        }

        private DevCenter.SqlPager @__BuildControlSqlPager1() {
            DevCenter.SqlPager @__ctrl;
            @__ctrl = new DevCenter.SqlPager();
            this.SqlPager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SqlPager1";
            @__ctrl.PagingMode = DevCenter.PagingMode.MsSql;
            @__ctrl.PagerStyle = DevCenter.PagerStyle.Style1;
            @__ctrl.CacheDuration = 0;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(691);
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5871, 779, false));
            System.Web.UI.WebControls.DataGrid @__ctrl1;
            @__ctrl1 = this.@__BuildControlFavDataGrid();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            DevCenter.SqlPager @__ctrl2;
            @__ctrl2 = this.@__BuildControlSqlPager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6650, 614, false));
            return @__ctrl;
        }

        private void @__BuildControlTree(admin_myorderviw_aspx @__ctrl) {
            @__ctrl.ResponseEncoding = "utf-8";
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7264, 495, false));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.admin_myorderviw_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.admin_myorderviw_aspx.@__fileDependencies);
        }

        public override int GetTypeHashCode() {
            return -1324601560;
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
