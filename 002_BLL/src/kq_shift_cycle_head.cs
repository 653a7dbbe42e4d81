/*
 * Handles shift-cycle header records by forwarding each call to a data-access object from the
 * factory and returning its result unchanged. GetModelByCache puts a cache keyed by id in front of
 * GetModel. DataTableToList hands each row to the data layer's DataRowToModel and drops null
 * results, and GetModelList feeds it the table from GetList. The data-access reference, set at
 * construction, is the only state.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// 业务逻辑类kq_shift_cycle_head 的摘要说明。
    /// </summary>
    public class kq_shift_cycle_head
    {
        /// <summary>
        /// Created by the factory when the object is built and never reassigned.
        /// </summary>
        private readonly IDAL.Ikq_shift_cycle_head dal=DALFactory.DataAccess.Createkq_shift_cycle_head();
		public kq_shift_cycle_head()
		{}
		#region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns>最大ID</returns>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="id">索引</param>
        /// <returns>存在返回true 不存在返回false</returns>
        public bool Exists(int id)
        {
            return dal.Exists(id);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">需新增的实体</param>
        /// <returns>成功返回 自动获取的主键表示成功  -1失败</returns>
        public int Add(Model.kq_shift_cycle_head model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
		/// <param name="model">需更新的实体</param>
		/// <returns>更新成功返回true 否则返回false</returns>
        public bool Update(Model.kq_shift_cycle_head model)
        {
            return dal.Update(model);
        }

        /// <summary>
		/// 删除一条数据
        /// </summary>
        /// <param name="id">索引</param>
        /// <returns>删除成功返回true 否则返回false</returns>
        public bool Delete(int id)
        {   
            return dal.Delete(id);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="idlist">索引集合。格式：(anyid1,...)</param>
        /// <returns>批量删除成功返回true 否则返回false</returns>
        public bool DeleteList(string idlist )
		{
			return dal.DeleteList(idlist );
		}
        /// <summary>
        /// 根据索引获取一个实体
        /// </summary>
        /// <param name="id">索引</param>
        /// <returns>一个有效的实体</returns>
        public Model.kq_shift_cycle_head GetModel(int id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 根据索引缓存一个实体
        /// </summary>
        /// <param name="id">索引/一个有效的实体</param>
        public Model.kq_shift_cycle_head GetModelByCache(int id)
        {
            // The key joins the prefix and id, so id 12 gives "kq_shift_cycle_headModel-12".
            string _key = "kq_shift_cycle_headModel-" + id;
            object objModel = Common.DataCache.GetCache(_key);
            if(objModel == null)
            {
                // Exceptions are swallowed. A failed load returns null, while a failure only in
                // caching still returns the loaded header.
                try
                {
                    objModel = dal.GetModel(id);
                    // Null results are not cached, so absent ids are looked up again on each call.
                    if(objModel !=null)
                    {
						// Configured minutes are read per miss. With 10, the header is cached for
						// 10 minutes from loading, and TimeSpan.Zero keeps reads from extending
						// that.
						int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
                        Common.DataCache.SetCache(_key, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
                    }
                }
                catch{}
            }
            return (Model.kq_shift_cycle_head)objModel;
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
        /// 获取列表数据 List
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>List </returns>
        public List<Model.kq_shift_cycle_head> GetModelList(string strWhere)
        {
            // Rows are mapped by the data layer's DataRowToModel, so the query's columns must suit
            // that method.
            DataTable ds = dal.GetList(strWhere);
            return DataTableToList(ds); 
        }
        /// <summary>
        /// 把数据集转List 实体
        /// </summary>
        /// <param name="dt">数据集转成List </param>
        /// <returns>List </returns>
        public List<Model.kq_shift_cycle_head> DataTableToList(DataTable dt)
        {
            List<Model.kq_shift_cycle_head> modelList = new List<Model.kq_shift_cycle_head>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.kq_shift_cycle_head model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // Conversion happens in the data layer. Rows for which it returns null are
                    // left out, so 3 rows with one null result give a list of 2.
                    model = dal.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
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
            // Uses an empty condition with the single-argument GetList.
            return GetList("");
        }
		#endregion  BasicMethod
   
   }
}
