/*
 * Business layer for week shift-cycle rows. Each call is forwarded to the IDAL implementation that
 * DALFactory.DataAccess supplies when the object is built. GetModelList chains GetList and
 * DataTableToList to go from a where-condition straight to model objects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
namespace BLL
{
	/// <summary>
	/// kq_shift_cycle_week
	/// </summary>
	public class kq_shift_cycle_week
	{
		/// <summary>
		/// Created once per instance, so every call on this object uses the same data-access
		/// implementation.
		/// </summary>
		private readonly IDAL.Ikq_shift_cycle_week dal=DALFactory.DataAccess.Createkq_shift_cycle_week();
		public kq_shift_cycle_week()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Model.kq_shift_cycle_week model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_shift_cycle_week model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 按周期删除明细，keepIds 中的行留下
		/// </summary>
		public bool DeleteByPid(int pid, params int[] keepIds)
		{
			return dal.DeleteByPid(pid, keepIds);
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
		public List<Model.kq_shift_cycle_week> GetModelList(string strWhere)
		{
			// strWhere goes into the SQL exactly as given, the same as in GetList.
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.kq_shift_cycle_week> DataTableToList(DataTable dt)
		{
			List<Model.kq_shift_cycle_week> modelList = new List<Model.kq_shift_cycle_week>();
			// A null dt throws here; an empty table gives an empty list.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.kq_shift_cycle_week model;
				for (int n = 0; n < rowsCount; n++)
				{
					// The list keeps the row order of dt, and a null model is not added.
					model = dal.DataRowToModel(dt.Rows[n]);
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		#endregion  BasicMethod
	}
}
