/*
 * Lists the rooms and dishes of the order named by the did query value through a pager with 20
 * rows per page.
 */
namespace person
{
	/// <summary>
	/// 订单详情：列出订单 did 的房间和菜肴。
	/// </summary>
	public class myOrderViw : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected global::System.Web.UI.WebControls.DataGrid FavDataGrid;
		protected global::DevCenter.SqlPager SqlPager1;
		protected global::System.Web.UI.HtmlControls.HtmlForm Form1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (!this.IsPostBack)
			{
				// Quotes are doubled: did a'b gives 订单号='a''b'; a missing did becomes "".
				string sql = "select * from [viwBasket] where 订单号='" + (this.Request["did"] ?? "").Replace("'", "''") + "'";
				MySqlPager page = new MySqlPager();
				page.setAttribute(this.SqlPager1, "FavDataGrid", sql, "3000000-ID", 20);
			}
		}
	}
}
