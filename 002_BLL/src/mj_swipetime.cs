/*
 * Business-layer access to swipe (clock-in) records. Most methods forward to the DAL. AddNewList
 * adds duplicate filtering before a batch insert: it loads the swipes already stored for the
 * batch's date range, builds "emp_no-swipetime" keys, and inserts only records whose key is new.
 * FMacProgress.SaveInoutRecord feeds it the records read from a device.
 */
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
        /// <summary>
        /// 保存新的刷卡记录：库中已有（工号与刷卡时间相同）或本批中重复的不再保存，返回保存的条数
        /// </summary>
        public int AddNewList(IList<Model.mj_swipetime> modelList)
        {
            // Returning early also keeps modelList[0] below from being read on an empty list.
            if (modelList.Count == 0)
            {
                return 0;
            }
            // 本批记录的日期范围内库中已有的刷卡
            string StartDate = modelList[0].swipetime.Substring(0, 10);
            string EndDate = StartDate;
            foreach (Model.mj_swipetime model in modelList)
            {
                string date = model.swipetime.Substring(0, 10);
                // Zero-padded ISO dates sort the same as text, so an ordinal compare is enough to
                // find the earliest and latest day.
                if (string.CompareOrdinal(date, StartDate) < 0) StartDate = date;
                if (string.CompareOrdinal(date, EndDate) > 0) EndDate = date;
            }
            // Passes an empty employee list. Lookups below only match entries whose keys the DAL
            // built in the same "emp_no-swipetime" form.
            System.Collections.Hashtable ht = dal.GetEmpSwipeTimeList(new List<string>(), StartDate, EndDate);
            IList<Model.mj_swipetime> newList = new List<Model.mj_swipetime>();
            foreach (Model.mj_swipetime model in modelList)
            {
                string key = model.emp_no + "-" + model.swipetime;
                if (!ht.ContainsKey(key))
                {
                    // Adding the key at once also removes duplicates inside the batch. For
                    // example, two records for employee 5 with the same swipetime: the first is
                    // kept, the second is skipped, and the method returns 1.
                    ht.Add(key, 1);
                    newList.Add(model);
                }
            }
            if (newList.Count > 0)
            {
                dal.AddList(newList);
            }
            // Returns the number passed to AddList, not the value AddList returns.
            return newList.Count;
        }
		#endregion  BasicMethod
   }
}
