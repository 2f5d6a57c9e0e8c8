/*
 * Adds a news row for admins: Page_Load rejects sessions without the admin flag, and the button
 * handler inserts the trimmed title and content into tbl新闻公告.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


namespace person.admin 
{
	public partial class AdminNews_Add : System.Web.UI.Page
	{

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Appending "" turns a missing session value into an empty string, so an absent flag
			// fails the check too; Response.End stops the page here.
			if ((Session["admin"] + "") != "True") { Response.Write("<script>parent.location.href='default.aspx';</script>"); Response.End(); }
			// 在此处放置初始化页的用户代码
			if(!IsPostBack)
			{
                Label1.Text = "标题";
                Label3.Text = "内容";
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

		protected void btnew_Click(object sender, System.EventArgs e)
		{
			addnew();
		}
		private void addnew()
		{
            string v标题 = TextBox1.Text.Trim();
            string v内容 = TextBox3.Text.Trim();
            SqlConnection conn = DB.createConn();
             
			conn.Open();
			string sqlCmd;
            sqlCmd = "Insert into  tbl新闻公告(标题,内容) values ( @title, @content)";
			SqlCommand cmd=new SqlCommand(sqlCmd,conn);
			cmd.Parameters.AddWithValue("@title", v标题);
			cmd.Parameters.AddWithValue("@content", v内容);
			// finally closes the connection even if the insert throws, in which case the success
			// message is not written.
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }
            Response.Write("新增成功");
			
		}

	}
}
