/*
 * Reads and writes clock-in rows through the inherited DALCommon context. It covers lookup by key,
 * whole-table listing, a batch insert that stops on the inherited flag, and a raw SQL query that
 * joins each clock-in to its employee and department for a date range with optional filters.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using CommonLib;
using KqEF;



namespace KqDAL
{
    public class ClockInDAL :DALCommon<kq_clockin, KQEntities>
    {
        public kq_clockin GetEntity(string sysid)
        {
            // Find checks entities already tracked by the context before querying, and returns
            // null when no row has that key.
            return this.dbContext.kq_clockin.Find(sysid);
        }


        public IList<kq_clockin> GetList()
        {
            return this.dbContext.kq_clockin.ToList();
        }


        /// <summary>
        /// Inserts in list order and returns the last InsertEntity result; an empty list returns
        /// the success string built by Utils.SetOpResult.
        /// </summary>
        public string InsertEntities(IList<kq_clockin> list)
        {
            string res = Utils.SetOpResult(true, string.Empty);
            foreach (kq_clockin entity in list)
            {
                res = InsertEntity(entity);
                // flag comes from the base class and is checked after each insert; once it is
                // false, the remaining entities are not attempted.
                if (!flag) break;
            }
            return res;
        }



        public IList<kq_clockin_view> GetSqlList(string begindate, string enddate, string dept_sn, string emp_sid,string billID)
        {
            string sql = string.Empty;
            string wherePart = string.Empty;
            // The inner joins leave out clock-ins whose employee or department row is missing, and
            // the two date bounds are compared as text with both ends included.
            sql = @"Select a.*,b.emp_no,b.emp_name,c.name as dept_name 
                       from kq_clockin a
                       join dic_employee b
                         on a.emp_sid=b.emp_sid
                       join dic_dept c
                         on b.dept_sn=c.dept_sn
                       where clockdate between '{0}' and '{1}'";
            sql = string.Format(sql, SqlText(begindate), SqlText(enddate));
            // Each optional filter is added only when its argument differs from the empty string.
            if (dept_sn != string.Empty)
            {
                wherePart = wherePart + " and b.dept_sn='" + SqlText(dept_sn) + "'";
            }
            if (emp_sid != string.Empty)
            {
                wherePart = wherePart + " and a.emp_sid='" + SqlText(emp_sid) + "'";
            }
            if (billID != string.Empty)
            {
                wherePart = wherePart + " and a.billid='" + SqlText(billID) + "'";
            }
            sql = sql + wherePart;
            return GetSqlList<kq_clockin_view>(sql);
        }

        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b inside a quoted SQL literal; null passes
        /// through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
