/*
 * Exposes daily attendance reports by forwarding each call unchanged to the KqDailyReportDAL held
 * by each object. Reports can be fetched by int sysid or by employee and date, and lists come back
 * either as stored rows or as view rows, depending on the overload.
 */
using System.Collections.Generic;
using KqEF;
using KqDAL;

namespace KqBLL
{
    public class KqDailyReportBLL
    {
        KqDailyReportDAL dal = new KqDailyReportDAL();

        public kq_dailyreport GetEntity(int sysid)
        {
            return dal.GetEntity(sysid);
        }

        public string InsertEntity(kq_dailyreport m)
        {
            return dal.InsertEntity(m);
        }

        public string UpdateEntity(kq_dailyreport m)
        {
            return dal.UpdateEntity(m);
        }

        public string DeleteEntity(kq_dailyreport m)
        {
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// This overload keys on emp_sid and kq_date passed as strings, not on the int sysid the
        /// other GetEntity takes. Any parsing of the date string is left to the DAL.
        /// </summary>
        public kq_dailyreport GetEntity(string emp_sid, string kq_date)
        {
            return dal.GetEntity(emp_sid, kq_date);
        }

        /// <summary>
        /// Returns stored report rows for one emp_no. The overload below also takes dept_sn and
        /// returns view rows.
        /// </summary>
        public IList<kq_dailyreport> GetList(string emp_no, string begindate, string enddate)
        {
            return dal.GetList(emp_no, begindate, enddate);
        }

        public IList<Kq_dailyreport_view> GetList(string emp_no, string dept_sn, string begindate, string enddate)
        {
            return dal.GetList(emp_no, dept_sn, begindate, enddate);
        }

        /// <summary>
        /// Takes the same four arguments as the view overload of GetList and returns the same view
        /// type. How totals are formed is decided in the DAL.
        /// </summary>
        public IList<Kq_dailyreport_view> GetTotalList(string emp_no, string dept_sn, string begindate, string enddate)
        {
            return dal.GetTotalList(emp_no, dept_sn, begindate, enddate);
        }
    }
}
