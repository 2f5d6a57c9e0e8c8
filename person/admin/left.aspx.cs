/*
 * Renders the admin menu as one fixed block of HTML. The constructor reads the page's string
 * resource once into a static shared by all instances; FrameworkInitialize then points the page at
 * that resource and adds a literal cut from it.
 */
namespace ASP
{
	/// <summary>
	/// 管理员菜单，显示在 manage.aspx 的左框架。
	/// </summary>
	[System.Runtime.CompilerServices.CompilerGlobalScope()]
	public class admin_left_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
	{
		private static object @__stringResource;

		public admin_left_aspx()
		{
			this.AppRelativeVirtualPath = "~/Admin/left.aspx";
			if (@__stringResource == null)
				@__stringResource = this.ReadStringResource();
		}

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			this.SetStringResourcePointer(@__stringResource, 0);
			this.ResponseEncoding = "utf-8";
			((System.Web.UI.IParserAccessor)this).AddParsedSubObject(this.CreateResourceBasedLiteralControl(4226, 1600, false));
		}
	}
}
