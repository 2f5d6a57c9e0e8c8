namespace ASP
{
	public class global_asax : System.Web.HttpApplication
	{
		// User_room.aspx answers in gb2312 (its compiled page says so), so browsers post it back in gb2312
		protected void Application_BeginRequest(object sender, System.EventArgs e)
		{
			if (Request.Path.EndsWith("/User_room.aspx", System.StringComparison.OrdinalIgnoreCase))
				Request.ContentEncoding = System.Text.Encoding.GetEncoding("gb2312");
		}

		// Mono leaves the charset out of Content-Type unless it was set: name it as ASP.NET does
		protected void Application_PreSendRequestHeaders(object sender, System.EventArgs e)
		{
			Response.Charset = Response.ContentEncoding.WebName;
		}
	}
}
