/*
 * Reads daily attendance report rows by numeric key, by employee and day, and by employee over a
 * date range through LINQ. It also runs raw SQL that returns either one row per day with employee
 * and department names or sums per employee. The two SQL queries build their filters the same way,
 * and SqlText quotes every value before it is spliced into the text.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using KqEF;
using CommonLib;

namespace KqDAL
{
    public class KqDailyReportDAL : DALCommon<kq_dailyreport, KQEntities>
    {
        public kq_dailyreport GetEntity(int sysid)
        {
            return this.dbContext.kq_dailyreport.Find(sysid);
        }

        /// <summary>
        /// 根据ID号和考勤日期获取考勤日报记录
        /// </summary>
        public kq_dailyreport GetEntity(string emp_sid,string kq_date)
        {
            // Returns the first matching row, or null when the employee has no report for that
            // day.
            return dbContext.kq_dailyreport.Where(t => t.emp_sid == emp_sid&&t.kq_date==kq_date).FirstOrDefault();
        }

        public IList<kq_dailyreport> GetList(string emp_no,string begindate,string enddate)
        {
            // CompareTo is translated into SQL string comparisons, so the range includes both ends
            // and works as a date range only when kq_date strings sort in date order; emp_no must
            // match exactly.
            return dbContext.kq_dailyreport.Where(t => t.emp_no.CompareTo(emp_no) == 0
                                                  && t.kq_date.CompareTo(begindate) >= 0
                                                  && t.kq_date.CompareTo(enddate) <= 0).ToList();
        }




        public IList<Kq_dailyreport_view> GetList(string emp_no, string dept_sn, string begindate, string enddate)
        {
            // There is no WHERE keyword, so these conditions extend the ON clause of the last
            // inner join, which filters rows the same way a WHERE would.
            string wherepart = " and a.kq_date between '" + SqlText(begindate) +"'  and '"+ SqlText(enddate) +"'";
            // A null or empty employee number or department skips that filter, while the date
            // range is always applied.
            if (!string.IsNullOrEmpty(emp_no))
            {
                wherepart = wherepart + "  and a.emp_no='"+ SqlText(emp_no)+"'";
            }
            if (!string.IsNullOrEmpty(dept_sn))
            {
                wherepart = wherepart + "  and b.dept_sn='" + SqlText(dept_sn) + "'";
            }
            // Sorting is appended after every condition, so rows come grouped by employee and then
            // by day.
            wherepart =wherepart+ " order by a.emp_no,a.kq_date";
            string sql = @" select a.*,b.emp_name,c.name as dept_name
                               from kq_dailyreport a
                               join dic_employee b
                                 on a.emp_no=b.emp_no
                               join dic_dept c
                                 on b.dept_sn=c.dept_sn";
            sql = sql + wherepart;
            return GetSqlList<Kq_dailyreport_view>(sql);
        }

        public IList<Kq_dailyreport_view> GetTotalList(string emp_no, string dept_sn, string begindate, string enddate)
        {
            string wherepart = " and a.kq_date between '" + SqlText(begindate) + "'  and '" + SqlText(enddate) + "'";
            if (!string.IsNullOrEmpty(emp_no))
            {
                wherepart = wherepart + "  and a.emp_no='" + SqlText(emp_no) + "'";
            }
            if (!string.IsNullOrEmpty(dept_sn))
            {
                wherepart = wherepart + "  and b.dept_sn='" + SqlText(dept_sn) + "'";
            }
            // The name columns are grouped along with emp_no because they appear in the select
            // list, giving one output row per employee.
            wherepart = wherepart + " group by a.emp_no,b.emp_name,c.name";
            wherepart = wherepart + " order by a.emp_no";
            // Each sum covers only the days that passed the filters; for example, three matching
            // days with late_min 5, 0 and 10 give late_min 15.
            string sql = @" select  a.emp_no,b.emp_name,c.name as dept_name,
                                       sum(late_min) as late_min,
                                       sum(early_min) as early_min,
                                       sum(abs_days) as abs_days,
                                       sum(ot_hour) as ot_hour,
                                       sum(attn_hour) as attn_hour,
                                       sum(attn_days) as attn_days,
                                       sum(lev01) as lev01,
                                       sum(lev02) as lev02,
                                       sum(lev03) as lev03,
                                       sum(lev04) as lev04,
                                       sum(lev05) as lev05,
                                       sum(lev06) as lev06,
                                       sum(lev07) as lev07,
                                       sum(lev08) as lev08,
                                       sum(lev09) as lev09,
                                       sum(lev10) as lev10
                               from kq_dailyreport a
                               join dic_employee b
                                 on a.emp_no=b.emp_no
                               join dic_dept c
                                 on b.dept_sn=c.dept_sn
                               ";
            sql = sql + wherepart;
            return GetSqlList<Kq_dailyreport_view>(sql);
        }

        /// <summary>
        /// Single quotes are doubled and null stays null, the same quoting used by the other
        /// classes here.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
