/*
 * Fills a drop-down list with rows read from SQL Server, using settable properties to name the
 * table, an optional filter or a full replacement query, and the text and value columns. Page_Load
 * builds and runs the query once, on the first request, so the properties must be set before it
 * runs. ExeSql refills the list later from any query. After either fill, the item whose text
 * matches the stored Text is selected.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace person
{
    public class admin_dP : System.Web.UI.UserControl
    {
        protected System.Web.UI.WebControls.DropDownList dplBm;

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        #region  定义属性变量
        /// <summary>
        /// Concatenated straight into the SELECT text as the table name.
        /// </summary>
        private string sTable = "";
        /// <summary>
        /// Column read from each row to give an item its visible text; the setter rejects null and
        /// empty.
        /// </summary>
        private string sTxtFiled = "";
        private string sVauleFiled = "";
        /// <summary>
        /// When non-empty, it follows " where " and the default ordering is dropped.
        /// </summary>
        private string sWhere = "";
        private string sSession = "";
        private string sText = "";
        /// <summary>
        /// When non-empty, it replaces the whole built query, so table and filter are ignored.
        /// </summary>
        private string sSql = "";

        public string uTable
        {
            set { sTable = value; }
            get { return sTable; }
        }

        public string uTxtFiled
        {
            set
            {
                // Appending "" turns null into "", so both null and "" throw here.
                if ((value + "") == "")
                {
                    throw new System.Exception("定义控件UsrDpl uTxtFiled属性没有赋值");
                }
                sTxtFiled = value;
            }
            get { return sTxtFiled; }
        }
        public string uVauleFiled
        {
            set
            {
                if ((value + "") == "" )
                {
                    throw new System.Exception("定义控件UsrDpl uVauleFiled属性没有赋值");
                }
                sVauleFiled = value;
            }
            get { return sVauleFiled; }
        }
        public string uWhere
        {
            set { sWhere = value; }
            get { return sWhere; }
        }

        [System.ComponentModel.Description("这是显示在属性窗口底部的属性说明")]
        public string uSql
        {
            set { sSql = value; }
            get { return sSql; }
        }
        public string uSession
        {
            set { sSession = value; }
            get { return sSession; }
        }

        #endregion

        /// <summary>
        /// The getter reads the current selection, but the setter only stores text used to
        /// preselect on the next fill, so a value just set is not read back at once.
        /// </summary>
        public string Text
        {
            get
            {
                // With an empty list SelectedItem is null and this throws.
                return dplBm.SelectedItem.Text;
            }
            set { sText = value; }
        }

        public bool Enabled
        {
            set { dplBm.Enabled = value; }
            get { return dplBm.Enabled; }

        }

        public string Vaule
        {
            get
            {
                return dplBm.SelectedItem.Value;
            }
            // SelectedValue throws ArgumentOutOfRangeException when no item has this value.
            set { dplBm.SelectedValue = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks the list is not refilled here and keeps its items from the earlier
            // request.
            if (!IsPostBack)
            {
                string sSql;
                SqlConnection conn;
                conn = DB.createConn();
                // With uTable "T" and no filter this gives "select * from T order by id  desc",
                // which needs an id column; with uWhere "a=1" it gives "select * from T where
                // a=1", unordered.
                sSql = "select * from " + sTable;
                if (sWhere != "")
                {
                    sSql = sSql + " where " + sWhere;
                }
                else
                {
                    sSql = sSql + " order by id  desc";
                }
                // this.sSql is the field; the local sSql shadows it.
                if (this.sSql != "")
                {
                    sSql = this.sSql;
                }

                SqlDataAdapter myCommand = new SqlDataAdapter(sSql, conn);
                DataSet myDataSet = new DataSet();
                // Fill opens the connection if it is closed and closes it again afterwards.
                myCommand.Fill(myDataSet);

                foreach (DataRow myRow in myDataSet.Tables[0].Rows)
                {
                    dplBm.Items.Add(new ListItem(myRow[sTxtFiled].ToString(), myRow[sVauleFiled].ToString()));
                }
                // FindByText returns null when no item matches, IndexOf then gives -1, and
                // SelectedIndex -1 clears the selection.
                if (sText != "") dplBm.SelectedIndex = dplBm.Items.IndexOf(dplBm.Items.FindByText(sText));
            }
        }
        /// <summary>
        /// Runs the given SQL unchanged, so uTable, uWhere and uSql play no part; the result must
        /// still contain the text and value columns.
        /// </summary>
        public void ExeSql(string sql)
        {
            SqlConnection conn;
            conn = DB.createConn();
            SqlDataAdapter myCommand = new SqlDataAdapter(sql, conn);
            DataSet myDataSet = new DataSet();
            myCommand.Fill(myDataSet);
            // Items are cleared only after Fill succeeds, so a failing query leaves the old list
            // in place.
            dplBm.Items.Clear();

            foreach (DataRow myRow in myDataSet.Tables[0].Rows)
            {
                dplBm.Items.Add(new ListItem(myRow[sTxtFiled].ToString(), myRow[sVauleFiled].ToString()));
            }

            if (sText != "") dplBm.SelectedIndex = dplBm.Items.IndexOf(dplBm.Items.FindByText(sText));
        }
    }
}
