/*
 * Business-layer wrapper for group members, forwarding each call to the DAL made by DALFactory.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
namespace BLL
{
	/// <summary>
	/// kq_group_emp
	/// </summary>
	public class kq_group_emp
	{
		private readonly IDAL.Ikq_group_emp dal=DALFactory.DataAccess.Createkq_group_emp();
		public kq_group_emp()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Model.kq_group_emp model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 按员工编号批量删除数据
		/// </summary>
		public bool DeleteListByEmpNo(string emp_nolist)
		{
			// Removes rows by employee number, so one call can take an employee out of several
			// groups.
			return dal.DeleteListByEmpNo(emp_nolist);
		}

		/// <summary>
		/// 按id批量删除数据（只删所在小组中的这条记录）
		/// </summary>
		public bool DeleteList(string idlist)
		{
			// Removes rows by id, so only the listed membership records go, even if the employee
			// belongs to other groups.
			return dal.DeleteList(idlist);
		}

		#endregion  BasicMethod
	}
}
