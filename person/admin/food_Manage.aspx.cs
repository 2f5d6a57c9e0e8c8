/*
 * Lists, searches and deletes rows of tbl菜肴 for administrators. Page_Load turns away sessions
 * without the admin flag, then binds every row through datanew on first load. Search, paging and
 * delete all rebind through datanew1, which filters by the name in TextBox1, so the current filter
 * carries across page changes and deletions. Button2_Click clears the filter and shows the full
 * list again. Both loaders make id the grid's key field, which the delete handler uses to find the
 * row.
 */
namespace person.admin
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using person;

    /// <summary>
    /// 浏览菜商
    /// </summary>
    public class food_Manage : System.Web.UI.Page
    {
        protected RadioButton RadioButton1;
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.Button Button2;
        protected System.Web.UI.WebControls.DataGrid dgnew;

        protected System.Web.UI.HtmlControls.HtmlForm Form1;
        public string sisState;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The script redirects the parent frame, not only this frame. Response.End then stops
            // all further processing for the request.
            if ((Session["admin"] + "") != "True") { Response.Write("<script>parent.location.href='default.aspx';</script>"); Response.End(); }
            // 在此处放置用户代码以初始化页面
            if (!IsPostBack)
            {
                sisState = Request.Params["id"];
                datanew();
            }
        }

        private void datanew()
        {
            SqlConnection Conn = DB.createConn();
            String SQLStr = "select * from tbl菜肴";
            SqlDataAdapter Comm = new SqlDataAdapter(SQLStr, Conn);
            DataSet ds = new DataSet();
            Comm.Fill(ds, "tbl菜肴");
            // DataKeys are refilled from id on every bind, and dgnew_DeleteCommand reads them by
            // item index.
            dgnew.DataKeyField = "id";
            dgnew.DataSource = ds.Tables["tbl菜肴"];
            dgnew.DataBind();
        }

        #region Web 窗体设计器生成的代码
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dgnew.PageIndexChanged += new DataGridPageChangedEventHandler(this.dgnew_PageIndexChanged);
            this.dgnew.DeleteCommand += new DataGridCommandEventHandler(this.dgnew_DeleteCommand);
            this.dgnew.ItemDataBound += new DataGridItemEventHandler(this.dgnew_ItemDataBound);
        }
        #endregion

        private void dgnew_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            dgnew.CurrentPageIndex = e.NewPageIndex;
            datanew1();
        }

        private void dgnew_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // Only data rows get this behaviour, so header, footer and pager rows are skipped. The
            // last cell's first control is cast to LinkButton and given a confirm prompt. The
            // grid's last column must therefore hold that link button, or the cast throws.
            if ((e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem))
            {
                // The previous colour is stored in a page-level script variable c, so that
                // mouseout can restore it.
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
                ((System.Web.UI.WebControls.LinkButton)e.Item.Cells[e.Item.Cells.Count - 1].Controls[0]).Attributes.Add("onclick", "return confirm('真得要删除吗？')");
            }
        }

        private void dgnew_DeleteCommand(object source, DataGridCommandEventArgs e)
        {
            // ItemIndex is the row's position on the current page, and DataKeys holds the keys
            // bound for that page, so the pair gives the clicked row's id.
            string id = dgnew.DataKeys[e.Item.ItemIndex].ToString();
            SqlConnection Conn = DB.createConn();
            SqlCommand Comm = new SqlCommand("delete from  tbl菜肴 where id=@id", Conn);
            Comm.Parameters.AddWithValue("@id", id);
            Conn.Open();
            Comm.ExecuteNonQuery();
            Conn.Close();
            // Rebinding can fail, for instance when deleting the only row on the last page leaves
            // CurrentPageIndex past the end. In that case the grid steps back one page and binds
            // again. On the first page, the error is silently swallowed.
            try
            {
                datanew1();
            }
            catch
            {
                if (dgnew.CurrentPageIndex > 0)
                {
                    dgnew.CurrentPageIndex = dgnew.CurrentPageIndex - 1;
                    datanew1();
                }
            }
        }

        protected void Button1_Click(object sender, System.EventArgs e)
        {
            datanew1();
        }

        private void datanew1()
        {
            SqlConnection Conn = DB.createConn();
            string sql;
           
            // The wildcards are joined inside SQL, so the user's text travels only as a parameter.
            // An empty box gives '%%', which matches every row with a non-null name. A % or _
            // typed by the user still acts as a wildcard.
            sql = "select * from tbl菜肴 where   菜肴名称 like '%' + @name + '%' ";

            SqlDataAdapter Comm = new SqlDataAdapter(sql, Conn);
            Comm.SelectCommand.Parameters.AddWithValue("@name", this.TextBox1.Text);
            DataSet ds = new DataSet();
            Comm.Fill(ds, "tbl菜肴");
            dgnew.DataKeyField = "id";
            dgnew.DataSource = ds.Tables["tbl菜肴"];
            dgnew.DataBind();
        }
        protected void Button2_Click(object sender, System.EventArgs e)
        {
            // The box must be cleared because paging and delete rebind through datanew1, which
            // would otherwise apply the old filter again.
            TextBox1.Text = "";
            datanew();//返回
        }
        protected void dgnew_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
