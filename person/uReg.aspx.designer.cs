namespace person
{
	public partial class uReg
	{
		protected global::System.Web.UI.WebControls.TextBox txtUserName;
		protected global::System.Web.UI.WebControls.TextBox txtPsw;
		protected global::System.Web.UI.WebControls.TextBox txtPsw1;
		protected global::System.Web.UI.WebControls.TextBox txtOld;
		protected global::System.Web.UI.WebControls.TextBox txtNode;
		protected global::System.Web.UI.WebControls.TextBox txtZh;
		protected global::System.Web.UI.WebControls.TextBox TextBox1;
		protected global::System.Web.UI.WebControls.TextBox TextBox8;
		protected global::System.Web.UI.WebControls.TextBox TextBox9;
		protected global::System.Web.UI.WebControls.TextBox TextBox10;
		protected global::System.Web.UI.WebControls.DropDownList dplSex;
		protected global::System.Web.UI.WebControls.Label Label1;
		protected global::System.Web.UI.WebControls.Label Label8;
		protected global::System.Web.UI.WebControls.Label Label9;
		protected global::System.Web.UI.WebControls.Label Label10;
	}
}
