namespace person
{
	public partial class myBasket
	{
		protected global::System.Web.UI.WebControls.DataGrid FavDataGrid;
	}
}
