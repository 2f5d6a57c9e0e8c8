using System;
using System.Security.Principal;
using System.Web.UI;

namespace person
{
	/// <summary>
	/// 会员页面的基类：把 uLogin 登录的会员 (Session["User"]) 作为 User.Identity.Name。
	/// </summary>
	public class BasePage : Page
	{
		protected override void OnPreInit(EventArgs e)
		{
			Context.User = new GenericPrincipal(new GenericIdentity((string)Session["User"] ?? ""), null);
			base.OnPreInit(e);
		}

		//下单的预约号，取自请求参数 OrderId
		public string OrderId
		{
			get { return Request.Params["OrderId"]; }
		}
	}
}
