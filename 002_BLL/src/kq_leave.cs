/*
 * Business-layer wrapper for leave records. Each method forwards to the DAL built by DALFactory
 * and returns its result unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// 业务逻辑类kq_leave 的摘要说明。
    /// </summary>
    public class kq_leave
    {
        private readonly IDAL.Ikq_leave dal=DALFactory.DataAccess.Createkq_leave();
		public kq_leave()
		{}
		#region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.kq_leave model)
        {
            // Unlike most Add wrappers in this layer, this one returns the int that the DAL gives
            // back, not a bool or nothing.
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.kq_leave model)
        {
            return dal.Update(model);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string sysidlist)
        {
            return dal.DeleteList(sysidlist);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.kq_leave GetModel(int sysid)
        {
            return dal.GetModel(sysid);
        }
        /// <summary>
        /// 获得自定义数据列表
        /// </summary>
        public IList<Model.kq_leave> GetCustomList(string strWhere)
        {
            // Returns a typed model list straight from the DAL, with no DataTable step, unlike the
            // DataTableToList wrappers.
            return dal.GetCustomList(strWhere);
        }
		#endregion  BasicMethod
   }
}
