/*
 * Shows the session user's tblBasket rows that are still in the 选取 state, read from viwBasket. A
 * did parameter on first load removes one of the user's own rows. btnOK places the order for a
 * date typed in TextBox1. First it looks in viwBasket for another user holding one of the same
 * rooms on that date. If one is found, it reports the room and stops. Otherwise it moves every
 * selected row to 订单下达 with a shared order number and the date.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person
{
	public class myFav :  System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.DataGrid FavDataGrid;
		protected DevCenter.SqlPager SqlPager1;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.Button btnOK;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		private static string SqlText(string s)
		{
			return s==null ? "" : s.Replace("'","''");
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if(!this.IsPostBack)
			{
				
				if(Request["did"]!=null)
				{
					DB mydb=new DB();
					long did;
					// A did that is not a whole number is skipped with no message. The 人员ID
					// condition limits the delete to the current user's rows.
					if(long.TryParse(Request["did"],out did))
					{
						mydb.ExeSql("delete from  tblBasket where id="+did+" and 人员ID='"+SqlText((string)Session["User"])+"'");
						Response.Write(mydb.msgString("取消成功"));
					}
				}
				getData();
			
			}
			
		}
		
		
		private void getData()
		{
			
			string sql="select * from [viwBasket] where 人员ID='"+SqlText((string)Session["User"])+"' and  状态='选取'";
			MySqlPager msp=new MySqlPager();
			msp.setAttribute(SqlPager1,"FavDataGrid",sql,"3000000-ID",20);
		}

		protected void btnOK_Click(object sender, System.EventArgs e)
		{
			string Num="";
			DateTime myDateTime=System.DateTime.Now; 
			// The order number is the current time as digits: year, two-digit month, day, hour,
			// minute and second, then three-digit milliseconds. With a four-digit year that is 17
			// characters.
			Num=myDateTime.Year.ToString()+myDateTime.Month.ToString("00")+myDateTime.Day.ToString("00")+myDateTime.Hour.ToString("00")+myDateTime.Minute.ToString("00")+myDateTime.Second.ToString("00")+myDateTime.Millisecond.ToString("000");
			DB mydb = new DB();
			
			string sDate=this.TextBox1.Text;
			String sName;
			String sStatus;
			String sSql;
			string sUser=SqlText((string)Session["User"]);
			// Finds rows of other users booked on the typed date whose 房间ID also appears among
			// this user's basket rows.
			sSql="select *  from [viwBasket] where 人员ID<>'"+sUser+"' and  预订日期='"+SqlText(sDate)+"' and  房间ID    in(select 房间ID  from [viwBasket] where 人员ID='"+sUser+"')";
			sName=mydb.LookUp(sSql,"房间名称");
			
			// Adding "" makes a null lookup result count as empty, which means no conflict was
			// found.
			if((sName+"")!="")
			{
		Response.Write(mydb.msgString("房间名称: " +sName +" 在 "+sDate+"已经被定购了,无法再次申请"));
				return;
			}
			

			
			sStatus="订单下达";
			
			// A single update stamps all of the user's selected rows, so they share one order
			// number and date.
			sSql="Update tblBasket set 状态='"+sStatus+"',订单号='"+Num+"',预订日期='"+SqlText(sDate)+"' where 人员ID='"+sUser+"' and  状态='选取'";
			mydb.ExeSql(sSql);
			
			
			
			Response.Write(mydb.msgString("预订成功"));
			getData();

		}
	}
}
