/*
 * Signs in ordinary members against tbluser. On success it copies the user's kind and category ids
 * into the session and sends the enclosing page to admin/manage.aspx. An exception from either
 * query goes to the catch block, which clears the user and shows an alert.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Security;

namespace person {
    public partial class uLogin : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
        }

        //用户登录验证
        protected void Button1_Click(object sender, EventArgs e) {
            string pwds = tpass.Text.Trim();

            SqlConnection conn = DB.createConn();
            conn.Open();
            // The count query decides success. The username parameter is typed VarChar(20) and the
            // password VarChar(50).
            string sql = "select count(*) from tbluser where username=@username and psw=@userpass";
            SqlCommand mycmd = new SqlCommand(sql, conn);
            mycmd.Parameters.Add(new SqlParameter("@username", SqlDbType.VarChar, 20));
            mycmd.Parameters["@username"].Value = tname.Text.Trim();

            mycmd.Parameters.Add(new SqlParameter("@userpass", SqlDbType.VarChar, 50));
            mycmd.Parameters["@userpass"].Value = pwds;

            try {

                int result = Convert.ToInt32(mycmd.ExecuteScalar());

                if (result > 0) {
                    Session["User"] = tname.Text.Trim();

                    SqlDataAdapter da = new SqlDataAdapter("select * from tblUser where username=@username", conn);
                    da.SelectCommand.Parameters.AddWithValue("@username", tname.Text.Trim());
                    DataSet ds = new DataSet();
                    da.Fill(ds, "tblUser");
                    // Rows[0] exists here because the count above was positive for the same
                    // trimmed name.
                    DataRow dr = ds.Tables["tblUser"].Rows[0];
                    Session["kind"] = dr["kind"].ToString();
                    Session["Categoryid"] = dr["Categoryid"].ToString();
                    Session["subCategoryid"] = dr["subCategoryid"].ToString();

                    // Stored as false, unlike the admin login, which stores true under this key.
                    Session["admin"] = false;
                    // parent.location moves the enclosing frame's window, not just this page.
                    Response.Write("<script>parent.location.href='admin/manage.aspx';</script>");
                } 
                else {
                    Session["User"] = null;
                    Response.Write("<script>alert('对不起，出错了');</script>");
                    Response.Write("<script>parent.location.href='index.aspx';</script>");

                }
                mycmd.Connection.Close();
                conn.Close();
            }
            catch {
                conn.Close();
                Session["User"] = null;
                Response.Write("<script>alert('对不起，出错了');</script>");
            }
        }
    }
}
