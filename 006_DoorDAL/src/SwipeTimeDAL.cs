/*
 * Reads and writes card-swipe records (mj_swipetime). Exists and the list queries build SQL
 * strings whose values pass through SqlSafe, then run them through the inherited GetSingleInt or
 * GetSqlList. Date-only arguments are widened to whole days by appending 00:00:00 and 23:59:59.
 * The report queries resolve each swipe to an employee, department, machine and door by joining on
 * emp_no and mac_no. InsertEntities adds records one at a time through the inherited InsertEntity.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Collections.Generic;

using CommonLib;

using DoorEF;

namespace DoorDAL
{
    public class SwipeTimeDAL : DALCommon<mj_swipetime, DoorEntities>
    {
        /// <summary>
        /// Doubles each single quote for placement inside a quoted literal; null passes through
        /// unchanged.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public bool Exists(string emp_no, string swipetime)
        {
            // select top 1 1 yields the value 1 when a row matches the employee and the exact
            // swipetime text. The method returns true only when GetSingleInt gives 1.
            string sql = @"Select top 1 1 From mj_swipetime Where emp_no='{0}' And swipetime='{1}' ";
            sql = string.Format(sql, SqlSafe(emp_no), SqlSafe(swipetime));

            return GetSingleInt(sql) == 1;
        }

        /// <summary>
        /// 获取时间范围内的刷卡记录
        /// </summary>
        public IList<kq_swipetime_view> GetList(string emp_no, string begindate, string enddate)
        {
            // Begindate 'X' and enddate 'Y' become 'X 00:00:00' and 'Y 23:59:59', so between
            // covers both days in full.
            string _begindate = begindate + " 00:00:00";
            string _enddate = enddate + " 23:59:59";
            string sql = string.Empty;
            // The second half adds clock-in rows from kq_clockin, with mac_no 0 and clockdate+'
            // '+clocktime as the swipe time. Its clockdate is compared with the raw date arguments
            // ({3} and {4}) rather than the widened ones. union drops rows identical in all three
            // columns, order by sorts the combined result, and {2} fills emp_no in both halves.
            sql = @" Select distinct emp_no, mac_no,swipetime From mj_swipetime 
                        Where swipetime between '{0}' and '{1}' 
                        And emp_no='{2}'
                        union
                        Select distinct b.emp_no, 0,a.clockdate+' '+a.clocktime From kq_clockin a
                        join dic_employee b
                          on a.emp_sid=b.emp_sid
                        Where a.clockdate between '{3}' and '{4}' 
                        And b.emp_no='{2}'
                        order by emp_no,swipetime";
            sql = string.Format(sql, SqlSafe(_begindate), SqlSafe(_enddate), SqlSafe(emp_no), SqlSafe(begindate), SqlSafe(enddate));

            return GetSqlList<kq_swipetime_view>(sql);
        }

        /// <summary>
        /// 获取指定参数的刷卡记录
        /// </summary>
        public IList<mj_swipetime_view> GetList(string emp_no, string dept_sn, string begindate, string enddate, IList<string> doorList)
        {
            string _begindate = begindate + " 00:00:00";
            string _enddate = enddate + " 23:59:59";

            // The time range always applies, while emp_no and dept_sn add and-filters only when
            // non-empty. All of these follow the last join's on condition, where for these inner
            // joins they filter like a where clause.
            string strWhere = " and a.swipetime between '" + SqlSafe(_begindate) + "'  and '" + SqlSafe(_enddate) + "'";
            if (!string.IsNullOrEmpty(emp_no))
            {
                strWhere = strWhere + "  and a.emp_no='" + SqlSafe(emp_no) + "'";
            }
            if (!string.IsNullOrEmpty(dept_sn))
            {
                strWhere = strWhere + "  and b.dept_sn='" + SqlSafe(dept_sn) + "'";
            }

            if (doorList!=null && doorList.Count>0)
            {
                // Builds a quoted comma list, so doors A and B give 'A','B'. A null or empty
                // doorList adds no door filter at all.
                string temp = string.Empty;
                foreach (string s in doorList)
                {
                    if (string.IsNullOrEmpty(temp))
                    {
                        temp = "'" + SqlSafe(s) + "'";
                    }
                    else
                    {
                        temp = temp + ",'" + SqlSafe(s) + "'";
                    }
                }
                strWhere = strWhere + " and e.door_sn in (" + temp + ")";
            }


            strWhere = strWhere + " order by a.emp_no,a.swipetime";

            string sql = @" select a.emp_no,a.mac_no,a.swipetime,b.emp_name,
                                      c.name as dept_name,e.name as door_name
                               from mj_swipetime a
                               join dic_employee b
                                 on a.emp_no=b.emp_no
                               join dic_dept c
                                 on b.dept_sn=c.dept_sn
                               join dic_machine d
                                 on a.mac_no=d.mac_no
                               join mj_doorinfo e
                                 on d.mac_sn=e.mac_sn";
            sql = sql + strWhere;

            return GetSqlList<mj_swipetime_view>(sql);
        }

        /// <summary>
        /// 获取指定参数的刷卡记录
        /// </summary>
        public IList<mj_swipetime_view> GetList2(string emp_no, string dept_sn, string begindate, string enddate, IList<string> doorList)
        {
            string _begindate = begindate + " 00:00:00";
            string _enddate = enddate + " 23:59:59";

            string strWhere = " and a.swipetime between '" + SqlSafe(_begindate) + "'  and '" + SqlSafe(_enddate) + "'";
            if (!string.IsNullOrEmpty(emp_no))
            {
                strWhere = strWhere + "  and a.emp_no='" + SqlSafe(emp_no) + "'";
            }
            if (!string.IsNullOrEmpty(dept_sn))
            {
                strWhere = strWhere + "  and b.dept_sn='" + SqlSafe(dept_sn) + "'";
            }

            if (doorList != null && doorList.Count > 0)
            {
                string temp = string.Empty;
                foreach (string s in doorList)
                {
                    if (string.IsNullOrEmpty(temp))
                    {
                        temp = "'" + SqlSafe(s) + "'";
                    }
                    else
                    {
                        temp = temp + ",'" + SqlSafe(s) + "'";
                    }
                }
                strWhere = strWhere + " and e.door_sn in (" + temp + ")";
            }

            // Apart from this extra condition, which keeps only swipes with verifymode 16, the
            // query matches GetList.
            strWhere = strWhere + " and a.verifymode=16 order by a.emp_no,a.swipetime";

            string sql = @" select a.emp_no,a.mac_no,a.swipetime,b.emp_name,
                                      c.name as dept_name,e.name as door_name
                               from mj_swipetime a
                               join dic_employee b
                                 on a.emp_no=b.emp_no
                               join dic_dept c
                                 on b.dept_sn=c.dept_sn
                               join dic_machine d
                                 on a.mac_no=d.mac_no
                               join mj_doorinfo e
                                 on d.mac_sn=e.mac_sn";
            sql = sql + strWhere;

            return GetSqlList<mj_swipetime_view>(sql);
        }

        public void InsertEntities(IList<mj_swipetime> swipeList)
        {
            // Each record goes through InsertEntity separately, and the string that call returns
            // is not checked here.
            foreach (var m in swipeList)
            {
                InsertEntity(m);
            }
        }
    }
}
