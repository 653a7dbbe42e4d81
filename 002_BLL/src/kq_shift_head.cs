/*
 * Serves kq_shift_head records keyed by a string shiftid, passing every read, every write and the
 * GetNewShiftID request to one data-access object and returning its result unchanged.
 * GetModelByCache places a shared cache in front of GetModel, and DataTableToList maps the rows
 * from GetList into models.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// kq_shift_head
	/// </summary>
	public class kq_shift_head
	{
		private readonly IDAL.Ikq_shift_head dal=DALFactory.DataAccess.Createkq_shift_head();
		public kq_shift_head()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string shiftid)
		{
			return dal.Exists(shiftid);
		}

        /// <summary>
        /// 获得最新的工作制Id
        /// </summary>
        public string GetNewShiftID()
        {
            // The new id comes entirely from the data layer; nothing here formats, checks or
            // reserves it.
            return dal.GetNewShiftID();
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.kq_shift_head model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_shift_head model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string shiftid)
		{
			
			return dal.Delete(shiftid);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.kq_shift_head GetModel(string shiftid)
		{
			
			return dal.GetModel(shiftid);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.kq_shift_head GetModelByCache(string shiftid)
		{
			
			// The key uses shiftid exactly as given, so ids that differ only in case or spacing
			// get separate cache entries.
			string CacheKey = "kq_shift_headModel-" + shiftid;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(shiftid);
					if (objModel != null)
					{
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.kq_shift_head)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataTable GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.kq_shift_head> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List
		/// </summary>
		public List<Model.kq_shift_head> DataTableToList(DataTable dt)
		{
			List<Model.kq_shift_head> modelList = new List<Model.kq_shift_head>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.kq_shift_head model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.kq_shift_head();
					model.shiftid=dt.Rows[n]["shiftid"].ToString();
					model.name=dt.Rows[n]["name"].ToString();
					model.content=dt.Rows[n]["content"].ToString();
					// otlimit is the only numeric column and is parsed only when non-empty, so
					// DBNull leaves the model's default; shiftid, name and content are copied as
					// text.
					if(dt.Rows[n]["otlimit"].ToString()!="")
					{
						model.otlimit=int.Parse(dt.Rows[n]["otlimit"].ToString());
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得全部数据
		/// </summary>
		public DataTable GetAllList()
		{
			// Delegates to the class's own GetList with an empty filter.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
