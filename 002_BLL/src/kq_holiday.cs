/*
 * Serves holiday records to callers by forwarding each call to a data-access object from the
 * factory and returning its result unchanged. GetModelByCache adds a cache keyed by sysid in front
 * of GetModel. GetModelList reads a DataTable through GetList and maps its rows into entities in
 * DataTableToList, and GetAllList reuses the single-argument GetList. The only state is the
 * data-access reference, set at construction.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// 业务逻辑类kq_holiday 的摘要说明。
    /// </summary>
    public class kq_holiday
    {
        /// <summary>
        /// Filled by the factory when the object is built; all storage access goes through it.
        /// </summary>
        private readonly IDAL.Ikq_holiday dal=DALFactory.DataAccess.Createkq_holiday();
		public kq_holiday()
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
        public int Add(Model.kq_holiday model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
		/// <param name="model">需更新的实体</param>
		/// <returns>更新成功返回true 否则返回false</returns>
        public bool Update(Model.kq_holiday model)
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
        public Model.kq_holiday GetModel(int sysid)
        {
            return dal.GetModel(sysid);
        }

        /// <summary>
        /// 根据索引缓存一个实体
        /// </summary>
        /// <param name="sysid">索引/一个有效的实体</param>
        public Model.kq_holiday GetModelByCache(int sysid)
        {
            // Prefix plus id forms the key, so sysid 3 gives "kq_holidayModel-3". It does not
            // collide with other types cached under the same number.
            string _key = "kq_holidayModel-" + sysid;
            object objModel = Common.DataCache.GetCache(_key);
            if(objModel == null)
            {
                // Errors while loading or caching are caught and ignored. A failed load yields
                // null, and a failed SetCache still yields the loaded holiday.
                try
                {
                    objModel = dal.GetModel(sysid);
                    // Only a found holiday is cached; a missing sysid reaches the data layer on
                    // every call.
                    if(objModel !=null)
                    {
						// The lifetime in minutes is read from configuration at each miss. With
						// 60, the entry expires an hour after loading, and reads do not extend it
						// because the sliding expiration is TimeSpan.Zero.
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
                        Common.DataCache.SetCache(_key, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
                    }
                }
                catch{}
            }
            return (Model.kq_holiday)objModel;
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
        public List<Model.kq_holiday> GetModelList(string strWhere)
        {
            // The table must carry the sysid, name, startdate, enddate and remark columns, or the
            // conversion throws ArgumentException.
            DataTable ds = dal.GetList(strWhere);
            return DataTableToList(ds); 
        }
        /// <summary>
        /// 把数据集转List 实体
        /// </summary>
        /// <param name="dt">数据集转成List </param>
        /// <returns>List </returns>
        public List<Model.kq_holiday> DataTableToList(DataTable dt)
        {
            // An empty table returns an empty list; a null table throws.
            List<Model.kq_holiday> modelList = new List<Model.kq_holiday>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.kq_holiday model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.kq_holiday();
                    // sysid is parsed only when non-empty, so a database null, which ToString
                    // turns into "", leaves the entity's default. Non-numeric text makes int.Parse
                    // throw FormatException.
                    if (dt.Rows[n]["sysid"].ToString() != "")
                    {
                        model.sysid = int.Parse(dt.Rows[n]["sysid"].ToString());
                    }
                    model.name=dt.Rows[n]["name"].ToString();
                    // Start and end dates stay as text with no parsing or order check, so an end
                    // before the start passes through unchanged.
                    model.startdate = dt.Rows[n]["startdate"].ToString();
                    model.enddate=dt.Rows[n]["enddate"].ToString();
                    model.remark=dt.Rows[n]["remark"].ToString();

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
            // Passes an empty condition to the single-argument GetList.
            return GetList("");
        }
		#endregion  BasicMethod
   
   }
}
