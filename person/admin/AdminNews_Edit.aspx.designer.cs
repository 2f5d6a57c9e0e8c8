namespace person.admin
{
	public partial class AdminNews_Edit
	{
		protected global::System.Web.UI.WebControls.Label LID;
		protected global::System.Web.UI.WebControls.Label Label2;
		protected global::System.Web.UI.WebControls.Label Label4;
		protected global::System.Web.UI.WebControls.TextBox TextBox1;
		protected global::System.Web.UI.WebControls.TextBox TextBox3;
	}
}
