/*
 * Admin page for maintaining one table whose name comes in as a request parameter. It lists the
 * table's rows in a grid sorted by iDesc, newest-highest first. It also inserts, updates and
 * deletes rows through the sName and iDesc columns. The table name is kept in Session so postbacks
 * can reuse it, and GetTabName reloads and checks it before each handler builds SQL. An Editid
 * parameter switches the page to edit mode and loads that row's values into the text boxes.
 * EditButton.ToolTip then carries the row id to the update.
 */
using System;
using System.Data;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person.admin
{
	public class Info_Bmzd : System.Web.UI.Page
	{
		public string tblName;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.DataGrid DataGrid1;
		protected System.Web.UI.WebControls.Label lbl_noResult;
		protected System.Web.UI.WebControls.Label lbl_count;
		protected System.Web.UI.WebControls.TextBox txtTitle;
		protected System.Web.UI.WebControls.TextBox txtRate;
		protected System.Web.UI.WebControls.Button AddButton;
		protected System.Web.UI.WebControls.Button EditButton;

		/// <summary>
		/// Accepts only a non-empty name made of letters, digits and underscores. For example,
		/// "tbl_a1" passes, while "a b" and "a;b" fail. char.IsLetterOrDigit also admits non-Latin
		/// letters, so names written in other scripts pass too.
		/// </summary>
		private static bool IsSafeName(string name)
		{
			if(name==null||name.Length==0)
			{
				return false;
			}
			foreach(char ch in name)
			{
				if(!char.IsLetterOrDigit(ch)&&ch!='_')
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The Session value overrides the field when present. If no valid name results, it writes
		/// an alert and Response.End stops the request, so the code after a call only runs with a
		/// checked name.
		/// </summary>
		private void  GetTabName()
		{
			if(Session["tblName"]!=null)
			{
				tblName=(string)Session["tblName"];
			}
			if(tblName!=null&&IsSafeName(tblName))
			{
				Label1.Text=tblName;
			}
			else
			{
				Response.Write("<script>alert(\"表数据丢失!\");</script>");
				Response.End();
			}
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Session["admin"] + "" turns a missing value into "", so any session not holding
			// "True" has its parent frame sent back to default.aspx and the request ends.
			if ((Session["admin"] + "") != "True") { Response.Write("<script>parent.location.href='default.aspx';</script>"); Response.End(); }
			if(!this.IsPostBack)
			{
				// The name is copied into Session before GetTabName reads it, because later
				// postbacks no longer carry it in the query string.
				if(Request.Params["tblName"]!=null)
				{
					Session["tblName"]=Request.Params["tblName"];
				}
				GetTabName();
				// ToolTip must be set before getFieldVaule runs, since that method reads the row
				// id from it.
				if(Request.Params["Editid"]!=null)
				{
					AddButton.Visible=false;
					EditButton.Visible=true;
					EditButton.ToolTip=Request.Params["Editid"];
					txtTitle.Text=getFieldVaule("sName");
					txtRate.Text=getFieldVaule("iDesc");
				}
				BindGrid();
			}
		}
		#region 参数检验程序
		/// <summary>
		/// GetTabName runs first because tblName is not kept between postbacks. A box holding only
		/// spaces counts as empty.
		/// </summary>
		private bool  CheckPut()
		{
			GetTabName();	
			if(txtTitle.Text.Trim()==""||txtRate.Text.Trim()=="")
			{
				Response.Write("<script>alert(\"请输入完整资料!\");</script>");
				return false;
			}
			else
			{
				return true;
			}
		}
		#endregion
		/// <summary>
		/// Whether or not the input passed, the grid is rebound and the buttons go back to add
		/// mode.
		/// </summary>
		protected void EditButton_Click(object sender, System.EventArgs e)
		{
			if(this.CheckPut()==true)
			{
				// Only the checked table name is joined into the text; the field values and the id
				// go in as parameters.
				string strsql="Update "+tblName+" set sName=@sName,iDesc=@iDesc where id=@id";
				this.ExeSql(strsql,
					new SqlParameter("@sName",this.txtTitle.Text.Trim()),
					new SqlParameter("@iDesc",this.txtRate.Text.Trim()),
					new SqlParameter("@id",this.EditButton.ToolTip));
			}
			BindGrid();
			AddButton.Visible=true;
			EditButton.Visible=false;
		}

		protected void AddButton_Click(object sender, System.EventArgs e)
		{
			if(this.CheckPut()==true)
			{
				string strsql="Insert into "+tblName+"(sName,iDesc) values (@sName,@iDesc)";
				this.ExeSql(strsql,
					new SqlParameter("@sName",this.txtTitle.Text.Trim()),
					new SqlParameter("@iDesc",this.txtRate.Text.Trim()));
				
			}
			BindGrid();
		}


		/// <summary>
		/// Selects every row and fills a DataSet table named after tblName. lbl_count shows the
		/// total rows returned, not the rows on the current grid page.
		/// </summary>
		private void  BindGrid()
		{
			string db_sql="select * from "+tblName+" order by iDesc desc" ;
			SqlConnection thisConnection=DB.createConn();
			SqlDataAdapter myCommand=new SqlDataAdapter(db_sql,thisConnection);
			DataSet ds=new DataSet();
			myCommand.Fill(ds,tblName);
			DataGrid1.DataSource=ds.Tables[tblName];
			DataGrid1.DataBind();
			lbl_count.Text=ds.Tables[tblName].Rows.Count.ToString();
		}

		/// <summary>
		/// The finally block closes the connection even when ExecuteNonQuery throws.
		/// </summary>
		private void  ExeSql(string str1, params SqlParameter[] parameters)//str1 执行的语句
		{
			SqlConnection myconn=DB.createConn();
			myconn.Open();
			SqlCommand dbcmd=new SqlCommand(str1,myconn);
			dbcmd.Parameters.AddRange(parameters);
			try { dbcmd.ExecuteNonQuery(); }//如果改变数据库内容用这个
			finally { dbcmd.Connection.Close(); myconn.Close(); }
			
		}

		/// <summary>
		/// Runs one query per call, so edit mode reads the same row twice. Rows[0] throws if no row
		/// has the given id.
		/// </summary>
		private string getFieldVaule(string strField)
		{
			string db_sql="select * from "+tblName+" where id=@id";
			SqlConnection thisConnection=DB.createConn();
			thisConnection.Open();
			SqlDataAdapter myCommand=new SqlDataAdapter(db_sql,thisConnection);
			myCommand.SelectCommand.Parameters.AddWithValue("@id",EditButton.ToolTip);
			DataSet ds=new DataSet();
			myCommand.Fill(ds,tblName);
			thisConnection.Close();
			DataRow ThisRow=ds.Tables[tblName].Rows[0];
			return ThisRow[strField].ToString();

		}

		/// <summary>
		/// The delete LinkButton is expected in the fourth cell. If the confirm returns false, the
		/// click is cancelled before posting back.
		/// </summary>
		protected void DataGrid1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
		{
			if(e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'");
				e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;");
				((LinkButton)e.Item.Cells[3].Controls[0]).Attributes.Add("onclick","return confirm('真得要删除吗？')");

			}
		}

		protected void DataGrid1_DeleteCommand(object source, System.Web.UI.WebControls.DataGridCommandEventArgs e)
		{		
			GetTabName();
			string strsql;
			// The grid's key for the clicked row becomes the id of the delete.
			String sId=DataGrid1.DataKeys[e.Item.ItemIndex].ToString();
			strsql="delete   "+tblName+" where id=@id";
			this.ExeSql(strsql,new SqlParameter("@id",sId));
			BindGrid();
		}


		protected void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
		{
			// The new index is set before BindGrid so that DataBind shows the requested page.
			DataGrid1.CurrentPageIndex=e.NewPageIndex;
			GetTabName();
			BindGrid();
		}
	}
}
