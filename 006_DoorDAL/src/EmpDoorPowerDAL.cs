/*
 * Reads and deletes employee-to-door permission rows (mj_empdoorpower) and builds the lists used
 * to assign them: employees with or without permission for a door, doors with or without
 * permission for an employee, and a joined permission report. Simple lookups go through the Entity
 * Framework context inherited from DALCommon. The other methods build SQL text, pass each string
 * value through SqlSafe, and hand the text to the inherited GetSqlList or ExecSql. Optional
 * filters are appended as " and ..." fragments after the base query, followed by an order by
 * clause.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Collections.Generic;

using CommonLib;

using DoorEF;

namespace DoorDAL
{
    public class EmpDoorPowerDAL : DALCommon<mj_empdoorpower, DoorEntities>
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted SQL literal it is placed
        /// in. For example, ab'c becomes ab''c. Null is returned as null, and string concatenation
        /// later turns it into nothing, so a null filter value ends up as ''.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public IList<mj_empdoorpower> GetList()
        {
            return dbContext.mj_empdoorpower.ToList();
        }

        public IList<mj_empdoorpower> GetList(string mac_sn)
        {
            return dbContext.mj_empdoorpower.Where(t => t.mac_sn == mac_sn).ToList();
        }

        /// <summary>
        /// Returns the first row matching both keys, or null when there is none.
        /// </summary>
        public mj_empdoorpower GetEntity(string door_sn, string emp_sid)
        {
            return dbContext.mj_empdoorpower.Where(t => t.door_sn == door_sn && t.emp_sid == emp_sid).FirstOrDefault();
        }

        public override string InsertEntity(mj_empdoorpower m)
        {
            return base.InsertEntity(m);
        }

        /// <summary>
        /// 批量删除用户权限表
        /// </summary>
        public string DelEmpDoorPowerList(string ids)
        {
            // ids is a comma-separated list of emp_sid#door_sn pairs, so "E1#D1,E2#D2" deletes two
            // rows. Empty entries, entries without exactly one '#', and entries with an empty side
            // are skipped. A null ids throws on Split.
            string[] arrIds = ids.Split(',');
            string sql = string.Empty;
            string result = string.Empty;
            // flag and errorMessage are inherited fields that Utils.GetOpResult updates. They are
            // reset here so that a value left from an earlier call does not affect this one.
            flag = true;
            errorMessage = string.Empty;
            foreach (string key in arrIds)
            {
                if (!string.IsNullOrEmpty(key))
                {
                    string[] arrS = key.Split('#');
                    if (arrS.Length == 2 && arrS[0] != string.Empty && arrS[1] != string.Empty)
                    {
                        sql = "delete from mj_empdoorpower where emp_sid='{0}' and door_sn='{1}'";
                        sql = string.Format(sql, SqlSafe(arrS[0]), SqlSafe(arrS[1]));
                        result = ExecSql(sql);
                        // GetOpResult reads the ExecSql result into flag and errorMessage by ref.
                        // On the first false flag the raw result is returned at once, and the
                        // remaining pairs are not run.
                        Utils.GetOpResult(result, ref flag, ref errorMessage);
                        if (flag==false)
                        {
                            return result;
                        }
                    }
                }
            }
            // Reached when every valid pair succeeded or none was valid. For example, ids ""
            // splits into one empty entry, nothing runs, and the result is built from flag true
            // and an empty message.
            return Utils.SetOpResult(flag, errorMessage);
        }

        /// <summary>
        /// 获取所有门禁密码记录
        /// </summary>
        public IList<mj_macpassword_view> GetSqlList()
        {
            string sql = string.Empty;
            string strWhere = string.Empty;

            // Reads door password rows rather than permission rows: each mj_macpassword row is
            // joined with its door to add mac_sn and the door name.
            sql = @"Select a.*,b.mac_sn,b.name as door_name
                       from mj_macpassword a
                       join mj_doorinfo b
                             on a.door_sn=b.door_sn";
            return GetSqlList<mj_macpassword_view>(sql);
        }

        /// <summary>
        /// 获取指定门禁没有权限的员工列表
        /// </summary>
        public IList<dic_employee_doorpowerview> GetNoPowerEmpList(string door_sn)
        {
            // group_sn is a constant 0 so the rows fit the same dic_employee_doorpowerview shape
            // that GetPowerEmpList fills from real permission rows. Employees without a matching
            // dic_dept row are dropped by the inner join.
            string sql = @"Select a.card_no,a.emp_sid,a.emp_no,a.emp_name,b.name as dept_name,a.pycode,0 as group_sn 
                              from dic_employee a
                              join dic_dept b
                                on a.dept_sn=b.dept_sn
                              where a.emp_sid not 
                              in (select emp_sid from mj_empdoorpower where door_sn='{0}')
                              order by a.emp_sid";
            sql = string.Format(sql, SqlSafe(door_sn));

            return GetSqlList<dic_employee_doorpowerview>(sql);
        }

        /// <summary>
        /// 指定门禁没有权限的员工列表
        /// </summary>
        public IList<dic_employee_doorpowerview> GetNoPowerEmpList(string door_sn, string emp_sid, string dept_sn)
        {
            string strWhere = string.Empty;
            // emp_sid takes precedence, so when both are non-empty only the employee filter
            // applies. A null argument is not equal to string.Empty, so it enters its branch and
            // becomes an empty literal: a null emp_sid gives and a.emp_sid=''.
            if (emp_sid != string.Empty)
            {
                strWhere = " and a.emp_sid='" + SqlSafe(emp_sid) + "'";
            }
            else if (dept_sn != string.Empty)
            {
                strWhere = " and a.dept_sn='" + SqlSafe(dept_sn) + "'";
            }
            // order by is added to the filter so that it lands after the where clause built below.
            // This base query has no order by of its own, unlike the one-argument overload.
            strWhere = strWhere + " order by a.emp_sid";

            string sql = @"Select a.card_no,a.emp_sid,a.emp_no,a.emp_name,b.name as dept_name,a.pycode,0 as group_sn 
                              from dic_employee a
                              join dic_dept b
                                on a.dept_sn=b.dept_sn
                              where a.emp_sid not 
                              in (select emp_sid from mj_empdoorpower where door_sn='{0}')";
            sql = string.Format(sql, SqlSafe(door_sn));
            // The filter follows the closing parenthesis of the subquery, so it narrows the outer
            // where clause.
            sql = sql + strWhere;

            return GetSqlList<dic_employee_doorpowerview>(sql);
        }

        /// <summary>
        /// 获取指定门禁有权限的员工列表
        /// </summary>
        public IList<dic_employee_doorpowerview> GetPowerEmpList(string door_sn)
        {
            // The inner join on mj_empdoorpower limits rows to employees holding a permission for
            // door_sn and supplies its group_sn and mactime. An employee with several rows for
            // that door appears once per row.
            string sql = @"Select a.card_no,a.emp_sid,a.emp_no,a.emp_name,b.name as dept_name,a.pycode,c.group_sn,c.mactime
                              from dic_employee a
                              join dic_dept b
                                on a.dept_sn=b.dept_sn
                              join mj_empdoorpower c
                                on a.emp_sid=c.emp_sid
                              where c.door_sn='{0}'
                              order by a.emp_sid";
            sql = string.Format(sql, SqlSafe(door_sn));

            return GetSqlList<dic_employee_doorpowerview>(sql);
        }

        /// <summary>
        /// 指定门禁有权限的员工列表
        /// </summary>
        public IList<dic_employee_doorpowerview> GetPowerEmpList(string door_sn, string emp_sid, string dept_sn)
        {
            string strWhere = string.Empty;
            // Same precedence as GetNoPowerEmpList: emp_sid wins over dept_sn, and when both are
            // empty only the door filter applies.
            if (emp_sid != string.Empty)
            {
                strWhere = " and a.emp_sid='" + SqlSafe(emp_sid) + "'";
            }
            else if (dept_sn != string.Empty)
            {
                strWhere = " and a.dept_sn='" + SqlSafe(dept_sn) + "'";
            }
            strWhere = strWhere + " order by a.emp_sid";

            string sql = @"Select a.card_no,a.emp_sid,a.emp_no,a.emp_name,b.name as dept_name,a.pycode,c.group_sn,c.mactime
                              from dic_employee a
                              join dic_dept b
                                on a.dept_sn=b.dept_sn
                              join mj_empdoorpower c
                                on a.emp_sid=c.emp_sid
                              where c.door_sn='{0}'";
            sql = string.Format(sql, SqlSafe(door_sn));
            // The filter is appended after where c.door_sn='...', so it combines with the door
            // condition.
            sql = sql + strWhere;

            return GetSqlList<dic_employee_doorpowerview>(sql);
        }

        /// <summary>
        /// 获取指定参数的员工列表
        /// </summary>
        public IList<dic_employee_doorpowerview> GetEmpList(string emp_sid, string dept_sn)
        {
            string strWhere = string.Empty;
            if (emp_sid != string.Empty)
            {
                strWhere = " and a.emp_sid='" + SqlSafe(emp_sid) + "'";
            }
            else if (dept_sn != string.Empty)
            {
                strWhere = " and a.dept_sn='" + SqlSafe(dept_sn) + "'";
            }
            strWhere = strWhere + " order by a.emp_sid";

            // There is no where clause here, so the " and ..." filter extends the join's on
            // condition. For this inner join that drops non-matching employees just as a where
            // clause would. With both arguments empty, every employee that has a department is
            // returned.
            string sql = @"Select a.card_no,a.emp_sid,a.emp_no,a.emp_name,b.name as dept_name,a.pycode 
                              from dic_employee a
                              join dic_dept b
                                on a.dept_sn=b.dept_sn";
            sql = sql + strWhere;

            return GetSqlList<dic_employee_doorpowerview>(sql);
        }

        /// <summary>
        /// 获取指定员工没有权限的门禁列表
        /// </summary>
        public IList<mj_doorpower_view> GetNoPowerDoorList(string emp_sid, string floor_sn, string door_sn)
        {
            string strWhere = string.Empty;
            // door_sn takes precedence over floor_sn. Both are columns of mj_doorinfo, aliased a
            // below.
            if (door_sn != string.Empty)
            {
                strWhere = " and a.door_sn='" + SqlSafe(door_sn) + "'";
            }
            else if (floor_sn != string.Empty)
            {
                strWhere = " and a.floor_sn='" + SqlSafe(floor_sn) + "'";
            }
            strWhere = strWhere + " order by a.door_sn";

            // Returns doors for which emp_sid has no permission row. group_sn is a constant 0 to
            // match the view shape that GetHasPowerDoorList fills from real rows.
            string sql = @" Select a.door_sn,a.name,0 as group_sn,a.mac_sn
                               From mj_doorinfo a
                               where a.door_sn not in (Select distinct door_sn From mj_empdoorpower where emp_sid='{0}')";
            sql = string.Format(sql, SqlSafe(emp_sid));
            sql = sql + strWhere;

            return GetSqlList<mj_doorpower_view>(sql);
        }

        /// <summary>
        /// 获取指定员工有权限的门禁列表
        /// </summary>
        public IList<mj_doorpower_view> GetHasPowerDoorList(string emp_sid,string floor_sn,string door_sn)
        {
            string strWhere = string.Empty;
            if (door_sn != string.Empty)
            {
                strWhere = " and a.door_sn='" + SqlSafe(door_sn) + "'";
            }
            else if (floor_sn != string.Empty)
            {
                strWhere = " and a.floor_sn='" + SqlSafe(floor_sn) + "'";
            }
            strWhere = strWhere + " order by a.door_sn";

            // The inner join keeps one row per permission the employee holds, carrying that row's
            // group_sn and mactime.
            string sql = @" Select a.door_sn,a.name,b.group_sn,b.mactime
                               From mj_doorinfo a
                               join mj_empdoorpower b
                               on a.door_sn=b.door_sn
                               where  b.emp_sid='{0}'";
            sql = string.Format(sql, SqlSafe(emp_sid));
            sql = sql + strWhere;

            return GetSqlList<mj_doorpower_view>(sql);
        }

        /// <summary>
        /// 获取指定参数的用户权限Sql记录
        /// </summary>
        public IList<mj_empdoorpower_view> GetEmpDoorPowerList(string card_no, string door_sn, string dept_sn, string emp_sid)
        {
            string sql = string.Empty;
            string strWhere = string.Empty;
            // Unlike the other lists, all four filters combine with and, and none takes
            // precedence. Each string.Format fills the single {0} that was just appended.
            if (card_no != string.Empty)
            {
                strWhere = strWhere + " and b.card_no={0}";
                // card_no is compared unquoted: it goes through Encode.ConvertInt instead of
                // SqlSafe.
                strWhere = string.Format(strWhere, Encode.ConvertInt(card_no));
            }
            if (door_sn != string.Empty)
            {
                strWhere = strWhere + " and a.door_sn='{0}'";
                strWhere = string.Format(strWhere, SqlSafe(door_sn));
            }
            if (dept_sn != string.Empty)
            {
                strWhere = strWhere + " and b.dept_sn='{0}'";
                strWhere = string.Format(strWhere, SqlSafe(dept_sn));
            }
            if (emp_sid != string.Empty)
            {
                strWhere = strWhere + " and a.emp_sid='{0}'";
                strWhere = string.Format(strWhere, SqlSafe(emp_sid));
            }
            strWhere = strWhere + " order by a.door_sn,b.emp_no";

            // card_enddate in the result is replaced by the begin and end dates joined with '--',
            // so 'A' and 'B' give 'A--B'. The filter follows the last join's on condition, which
            // for these inner joins limits rows like a where clause. Rows lacking a matching
            // employee, department, machine or door are dropped.
            sql = @" Select a.*,b.emp_no,b.emp_name,c.name as door_name,e.mac_no,
                        b.card_begindate+'--'+b.card_enddate as card_enddate,c.mac_sn,d.name as dept_name
                        From mj_empdoorpower a
                        Join dic_employee b
                         on  a.emp_sid=b.emp_sid
                        Join dic_dept d
                          on b.dept_sn=d.dept_sn
                        Join dic_machine e
                          on a.mac_sn=e.mac_sn
                        Join mj_doorinfo c
                          on c.door_sn=a.door_sn";
            sql = sql + strWhere;

            return GetSqlList<mj_empdoorpower_view>(sql);
        }
    }
}
