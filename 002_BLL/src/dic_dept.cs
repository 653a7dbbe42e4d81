/*
 * Gives callers department records by passing each call to a data-access object from the factory
 * and returning its result unchanged. Three methods do work of their own: GetModelByCache puts a
 * per-department cache in front of GetModel, GetModelList turns the query's DataTable into
 * entities through DataTableToList, and GetAllList reuses the single-argument GetList. The
 * data-access reference is the only state, and it is set once when the object is built.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// 业务逻辑类dic_dept 的摘要说明。
    /// </summary>
    public class dic_dept
    {
        /// <summary>
        /// Filled from the factory at construction and never reassigned; every method here reaches
        /// storage through this one reference.
        /// </summary>
        private readonly IDAL.Idic_dept dal=DALFactory.DataAccess.Createdic_dept();
        public dic_dept()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="dept_sn">部门编号</param>
        /// <returns>存在返回true 不存在返回false</returns>
        public bool Exists(string dept_sn)
        {
            return dal.Exists(dept_sn);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">需新增的实体</param>
        public void Add(Model.dic_dept model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
		/// <param name="model">需更新的实体</param>
		/// <returns>更新成功返回true 否则返回false</returns>
        public bool Update(Model.dic_dept model)
        {
            return dal.Update(model);
        }

        /// <summary>
		/// 删除一条数据
        /// </summary>
        /// <param name="dept_sn">部门编号</param>
        /// <returns>删除成功返回true 否则返回false</returns>
        public bool Delete(string dept_sn)
        {   
            return dal.Delete(dept_sn);
        }
        /// <summary>
        /// 根据索引获取一个实体
        /// </summary>
        /// <param name="dept_sn">部门编号</param>
        /// <returns>一个有效的实体</returns>
        public Model.dic_dept GetModel(string dept_sn)
        {
            return dal.GetModel(dept_sn);
        }

        /// <summary>
        /// 根据索引缓存一个实体
        /// </summary>
        /// <param name="dept_sn">部门编号/一个有效的实体</param>
        public Model.dic_dept GetModelByCache(string dept_sn)
        {
            // The key is a fixed prefix plus the department number, so dept_sn "D01" gives
            // "dic_deptModel-D01". The prefix keeps this entry apart from other entity types
            // cached under the same number.
            string _key = "dic_deptModel-" + dept_sn;
            object objModel = Common.DataCache.GetCache(_key);
            // Only a cache miss goes to the data layer; a hit is cast and returned without a
            // database call.
            if(objModel == null)
            {
                // Any exception from loading or caching is swallowed. If the load fails, the
                // method returns null; if only the caching step fails, the freshly loaded entity
                // is still returned.
                try
                {
                    objModel = dal.GetModel(dept_sn);
                    // A null result is not cached, so a department that does not exist is looked
                    // up again on every call.
                    if(objModel !=null)
                    {
                        // The lifetime in minutes is read from configuration on each miss. With a
                        // value of 30, an entry expires 30 minutes after it was loaded however
                        // often it is read, because the sliding expiration is TimeSpan.Zero.
                        int ModelCache = Common.ConfigHelper.GetConfigInt("ModelCache");
                        Common.DataCache.SetCache(_key, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
                    }
                }
                catch{}
            }
            return (Model.dic_dept)objModel;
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
        public List<Model.dic_dept> GetModelList(string strWhere)
        {
            // The table must hold every column that DataTableToList reads, or the conversion
            // throws.
            DataTable ds = dal.GetList(strWhere);
            return DataTableToList(ds); 
        }
        /// <summary>
        /// 把数据集转List 实体
        /// </summary>
        /// <param name="dt">数据集转成List </param>
        /// <returns>List </returns>
        public List<Model.dic_dept> DataTableToList(DataTable dt)
        {
            // An empty table yields an empty list, not null; a null table throws before any row is
            // read.
            List<Model.dic_dept> modelList = new List<Model.dic_dept>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.dic_dept model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.dic_dept();
                    // Columns are copied by name through ToString, so a database null becomes an
                    // empty string and a missing column raises ArgumentException.
                    model.dept_sn=dt.Rows[n]["dept_sn"].ToString();
                    model.name=dt.Rows[n]["name"].ToString();
                    model.p_dept_sn=dt.Rows[n]["p_dept_sn"].ToString();
                    model.remark=dt.Rows[n]["remark"].ToString();
                    model.pycode=dt.Rows[n]["pycode"].ToString();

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
            // Passes an empty condition to the single-argument GetList and returns that table as
            // it is.
            return GetList("");
        }
        #endregion  BasicMethod

        /// <summary>
        /// 获取部门编号列表
        /// </summary>
        /// <param name="pDeptId">父部门</param>
        public IList<string> getDeptIds(string pDeptId)
        {
            return dal.getDeptIds(pDeptId);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        public void updateDept(string dept_sn, string name, string p_dept_sn)
        {
            dal.updateDept(dept_sn,name, p_dept_sn);
        }        
    }
}
