/*
 * Gives callers attendance daily-report records by forwarding each call to a data-access object
 * from the factory and returning its result. GetModelByCache keeps loaded reports in a cache keyed
 * by sysid, GetModelList converts the query's DataTable into entities through DataTableToList, and
 * GetAllList reuses the single-argument GetList. DataTableToList is where the table's text values
 * are parsed into the entity's integer fields, so the columns and formats of the tables returned
 * by GetList decide whether conversion succeeds. The data-access reference is the only state and
 * is fixed at construction.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace BLL
{
	/// <summary>
	/// 业务逻辑类kq_dailyreport 的摘要说明。
	/// </summary>
	public class kq_dailyreport
	{
		/// <summary>
		/// Created by the factory when the object is built; every method reaches storage only
		/// through this reference.
		/// </summary>
		private readonly IDAL.Ikq_dailyreport dal=DALFactory.DataAccess.Createkq_dailyreport();
		public kq_dailyreport()
		{}
		#region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysid">索引</param>
        /// <returns>存在返回true 不存在返回false</returns>
        public bool Exists(int sysid)
        {
            return dal.Exists(sysid);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">需新增的实体</param>
        /// <returns>成功返回 自动获取的主键表示成功  -1失败</returns>
        public int Add(Model.kq_dailyreport model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
		/// <param name="model">需更新的实体</param>
		/// <returns>更新成功返回true 否则返回false</returns>
        public bool Update(Model.kq_dailyreport model)
        {
            return dal.Update(model);
        }

        /// <summary>
		/// 删除一条数据
        /// </summary>
        /// <param name="sysid">索引</param>
        /// <returns>删除成功返回true 否则返回false</returns>
        public bool Delete(int sysid)
        {   
            return dal.Delete(sysid);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="sysidlist">索引集合。格式：(anyid1,...)</param>
        /// <returns>批量删除成功返回true 否则返回false</returns>
        public bool DeleteList(string sysidlist )
		{
			return dal.DeleteList(sysidlist );
		}
        /// <summary>
        /// 根据索引获取一个实体
        /// </summary>
        /// <param name="sysid">索引</param>
        /// <returns>一个有效的实体</returns>
        public Model.kq_dailyreport GetModel(int sysid)
        {
            return dal.GetModel(sysid);
        }

        /// <summary>
        /// 根据索引缓存一个实体
        /// </summary>
        /// <param name="sysid">索引/一个有效的实体</param>
        public Model.kq_dailyreport GetModelByCache(int sysid)
        {
            // The key joins a fixed prefix with the id, so sysid 42 gives
            // "kq_dailyreportModel-42". This keeps it distinct from other entity types cached
            // under the same number.
            string _key = "kq_dailyreportModel-" + sysid;
            object objModel = Common.DataCache.GetCache(_key);
            // A hit skips the database entirely and is cast straight to the report type below.
            if(objModel == null)
            {
                // Exceptions from loading or caching are caught and dropped. A failed load returns
                // null, while a failure only in SetCache still returns the loaded report.
                try
                {
                    objModel = dal.GetModel(sysid);
                    // A missing report is never cached, so repeated requests for an absent sysid
                    // each reach the data layer.
                    if(objModel !=null)
                    {
						// The minutes are read from configuration on every miss, so a changed
						// setting applies to the next entry loaded. With 20, an entry expires 20
						// minutes after loading; TimeSpan.Zero means reads do not extend it.
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
                        Common.DataCache.SetCache(_key, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
                    }
                }
                catch{}
            }
            return (Model.kq_dailyreport)objModel;
        }

        /// <summary>
        /// 获取列表数据
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>数据集</returns>
        public DataTable GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获取月列表数据
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>数据集</returns>
        public DataTable GetMonthList(string strWhere)
        {
            return dal.GetMonthList(strWhere);
        }

        /// <summary>
        /// 删除临时表(dic_emp_tmp)中员工在日期范围内的日报
        /// </summary>
        public int DeleteByDate(string startDate, string endDate)
        {
            // Both bounds pass through as unparsed strings, so their format is whatever the data
            // layer accepts. The integer it returns comes back unchanged.
            return dal.DeleteByDate(startDate, endDate);
        }

        /// <summary>
        /// 获取自定义查询的数据列表
        /// </summary>
        /// <param name="Top">获取前多少条数据</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="filedOrder">排序方式</param>
        /// <returns>数据集</returns>
        public DataTable GetList(int Top, string strWhere, string filedOrder)
        {
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获取列表数据 List
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>List </returns>
        public List<Model.kq_dailyreport> GetModelList(string strWhere)
        {
            // The table from GetList must contain every column that DataTableToList reads by name.
            DataTable ds = dal.GetList(strWhere);
            return DataTableToList(ds); 
        }
        /// <summary>
        /// 把数据集转List 实体
        /// </summary>
        /// <param name="dt">数据集转成List </param>
        /// <returns>List </returns>
        public List<Model.kq_dailyreport> DataTableToList(DataTable dt)
        {
            // An empty table gives an empty list; a null table throws on the first access to its
            // Rows.
            List<Model.kq_dailyreport> modelList = new List<Model.kq_dailyreport>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.kq_dailyreport model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.kq_dailyreport();
                    // sysid is set only when its text is non-empty. Because a database null turns
                    // into an empty string through ToString, a null sysid leaves the value the
                    // entity's constructor gave it.
                    if (dt.Rows[n]["sysid"].ToString() != "")
                    {
                        model.sysid = int.Parse(dt.Rows[n]["sysid"].ToString());
                    }
                    // emp_no has no such guard: a null or non-numeric value such as "" or "12a"
                    // makes int.Parse throw FormatException. That ends the whole conversion, and
                    // no list is returned.
                    model.emp_no = int.Parse(dt.Rows[n]["emp_no"].ToString());
                    // The date, shift and eight punch times are copied as text without parsing, so
                    // whatever format the database returns is kept.
                    model.kq_date=dt.Rows[n]["kq_date"].ToString();
                    model.shiftid=dt.Rows[n]["shiftid"].ToString();
                    model.in_time1=dt.Rows[n]["in_time1"].ToString();
                    model.out_time1=dt.Rows[n]["out_time1"].ToString();
                    model.in_time2=dt.Rows[n]["in_time2"].ToString();
                    model.out_time2=dt.Rows[n]["out_time2"].ToString();
                    model.in_time3=dt.Rows[n]["in_time3"].ToString();
                    model.out_time3=dt.Rows[n]["out_time3"].ToString();
                    model.in_time4=dt.Rows[n]["in_time4"].ToString();
                    model.out_time4=dt.Rows[n]["out_time4"].ToString();
                    // The counters follow the sysid pattern. A null day_late leaves the default,
                    // "15" becomes 15, and a decimal text such as "1.5" still throws
                    // FormatException.
                    if (dt.Rows[n]["day_late"].ToString() != "")
                    {
                        model.day_late = int.Parse(dt.Rows[n]["day_late"].ToString());
                    }
                    if (dt.Rows[n]["day_latetimes"].ToString() != "")
                    {
                        model.day_latetimes = int.Parse(dt.Rows[n]["day_latetimes"].ToString());
                    }
                    if (dt.Rows[n]["day_early"].ToString() != "")
                    {
                        model.day_early = int.Parse(dt.Rows[n]["day_early"].ToString());
                    }
                    if (dt.Rows[n]["day_earlytimes"].ToString() != "")
                    {
                        model.day_earlytimes = int.Parse(dt.Rows[n]["day_earlytimes"].ToString());
                    }
                    if (dt.Rows[n]["day_leak"].ToString() != "")
                    {
                        model.day_leak = int.Parse(dt.Rows[n]["day_leak"].ToString());
                    }
                    // status uses the same guard, so a null status keeps the entity's default
                    // instead of being set to 0 here.
                    if (dt.Rows[n]["status"].ToString() != "")
                    {
                        model.status = int.Parse(dt.Rows[n]["status"].ToString());
                    }
                    // remark is copied as text; a null becomes an empty string.
                    model.remark = dt.Rows[n]["remark"].ToString();

                    modelList.Add(model);
                }
            }
            return modelList;
        }
        /// <summary>
        /// 获取所有列表 
        /// </summary>
        /// <returns>数据集</returns>
        public DataTable GetAllList()
        {
            // Sends an empty condition through the single-argument GetList.
            return GetList("");
        }
		#endregion  BasicMethod
   
   }
}
