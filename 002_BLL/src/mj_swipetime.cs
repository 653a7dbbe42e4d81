using System;
using System.Data;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// 业务逻辑类mj_swipetime 的摘要说明。
    /// </summary>
    public class mj_swipetime
    {
        private readonly IDAL.Imj_swipetime dal=DALFactory.DataAccess.Createmj_swipetime();
		public mj_swipetime()
		{}
		#region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int emp_no,string swipetime)
        {
            return dal.Exists(emp_no,swipetime);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.mj_swipetime model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 增加一批数据
        /// </summary>
        public int AddList(IList<Model.mj_swipetime> modelList)
        {
            return dal.AddList(modelList);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string sysidlist)
        {
            return dal.DeleteList(sysidlist);
        }
        /// <summary>
        /// 获取自定义列表
        /// </summary>
        public DataTable GetCustomList(string strWhere)
        {
            return dal.GetCustomList(strWhere);
        }
        /// <summary>
        /// 获取指定时间段内员工刷卡时间信息
        /// </summary>
        public System.Collections.Hashtable GetEmpSwipeTimeList(IList<string> empList, string StartDate, string EndDate)
        {
            return dal.GetEmpSwipeTimeList(empList, StartDate, EndDate);
        }
		#endregion  BasicMethod
   }
}
