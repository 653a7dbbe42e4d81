/*
 * Serves mj_emp_power rows identified by the pair emp_no and mac_no, forwarding each call to one
 * data-access object. In this class GetList and GetAllList return a DataSet rather than a
 * DataTable, so GetModelList takes the set's first table before DataTableToList maps its rows into
 * models. GetCustomList returns a list the data layer builds from the empInfo, deptId and mac_no
 * values.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// mj_emp_power
	/// </summary>
	public class mj_emp_power
	{
		private readonly IDAL.Imj_emp_power dal=DALFactory.DataAccess.Createmj_emp_power();
		public mj_emp_power()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int emp_no)
		{
			// Exists takes only emp_no, while Delete, GetModel and the cache key take both emp_no
			// and mac_no.
			return dal.Exists(emp_no);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.mj_emp_power model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.mj_emp_power model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int emp_no, int mac_no)
		{
			
			return dal.Delete(emp_no, mac_no);
		}
		public bool DeleteList(string mac_nolist)
		{
			return dal.DeleteList(mac_nolist);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.mj_emp_power GetModel(int emp_no, int mac_no)
		{
			
			return dal.GetModel(emp_no, mac_no);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.mj_emp_power GetModelByCache(int emp_no, int mac_no)
		{
			
			// The dash separates the two numbers, so emp_no 51 with mac_no 2 gives
			// "mj_emp_powerModel-51-2" and emp_no 5 with mac_no 12 gives "mj_emp_powerModel-5-12",
			// two distinct entries.
			string CacheKey = "mj_emp_powerModel-"  + emp_no + "-" + mac_no;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(emp_no, mac_no);
					if (objModel != null)
					{
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.mj_emp_power)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.mj_emp_power> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Tables[0] assumes the DataSet holds at least one table; with none, the indexer
			// throws before any mapping happens.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换成List
		/// </summary>
		public List<Model.mj_emp_power> DataTableToList(DataTable dt)
		{
			List<Model.mj_emp_power> modelList = new List<Model.mj_emp_power>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.mj_emp_power model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.mj_emp_power();
					// emp_no and mac_no are parsed only when non-empty, so DBNull keeps the model
					// default; mjtime and timegroup are copied as text.
					if(dt.Rows[n]["emp_no"].ToString()!="")
					{
						model.emp_no=int.Parse(dt.Rows[n]["emp_no"].ToString());
					}
					if(dt.Rows[n]["mac_no"].ToString()!="")
					{
						model.mac_no=int.Parse(dt.Rows[n]["mac_no"].ToString());
					}
					model.mjtime=dt.Rows[n]["mjtime"].ToString();
					model.timegroup = dt.Rows[n]["timegroup"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得全部数据
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}
		/// <summary>
		/// 自定义查询
		/// </summary>
		public IList<Model.mj_emp_power> GetCustomList(string empInfo, string deptId, int mac_no)
		{
			return dal.GetCustomList(empInfo, deptId, mac_no);
		}
		#endregion  BasicMethod
	}
}
