/*
 * Static wrappers over DB for one-off work. Queries go through DB.GetDs; the other methods open a
 * connection from DB.createConn, run one command, and close the connection in finally even when
 * the command throws. ExecSqlTran runs a list of statements on one connection inside one
 * transaction, so either all of them commit or all roll back.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace person
{
	/// <summary>
	/// 数据库操作的静态方法。
	/// </summary>
	public class DbHelperSQL
	{
		public static DataSet Query(string sql)
		{
			return new DB().GetDs(sql);
		}

		public static DataTable GetDataTable(string sql)
		{
			return Query(sql).Tables[0];
		}

		public static object GetSingle(string sql)
		{
			SqlConnection conn = DB.createConn();
			conn.Open();
			// ExecuteScalar gives the first column of the first row, or null when the query
			// returns no rows.
			try { return new SqlCommand(sql, conn).ExecuteScalar(); }
			finally { conn.Close(); }
		}

		public static int ExecuteSql(string sql)
		{
			SqlConnection conn = DB.createConn();
			conn.Open();
			try { return new SqlCommand(sql, conn).ExecuteNonQuery(); }
			finally { conn.Close(); }
		}

		public static void ExecSqlTran(string sql)
		{
			ArrayList list = new ArrayList();
			list.Add(sql);
			ExecSqlTran(list);
		}

		//在一个事务中执行多条语句，出错时回滚
		public static void ExecSqlTran(ArrayList sqlList)
		{
			SqlConnection conn = DB.createConn();
			conn.Open();
			SqlTransaction tx = conn.BeginTransaction();
			try
			{
				foreach (string sql in sqlList)
				{
					new SqlCommand(sql, conn, tx).ExecuteNonQuery();
				}
				tx.Commit();
			}
			catch
			{
				tx.Rollback();
				// The rollback runs before the rethrow, so the caller still sees the original
				// exception and no statement of the list stays applied.
				throw;
			}
			finally
			{
				conn.Close();
			}
		}

		public static void RunProcedure(string storedProcName, SqlParameter[] parameters, out int rowsAffected)
		{
			SqlConnection conn = DB.createConn();
			conn.Open();
			SqlCommand cmd = new SqlCommand(storedProcName, conn);
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddRange(parameters);
			try { rowsAffected = cmd.ExecuteNonQuery(); }
			finally { conn.Close(); }
		}
	}
}
