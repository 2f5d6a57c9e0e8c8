// A stand-in for the bought WebPager control (assembly "WebPager", DevCenter.SqlPager), which
// cannot be had. It keeps only what the site sets: it runs the page's query ordered by the key,
// shows the rows of the current page in the named DataGrid and renders links to the other pages.
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevCenter
{
	public enum PagingMode { KeyID, MsSql, Cached }

	public enum PagerStyle { xp, Style1, NextPrev }

	public class SqlPager : WebControl, IPostBackEventHandler
	{
		public PagingMode PagingMode { get; set; }
		public PagerStyle PagerStyle { get; set; }
		public int CacheDuration { get; set; }

		public string GridID { get { return (string)ViewState["GridID"]; } set { ViewState["GridID"] = value; } }
		public string Sql { get { return (string)ViewState["Sql"]; } set { ViewState["Sql"] = value; } }
		public string OrderKey { get { return (string)ViewState["OrderKey"]; } set { ViewState["OrderKey"] = value; } }
		public int PageSize { get { return (int)(ViewState["PageSize"] ?? 10); } set { ViewState["PageSize"] = value; } }
		public int CurrentPage { get { return (int)(ViewState["CurrentPage"] ?? 0); } set { ViewState["CurrentPage"] = value; } }
		public int PageCount { get { return (int)(ViewState["PageCount"] ?? 0); } set { ViewState["PageCount"] = value; } }

		// binds the first page of the query
		public override void DataBind()
		{
			CurrentPage = 0;
			BindPage();
		}

		void BindPage()
		{
			string connStr = ConfigurationManager.ConnectionStrings["person"].ConnectionString;
			DataTable all = new DataTable();
			new SqlDataAdapter("select * from (" + Sql + ") t order by " + OrderKey, connStr).Fill(all);
			PageCount = (all.Rows.Count + PageSize - 1) / PageSize;
			CurrentPage = Math.Max(0, Math.Min(CurrentPage, PageCount - 1));
			DataTable page = all.Clone();
			for (int i = CurrentPage * PageSize; i < all.Rows.Count && i < (CurrentPage + 1) * PageSize; i++)
				page.ImportRow(all.Rows[i]);
			DataGrid grid = (DataGrid)NamingContainer.FindControl(GridID);
			grid.DataSource = page;
			grid.DataBind();
		}

		public void RaisePostBackEvent(string eventArgument)
		{
			CurrentPage = int.Parse(eventArgument);
			BindPage();
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			if (Sql == null)
				return;
			writer.Write("第 {0}/{1} 页 ", PageCount == 0 ? 0 : CurrentPage + 1, PageCount);
			WriteLink(writer, "首页", 0);
			WriteLink(writer, "上一页", CurrentPage - 1);
			WriteLink(writer, "下一页", CurrentPage + 1);
			WriteLink(writer, "末页", PageCount - 1);
		}

		void WriteLink(HtmlTextWriter writer, string text, int page)
		{
			if (page < 0 || page >= PageCount || page == CurrentPage)
				writer.Write(text + " ");
			else
				writer.Write("<a href=\"{0}\">{1}</a> ", Page.ClientScript.GetPostBackClientHyperlink(this, page.ToString(), true), text);
		}
	}
}
