/*
 * Handles kq_shift_detail rows, which are keyed by the pair shiftid and secid: Exists, Delete,
 * GetModel and the cached lookup all take both values. Most methods forward to one data-access
 * object. DataTableToList does the real work here, copying the time columns as text and turning
 * seven flag columns into bools by one shared rule, and GetListByShiftID hands the data layer a
 * single shiftid to select by.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// kq_shift_detail
	/// </summary>
	public class kq_shift_detail
	{
		private readonly IDAL.Ikq_shift_detail dal=DALFactory.DataAccess.Createkq_shift_detail();
		public kq_shift_detail()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string shiftid,string secid)
		{
			return dal.Exists(shiftid,secid);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Model.kq_shift_detail model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_shift_detail model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string shiftid,string secid)
		{
			
			return dal.Delete(shiftid,secid);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.kq_shift_detail GetModel(string shiftid,string secid)
		{
			
			return dal.GetModel(shiftid,secid);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.kq_shift_detail GetModelByCache(string shiftid,string secid)
		{
			
			// The key holds both shiftid and secid, so each shift's section has its own cache entry.
			string CacheKey = "kq_shift_detailModel-" + shiftid + "-" + secid;
			// The dash between the parts keeps pairs such as ("1","23") and ("12","3") on separate
			// keys, "kq_shift_detailModel-1-23" and "kq_shift_detailModel-12-3".
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(shiftid,secid);
					// A null model is not cached, so a missing shiftid and secid pair reaches the
					// data layer on every call; if the load throws, null is returned.
					if (objModel != null)
					{
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.kq_shift_detail)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		public DataTable GetListByShiftID(string shiftid)
		{
			return dal.GetListByShiftID(shiftid);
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
		public List<Model.kq_shift_detail> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List
		/// </summary>
		public List<Model.kq_shift_detail> DataTableToList(DataTable dt)
		{
			List<Model.kq_shift_detail> modelList = new List<Model.kq_shift_detail>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.kq_shift_detail model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.kq_shift_detail();
					model.shiftid=dt.Rows[n]["shiftid"].ToString();
					model.secid=dt.Rows[n]["secid"].ToString();
					model.sectype=dt.Rows[n]["sectype"].ToString();
					// starttime, intime, outtime and endtime are kept as text exactly as each
					// column's ToString renders it; no time parsing happens here.
					model.starttime=dt.Rows[n]["starttime"].ToString();
					model.intime=dt.Rows[n]["intime"].ToString();
					model.outtime=dt.Rows[n]["outtime"].ToString();
					model.endtime=dt.Rows[n]["endtime"].ToString();
					// Each flag follows the same rule: empty text, as from DBNull, leaves the
					// property untouched; "1" or any casing of "true" sets it true; any other text
					// sets it false. A bit column comes back as "True" and lowercases to "true",
					// while an int column holding 2 gives "2" and therefore false.
					if(dt.Rows[n]["isclockin"].ToString()!="")
					{
						if((dt.Rows[n]["isclockin"].ToString()=="1")||(dt.Rows[n]["isclockin"].ToString().ToLower()=="true"))
						{
							model.isclockin=true;
						}
						else
						{
							model.isclockin=false;
						}
					}
					if(dt.Rows[n]["isclockout"].ToString()!="")
					{
						if((dt.Rows[n]["isclockout"].ToString()=="1")||(dt.Rows[n]["isclockout"].ToString().ToLower()=="true"))
						{
							model.isclockout=true;
						}
						else
						{
							model.isclockout=false;
						}
					}
					if(dt.Rows[n]["iscalclate"].ToString()!="")
					{
						if((dt.Rows[n]["iscalclate"].ToString()=="1")||(dt.Rows[n]["iscalclate"].ToString().ToLower()=="true"))
						{
							model.iscalclate=true;
						}
						else
						{
							model.iscalclate=false;
						}
					}
					if(dt.Rows[n]["iscalcearly"].ToString()!="")
					{
						if((dt.Rows[n]["iscalcearly"].ToString()=="1")||(dt.Rows[n]["iscalcearly"].ToString().ToLower()=="true"))
						{
							model.iscalcearly=true;
						}
						else
						{
							model.iscalcearly=false;
						}
					}
					if(dt.Rows[n]["iscalkg"].ToString()!="")
					{
						if((dt.Rows[n]["iscalkg"].ToString()=="1")||(dt.Rows[n]["iscalkg"].ToString().ToLower()=="true"))
						{
							model.iscalkg=true;
						}
						else
						{
							model.iscalkg=false;
						}
					}
					if(dt.Rows[n]["issbovernight"].ToString()!="")
					{
						if((dt.Rows[n]["issbovernight"].ToString()=="1")||(dt.Rows[n]["issbovernight"].ToString().ToLower()=="true"))
						{
							model.issbovernight=true;
						}
						else
						{
							model.issbovernight=false;
						}
					}
					if(dt.Rows[n]["isxbovernight"].ToString()!="")
					{
						if((dt.Rows[n]["isxbovernight"].ToString()=="1")||(dt.Rows[n]["isxbovernight"].ToString().ToLower()=="true"))
						{
							model.isxbovernight=true;
						}
						else
						{
							model.isxbovernight=false;
						}
					}
					// restime is copied as text like the time columns, with no null or empty
					// check.
					model.restime=dt.Rows[n]["restime"].ToString();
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
			// Calls this class's own GetList with an empty filter, so it takes the same forwarding
			// path as any other filter.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
