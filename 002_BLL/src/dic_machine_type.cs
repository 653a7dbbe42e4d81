/*
 * Business-layer pass-through: the data-access object comes from DALFactory.DataAccess when the
 * instance is built, and GetList hands the filter text to it unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
namespace BLL
{
	/// <summary>
	/// dic_machine_type
	/// </summary>
	public class dic_machine_type
	{
		private readonly IDAL.Idic_machine_type dal=DALFactory.DataAccess.Createdic_machine_type();
		public dic_machine_type()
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
