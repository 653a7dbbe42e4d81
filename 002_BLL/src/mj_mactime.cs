/*
 * Business-layer access to mj_mactime records through one data-access object per instance. Exists
 * takes the mac_no and mactime_sn pair, while Delete, GetModel and the cache work take sysid.
 * GetModelByCache puts Common.DataCache in front of GetModel. DataTableToList copies each row,
 * including seven start and end time pairs, into Model.mj_mactime objects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// mj_mactime
	/// </summary>
	public partial class mj_mactime
	{
		private readonly IDAL.Imj_mactime dal=DALFactory.DataAccess.Createmj_mactime();
		public mj_mactime()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int mac_no,int mactime_sn)
		{
			// Looks up by the pair mac_no and mactime_sn, not by sysid, so callers must not mix up
			// the two kinds of key.
			return dal.Exists(mac_no,mactime_sn);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.mj_mactime model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.mj_mactime model)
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
		public Model.mj_mactime GetModel(int sysid)
		{
			return dal.GetModel(sysid);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.mj_mactime GetModelByCache(int sysid)
		{
			
			// The cache is keyed by sysid: 7 gives "mj_mactimeModel-7".
			string CacheKey = "mj_mactimeModel-" + sysid;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(sysid);
					// Only a found record is cached. When GetModel returns null or anything in the
					// try throws, the method returns null or the model it already fetched.
					if (objModel != null)
					{
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						// The lifetime is ModelCache minutes from now; the write methods here
						// leave the cached copy in place.
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.mj_mactime)objModel;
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
		public List<Model.mj_mactime> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List<Model>
		/// </summary>
		public List<Model.mj_mactime> DataTableToList(DataTable dt)
		{
			List<Model.mj_mactime> modelList = new List<Model.mj_mactime>();
			int rowsCount = dt.Rows.Count; 
			// An empty table gives an empty list.
			if (rowsCount > 0)
			{
				Model.mj_mactime model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.mj_mactime();
					// The numeric columns sysid, mac_no and mactime_sn are parsed only when
					// non-empty. A database null reads as an empty string and leaves the property
					// unset.
					if(dt.Rows[n]["sysid"].ToString()!="")
					{
						model.sysid=int.Parse(dt.Rows[n]["sysid"].ToString());
					}
					if(dt.Rows[n]["mac_no"].ToString()!="")
					{
						model.mac_no=int.Parse(dt.Rows[n]["mac_no"].ToString());
					}
					if(dt.Rows[n]["mactime_sn"].ToString()!="")
					{
						model.mactime_sn=int.Parse(dt.Rows[n]["mactime_sn"].ToString());
					}
					model.name=dt.Rows[n]["name"].ToString();
					model.remark=dt.Rows[n]["remark"].ToString();
					if(dt.Rows[n]["isuseglobal"].ToString()!="")
					{
						// isuseglobal is true for "1" or "true" in any case, and false for any
						// other non-empty text.
						if((dt.Rows[n]["isuseglobal"].ToString()=="1")||(dt.Rows[n]["isuseglobal"].ToString().ToLower()=="true"))
						{
						model.isuseglobal=true;
						}
						else
						{
							model.isuseglobal=false;
						}
					}
					// Times are kept as strings exactly as the column's ToString renders them, and
					// nothing checks their format.
					model.gstarttime=dt.Rows[n]["gstarttime"].ToString();
					model.gendtime=dt.Rows[n]["gendtime"].ToString();
					// The seven numbered pairs are copied one to one, from starttime1 with
					// endtime1 through starttime7 with endtime7.
					model.starttime1=dt.Rows[n]["starttime1"].ToString();
					model.endtime1=dt.Rows[n]["endtime1"].ToString();
					model.starttime2=dt.Rows[n]["starttime2"].ToString();
					model.endtime2=dt.Rows[n]["endtime2"].ToString();
					model.starttime3=dt.Rows[n]["starttime3"].ToString();
					model.endtime3=dt.Rows[n]["endtime3"].ToString();
					model.starttime4=dt.Rows[n]["starttime4"].ToString();
					model.endtime4=dt.Rows[n]["endtime4"].ToString();
					model.starttime5=dt.Rows[n]["starttime5"].ToString();
					model.endtime5=dt.Rows[n]["endtime5"].ToString();
					model.starttime6=dt.Rows[n]["starttime6"].ToString();
					model.endtime6=dt.Rows[n]["endtime6"].ToString();
					model.starttime7=dt.Rows[n]["starttime7"].ToString();
					model.endtime7=dt.Rows[n]["endtime7"].ToString();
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
			return GetList("");
		}

		#endregion
	}
}
