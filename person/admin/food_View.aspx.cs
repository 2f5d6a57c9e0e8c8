/*
 * Shows one dish for editing. On first load it reads the id from the request, loads the matching
 * tbl菜肴 row, copies its name, description, price and type into the page controls, and sets the
 * caption labels.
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
	public partial class food_Edit : System.Web.UI.Page
	{
		public string newid;
		public DataRow dr;		
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Runs only on first load, so postbacks keep whatever the controls already hold.
			if(!IsPostBack)
			{
				newid=Request.Params["id"];
				LID.Text = newid;
				SqlConnection conn=DB.createConn();
				conn.Open();
				SqlDataAdapter myda=new SqlDataAdapter("select * from tbl菜肴 where id=@id",conn);
				myda.SelectCommand.Parameters.AddWithValue("@id", newid);
				DataSet myds=new DataSet();
				myda.Fill(myds,"tbl菜肴");
				// With no matching row, this closes the connection and Response.End stops the
				// request. Rows[0] below is therefore reached only when a row exists.
				if(myds.Tables["tbl菜肴"].Rows.Count==0) { conn.Close(); Response.Write("对不起参数有误"); Response.End(); }
				dr=myds.Tables["tbl菜肴"].Rows[0];
				conn.Close();
				TextBox1.Text=dr["菜肴名称"].ToString();
				TextBox3.Text=dr["内容"].ToString();
				TextBox2.Text=dr["价钱"].ToString();

			    UsrDpl1.Text = dr["类型"].ToString();


			    Label1.Text="菜肴名称";
			    Label2.Text="价钱";
			    Label3.Text="内容";
			    Label4.Text="菜肴类型";


			}
		}


	}
}
