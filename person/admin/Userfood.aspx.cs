/*
 * Lists the rows of tbl菜肴 through SqlPager1 and FavDataGrid. On a first load with an id parameter,
 * it first inserts a tblBasket row pairing the session user with that id. Button1 filters the list
 * either by a LIKE match on 菜肴名称 or by an exact 价钱. Button2 restores the full list.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person
{
	public class User_food :  System.Web.UI.Page
	{


		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.RadioButton RadioButton1;
		protected System.Web.UI.WebControls.RadioButton RadioButton2;
	
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Button Button2;

		protected System.Web.UI.WebControls.DataGrid FavDataGrid;
		protected DevCenter.SqlPager SqlPager1;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
	
		public string sCid;
		public string sSubCid;

		/// <summary>
		/// Doubles each single quote so the value fits inside a quoted SQL literal; null becomes
		/// "".
		/// </summary>
		private static string SqlText(string s)
		{
			return s==null ? "" : s.Replace("'","''");
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			
			if(!this.IsPostBack)
			{
			//***************选择**************//
				if(Request["id"]!=null)
				{
				
				
					// If Session has no user, SqlText turns the null into an empty string in the
					// insert.
					string uID=(string)Session["User"] ;
					string fID= Request["id"];
					DB mydb=new DB();
					mydb.ExeSql("Insert into tblBasket(人员ID,菜肴ID) values ( '" + SqlText(uID) +"', '"+SqlText(fID)+"')");
					Response.Write(mydb.msgString("选择成功"));
				}
				getData();
				
				
			}
			
		}
		
		
		private void getData()
		{
			string sql="select * from [tbl菜肴]";
			
			MySqlPager msp=new MySqlPager();
			// Search and reset pass the same pager arguments, so only the query text differs
			// between them.
			msp.setAttribute(SqlPager1,"FavDataGrid", sql,"3000000-ID",50);
		}
		protected void Button1_Click(object sender, System.EventArgs e)
		{
			string sql="select * from [tbl菜肴]";
			string sWhere=this.TextBox1.Text;
			// An empty box becomes "%", so the name search reads like '%%%' and matches every row.
			if(this.TextBox1.Text=="")
			{
				sWhere="%";
			}
			if(RadioButton1.Checked==true)
			{
				sql=sql+" where 菜肴名称 like '%"+SqlText(sWhere)+"%'";
			}
			if(RadioButton2.Checked==true)
			{
				// An empty or unparsable price returns without rebinding, leaving the previous
				// list on screen.
				if(this.TextBox1.Text=="")
				{
					return;
				}
				decimal price;
				// Parsing uses the invariant culture with NumberStyles.Float, so "12.5" parses but
				// "12,5" does not.
				if(!decimal.TryParse(sWhere,NumberStyles.Float,CultureInfo.InvariantCulture,out price))
				{
					return;
				}
				// Formatting the price back with the invariant culture keeps a '.' decimal point
				// in the SQL text.
				sql=sql+" where 价钱 ="+price.ToString(CultureInfo.InvariantCulture)+"";
			}

			MySqlPager msp=new MySqlPager();
			msp.setAttribute(SqlPager1,"FavDataGrid", sql,"3000000-ID",50);
		}

		protected void Button2_Click(object sender, System.EventArgs e)
		{
			getData();
		}

	}
}
