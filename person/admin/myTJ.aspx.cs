/*
 * Shows order statistics for an admin over a date range typed into two text boxes. On first load
 * both boxes default to today. Pressing OK runs getData1, which binds a room listing to DataGrid1
 * through a pager. It then runs getData, which writes totals and the most-booked room and dish
 * into Label3 and binds the order listing to FavDataGrid1. getData uses the table tblTmp as a
 * scratch counter table and clears it before each tally.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace person
{
	/// <summary>
	/// myTJ 的摘要说明。
	/// </summary>
	public partial class myTJ : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.TextBox TextBox2;
		protected System.Web.UI.WebControls.Button btnOK;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.DataGrid FavDataGrid1;
		protected DevCenter.SqlPager SqlPager1;
		protected System.Web.UI.WebControls.DataGrid DataGrid1;
		protected DevCenter.SqlPager SqlPager2;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

	
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// A session whose admin value does not print as True sends the parent frame back to
			// default.aspx and ends the response.
			if ((Session["admin"] + "") != "True") { Response.Write("<script>parent.location.href='default.aspx';</script>"); Response.End(); }
			// 在此处放置用户代码以初始化页面
			if(!IsPostBack)
			{
				DateTime dtm =DateTime.Now;
				// The date is built as year, zero-padded month and zero-padded day joined by
				// dashes, so month 3 and day 5 become 03 and 05.
				TextBox1.Text = dtm.Year.ToString() + '-'+dtm.Month.ToString("00")+'-'+dtm.Day.ToString("00");
				TextBox2.Text= dtm.Year.ToString() + '-'+dtm.Month.ToString("00")+'-'+dtm.Day.ToString("00");		
			}
		}

		void getData()
		{
			DB db =new DB();
			// Single quotes are doubled because these values are pasted into SQL string literals
			// below.
			string dateFrom = this.TextBox1.Text.Replace("'", "''");
			string dateTo = this.TextBox2.Text.Replace("'", "''");
			// The range runs from midnight of the start day to 23:59:00 of the end day. The
			// listing leaves out rows whose 状态 is 选取, but the count and sum below do not apply
			// that filter.
			string sql = "select * from viwOrder1  where 预订日期 between '" 
				+  dateFrom   + " 00:00:00' and '" 
				+  dateTo   + " 23:59:00' and  状态<>'选取'" ;
			this.Label3.Text="统计时间 自 " +  this.TextBox1.Text   
				+ " 至 " 
				+  this.TextBox2.Text   
				+ "<br>  订单总数:" 
				+   db.LookUp("select count(1) as '1' from viwOrder1  where 预订日期 between '" 
					+  dateFrom   + " 00:00:00' and '" 
					+  dateTo   + " 23:59:00'" ,"1")

				+ "<br>  最高定金的订单:" 
				+   db.LookUp("select 订单号 as '1' from viwOrder1  where 预订日期 between '" 
					+  dateFrom   + " 00:00:00' and '" 
					+  dateTo   + " 23:59:00' order by 价钱 desc" ,"1")
				
				+"<br>  总金额:" 
				+db.LookUp("select sum(价钱) as '1' from viwOrder1  where 预订日期 between '" 
					+  dateFrom   + " 00:00:00' and '" 
					+  dateTo   + " 23:59:00'","1");
				

			// tblTmp is emptied so that counts from an earlier run do not carry over.
			db.ExeSql("delete from tblTmp");
			string sql_basket = "select *    from tblBasket " 
				+" where 房间ID is not null " 
				+" and  预订日期 between '"+dateFrom+" 00:00:00' and '"+dateTo+" 23:59:00'";
			string max;
			string idx;
			// Each basket row with a room adds one to that room's counter, inserting a row with
			// count 1 the first time the room appears.
			foreach(DataRow dr in  db.GetDs(sql_basket).Tables[0].Rows)
			{
			
				if( db.LookUp("select id " 
					+" from tblTmp where id=" 
					+ dr["房间ID"].ToString()  ,"id") + ""!="")
				{
					db.ExeSql("update tblTmp set isCount=isCount+1 where id= "  + dr["房间ID"].ToString());
							
				}
				else
				{
					db.ExeSql("Insert into tblTmp(id,isCount) values ( '" 
						+ dr["房间ID"].ToString()  + "', 1)");
				}
			}
			//求次数最大的房间
			max = db.LookUp("select isCount as '1' from tblTmp order by iscount desc ","1");
			// Both lookups take the top row of tblTmp ordered by count descending.
			idx= db.LookUp("select ID as '1' from tblTmp order by iscount desc ","1");
			// An empty idx means no basket rows with a room fell in the range, so no room line is
			// added.
			if (idx!="")
				this.Label3.Text=this.Label3.Text+ "<br>  最多次数的房间:" +  db.LookUp("select 房间名称 from tbl房间 where id =" +idx ,"房间名称") + " 订购 "+ max;
			//菜单
			db.ExeSql("delete from tblTmp");
			sql_basket = "select *    from tblBasket " 
				+" where 菜肴ID  is not null " 
				+" and  预订日期 between '"+dateFrom+" 00:00:00' and '"+dateTo+" 23:59:00'";
			// The same tally is repeated for dishes, with tblTmp cleared again just before.
			foreach(DataRow dr in  db.GetDs(sql_basket).Tables[0].Rows)
			{
			
				if( db.LookUp("select id as '1' " 
					+" from tblTmp where id=" 
					+ dr["菜肴ID"].ToString()  ,"1") + ""!="")
				{
					db.ExeSql("update tblTmp set isCount=isCount+1 where id= "  + dr["菜肴ID"].ToString());
							
				}
				else
				{
					db.ExeSql("Insert into tblTmp(id,isCount) values ( '" 
						+ dr["菜肴ID"].ToString()  + "', 1)");
				}
			}
			//求次数最大的菜肴

			max = db.LookUp("select isCount as '1' from tblTmp order by iscount desc ","1");
			idx= db.LookUp("select ID as '1' from tblTmp order by iscount desc ","1");
			if (idx!="")
				this.Label3.Text=this.Label3.Text+ "<br>  最多次数的菜品:" +  db.LookUp("select 菜肴名称 from tbl菜肴 where id =" +idx ,"菜肴名称") +" 订购 "+ max;
			// The order listing is bound to FavDataGrid1 through SqlPager1 at 20 rows per page.
			MySqlPager pager = new MySqlPager();
			pager.setAttribute(this.SqlPager1,"FavDataGrid1",sql,"1",20);
					
			
	
		}
		void getData1()
		{
			DB db =new DB();
			string dateFrom = this.TextBox1.Text.Replace("'", "''");
			string dateTo = this.TextBox2.Text.Replace("'", "''");
			string sql = "select * from ViwRoomTj  where 预订日期 between '" 
				+  dateFrom   + " 00:00:00' and '" 
				+  dateTo   + " 23:59:00' and  状态<>'选取'" ;
			//绑定数据
			MySqlPager pager = new MySqlPager();
			pager.setAttribute(this.SqlPager2,"DataGrid1",sql,"1",20);
		
		
	
		}

		/// <summary>
		/// getData1 runs before getData, and both read the current text box values.
		/// </summary>
		protected void btnOK_Click(object sender, System.EventArgs e)
		{
			this.getData1();
			this.getData();
		}
	}
}
