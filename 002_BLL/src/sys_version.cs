/*
 * Business-layer wrapper that reads version rows through the DAL from DALFactory, filtered by a
 * caller-supplied condition string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
namespace BLL
{
	/// <summary>
	/// sys_version
	/// </summary>
	public class sys_version
	{
		private readonly IDAL.Isys_version dal=DALFactory.DataAccess.Createsys_version();
		public sys_version()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		#endregion  BasicMethod
	}
}
