namespace person
{
	public partial class uLogin
	{
		protected global::System.Web.UI.WebControls.TextBox tname;
		protected global::System.Web.UI.WebControls.TextBox tpass;
	}
}
