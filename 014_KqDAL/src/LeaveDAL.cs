/*
 * Reads and writes leave records, with key lookup, whole-table listing and a batch insert that
 * stops on the inherited flag. Two raw SQL queries return either an employee's leaves inside a
 * period or all leaves from a start date with employee, department and leave type names.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using KqEF;
using CommonLib;

namespace KqDAL
{
    public class LeaveDAL : DALCommon<kq_leave, KQEntities>
    {
        public kq_leave GetEntity(string sysid)
        {
            return this.dbContext.kq_leave.Find(sysid);
        }

        public IList<kq_leave> GetList()
        {
            return this.dbContext.kq_leave.ToList();
        }

        public IList<kq_leave> GetList(string emp_no,string begindate,string enddate)
        {
            string sql = string.Empty;
            string wherePart = string.Empty;
            // A leave is returned only when both its begindate and its enddate fall inside the
            // period, so leaves crossing either edge are left out; the placeholders {0} and {1}
            // are each used twice.
            sql = @"Select a.*
                        from  kq_leave a
                        join  dic_employee b
                          on  a.emp_sid=b.emp_sid
                       where  begindate between '{0}' and '{1}'
                         and  enddate between '{0}' and '{1}'
                         and  b.emp_no='{2}'
                        order by a.begindate";
            // emp_no is matched against the employee table rather than kq_leave, so the join on
            // emp_sid is what ties the number to leaves.
            sql = string.Format(sql, SqlText(begindate), SqlText(enddate), SqlText(emp_no));
           
            return GetSqlList<kq_leave>(sql);
        }


        /// <summary>
        /// Returns the last InsertEntity result, or the Utils.SetOpResult success string for an
        /// empty list; the loop ends at the first entity after which flag is false.
        /// </summary>
        public string InsertEntities(IList<kq_leave> list)
        {
            string res = Utils.SetOpResult(true, string.Empty);
            foreach (kq_leave entity in list)
            {
                res = InsertEntity(entity);
                if (!flag) break;
            }
            return res;
        }

        public IList<kq_leave_view> GetSqlList(string begindate,  string dept_sn, string emp_sid,string billID)
        {
            string sql = string.Empty;
            string wherePart = string.Empty;
            // There is no upper date bound here, and the leave type join also drops leaves whose
            // leavetypeid has no kq_leavetype row.
            sql = @"Select a.*,b.emp_no,b.emp_name,c.name as dept_name,d.name as leavetypename
                       from kq_leave a
                       join dic_employee b
                         on a.emp_sid=b.emp_sid
                       join dic_dept c
                         on b.dept_sn=c.dept_sn
                       join kq_leavetype d
                         on a.leavetypeid=d.leavetypeid
                       where begindate>= '{0}'";
            sql = string.Format(sql, SqlText(begindate));
            // Only an exact empty string skips a filter.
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
            return GetSqlList<kq_leave_view>(sql);
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
