using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// kq_shift_cycle_day
	/// </summary>
	public partial class kq_shift_cycle_day
	{
		/// <summary>
		/// The data-layer object is fixed per instance by DALFactory.
		/// </summary>
		private readonly IDAL.Ikq_shift_cycle_day dal=DALFactory.DataAccess.Createkq_shift_cycle_day();
		public kq_shift_cycle_day()
		{}
		#region  BasicMethod
		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			return dal.Exists(id);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Model.kq_shift_cycle_day model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_shift_cycle_day model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			return dal.Delete(id);
		}
        /// <summary>
		/// 批量删除数据
        /// </summary>
		public bool DeleteByPid(int pid, params int[] keepIds)
		{
			
			// This removes every cycle-day row under the given pid in one call, unlike DeleteList,
			// which takes explicit ids. Rows whose ids are in keepIds stay.
			return dal.DeleteByPid(pid, keepIds);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			return dal.DeleteList(idlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.kq_shift_cycle_day GetModel(int id)
		{
			
			return dal.GetModel(id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.kq_shift_cycle_day GetModelByCache(int id)
		{
			
			// The key is the type name plus the id. Null results are not cached, and errors give
			// null.
			string CacheKey = "kq_shift_cycle_dayModel-" + id;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(id);
					if (objModel != null)
					{
						// The entry expires an absolute "ModelCache" minutes after it is stored.
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.kq_shift_cycle_day)objModel;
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
		public List<Model.kq_shift_cycle_day> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List<Model>
		/// </summary>
		public List<Model.kq_shift_cycle_day> DataTableToList(DataTable dt)
		{
			List<Model.kq_shift_cycle_day> modelList = new List<Model.kq_shift_cycle_day>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				Model.kq_shift_cycle_day model;
				for (int n = 0; n < rowsCount; n++)
				{
                    // The data layer maps each row. Rows it maps to null are skipped, so the list
                    // can be shorter than the table.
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
			return GetList("");
		}

		#endregion
	}
}
