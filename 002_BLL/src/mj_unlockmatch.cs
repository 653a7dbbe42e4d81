/*
 * Business-layer access to mj_unlockmatch records through one data-access object per instance.
 * Exists checks the mac_no and match_sn pair, while Delete, GetModel and GetModelByCache work by
 * sysid. DataTableToList builds Model.mj_unlockmatch objects, parsing the five group_sn columns as
 * integers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// mj_unlockmatch
	/// </summary>
	public partial class mj_unlockmatch
	{
		/// <summary>
		/// Obtained once per instance from DALFactory and never replaced.
		/// </summary>
		private readonly IDAL.Imj_unlockmatch dal=DALFactory.DataAccess.Createmj_unlockmatch();
		public mj_unlockmatch()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int mac_no,int match_sn)
		{
			// Looks up by mac_no plus match_sn; a sysid is not accepted here.
			return dal.Exists(mac_no,match_sn);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.mj_unlockmatch model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.mj_unlockmatch model)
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
		public Model.mj_unlockmatch GetModel(int sysid)
		{
			return dal.GetModel(sysid);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.mj_unlockmatch GetModelByCache(int sysid)
		{
			
			// Example key for sysid 3: "mj_unlockmatchModel-3".
			string CacheKey = "mj_unlockmatchModel-" + sysid;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(sysid);
					// Null results are not cached. An exception anywhere in the try is swallowed,
					// so the caller just sees null or the fetched model.
					if (objModel != null)
					{
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						// The entry expires ModelCache minutes after it is stored; Update and
						// Delete do not clear it.
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.mj_unlockmatch)objModel;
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
		public List<Model.mj_unlockmatch> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List<Model>
		/// </summary>
		public List<Model.mj_unlockmatch> DataTableToList(DataTable dt)
		{
			List<Model.mj_unlockmatch> modelList = new List<Model.mj_unlockmatch>();
			int rowsCount = dt.Rows.Count; 
			// No rows means an empty list.
			if (rowsCount > 0)
			{
				Model.mj_unlockmatch model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.mj_unlockmatch();
					// Every integer column, keys included, is parsed only when non-empty, so null
					// columns leave the property as the new model set it.
					if(dt.Rows[n]["sysid"].ToString()!="")
					{
						model.sysid=int.Parse(dt.Rows[n]["sysid"].ToString());
					}
					if(dt.Rows[n]["mac_no"].ToString()!="")
					{
						model.mac_no=int.Parse(dt.Rows[n]["mac_no"].ToString());
					}
					if(dt.Rows[n]["match_sn"].ToString()!="")
					{
						model.match_sn=int.Parse(dt.Rows[n]["match_sn"].ToString());
					}
					model.name=dt.Rows[n]["name"].ToString();
					model.remark=dt.Rows[n]["remark"].ToString();
					// group_sn1 to group_sn5 are read independently, so a row can fill some and
					// leave others empty. A non-numeric value makes int.Parse throw.
					if(dt.Rows[n]["group_sn1"].ToString()!="")
					{
						model.group_sn1=int.Parse(dt.Rows[n]["group_sn1"].ToString());
					}
					if(dt.Rows[n]["group_sn2"].ToString()!="")
					{
						model.group_sn2=int.Parse(dt.Rows[n]["group_sn2"].ToString());
					}
					if(dt.Rows[n]["group_sn3"].ToString()!="")
					{
						model.group_sn3=int.Parse(dt.Rows[n]["group_sn3"].ToString());
					}
					if(dt.Rows[n]["group_sn4"].ToString()!="")
					{
						model.group_sn4=int.Parse(dt.Rows[n]["group_sn4"].ToString());
					}
					if(dt.Rows[n]["group_sn5"].ToString()!="")
					{
						model.group_sn5=int.Parse(dt.Rows[n]["group_sn5"].ToString());
					}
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
			// Delegates to GetList(string) in this class with an empty filter.
			return GetList("");
		}

		#endregion
	}
}
