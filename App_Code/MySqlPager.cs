/*
 * Passes a query and paging settings to a SqlPager, then binds it.
 */
using System;
using DevCenter;

namespace person
{
	/// <summary>
	/// 把查询交给分页控件并绑定表格。
	/// </summary>
	public class MySqlPager
	{
		public void setAttribute(SqlPager pager, string gridId, string sql, string key, int pageSize)
		{
			pager.GridID = gridId;
			pager.Sql = sql;
			pager.OrderKey = key;
			pager.PageSize = pageSize;
			// Binds after all settings are assigned.
			pager.DataBind();
		}
	}
}
