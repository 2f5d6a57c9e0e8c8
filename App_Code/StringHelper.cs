/*
 * Writes script elements straight into the current HTTP response; ToUrl uses this to send the
 * browser elsewhere.
 */
using System;
using System.Web;

namespace person
{
	/// <summary>
	/// 向页面输出脚本。
	/// </summary>
	public class StringHelper
	{
		public void ToJscript(string script)
		{
			HttpContext.Current.Response.Write("<script>" + script + "</script>");
		}

		public void ToUrl(string url)
		{
			ToJscript("location.href='" + url + "'");
		}
	}
}
