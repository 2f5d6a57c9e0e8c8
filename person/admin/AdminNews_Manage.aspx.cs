/*
 * Lists every news row, highest id first, in the dgnew grid on each request. A session without the
 * admin flag is first sent to default.aspx in the parent frame, and Response.End stops the
 * binding.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace person.admin
{
	/// <summary>
	/// 新闻列表
	/// </summary>
	public class AdminNews_Manage : System.Web.UI.Page
	{
		protected DataGrid dgnew;

		protected void Page_Load(object sender, EventArgs e)
		{
			if ((Session["admin"] + "") != "True") { Response.Write("<script>parent.location.href='default.aspx';</script>"); Response.End(); }
			SqlDataAdapter sda = new SqlDataAdapter("select * from tbl新闻公告 order by id desc", DB.createConn());
			DataSet ds = new DataSet();
			sda.Fill(ds, "tbl新闻公告");
			dgnew.DataSource = ds.Tables["tbl新闻公告"];
			dgnew.DataBind();
		}
	}
}
