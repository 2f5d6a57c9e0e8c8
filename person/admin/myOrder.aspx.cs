/*
 * Shows the session user's orders. On the first load getData selects rows from viwOrder1 whose
 * 人员ID equals Session["User"] and whose 状态 is anything other than 选取. It hands that query, with
 * SqlPager1 and the grid ID, to MySqlPager.setAttribute, which does the querying and binding. The
 * ASP.admin_myorder_aspx subclass builds the form with a five-column grid and the pager, and each
 * row links to myOrderViw.aspx with its 订单号.
 */
namespace person {
    
    
    /// <summary>
    /// myOrder 的摘要说明
    /// </summary>
    public class myOrder : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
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
        /// FavDataGrid 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.DataGrid FavDataGrid;
        
        /// <summary>
        /// SqlPager1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::DevCenter.SqlPager SqlPager1;

        /// <summary>
        /// Form1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        
        /// <summary>
        /// PageLoad 事件处理程序。
        /// </summary>
        /// <remarks>
        /// 此 Page 使用 Codebehind 模型。
        /// </remarks> 
        protected void Page_Load(object sender, System.EventArgs e) {
            // Only the first load sets the query. Postbacks leave binding to whatever state the
            // grid and pager already hold.
            if (!this.IsPostBack) {
                this.getData();
            }
        }
        
        private void getData() {
            // For user O'Brien this reads where 人员ID='O''Brien' and 状态<>'选取'. With no user in
            // session the value becomes an empty string and the filter is 人员ID=''.
            string sql = "select * from [viwOrder1] where 人员ID='" + SqlText((string)this.Session["User"]) + "' and  状态<>'选取'";
            MySqlPager page = new MySqlPager();
            // This page passes "1" and 20 as the last two arguments, where the room list passes
            // "3000000-ID" and 50.
            page.setAttribute(this.SqlPager1, "FavDataGrid", sql, "1", 20);
        }
        
        private static string SqlText(string value) {
            // Doubles each single quote and maps null to an empty string, so O'Brien becomes
            // O''Brien inside the quoted literal above.
            return (value ?? "").Replace("'", "''");
        }
        
        public myOrder() {
        }
    }
}

namespace ASP {
    using System;
    
    
    /// <summary>
    ///admin_myorder_aspx 的派生类包装器
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class admin_myorder_aspx : person.myOrder, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of this handler type; only the first constructor that sees false
        /// reads the resource and the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        public admin_myorder_aspx() {
            this.AppRelativeVirtualPath = "~/Admin/myOrder.aspx";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/Admin/myOrder.aspx";
                dependencies[1] = "~/Admin/myOrder.aspx.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // Runs on every construction, so each request gets this timeout in seconds, not just
            // the first.
            Server.ScriptTimeout = 30000000;
        }
        
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.CssClass = "category";
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control4() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "价钱";
            @__ctrl.HeaderText = "价钱";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "状态";
            @__ctrl.HeaderText = "状态";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "订单号";
            @__ctrl.HeaderText = "订单号";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control7() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "预订日期";
            @__ctrl.HeaderText = "预订日期";
            // {0:d} formats 预订日期 with the current culture's short date pattern, leaving out any
            // time part.
            @__ctrl.DataFormatString = "{0:d}";
            return @__ctrl;
        }
        
        /// <summary>
        /// Two static pieces around one bound value: order 1001 renders &lt;a
        /// href='myOrderViw.aspx?did=1001'&gt;查看详情&lt;/a&gt;, so the detail page receives the order
        /// number as did.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t<a  href=\'myOrderViw.aspx?did=");
            @__ctrl.SetStaticString(1, "\'>\r\n\t\t\t\t\t\t\t\t查看详情</a>\r\n\t\t\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Called per row during binding. The row's DataGridItem supplies DataItem, and
        /// DataBinder.Eval reads 订单号 from it, so viwOrder1 must expose that column.
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataGridItem Container;
            Container = ((System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "订单号"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
        }
        
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(15, 131, 236);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private System.Web.UI.WebControls.TemplateColumn @__BuildControl__control8() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            // The item template adds a fresh detail link to each row's cell, with a 70-pixel
            // header and centered cells.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            this.@__BuildControl__control11(@__ctrl.HeaderStyle);
            this.@__BuildControl__control12(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Columns are added in display order: 价钱, 状态, 订单号, 预订日期, then the detail link.
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.BoundColumn @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.BoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// With AutoGenerateColumns off, only the five defined columns show, whatever else
        /// viwOrder1 returns. The ID FavDataGrid is the name getData passes to the pager.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid @__BuildControlFavDataGrid() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            this.FavDataGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FavDataGrid";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(92, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CellPadding = 4;
            @__ctrl.CellSpacing = 1;
            @__ctrl.CssClass = "grid fixed";
            this.@__BuildControl__control2(@__ctrl.HeaderStyle);
            this.@__BuildControl__control3(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Paging mode, pager style, zero cache duration and width are set here, while getData
        /// supplies the query.
        /// </summary>
        private global::DevCenter.SqlPager @__BuildControlSqlPager1() {
            global::DevCenter.SqlPager @__ctrl;
            @__ctrl = new global::DevCenter.SqlPager();
            this.SqlPager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SqlPager1";
            @__ctrl.PagingMode = global::DevCenter.PagingMode.KeyID;
            @__ctrl.PagerStyle = global::DevCenter.PagerStyle.xp;
            @__ctrl.CacheDuration = 0;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(691, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The form holds just the grid and the pager. The markup before and after them comes from
        /// the string resource by offset and length.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 841, false));
            System.Web.UI.WebControls.DataGrid @__ctrl0;
            @__ctrl0 = this.@__BuildControlFavDataGrid();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            global::DevCenter.SqlPager @__ctrl1;
            @__ctrl1 = this.@__BuildControlSqlPager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(841, 614, false));
            return @__ctrl;
        }
        
        private void @__BuildControlTree(admin_myorder_aspx @__ctrl) {
            // Sets utf-8 here, where the room page uses gb2312, before any content is added.
            @__ctrl.ResponseEncoding = "utf-8";
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1455, 495, false));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl0;
            @__ctrl0 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must precede __BuildControlTree, whose resource-based literals read from the string
            // resource.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        public override int GetTypeHashCode() {
            return 1960590107;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
