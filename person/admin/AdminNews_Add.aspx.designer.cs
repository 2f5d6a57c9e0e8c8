namespace person.admin
{
	public partial class AdminNews_Add
	{
		protected global::System.Web.UI.WebControls.Label Label1;
		protected global::System.Web.UI.WebControls.Label Label3;
		protected global::System.Web.UI.WebControls.TextBox TextBox1;
		protected global::System.Web.UI.WebControls.TextBox TextBox3;
	}
}
