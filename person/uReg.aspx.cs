/*
 * Registers a member. Button1_Click checks the required fields and password confirmation, rejects
 * a name already in tblUser, then inserts a row built from the form values and kind. Page_Load
 * runs first on every request and sets kind from the query string, defaulting to "0". After the
 * insert, a session holding an admin key reloads the main frame. Any other session is sent to
 * index.aspx.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data.SqlClient;

namespace person {
    public partial class uReg : System.Web.UI.Page {
        /// <summary>
        /// Assigned in Page_Load on every request, including postbacks, so it holds a value when
        /// Button1_Click runs.
        /// </summary>
        public string kind;
        /// <summary>
        /// The connection opens before validation, so every early return below closes it first.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e) {
            SqlConnection conn = DB.createConn();
            conn.Open();


            // Checks run in order and stop at the first failure. The name is not trimmed, so a
            // name made only of spaces passes.
            if (txtUserName.Text.Length == 0)
            {
                Response.Write("<script>alert('会员名称未填写')</script>");
                conn.Close();
                return;
            }
            if (txtPsw.Text.Length == 0) {
                Response.Write("<script>alert('密码未填写')</script>");
                conn.Close();
                return;
            }
            if (txtPsw.Text != txtPsw1.Text) {
                Response.Write("<script>alert('二次密码输入不正确')</script>");
                conn.Close();
                return;
            }

            // 增加变量
            string country,phone,address,email;
            country = TextBox1.Text.Trim();
            phone = TextBox8.Text.Trim();
            address = TextBox9.Text.Trim();
            email = TextBox10.Text.Trim();



            string userName;
            userName = txtUserName.Text;
            SqlCommand checkCmd = new SqlCommand("select count(1) from tblUser  where UserName=@UserName", conn);
            checkCmd.Parameters.AddWithValue("@UserName", userName);
            // Compares the count as text, so any value other than "0" means the name is taken. The
            // same untrimmed name is inserted below.
            if (Convert.ToString(checkCmd.ExecuteScalar()) != "0") {
                Response.Write("<script>alert('会员名重复,请重新选择')</script>");
                conn.Close();
                return;
            }
            string psw;
            psw = txtPsw.Text;
            string sex;
            sex = dplSex.Text;
            string age;
            age = txtOld.Text;
            string nodes;
            nodes = txtNode.Text;
            string zh;
            zh = txtZh.Text;



            string sql1;
            sql1 = "Insert into tblUser(UserName,Psw," +
                            "性别,年龄,备注,KIND,联系方式" +
                            ",国家,  电话, 家庭地址, email) values (@UserName, @Psw, @Sex, @Age, @Note, @Kind, @Contact" +
                            ", @Country, @Phone, @Address, @Email)";
            SqlCommand mycomd1 = new SqlCommand(sql1, conn);
            mycomd1.Parameters.AddWithValue("@UserName", userName);
            mycomd1.Parameters.AddWithValue("@Psw", psw);
            mycomd1.Parameters.AddWithValue("@Sex", sex);
            mycomd1.Parameters.AddWithValue("@Age", age);
            mycomd1.Parameters.AddWithValue("@Note", nodes);
            // Page_Load already defaults kind to "0", so the empty-string fallback applies only if
            // kind were still null.
            mycomd1.Parameters.AddWithValue("@Kind", kind ?? "");
            mycomd1.Parameters.AddWithValue("@Contact", zh);
            mycomd1.Parameters.AddWithValue("@Country", country);
            mycomd1.Parameters.AddWithValue("@Phone", phone);
            mycomd1.Parameters.AddWithValue("@Address", address);
            mycomd1.Parameters.AddWithValue("@Email", email);
            mycomd1.ExecuteNonQuery();
            conn.Close();



            // Set even when an admin adds the account, which replaces the admin's own name in
            // Session["User"].
            Session["User"] = txtUserName.Text;
            // Tests only that the key exists, so a member session from uLogin, where admin is
            // false, also takes this branch.
            if (Session["admin"] != null) {
                Response.Write("<script>alert('添加成功');window.mainFrame.location.reload('Reg.aspx?kind=1');</script>");
                return;
            }
            Response.Write("<script>alert('注册成功')</script>");
            Response.Write("<script>location.href='index.aspx';</script>");
        }

        protected void Page_Load(object sender, EventArgs e) {
            kind = Request.Params["kind"];
            if (kind == null)
                kind = "0";
            // Sex options are added only on first load so postbacks don't duplicate them. The
            // labels below are set on every request.
            if (!IsPostBack) {
                dplSex.Items.Add("男");
                dplSex.Items.Add("女");


            }
            Label1.Text = "国家";
            Label8.Text = "电话";
            Label9.Text = "家庭地址";
            Label10.Text = "email";

        }
    }
}
