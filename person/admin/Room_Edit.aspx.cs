/*
 * Shows one row of tbl房间 read-only. The id comes from the request, the row is fetched with a
 * parameterized query, and four of its columns are copied into labels beside fixed captions. A
 * missing or unknown id ends the response with a message instead of rendering the page. All of
 * this runs on the first request only, so the fields newid and dr are filled there and are not
 * restored on postbacks.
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
    public class Room_Edit : System.Web.UI.Page
    {

        
        public string newid;
        public DataRow dr;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.Label LID;
        protected System.Web.UI.WebControls.Label Label3;
        protected System.Web.UI.WebControls.Label TextBox1;
        protected System.Web.UI.WebControls.Label Label2;
        protected System.Web.UI.WebControls.Label TextBox2;
        protected System.Web.UI.WebControls.Label Label4;
        protected System.Web.UI.WebControls.Label UsrDpl1;
        protected System.Web.UI.WebControls.Label TextBox3;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                
                newid = Request.Params["id"];
                LID.Text = newid;
                SqlConnection conn = DB.createConn();
                conn.Open();
                SqlDataAdapter sda = new SqlDataAdapter("select * from tbl房间 where id=@id", conn);
                // A missing id is sent as DBNull, which "id=@id" never matches, so it falls into
                // the zero-row branch below.
                sda.SelectCommand.Parameters.AddWithValue("@id", (object)newid ?? DBNull.Value);
               
                DataSet ds = new DataSet();
                sda.Fill(ds, "tbl房间");
                // Response.End stops the request here, so Rows[0] below is reached only when a row
                // exists.
                if (ds.Tables["tbl房间"].Rows.Count == 0) { conn.Close(); Response.Write("对不起参数有误"); Response.End(); }
                dr = ds.Tables["tbl房间"].Rows[0];
                conn.Close();
                TextBox1.Text = dr["房间名称"].ToString();
                TextBox3.Text = dr["内容"].ToString();
                TextBox2.Text = dr["价钱"].ToString();
                UsrDpl1.Text = dr["类型"].ToString();
                Label1.Text = "房间名称";
                Label2.Text = "价钱";
                Label3.Text = "内容";
                Label4.Text = "房间类型";
            }
        }
    }
}
