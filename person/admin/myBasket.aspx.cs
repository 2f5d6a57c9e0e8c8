/*
 * Lists the signed-in user's room reservations with their chosen dishes and turns the reservations
 * for one date into orders. Bind fills the grid from a join of reservations, basket, dishes and
 * rooms. The confirm button checks every matching reserved room has a basket entry, then
 * CreateOrder builds one order row per grid line whose time equals TextBox1, using the grid's
 * already bound contents. The delete command removes a reservation and that room's basket rows.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;

namespace person
{
	/// <summary>
	/// myBasket 的摘要说明。
	/// </summary>
	public partial class myBasket : BasePage
	{

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// 在此处放置用户代码以初始化页面
			if(!Page.IsPostBack)
			{
				Bind();
			}
		}

		private void Bind()
		{
			StringBuilder strSql=new StringBuilder();
			// Reservations are the left side of each join, so a room with no dishes still shows
			// one row with empty dish columns.
			strSql.Append(" select ID,预约时间,a.房间ID,房间名称,房间类型,房间价钱,b.菜肴ID,菜肴名称,菜肴类型,菜肴价钱 from ");
			strSql.Append(" 预约房间 a left join basket b on  a.房间ID = b.房间ID and b.user_name = a.预约人 left join 菜肴信息 c ");
			strSql.Append(" on b.菜肴ID = c.菜肴ID left join 房间信息 d on a.房间ID = d.房间ID where 预约人 = '"+SqlText(this.User.Identity.Name)+"'");
			FavDataGrid.DataSource=DbHelperSQL.Query(strSql.ToString());
			FavDataGrid.DataBind();
		}


		protected DevCenter.SqlPager SqlPager1;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.TextBox TextBox1; 
		protected System.Web.UI.WebControls.Button btnOK; 

		#region Web 窗体设计器生成的代码
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: 该调用是 ASP.NET Web 表单设计器所必需的。
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{    
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
		}
		#endregion

		protected void btnOK_Click(object sender, System.EventArgs e)
		{
			// Rows are matched to the entered time by comparing the stored time's string form with
			// TextBox1's text exactly.
			DataTable dt = DbHelperSQL.GetDataTable("SELECT 房间ID,预约时间,预约人 FROM  预约房间 WHERE 预约人 = '"+SqlText(User.Identity.Name)+"'");
			//判断提交的order集合中的房间是否都有菜肴
			bool found=false;
			for(int i=0; i<dt.Rows.Count;i++)
			{
				if(dt.Rows[i]["预约时间"].ToString().Equals(TextBox1.Text))
				{
					// Any matching room with no basket rows stops the order and reloads the page
					// before anything is written.
					if(!IsHaveFood(dt.Rows[i]["房间ID"].ToString()))
					{
						sl.ToUrl("myBasket.aspx");
						return;
					}
					found=true;
				}
				
			}
			if(found)
				CreateOrder();
		}
		//创建订单
		public void CreateOrder()
		{
			string roomid = "";
			string foodid = "";
			string orderreal = User.Identity.Name;

			// ORDER BY NEWID() shuffles the male clerks on that room's floor, so clerk assignment
			// varies per call.
			string sqlClerk = "SELECT manID FROM clerk WHERE floor = (SELECT 楼层 FROM 房间信息 WHERE 房间ID = (SELECT 房间ID FROM 预约房间 WHERE ID ="+Convert.ToInt64(OrderId)+"))  AND 性别='男' ORDER BY NEWID() ";

			DataTable dt = DbHelperSQL.GetDataTable(sqlClerk);
			DateTime orderTime=DateTime.Now;
			int count=FavDataGrid.Items.Count;
			if(FavDataGrid.Items.Count>0)
			{
				// The status update is committed separately, before and independent of the order
				// inserts.
				string sql1 = "UPDATE 预约房间 SET 预约状态='已经生成订单' WHERE 预约人='"+SqlText(orderreal)+"' AND 预约时间='"+SqlText(TextBox1.Text)+"'";
				DbHelperSQL.ExecSqlTran(sql1);
			}
			if(count!=0){
				ArrayList strSql=new ArrayList();
				for(int j=0;j<count;j++)
				{
					// Cells 1, 2 and 6 are read as reservation time, room ID and dish ID; only
					// rows whose time matches TextBox1 become orders.
					if(FavDataGrid.Items[j].Cells[1].Text != TextBox1.Text) continue;
					roomid = Convert.ToInt64(FavDataGrid.Items[j].Cells[2].Text.Trim()).ToString();
					foodid = Convert.ToInt64(FavDataGrid.Items[j].Cells[6].Text.Trim()).ToString();
					object clerkid;
					// The nth insert gets the nth shuffled clerk; with 3 matching rows and 2
					// clerks, the third row gets clerk 0.
					if(dt !=null && strSql.Count < dt.Rows.Count) clerkid = dt.Rows[strSql.Count]["manID"]; else clerkid = 0;
					string sqlOrder = "INSERT INTO orderZL (OrderID,roomid,foodID,OrderTime,OrderReal,worktime,clerkid,state)"+
						" VALUES ('"+SqlText(User.Identity.Name)+"',"+roomid+","+foodid+",'"+orderTime+"','"+SqlText(this.User.Identity.Name)+"','"+Convert.ToDateTime(TextBox1.Text)+"','"+clerkid+"','待服务')";

					strSql.Add(sqlOrder);
				}
				// All order inserts are sent as one list to ExecSqlTran.
				DbHelperSQL.ExecSqlTran(strSql);
			}
			// The user name is stored as OrderID, so it is also what the alert reports as the
			// order number.
			sl.ToJscript("alert('下单成功,订单编号为："+User.Identity.Name+"')");
			sl.ToUrl("myBasket.aspx");
		}

		public void UpdateOrder()
		{
			SqlParameter[] parameters = {
											new SqlParameter("@OrderReal",  SqlDbType.VarChar,50),
											new SqlParameter("@worktime",   SqlDbType.DateTime)
			};
			parameters[0].Value = this.User.Identity.Name;
			parameters[1].Value = Convert.ToDateTime(TextBox1.Text);
			int rowsAffected;
			// Passes the user and the TextBox1 time, parsed with Convert.ToDateTime, to the
			// UpdateOrderState procedure.
			DbHelperSQL.RunProcedure("UpdateOrderState",parameters,out rowsAffected);
		}

		//判断提交的订单集合中是否每个房间都被选中菜式
		public bool IsHaveFood(string roomid)
		{
			// True when the user's basket has at least one row for the room.
			int num = Convert.ToInt32(DbHelperSQL.GetSingle("SELECT COUNT(*) FROM Basket WHERE 房间ID = "+Convert.ToInt64(roomid)+" AND user_name = '"+SqlText(User.Identity.Name)+"'"));
			if(num == 0) 
				return false;
			else 
				return true;
		}
		public StringHelper sl=new StringHelper();

		//转义SQL字符串中的单引号
		private static string SqlText(string value)
		{
			// Doubles single quotes so the value stays inside a quoted SQL literal, so O'Neil
			// becomes O''Neil; null becomes an empty string.
			return value == null ? "" : value.Replace("'", "''");
		}

		protected void SqlPager1_Bind(System.Object sender, System.EventArgs e)
		{
			this.Bind();
		}

		protected void FavDataGrid_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{
			// The grid's data key is the reservation ID and must be a boxed int for this cast.
			int ID=(int)FavDataGrid.DataKeys[e.Item.ItemIndex];
			int did = Convert.ToInt32((e.Item.FindControl("LinkButton2") as System.Web.UI.WebControls.LinkButton).CommandArgument);
			// One batch deletes the reservation and the user's basket rows for that room; the page
			// reloads only if some row was removed.
			int result = DbHelperSQL.ExecuteSql("DELETE FROM 预约房间 WHERE ID = "+ID+" DELETE FROM Basket WHERE 房间ID = "+did+" AND user_name = '"+SqlText(User.Identity.Name)+"'");
			if(result>0)
				sl.ToUrl(Request.Url.ToString());
		}

}
}
