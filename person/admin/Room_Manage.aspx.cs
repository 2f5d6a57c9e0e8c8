/*
 * Lists rows of tbl房间 in a pageable DataGrid for administrators, with a name search and a delete
 * action on each row. Page_Load turns away sessions whose "admin" value is not "True", then binds
 * the full table once through datanew. Paging, searching and deleting rebind through datanew1,
 * which filters by the text in TextBox1, so a search stays applied while paging or after a delete.
 * Button2 clears that text and returns to the unfiltered list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person.admin
{
    public class Room_Manage : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.RadioButton RadioButton1;
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.Button Button2;
        protected System.Web.UI.WebControls.DataGrid dgnew;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        public string sisState;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Appending "" turns a missing session value into an empty string, so an absent login
            // fails the check; the script sends the parent frame to default.aspx and Response.End
            // stops further processing.
            if ((Session["admin"] + "") != "True") { Response.Write("<script>parent.location.href='default.aspx';</script>"); Response.End(); }
            
            if (!Page.IsPostBack)
            {
                sisState=Request.Params["id"];
                datanew();
            }
        }
        private void datanew()
        {
            //初始化
           
            SqlConnection conn = DB.createConn();
            string sql = "select * from tbl房间";
            
            
            SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
            DataSet ds = new DataSet();
            sda.Fill(ds, "tbl房间");


            //绑定数据
            dgnew.DataKeyField = "id";
            // Setting DataKeyField before binding makes DataKeys hold each row's id, which
            // dgnew_DeleteCommand reads by item index.
            dgnew.DataSource = ds.Tables["tbl房间"];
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
            this.dgnew.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.dgnew_PageIndexChanged);
            this.dgnew.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.dgnew_DeleteCommand);
            this.dgnew.ItemDataBound += new System.Web.UI.WebControls.DataGridItemEventHandler(this.dgnew_ItemDataBound);
        }

        #endregion
        private void dgnew_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
        {
            dgnew.CurrentPageIndex = e.NewPageIndex;
            datanew1();
        }
        private void dgnew_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
        {
            // Header, footer and pager rows are skipped. The last cell's first control is cast to
            // LinkButton, so the grid's last column must be a link-style delete button; declining
            // its confirm cancels the postback.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // The row's current background colour is kept in the page-global script variable c
                // so that onmouseout can put it back.
                e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
                e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
               ((LinkButton)e.Item.Cells[e.Item.Cells.Count - 1].Controls[0]).Attributes.Add("onclick", "return confirm('真得要删除吗？')");
            }
        }
        private void dgnew_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
        {
            // ItemIndex counts from the top of the current page, and DataKeys holds the keys of
            // the rows on that bound page, so this is the clicked row's id.
            string idString = dgnew.DataKeys[e.Item.ItemIndex].ToString();
           
            SqlConnection sqlCon = DB.createConn();
            SqlCommand cmd = new SqlCommand("delete from  tbl房间 where id=@id", sqlCon);
            cmd.Parameters.AddWithValue("@id", idString);
            sqlCon.Open();
            cmd.ExecuteNonQuery();
            sqlCon.Close();
            // Rebinding can throw when the delete emptied the last page and CurrentPageIndex now
            // points past the end. The catch then steps back one page and binds again; on page 0
            // it leaves the grid as it is.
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
        protected void Button1_Click(object sender, EventArgs e)
        {
            datanew1();
        }
        private void datanew1()
        {
            //初始化

            SqlConnection conn = DB.createConn();
            // With an empty TextBox1 the pattern becomes '%%', which matches every row whose name
            // is not NULL.
            string sql = "select * from tbl房间 where   房间名称 like '%' + @name + '%' " ;
            
            
            SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
            sda.SelectCommand.Parameters.AddWithValue("@name", TextBox1.Text);
            DataSet ds = new DataSet();
            sda.Fill(ds, "tbl房间");


            //绑定数据
            dgnew.DataKeyField = "id";
            dgnew.DataSource = ds.Tables["tbl房间"];
            dgnew.DataBind();
        }
        protected void Button2_Click(object sender, EventArgs e)
        {
            TextBox1.Text = "";
            datanew();
           
        }

        
        protected void dgnew_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
       

       
    }
}
