/*
 * Lets staff edit one member's row in tblUser across two requests. On first load, Page_Load takes
 * the member name from the id request value. It keeps that name HTML-encoded in Label1 and fills
 * the text boxes from the matching row, or ends the response if no row matches. On postback,
 * Button1_Click decodes Label1 to find the same row and writes the boxes back with a parameterised
 * UPDATE. Label1 is the only state carried between the two requests, so it must keep its text
 * through view state.
 */
namespace person
{
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// 主要功能是客服人员修改会员信息。
    /// </summary>
    public class Reg : System.Web.UI.Page
    {
        protected Label Label1;
        protected Label lblID;

        protected TextBox txtUserName;

        protected TextBox txtPsw;

        protected TextBox txtWeight;

        protected TextBox txtOld;

        protected Label Label3;
        protected TextBox TextBox1;
        protected Label Label10;
        protected TextBox TextBox8;
        protected Label Label11;
        protected TextBox TextBox9;
        protected Label Label12;
        protected TextBox TextBox10;

        protected TextBox txtNode;
        protected Button Button1; //---修改

        protected Button Button2; //---返回

        protected HtmlForm form1;

        /// <summary>
        /// newid is set only on first load and is null on postbacks, so the update handler uses
        /// Label1 rather than this field.
        /// </summary>
        public string newid;


        //---修改会员信息

        protected void Button1_Click(object sender, EventArgs e)
        {
            // The connection is opened before the name check, so the early return must close it
            // itself.
            SqlConnection Conn = DB.createConn();
            Conn.Open();
            if (txtUserName.Text.Length == 0)
            {
                Response.Write("<script>alert('会员名称未填写')</script>");
                Conn.Close();
                return;
            }
            string sql;
            string gj = TextBox1.Text.Trim();
            string mz = " ";            
            string  zzmm=" ";
            string hy=" ";
            string byyx=" ";
            string xl=" ";
            string zy=" ";           
            string dh = TextBox8.Text.Trim();
            string jtdz = TextBox9.Text.Trim();
            string yx= TextBox10.Text.Trim();
            string strUser = txtUserName.Text; //---会员名称

            string strPsw = txtPsw.Text; //---密码
            string strWeight = txtWeight.Text;
            string strOld = txtOld.Text;
            string strNode = txtNode.Text;

            // The two statements differ only in Psw. An empty password box leaves the stored
            // password as it is, and any other text overwrites it. Appending "" makes a null Text
            // count as empty.
            if (strPsw + "" != "")
            {
                sql = "Update tblUser set    国家=@gj,电话=@dh,家庭地址=@jtdz,email=@yx,Psw=@psw,联系方式=@weight,年龄=@old,备注=@node where UserName=@user";
            }
            else
            {
                sql = "Update tblUser set   国家=@gj,电话=@dh,家庭地址=@jtdz,email=@yx, 联系方式=@weight,年龄=@old,备注=@node where UserName=@user";
            }

            SqlCommand Comm = new SqlCommand(sql, Conn);
            Comm.Parameters.AddWithValue("@gj", gj);
            Comm.Parameters.AddWithValue("@mz", mz);
            Comm.Parameters.AddWithValue("@zzmm", zzmm);
            Comm.Parameters.AddWithValue("@hy", hy);
            Comm.Parameters.AddWithValue("@byyx", byyx);
            Comm.Parameters.AddWithValue("@xl", xl);
            Comm.Parameters.AddWithValue("@zy", zy);
            Comm.Parameters.AddWithValue("@dh", dh);
            Comm.Parameters.AddWithValue("@jtdz", jtdz);
            Comm.Parameters.AddWithValue("@yx", yx);
            Comm.Parameters.AddWithValue("@psw", strPsw + "");
            Comm.Parameters.AddWithValue("@weight", strWeight);
            Comm.Parameters.AddWithValue("@old", strOld);
            Comm.Parameters.AddWithValue("@node", strNode);
            // The row is chosen by the name kept in Label1 since first load, not by txtUserName.
            // Editing that box therefore neither changes which row is updated nor renames the
            // member, because UserName is not in the SET list. HtmlDecode reverses the encoding
            // done in Page_Load, for example "a&amp;b" back to "a&b".
            Comm.Parameters.AddWithValue("@user", HttpUtility.HtmlDecode(Label1.Text) + "");
            Comm.ExecuteNonQuery();
            Conn.Close();
            Response.Write("<script>alert('修改成功')</script>");
        }

        //---当页面第一次载入时，把用户的基本资料和账目显示出来

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                newid = Request.Params["id"];
                // Encoding keeps the raw request value from being rendered as markup.
                // Button1_Click depends on decoding exactly this text.
                Label1.Text = HttpUtility.HtmlEncode(newid); //---会员名称

                Label3.Text = "国家";
                Label10.Text = "电话";
                Label11.Text = "家庭地址";
                Label12.Text = "email";
                //---以下就是显示出会员的基本资料

                SqlConnection Conn = DB.createConn();
                Conn.Open();
                SqlCommand Comm = new SqlCommand("select * from tblUser where UserName=@user", Conn);
                // Appending "" turns a missing id into an empty string, which matches no row and
                // leads to the error branch.
                Comm.Parameters.AddWithValue("@user", newid + "");
                SqlDataReader sdr = Comm.ExecuteReader();
                if (sdr.Read() == true)
                {
                    txtUserName.Text = sdr["UserName"].ToString();
                    txtPsw.Text = sdr["Psw"].ToString();
                    
                    txtNode.Text = sdr["备注"].ToString();
                   
                    txtWeight.Text = sdr["联系方式"].ToString();
                    txtOld.Text = sdr["年龄"].ToString();
                    TextBox1.Text = sdr["国家"].ToString();
                    TextBox8.Text = sdr["电话"].ToString();
                    TextBox9.Text = sdr["家庭地址"].ToString();
                    TextBox10.Text = sdr["email"].ToString();
                    // txtWeight is enabled when the session's admin value is anything other than
                    // "True". For admins, its enabled state stays as the markup sets it.
                    if (Session["admin"].ToString() != "True")
                    {
                        txtWeight.Enabled = true;
                    }
                    sdr.Close();
                }
                else
                {
                    sdr.Close();
                    Conn.Close();
                    Response.Write("对不起参数有误");
                    // Response.End stops the request here, so the page never renders without a
                    // loaded member, and the Close below is not reached on this path.
                    Response.End();
                }
                Conn.Close();
            }
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // Falls back to the current URL when the browser sent no referrer, which simply
            // reloads this page.
            Response.Redirect((Request.ServerVariables["HTTP_REFERER"] ?? Request.RawUrl).Trim());
            //---返回到先前页面
        }
    }
}
