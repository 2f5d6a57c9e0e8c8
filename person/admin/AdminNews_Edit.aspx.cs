/*
 * Edits one news row: the first load reads the row named by the id query parameter into the text
 * boxes and keeps that id in LID, then the save button reads LID back, updates title and content,
 * and redirects to the manage page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
namespace person.admin 
{
	public partial class AdminNews_Edit : System.Web.UI.Page
	{
		/// <summary>
		/// Set only on the first load; a postback runs on a new page instance that leaves this and
		/// dr unassigned, so Button1_Click takes the id from LID instead.
		/// </summary>
		public string newid;
		public DataRow dr;
		protected void Page_Load(object sender, System.EventArgs e)
		{
			if ((Session["admin"] + "") != "True") { Response.Write("<script>parent.location.href='default.aspx';</script>"); Response.End(); }
			// 在此处放置初始化页的用户代码
			if(! IsPostBack)
			{
				newid=Request.Params["id"];
				LID.Text =newid;
				SqlConnection conn= DB.createConn();
				conn.Open();
				SqlDataAdapter mydataAdapter=new SqlDataAdapter("select * from tbl新闻公告 where id=@id",conn);
				mydataAdapter.SelectCommand.Parameters.AddWithValue("@id", (object)newid ?? DBNull.Value);
				DataSet mydataset=new DataSet();
				mydataAdapter.Fill(mydataset,"tbl新闻公告");
				// The connection is closed before Response.End because End stops execution, so the
				// Close below would never run when no row matches.
				if(mydataset.Tables["tbl新闻公告"].Rows.Count==0) { conn.Close(); Response.Write("对不起参数有误"); Response.End(); }
				dr=mydataset.Tables["tbl新闻公告"].Rows[0];
                conn.Close();

				TextBox1.Text=dr["标题"].ToString();
				TextBox3.Text=dr["内容"].ToString();
                Label2.Text = "标题";
                Label4.Text = "内容";
			}
		}

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN: 该调用是 ASP.NET Web 窗体设计器所必需的。
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

		protected void Button1_Click(object sender, System.EventArgs e)
		{
            string v标题 = TextBox1.Text.Trim();
            string v内容 = TextBox3.Text.Trim() ;
            SqlConnection conn = DB.createConn();
            conn.Open();
            SqlCommand cmd = new SqlCommand("Update tbl新闻公告 set 标题=@title,内容=@content where id=@id", conn);
            cmd.Parameters.AddWithValue("@title", v标题);
            cmd.Parameters.AddWithValue("@content", v内容);
            // If no row has this id, the update changes nothing and the redirect below still
            // happens.
            cmd.Parameters.AddWithValue("@id", (object)LID.Text ?? DBNull.Value);
            try { cmd.ExecuteNonQuery(); }
            finally { conn.Close(); }
            Response.Redirect("AdminNews_Manage.aspx");
		}

		protected void Freetextbox1_DataBinding(object sender, System.EventArgs e)
		{
		
		}
	}
}
