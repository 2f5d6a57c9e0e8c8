/*
 * Edits one dish. On the first request it loads the row whose id is in the query string into the
 * text boxes and the UsrDpl1 control, keeping the id in LID. Button1_Click checks the price,
 * writes every field back with a parameterized UPDATE, and returns to food_Manage.aspx.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace person.admin
{
	/// <summary>
	/// 修改菜肴 (菜肴类型用 UsrDpl 控件选择)
	/// </summary>
	public class food_Update : System.Web.UI.Page
	{
		protected Label LID;
		protected TextBox TextBox1;
		protected TextBox TextBox2;
		protected TextBox TextBox3;
		protected person.admin_dP UsrDpl1;

		protected void Page_Load(object sender, EventArgs e)
		{
			if ((Session["admin"] + "") != "True") { Response.Write("<script>parent.location.href='default.aspx';</script>"); Response.End(); }
			if (!IsPostBack)
			{
				// LID keeps the id across the postback in view state, so Button1_Click updates the
				// row loaded here without reading the query string again.
				LID.Text = Request.Params["id"];
				SqlDataAdapter sda = new SqlDataAdapter("select * from tbl菜肴 where id=@id", DB.createConn());
				sda.SelectCommand.Parameters.AddWithValue("@id", LID.Text);
				DataSet ds = new DataSet();
				sda.Fill(ds, "tbl菜肴");
				// Response.End stops the request here, so Rows[0] below is reached only when the
				// id matched a row.
				if (ds.Tables["tbl菜肴"].Rows.Count == 0) { Response.Write("对不起参数有误"); Response.End(); }
				DataRow dr = ds.Tables["tbl菜肴"].Rows[0];
				TextBox1.Text = dr["菜肴名称"].ToString();
				TextBox2.Text = dr["价钱"].ToString();
				TextBox3.Text = dr["内容"].ToString();
				UsrDpl1.Text = dr["类型"].ToString();
			}
		}

		protected void Button1_Click(object sender, EventArgs e)
		{
			decimal price;
			// A price such as 12.5 passes; an empty or non-numeric price stops here, before any
			// connection is opened.
			if (!decimal.TryParse(TextBox2.Text.Trim(), out price))
			{
				Response.Write("<script>alert('价钱必须是数字')</script>");
				return;
			}
			SqlConnection conn = DB.createConn();
			conn.Open();
			SqlCommand cmd = new SqlCommand("Update tbl菜肴 set 菜肴名称=@name,价钱=@price,类型=@type,内容=@content where id=@id", conn);
			cmd.Parameters.AddWithValue("@name", TextBox1.Text.Trim());
			cmd.Parameters.AddWithValue("@price", price);
			cmd.Parameters.AddWithValue("@type", UsrDpl1.Text);
			cmd.Parameters.AddWithValue("@content", TextBox3.Text.Trim());
			cmd.Parameters.AddWithValue("@id", LID.Text);
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }
			Response.Write("<script>alert('修改成功');location.href='food_Manage.aspx';</script>");
		}
	}
}
