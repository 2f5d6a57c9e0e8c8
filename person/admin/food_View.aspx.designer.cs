namespace person.admin
{
	public partial class food_Edit
	{
		protected global::System.Web.UI.WebControls.Label LID;
		protected global::System.Web.UI.WebControls.Label Label1;
		protected global::System.Web.UI.WebControls.Label Label2;
		protected global::System.Web.UI.WebControls.Label Label3;
		protected global::System.Web.UI.WebControls.Label Label4;
		protected global::System.Web.UI.WebControls.Label TextBox1;
		protected global::System.Web.UI.WebControls.Label TextBox2;
		protected global::System.Web.UI.WebControls.Label TextBox3;
		protected global::System.Web.UI.WebControls.Label UsrDpl1;
	}
}
