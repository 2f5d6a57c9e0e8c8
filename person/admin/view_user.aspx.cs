/*
 * Shows every member in tblUser to administrators. view_user checks the admin session flag and
 * binds the table only on the first request, leaving view state to redraw the grid on postback.
 * admin_view_user_aspx subclasses it and builds the page in code: static HTML from the string
 * resource around a form that holds the dgUser grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace person.admin
{
	/// <summary>
	/// 会员列表
	/// </summary>
	public class view_user : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected DataGrid dgUser;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;

		protected void Page_Load(object sender, EventArgs e)
		{
			if ((Session["admin"] + "") != "True") { Response.Write("<script>parent.location.href='default.aspx';</script>"); Response.End(); }
			if (!IsPostBack)
			{
				SqlDataAdapter sda = new SqlDataAdapter("select * from tblUser", DB.createConn());
				DataSet ds = new DataSet();
				sda.Fill(ds, "tblUser");
				dgUser.DataSource = ds.Tables["tblUser"];
				dgUser.DataBind();
			}
		}
	}
}

namespace ASP
{
	/// <summary>
	/// The class the runtime serves for ~/Admin/view_user.aspx. FrameworkInitialize builds its
	/// controls before Page_Load runs, so dgUser is already set when the base class binds it.
	/// </summary>
	[System.Runtime.CompilerServices.CompilerGlobalScope()]
	public class admin_view_user_aspx : person.admin.view_user, System.Web.IHttpHandler
	{
		private static object @__stringResource;

		public admin_view_user_aspx()
		{
			this.AppRelativeVirtualPath = "~/Admin/view_user.aspx";
			if (@__stringResource == null)
				@__stringResource = this.ReadStringResource();
		}

		private DataGrid @__BuildControldgUser()
		{
			DataGrid @__ctrl = new DataGrid();
			// Assigning the field here is what lets the base class's Page_Load reach the grid.
			this.dgUser = @__ctrl;
			@__ctrl.ID = "dgUser";
			@__ctrl.AutoGenerateColumns = false;
			@__ctrl.Width = Unit.Percentage(92);
			@__ctrl.CellPadding = 4;
			HyperLinkColumn link = new HyperLinkColumn();
			link.HeaderText = "会员名称";
			link.DataTextField = "UserName";
			link.DataNavigateUrlField = "UserName";
			// Each member name links to the registration page one folder up, with the name as the
			// id; for example, a member named li links to ../Reg.aspx?id=li.
			link.DataNavigateUrlFormatString = "../Reg.aspx?id={0}";
			@__ctrl.Columns.Add(link);
			foreach (string field in new string[] { "性别", "年龄", "联系方式", "申请认证" })
			{
				BoundColumn col = new BoundColumn();
				col.DataField = field;
				col.HeaderText = field;
				@__ctrl.Columns.Add(col);
			}
			return @__ctrl;
		}

		private void @__BuildControlTree(admin_view_user_aspx @__ctrl)
		{
			@__ctrl.ResponseEncoding = "utf-8";
			this.InitializeCulture();
			IParserAccessor @__parser = @__ctrl;
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7759, 400, false));
			System.Web.UI.HtmlControls.HtmlForm form = new System.Web.UI.HtmlControls.HtmlForm();
			this.Form1 = form;
			form.ID = "Form1";
			((IParserAccessor)form).AddParsedSubObject(this.CreateResourceBasedLiteralControl(8159, 300, false));
			((IParserAccessor)form).AddParsedSubObject(this.@__BuildControldgUser());
			((IParserAccessor)form).AddParsedSubObject(new LiteralControl("</div>"));
			@__parser.AddParsedSubObject(form);
			@__parser.AddParsedSubObject(new LiteralControl("\r\n\t</body>\r\n</HTML>\r\n"));
		}

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			this.SetStringResourcePointer(@__stringResource, 0);
			// The resource pointer has to be set first, because the
			// CreateResourceBasedLiteralControl calls in the tree read from it.
			this.@__BuildControlTree(this);
		}
	}
}
