/*
 * Gives pages a SQL Server connection built from the person connection string, plus small helpers
 * that run a statement, fill a DataSet, or read one field of the first row. Each call opens its
 * own connection and closes it when done.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace person
{
	/// <summary>
	/// 数据库访问：连接字符串取自 web.config 的 person 项。
	/// </summary>
	public class DB
	{
		public static SqlConnection createConn()
		{
			return new SqlConnection(ConfigurationManager.ConnectionStrings["person"].ConnectionString);
		}

		public void ExeSql(string sql)
		{
			SqlConnection conn = createConn();
			conn.Open();
			SqlCommand cmd = new SqlCommand(sql, conn);
			try { cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }
		}

		//取第一行的字段值，无记录或为空时返回 ""
		public string LookUp(string sql, string field)
		{
			DataTable dt = GetDs(sql).Tables[0];
			if (dt.Rows.Count == 0)
				return "";
			return dt.Rows[0][field].ToString();
		}

		public DataSet GetDs(string sql)
		{
			// The adapter gets the connection closed, so Fill opens it for the query and closes it
			// again afterwards.
			SqlDataAdapter sda = new SqlDataAdapter(sql, createConn());
			DataSet ds = new DataSet();
			sda.Fill(ds);
			return ds;
		}

		public string msgString(string text)
		{
			return "<script>alert('" + text + "')</script>";
		}
	}
}
