using System.Data;
using System.Collections.Generic;
using Common;
using Model;
namespace BLL
{
	/// <summary>
	/// kq_mac_emp
	/// </summary>
	public partial class kq_mac_emp
	{
        /// <summary>
        /// The data-layer object is fixed per instance by DALFactory.
        /// </summary>
        private readonly IDAL.Ikq_mac_emp dal = DALFactory.DataAccess.Createkq_mac_emp();
        public kq_mac_emp()
        { }
        
        /// <summary>
        /// Deletes all data in table.
        /// </summary>
        /// <returns></returns>
        public int clear()
        {
            // This deletes every row in the table, not a filtered set. The returned int comes
            // straight from the data layer.
            return dal.clear();
        }

        /// <summary>
        /// 批量插入数据
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public int AddList(IList<Model.kq_mac_emp> modelList)
        {
            // The whole list goes to the data layer in one call. The count returned is whatever
            // that layer reports.
            return dal.AddList(modelList);
        }

        /// <summary>
        /// Gets the List.
        /// </summary>
        /// <param name="strWhere">The SQL Where.</param>
        /// <returns></returns>
        public DataTable getList(string strWhere)
        {
            return dal.getList(strWhere);
        }
	}
}
