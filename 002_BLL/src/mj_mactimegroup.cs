/*
 * Serves mj_mactimegroup rows through one data-access object. GetModel, Delete and the cache find
 * rows by sysid, but Exists checks the pair mac_no and group_sn. DataTableToList maps each row
 * into a model with up to three numeric mactime_sn values, and GetModelByCache keeps single models
 * in a shared cache for the configured number of minutes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// mj_mactimegroup
	/// </summary>
	public class mj_mactimegroup
	{
		private readonly IDAL.Imj_mactimegroup dal=DALFactory.DataAccess.Createmj_mactimegroup();
		public mj_mactimegroup()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int mac_no, int group_sn)
		{
			// Takes mac_no and group_sn rather than sysid, so it answers a different question from
			// GetModel and Delete, which need the sysid.
			return dal.Exists(mac_no, group_sn);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.mj_mactimegroup model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.mj_mactimegroup model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int sysid)
		{
			
			return dal.Delete(sysid);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string sysidlist)
		{
			// The list is passed as one string and is not split or validated here; its format is
			// whatever the data layer expects.
			return dal.DeleteList(sysidlist);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.mj_mactimegroup GetModel(int sysid)
		{
			
			return dal.GetModel(sysid);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.mj_mactimegroup GetModelByCache(int sysid)
		{
			
			// Keyed by sysid only, e.g. 42 gives "mj_mactimegroupModel-42"; a null result from
			// GetModel is never stored.
			string CacheKey = "mj_mactimegroupModel-" + sysid;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(sysid);
					if (objModel != null)
					{
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						// ModelCache is read from config on each miss and added as minutes to the
						// current time to form the expiry passed to the cache.
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.mj_mactimegroup)objModel;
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
		public List<Model.mj_mactimegroup> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List
		/// </summary>
		public List<Model.mj_mactimegroup> DataTableToList(DataTable dt)
		{
			List<Model.mj_mactimegroup> modelList = new List<Model.mj_mactimegroup>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.mj_mactimegroup model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.mj_mactimegroup();
					// Each numeric column, including mactime_sn1 to mactime_sn3, is parsed only
					// when its text is non-empty; for example, a DBNull mactime_sn2 gives "" and
					// leaves that property at the model default, while name and remark are copied
					// as text.
					if(dt.Rows[n]["sysid"].ToString()!="")
					{
						model.sysid=int.Parse(dt.Rows[n]["sysid"].ToString());
					}
					if(dt.Rows[n]["mac_no"].ToString()!="")
					{
						model.mac_no=int.Parse(dt.Rows[n]["mac_no"].ToString());
					}
					if(dt.Rows[n]["group_sn"].ToString()!="")
					{
						model.group_sn=int.Parse(dt.Rows[n]["group_sn"].ToString());
					}
					model.name=dt.Rows[n]["name"].ToString();
					model.remark=dt.Rows[n]["remark"].ToString();
					if(dt.Rows[n]["mactime_sn1"].ToString()!="")
					{
						model.mactime_sn1=int.Parse(dt.Rows[n]["mactime_sn1"].ToString());
					}
					if(dt.Rows[n]["mactime_sn2"].ToString()!="")
					{
						model.mactime_sn2=int.Parse(dt.Rows[n]["mactime_sn2"].ToString());
					}
					if(dt.Rows[n]["mactime_sn3"].ToString()!="")
					{
						model.mactime_sn3=int.Parse(dt.Rows[n]["mactime_sn3"].ToString());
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
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
