/*
 * Handles administrator sign-in. The page class checks the submitted name and password against
 * tblAdmin. On a match it marks the session as admin and redirects to manage.aspx. The ASP class
 * builds the page's control tree in code. It creates the two text boxes and the login button,
 * wires the button's Click to btnLogin_Click, and places them between literal markup taken from a
 * shared string resource. FrameworkInitialize sets the resource pointer before building the tree,
 * because the resource-based literals read from it.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace person.admin
{
	/// <summary>
	/// 管理员登录
	/// </summary>
	public class _default : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected TextBox txtName;
		protected TextBox txtPsw;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		/// <summary>
		/// Counts matching rows instead of reading them, so any count above zero means success. The
		/// name is trimmed, but the password is compared exactly as typed.
		/// </summary>
		protected void btnLogin_Click(object sender, EventArgs e)
		{
			SqlConnection conn = DB.createConn();
			conn.Open();
			SqlCommand cmd = new SqlCommand("select count(1) from tblAdmin where UserName=@UserName and Psw=@Psw", conn);
			cmd.Parameters.AddWithValue("@UserName", txtName.Text.Trim());
			cmd.Parameters.AddWithValue("@Psw", txtPsw.Text);
			int result = Convert.ToInt32(cmd.ExecuteScalar());
			conn.Close();
			if (result > 0)
			{
				// Stores true under the same key that uLogin.aspx.cs sets to false for ordinary
				// members.
				Session["admin"] = true;
				Session["User"] = txtName.Text.Trim();
				Response.Redirect("manage.aspx");
			}
			else
			{
				// On failure the page re-renders with a script alert, and no session keys are
				// changed.
				Response.Write("<script>alert('用户名或密码错误')</script>");
			}
		}
	}
}

namespace ASP
{
	[System.Runtime.CompilerServices.CompilerGlobalScope()]
	public class admin_default_aspx : person.admin._default, System.Web.IHttpHandler
	{
		/// <summary>
		/// Static, so it is shared by every instance. The first constructor call loads it and later
		/// instances reuse it.
		/// </summary>
		private static object @__stringResource;

		public admin_default_aspx()
		{
			this.AppRelativeVirtualPath = "~/Admin/default.aspx";
			if (@__stringResource == null)
				@__stringResource = this.ReadStringResource();
		}

		/// <summary>
		/// Used for both text boxes, which differ only in ID and TextMode. Password mode masks the
		/// input of txtPsw.
		/// </summary>
		private TextBox @__BuildControlTextBox(string id, TextBoxMode mode)
		{
			TextBox @__ctrl = new TextBox();
			@__ctrl.ID = id;
			@__ctrl.TextMode = mode;
			return @__ctrl;
		}

		/// <summary>
		/// Render order follows the order of the AddParsedSubObject calls: resource literal, name
		/// box, markup, password box, markup, button, resource literal.
		/// </summary>
		private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1()
		{
			System.Web.UI.HtmlControls.HtmlForm @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
			this.Form1 = @__ctrl;
			@__ctrl.ID = "Form1";
			IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3226, 600, false));
			this.txtName = this.@__BuildControlTextBox("txtName", TextBoxMode.SingleLine);
			@__parser.AddParsedSubObject(this.txtName);
			@__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n<tr><td>密　码：</td><td>"));
			this.txtPsw = this.@__BuildControlTextBox("txtPsw", TextBoxMode.Password);
			@__parser.AddParsedSubObject(this.txtPsw);
			@__parser.AddParsedSubObject(new LiteralControl("</td></tr>\r\n<tr><td colspan=\"2\" align=\"center\">"));
			Button btnLogin = new Button();
			btnLogin.ID = "btnLogin";
			btnLogin.Text = "登录";
			btnLogin.Click += new EventHandler(this.btnLogin_Click);
			@__parser.AddParsedSubObject(btnLogin);
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3826, 400, false));
			return @__ctrl;
		}

		/// <summary>
		/// Sets UTF-8 encoding and culture before adding children. The form sits between a leading
		/// resource literal and the closing body and HTML tags.
		/// </summary>
		private void @__BuildControlTree(admin_default_aspx @__ctrl)
		{
			@__ctrl.ResponseEncoding = "utf-8";
			this.InitializeCulture();
			IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2826, 400, false));
			@__parser.AddParsedSubObject(this.@__BuildControlForm1());
			@__parser.AddParsedSubObject(new LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
		}

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			this.SetStringResourcePointer(@__stringResource, 0);
			this.@__BuildControlTree(this);
		}
	}
}
