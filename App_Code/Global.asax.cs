namespace ASP
{
	public class global_asax : System.Web.HttpApplication
	{
		// Mono leaves the charset out of Content-Type unless it was set: name it as ASP.NET does
		protected void Application_PreSendRequestHeaders(object sender, System.EventArgs e)
		{
			Response.Charset = Response.ContentEncoding.WebName;
		}
	}
}
