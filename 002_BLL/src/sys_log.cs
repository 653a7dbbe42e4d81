/*
 * Business-layer access to sys_log records through one data-access object per instance, keyed by
 * sysid throughout. GetModelByCache puts Common.DataCache in front of GetModel. DataTableToList
 * maps each row to a Model.sys_log, and sysid is the only column it parses.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// sys_log
	/// </summary>
	public partial class sys_log
	{
		private readonly IDAL.Isys_log dal=DALFactory.DataAccess.Createsys_log();
		public sys_log()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int sysid)
		{
			return dal.Exists(sysid);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.sys_log model)
		{
			// Returns the int produced by the data layer unchanged.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.sys_log model)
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
		public bool DeleteList(string sysidlist )
		{
			return dal.DeleteList(sysidlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.sys_log GetModel(int sysid)
		{
			return dal.GetModel(sysid);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.sys_log GetModelByCache(int sysid)
		{
			
			// Key example: sysid 100 gives "sys_logModel-100".
			string CacheKey = "sys_logModel-" + sysid;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(sysid);
					// A missing entry is not cached. Exceptions inside the try are swallowed,
					// leaving null or the fetched model as the result.
					if (objModel != null)
					{
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						// The entry stays for ModelCache minutes; Update and Delete here leave the
						// cached copy untouched.
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.sys_log)objModel;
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
		public List<Model.sys_log> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List<Model>
		/// </summary>
		public List<Model.sys_log> DataTableToList(DataTable dt)
		{
			List<Model.sys_log> modelList = new List<Model.sys_log>();
			int rowsCount = dt.Rows.Count; 
			// An empty table gives an empty list.
			if (rowsCount > 0)
			{
				Model.sys_log model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.sys_log();
					// sysid is parsed only when present; a database null reads as empty and is
					// skipped.
					if(dt.Rows[n]["sysid"].ToString()!="")
					{
						model.sysid=int.Parse(dt.Rows[n]["sysid"].ToString());
					}
					// The operation fields and createtime are copied as strings, with database
					// nulls becoming empty strings.
					model.opercmd=dt.Rows[n]["opercmd"].ToString();
					model.operobj=dt.Rows[n]["operobj"].ToString();
					model.operresult=dt.Rows[n]["operresult"].ToString();
					model.createtime=dt.Rows[n]["createtime"].ToString();
					model.operuser=dt.Rows[n]["operuser"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetAllList()
		{
			// Uses this class's GetList(string) with an empty filter.
			return GetList("");
		}

		#endregion
	}
}
