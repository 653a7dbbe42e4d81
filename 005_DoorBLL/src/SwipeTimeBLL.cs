/*
 * Swipe records are inserted, deleted, checked for existence and listed by relaying each call to
 * one SwipeTimeDAL. Dates and times travel as strings throughout and are never parsed here, so
 * their format is whatever the data layer expects.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;

namespace DoorBLL
{
    public class SwipeTimeBLL
    {
        SwipeTimeDAL dal = new SwipeTimeDAL();


        /// <summary>
        /// Both values reach the data layer unparsed, so no format is enforced at this level.
        /// </summary>
        public bool Exists(string emp_no, string swipetime)
        {
            return dal.Exists(emp_no, swipetime);
        }
        public IList<kq_swipetime_view> GetList(string emp_no, string begindate, string enddate)
        {
            return dal.GetList(emp_no, begindate, enddate);
        }

        public string InsertEntity(mj_swipetime m)
        {
            return dal.InsertEntity(m);
        }

        public string DeleteEntity(mj_swipetime m)
        {
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// Unlike InsertEntity, the batch insert returns nothing, so callers get no status string
        /// from this layer.
        /// </summary>
        public void InsertEntities(IList<mj_swipetime> swipeList)
        {
            dal.InsertEntities(swipeList);
        }

        public IList<mj_swipetime_view> GetList(string emp_no, string dept_sn, string begindate, string enddate, IList<string> doorList)
        {
            return dal.GetList(emp_no, dept_sn, begindate, enddate, doorList);
        }

        /// <summary>
        /// GetList2 takes the same arguments and returns the same view type as the five-argument
        /// GetList but calls a separate data-layer method, so any difference lies there.
        /// </summary>
        public IList<mj_swipetime_view> GetList2(string emp_no, string dept_sn, string begindate, string enddate, IList<string> doorList)
        {
            return dal.GetList2(emp_no, dept_sn, begindate, enddate, doorList);
        }
    }
}
