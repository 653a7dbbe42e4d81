/*
 * Forwards leave record operations unchanged to the LeaveDAL held by each LeaveBLL object. It
 * covers single and batch inserts, and queries that return either stored kq_leave rows or
 * kq_leave_view rows.
 */
using System.Collections.Generic;
using KqEF;
using KqDAL;

namespace KqBLL
{
    public class LeaveBLL
    {
        LeaveDAL dal = new LeaveDAL();

        public kq_leave GetEntity(string sysid)
        {
            return dal.GetEntity(sysid);
        }

        public IList<kq_leave> GetList()
        {
            return dal.GetList();
        }

        public string InsertEntity(kq_leave m)
        {
            return dal.InsertEntity(m);
        }

        public string InsertEntities(IList<kq_leave> list)
        {
            return dal.InsertEntities(list);
        }

        public string UpdateEntity(kq_leave m)
        {
            return dal.UpdateEntity(m);
        }

        public string DeleteEntity(kq_leave m)
        {
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// Filters by emp_no and a date range and returns stored rows. GetSqlList below returns
        /// view rows and takes only a begin date, with no end date.
        /// </summary>
        public IList<kq_leave> GetList(string emp_no, string begindate, string enddate)
        {
            return dal.GetList(emp_no, begindate, enddate);
        }

        public IList<kq_leave_view> GetSqlList(string begindate, string dept_sn, string emp_sid, string billID)
        {
            return dal.GetSqlList(begindate, dept_sn, emp_sid, billID);
        }
    }
}
