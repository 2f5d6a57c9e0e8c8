/*
 * Lists rooms in a paged grid, searches them by name or exact price, and records a chosen room for
 * the session user. The grid's 选择 link reloads this page with ?id=…, and Page_Load then inserts
 * the session user and that id into tblBasket before binding the list. getData and Button1_Click
 * both hand a SELECT string, SqlPager1 and the grid's ID to MySqlPager.setAttribute, which does
 * the querying and binding. The ASP.admin_user_room_aspx subclass builds the form, search
 * controls, four-column grid and pager, and wires both buttons to the handlers here. Text placed
 * into SQL goes through SqlText, and price text is parsed into a decimal first.
 */
namespace person {
    
    
    /// <summary>
    /// User_Room 的摘要说明
    /// </summary>
    public class User_Room : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
        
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
        /// TextBox1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox TextBox1;
        
        /// <summary>
        /// RadioButton1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton RadioButton1;
        
        /// <summary>
        /// RadioButton2 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButton RadioButton2;
        
        /// <summary>
        /// Button1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button1;
        
        /// <summary>
        /// Button2 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button2;
        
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
        ///sCid 设置
        ///</summary>
        public string sCid;
        
        /// <summary>
        ///sSubCid 设置
        ///</summary>
        public string sSubCid;
        
        /// <summary>
        /// PageLoad 事件处理程序。
        /// </summary>
        /// <remarks>
        /// 此 Page 使用 Codebehind 模型。
        /// </remarks> 
        protected void Page_Load(object sender, System.EventArgs e) {
            // Runs only on a first load. The 选择 link is a plain GET, so each click counts as a
            // first load here. The search buttons post back and skip this block.
            if (!this.IsPostBack) {
                // Request["id"] searches the query string, form, cookies and server variables in
                // turn; the grid's select link supplies it as ?id=7.
                if (this.Request["id"] != null) {
                    // The cast yields null when no user is in session, and SqlText turns null into
                    // an empty string, so the row is then inserted with an empty 人员ID.
                    string strUser = SqlText((string)this.Session["User"]);
                    string did = SqlText(this.Request["id"]);
                    DB db = new DB();
                    // For user O'Brien choosing room 7 this sends values ( 'O''Brien', '7').
                    // Reloading the same link inserts another row, because nothing here looks for
                    // an existing entry.
                    db.ExeSql("Insert into tblBasket(人员ID,房间ID) values ( '" + strUser + "', '" + did + "')");
                    // The text from db.msgString is written into the response during Load, so it
                    // comes before the page markup rendered afterwards.
                    this.Response.Write(db.msgString("选择成功"));
                }
                // Binding follows the insert, so the same response shows the room list.
                this.getData();
            }
        }
        
        /// <summary>
        /// Binds every room with no filter. It is used on first load and by Button2 to drop a
        /// search.
        /// </summary>
        private void getData() {
            string sql = "select * from [tbl房间]";
            MySqlPager page = new MySqlPager();
            // The grid is named by its ID string, so renaming FavDataGrid in the markup requires
            // changing it here and in Button1_Click. The last two arguments are passed through
            // unchanged.
            page.setAttribute(this.SqlPager1, "FavDataGrid", sql, "3000000-ID", 50);
        }

        /// <summary>
        /// Button1_Click 事件处理程序。
        /// </summary>
        /// <remarks>
        /// 此 Page 使用 Codebehind 模型。
        /// </remarks>
        protected void Button1_Click(object sender, System.EventArgs e) {
            // The query starts unfiltered, so if neither radio button is checked the search shows
            // the full list.
            string sql = "select * from [tbl房间]";
            string strKey = this.TextBox1.Text;
            // An empty box becomes the wildcard %, so a name search with no text builds like
            // '%%%', which matches every non-null 房间名称.
            if (this.TextBox1.Text == "") {
                strKey = "%";
            }
            // RadioButton1 and RadioButton2 share GroupName 2, so a posted form checks at most one
            // of them and only one WHERE clause is appended.
            if (this.RadioButton1.Checked) {
                // Typing Suite gives where 房间名称 like '%Suite%'. A quote typed into the box is
                // doubled by SqlText, so it stays part of the pattern.
                sql = sql + " where 房间名称 like '%" + SqlText(strKey) + "%'";
            }
            if (this.RadioButton2.Checked) {
                // A price search needs text. With an empty box the handler returns before calling
                // the pager, so no new binding happens on this postback.
                if (this.TextBox1.Text == "") {
                    return;
                }
                decimal price;
                // NumberStyles.Number with the invariant culture accepts a leading sign, a dot
                // decimal point and comma group separators, so 1,200.50 reads as 1200.50 whatever
                // the server culture. Text such as abc fails, and the handler returns without
                // rebinding.
                if (!decimal.TryParse(strKey, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out price)) {
                    return;
                }
                // The decimal is written back with the invariant culture and keeps its scale, so
                // 1200.50 becomes where 价钱 =1200.50, with a dot even when the server culture uses
                // a comma.
                sql = sql + " where 价钱 =" + price.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            // Page_Load skips postbacks, so this call is the only binding a search performs, and
            // it replaces the query set by getData.
            MySqlPager page = new MySqlPager();
            page.setAttribute(this.SqlPager1, "FavDataGrid", sql, "3000000-ID", 50);
        }
        
        /// <summary>
        /// Button2_Click 事件处理程序。
        /// </summary>
        /// <remarks>
        /// 此 Page 使用 Codebehind 模型。
        /// </remarks>
        protected void Button2_Click(object sender, System.EventArgs e) {
            // Clears the search result by rebinding the full room list. TextBox1 and the radio
            // buttons keep the values that were posted.
            this.getData();
        }
        
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien. A null input gives an empty string, never null.
        /// </summary>
        private static string SqlText(string value) {
            return (value ?? "").Replace("'", "''");
        }
        
        public User_Room() {
        }
    }
}

namespace ASP {
    using System;
    
    
    /// <summary>
    ///admin_user_room_aspx 的派生类包装器
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class admin_user_room_aspx : person.User_Room, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this handler type. The first constructor that sees false
        /// fills the string resource and dependency fields, and later instances reuse them.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        public admin_user_room_aspx() {
            this.AppRelativeVirtualPath = "~/Admin/User_room.aspx";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                // The markup file and the code file are both listed as dependencies, so a change
                // to either is tracked.
                dependencies[0] = "~/Admin/User_room.aspx";
                dependencies[1] = "~/Admin/User_Room.aspx.cs";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // Set on every construction, unlike the one-time block above, so each request gets
            // this timeout; ScriptTimeout is measured in seconds.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Each builder assigns the new control to its field first, which is why TextBox1 and the
        /// other fields are non-null by the time Page_Load and the click handlers run.
        /// ApplyStyleSheetSkin comes before the explicit settings, so values set here override the
        /// theme's stylesheet skin.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBox1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(227, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton1() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.RadioButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadioButton1";
            // Name search is the default, so a search made without touching the radios filters on
            // 房间名称.
            @__ctrl.Checked = true;
            @__ctrl.Text = "名称";
            // The shared group name with RadioButton2 makes the two modes mutually exclusive in
            // the browser.
            @__ctrl.GroupName = "2";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton2() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.RadioButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadioButton2";
            @__ctrl.Text = "价格";
            @__ctrl.GroupName = "2";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "查询";
            // Connects the search button to Button1_Click, which builds and binds the filtered
            // query.
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button @__BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button2";
            @__ctrl.Text = "返回";
            // Connects the second button to Button2_Click, which returns the grid to the full room
            // list.
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            return @__ctrl;
        }
        
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.CssClass = "category";
        }
        
        /// <summary>
        /// The three static pieces alternate with two bound values, so ID 7 and name A render as
        /// &lt;a href='../room_View.aspx?id=7' target=_blank&gt;A&lt;/a&gt;, with surrounding
        /// whitespace, and the link opens in a new window.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\t\t\t\t\r\n\t\t\t\t\t\t\t<a    href=\'../room_View.aspx?id=");
            @__ctrl.SetStaticString(1, "\' target=_blank>\r\n\t\t\t\t\t\t\t\t");
            @__ctrl.SetStaticString(2, "</a>\r\n\t\t\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Called for each row as the grid binds. BindingContainer is that row's DataGridItem, and
        /// DataBinder.Eval reads ID and 房间名称 from its DataItem by name, converting each with the
        /// current culture. The query must therefore return both columns.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataGridItem Container;
            Container = ((System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "ID"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "房间名称"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// The template adds a fresh literal to each row's cell, so every row gets its own
        /// DataBinding handler call.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
        }
        
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(15, 131, 236);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// First column: the linked room name, with a 200-pixel header and centered cells.
        /// </summary>
        private System.Web.UI.WebControls.TemplateColumn @__BuildControl__control4() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            this.@__BuildControl__control7(@__ctrl.HeaderStyle);
            this.@__BuildControl__control8(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(15, 131, 236);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Second column: shows 价钱 as the bound data formats it, with no format string applied.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control9() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "价钱";
            @__ctrl.HeaderText = "价钱";
            this.@__BuildControl__control10(@__ctrl.HeaderStyle);
            this.@__BuildControl__control11(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(15, 131, 236);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control12() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "类型";
            @__ctrl.HeaderText = "类型";
            this.@__BuildControl__control13(@__ctrl.HeaderStyle);
            this.@__BuildControl__control14(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Two static parts around one bound ID give &lt;a href='?id=7'&gt;选择&lt;/a&gt;. The
        /// relative ?id= URL reloads this same page, and Page_Load treats that as a tblBasket
        /// insert.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\t\t\t\t\r\n\t\t\t\t\t\t\t<a   href=\'?id=");
            @__ctrl.SetStaticString(1, "\'>\r\n\t\t\t\t\t\t\t\t选择</a>\r\n\t\t\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }
        
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataGridItem Container;
            Container = ((System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            // Only ID is bound here, so the select link needs nothing else from the row.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "ID"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl0);
        }
        
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(15, 131, 236);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private System.Web.UI.WebControls.TemplateColumn @__BuildControl__control15() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            this.@__BuildControl__control18(@__ctrl.HeaderStyle);
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Columns are added in display order: room name link, 价钱, 类型, select link.
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateColumn @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.BoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// AutoGenerateColumns is off, so only the four defined columns appear even though the
        /// query selects every column. The ID FavDataGrid is the string the code-behind passes to
        /// the pager.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid @__BuildControlFavDataGrid() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            this.FavDataGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FavDataGrid";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(102, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CellPadding = 1;
            @__ctrl.CellSpacing = 1;
            @__ctrl.CssClass = "grid fixed";
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Horizontal;
            this.@__BuildControl__control2(@__ctrl.HeaderStyle);
            this.@__BuildControl__control3(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Paging mode, pager style, zero cache duration and width are set here. The code-behind
        /// supplies the query when it calls setAttribute.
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
        /// Builds the form's children in markup order: a static block from the string resource, the
        /// text box and radios, the two buttons, then the grid and the pager, with literal HTML
        /// between them that closes and opens table cells.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            @__ctrl.Method = "post";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The arguments are an offset and a length into the page's string resource; setting
            // them wrong would splice in the wrong markup.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1950, 390, false));
            System.Web.UI.WebControls.TextBox @__ctrl0;
            @__ctrl0 = this.@__BuildControlTextBox1();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RadioButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadioButton1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RadioButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlRadioButton2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td align=\"right\" colspan=\"3\"" +
                        " style=\"width: 741px; text-align: left; height: 34px;\">\r\n                                        &nbsp;\r\n" +
                        "                                        "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n                                <tr>\r\n        " +
                            "                            <td align=\"right\" colspan=\"4\" style=\"text-align: center\">\r\n\t\t\t"));
            System.Web.UI.WebControls.DataGrid @__ctrl5;
            @__ctrl5 = this.@__BuildControlFavDataGrid();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            global::DevCenter.SqlPager @__ctrl6;
            @__ctrl6 = this.@__BuildControlSqlPager1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            &nbsp;&nbsp;</td>\r\n                                </tr>\r\n            " +
                            "                </table>\r\n\t\t"));
            return @__ctrl;
        }
        
        private void @__BuildControlTree(admin_user_room_aspx @__ctrl) {
            // The response encoding is set before any content is added, so the whole page is sent
            // as gb2312.
            @__ctrl.ResponseEncoding = "gb2312";
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds the page head from the string resource, then the form, then the closing body
            // and HTML tags.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2340, 486, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl0;
            @__ctrl0 = this.@__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            // Runs after SetStringResourcePointer because the resource-based literals in the tree
            // read from that resource.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        public override int GetTypeHashCode() {
            return 1182515804;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
