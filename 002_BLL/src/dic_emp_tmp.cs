/*
 * Wraps one data-access object for dic_emp_tmp records: most methods forward directly to it,
 * GetModelByCache puts a read-through cache in front of GetModel, and GetModelList turns the
 * DataTable from GetList into models that carry only emp_no. Add takes a single string, emp_nos,
 * rather than a model, and passes it on unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// dic_emp_tmp
	/// </summary>
	public class dic_emp_tmp
	{
		private readonly IDAL.Idic_emp_tmp dal=DALFactory.DataAccess.Createdic_emp_tmp();
        public dic_emp_tmp()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int emp_no)
		{
			return dal.Exists(emp_no);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(string  emp_nos)
        {
			dal.Add(emp_nos);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.dic_emp_tmp model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int emp_no)
		{
			
			return dal.Delete(emp_no);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.dic_emp_tmp GetModel(int emp_no)
		{
			
			return dal.GetModel(emp_no);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model.dic_emp_tmp GetModelByCache(int emp_no)
		{
			
			// Checks the shared cache first; on a miss it loads from the data layer and stores
			// only non-null results, so a missing emp_no reaches the data layer on every call. If
			// the load throws, the empty catch leaves objModel null and null is returned; if only
			// the cache write throws, the loaded model is still returned.
			string CacheKey = "dic_emp_tmpModel-" + emp_no;
			object objModel = Common.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(emp_no);
					if (objModel != null)
					{
						// The ModelCache setting is added as minutes, e.g. 30 gives an expiry time
						// 30 minutes from now, with TimeSpan.Zero as the last argument.
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
						Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{}
			}
			return (Model.dic_emp_tmp)objModel;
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
		public List<Model.dic_emp_tmp> GetModelList(string strWhere)
		{
			DataTable dt = dal.GetList(strWhere);
			return DataTableToList(dt);
		}
		/// <summary>
		/// 将DataTable转换成List
		/// </summary>
		public List<Model.dic_emp_tmp> DataTableToList(DataTable dt)
		{
			List<Model.dic_emp_tmp> modelList = new List<Model.dic_emp_tmp>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Model.dic_emp_tmp model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Model.dic_emp_tmp();
					// int.Parse has no empty check here, so a DBNull emp_no (whose ToString is "")
					// throws FormatException and no list is returned.
					model.emp_no=int.Parse(dt.Rows[n]["emp_no"].ToString());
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
