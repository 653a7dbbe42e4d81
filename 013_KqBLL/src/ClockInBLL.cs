/*
 * Exposes clock-in record operations by forwarding every call unchanged to the ClockInDAL held by
 * each ClockInBLL object. No checks or changes happen here, so return strings, null results and
 * failures all come straight from the DAL.
 */
using System.Collections.Generic;
using KqEF;
using KqDAL;

namespace KqBLL
{
    public class ClockInBLL
    {
        ClockInDAL dal = new ClockInDAL();

        public kq_clockin GetEntity(string sysid)
        {
            return dal.GetEntity(sysid);
        }

        public IList<kq_clockin> GetList()
        {
            return dal.GetList();
        }

        public string InsertEntity(kq_clockin m)
        {
            return dal.InsertEntity(m);
        }

        public string InsertEntities(IList<kq_clockin> list)
        {
            return dal.InsertEntities(list);
        }

        public string UpdateEntity(kq_clockin m)
        {
            return dal.UpdateEntity(m);
        }

        public string DeleteEntity(kq_clockin m)
        {
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// The filter arguments pass through in the same order, and the result is kq_clockin_view
        /// rows rather than stored kq_clockin entities.
        /// </summary>
        public IList<kq_clockin_view> GetSqlList(string begindate, string enddate, string dept_sn, string emp_sid, string billID)
        {
            return dal.GetSqlList(begindate, enddate, dept_sn, emp_sid, billID);
        }
    }
}
