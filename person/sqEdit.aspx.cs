/*
 * Lets the user named by the request's id parameter ask for certification. The first load shows
 * that name in Label1, and Button1 sets 申请认证 to '1' on the matching tblUser row and then shows an
 * alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


namespace person
{
    public  class sqEdit : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Label lblID;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
      
        protected void Button1_Click(object sender, EventArgs e)
        {
            
           SqlConnection conn = DB.createConn();
           conn.Open();
           string sqlupdate;
           
           sqlupdate = "Update tblUser set    申请认证='1' where UserName=@UserName";
              
           
           SqlCommand cmdupdate = new SqlCommand(sqlupdate, conn);
           // Label1 holds the HTML-encoded id from Page_Load; decoding it restores the raw name
           // for the query, which relies on Label1 keeping its text across the postback.
           cmdupdate.Parameters.AddWithValue("@UserName", HttpUtility.HtmlDecode(Label1.Text));
           cmdupdate.ExecuteNonQuery();
           conn.Close();
           Response.Write("<script>alert('申请成功,请等待管理员审核')</script>");

           
            
       }
        public string newid;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                newid = Request.Params["id"];
                Label1.Text = HttpUtility.HtmlEncode(newid);
                
            }
         }
        
    }
}
