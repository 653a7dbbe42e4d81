/*
 * Business-layer wrapper for department schedules. It creates its data-access object once through
 * DALFactory and passes each call straight to it. DataTableToList is the only method that does
 * work of its own: it turns each DataTable row into a model through the same DAL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
namespace BLL
{
	/// <summary>
	/// kq_dept_schedule
	/// </summary>
	public class kq_dept_schedule
	{
		/// <summary>
		/// Every method in the class goes through this one DAL instance, built when the class is
		/// constructed.
		/// </summary>
		private readonly IDAL.Ikq_dept_schedule dal=DALFactory.DataAccess.Createkq_dept_schedule();
		public kq_dept_schedule()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Model.kq_dept_schedule model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			return dal.DeleteList(idlist );
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.kq_dept_schedule> DataTableToList(DataTable dt)
		{
			// The result is never null: an empty table gives an empty list.
			List<Model.kq_dept_schedule> modelList = new List<Model.kq_dept_schedule>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.kq_dept_schedule model;
				for (int n = 0; n < rowsCount; n++)
				{
					// A row that DataRowToModel maps to null is skipped, so the list can be
					// shorter than the table.
					model = dal.DataRowToModel(dt.Rows[n]);
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		/// <summary>
		/// 重复列表
		/// </summary>
		public IList<string> RepeatList(string deptList, string startdate, string enddate)
		{
			return dal.RepeatList(deptList, startdate, enddate);
		}

		#endregion  BasicMethod
	}
}
