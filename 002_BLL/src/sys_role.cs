/*
 * Business-layer wrapper for roles, keyed by a string roleid. Besides the plain forwards to the
 * DAL from DALFactory, it adds two steps. GetModelList fetches a DataTable with GetList and
 * converts it through DataTableToList, which maps each row with the DAL's DataRowToModel.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
namespace BLL
{
	/// <summary>
	/// sys_role
	/// </summary>
	public class sys_role
	{
		private readonly IDAL.Isys_role dal=DALFactory.DataAccess.Createsys_role();
		public sys_role()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string roleid)
		{
			return dal.Exists(roleid);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.sys_role model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.sys_role model)
		{
			return dal.Update(model);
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
		public List<Model.sys_role> GetModelList(string strWhere)
		{
			// Two steps: the DAL query returns a DataTable, and DataTableToList turns it into
			// models.
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.sys_role> DataTableToList(DataTable dt)
		{
			List<Model.sys_role> modelList = new List<Model.sys_role>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.sys_role model;
				for (int n = 0; n < rowsCount; n++)
				{
					// Rows that map to null are left out. An empty table gives an empty list, not
					// null.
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
		/// 获得数据列表
		/// </summary>
		public DataTable GetAllList()
		{
			// Passes an empty condition string to GetList. How an empty condition is applied is up
			// to the DAL.
			return GetList("");
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string roleid)
		{
			return dal.Delete(roleid);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.sys_role GetModel(string roleid)
		{
			return dal.GetModel(roleid);
		}

		#endregion  BasicMethod
	}
}
