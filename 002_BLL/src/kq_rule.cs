/*
 * Provides kq_rule records to callers: reads come from the data layer as DataTables and can be
 * mapped into models by DataTableToList, while GetModelByCache keeps single models in a shared
 * cache keyed by ruleid. Writes, deletes and GetMaxID pass straight through and return the data
 * layer's result; Add returns an int from that layer rather than a bool.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// kq_rule
	/// </summary>
	public class kq_rule
	{
		private readonly IDAL.Ikq_rule dal=DALFactory.DataAccess.Createkq_rule();
		public kq_rule()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ruleid)
		{
			return dal.Exists(ruleid);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.kq_rule model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.kq_rule model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ruleid)
		{
			
			return dal.Delete(ruleid);
		}
		public bool DeleteList(string ruleidlist)
		{
			return dal.DeleteList(ruleidlist);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.kq_rule GetModel(int ruleid)
		{
			
			return dal.GetModel(ruleid);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.kq_rule GetModelByCache(int ruleid)
		{
			
			// Only non-null models are stored, and an exception from either the load or the cache
			// write is swallowed by the empty catch; when the load is what failed, the method
			// returns null.
			string CacheKey = "kq_ruleModel-" + ruleid;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(ruleid);
					if (objModel != null)
					{
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.kq_rule)objModel;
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
		public List<Model.kq_rule> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List
		/// </summary>
		public List<Model.kq_rule> DataTableToList(DataTable dt)
		{
			List<Model.kq_rule> modelList = new List<Model.kq_rule>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.kq_rule model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.kq_rule();
					// Numeric columns are parsed only when their text is non-empty, so a DBNull
					// ruleid, limit or otlimit leaves the model's own default in place instead of
					// throwing; non-numeric text such as "x" still makes int.Parse throw
					// FormatException.
					if(dt.Rows[n]["ruleid"].ToString()!="")
					{
						model.ruleid=int.Parse(dt.Rows[n]["ruleid"].ToString());
					}
					// Text columns are copied without checks; DBNull becomes an empty string
					// through ToString.
					model.rulename=dt.Rows[n]["rulename"].ToString();
					if(dt.Rows[n]["latelimit"].ToString()!="")
					{
						model.latelimit=int.Parse(dt.Rows[n]["latelimit"].ToString());
					}
					if(dt.Rows[n]["earlylimit"].ToString()!="")
					{
						model.earlylimit=int.Parse(dt.Rows[n]["earlylimit"].ToString());
					}
					if(dt.Rows[n]["latekglimit"].ToString()!="")
					{
						model.latekglimit=int.Parse(dt.Rows[n]["latekglimit"].ToString());
					}
					if(dt.Rows[n]["earlykglimit"].ToString()!="")
					{
						model.earlykglimit=int.Parse(dt.Rows[n]["earlykglimit"].ToString());
					}
					if(dt.Rows[n]["repeatlimit"].ToString()!="")
					{
						model.repeatlimit=int.Parse(dt.Rows[n]["repeatlimit"].ToString());
					}
					if(dt.Rows[n]["otlimit"].ToString()!="")
					{
						model.otlimit=int.Parse(dt.Rows[n]["otlimit"].ToString());
					}
					// The seven columns xq1 to xq7 are copied as plain text, one per model
					// property, with no parsing.
					model.xq1=dt.Rows[n]["xq1"].ToString();
					model.xq2=dt.Rows[n]["xq2"].ToString();
					model.xq3=dt.Rows[n]["xq3"].ToString();
					model.xq4=dt.Rows[n]["xq4"].ToString();
					model.xq5=dt.Rows[n]["xq5"].ToString();
					model.xq6=dt.Rows[n]["xq6"].ToString();
					model.xq7=dt.Rows[n]["xq7"].ToString();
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
			// Passes an empty filter string to the one-argument GetList; what that filter returns
			// is decided by the data layer.
			return GetList("");
		}
		/// <summary>
		/// 获得最大编号
		/// </summary>
		public int  GetMaxID()
		{
			return dal.GetMaxID();
		}

		#endregion  BasicMethod
	}
}
