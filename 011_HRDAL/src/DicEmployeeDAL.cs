/*
 * Manages employee records. EF reads fetch single rows, and the overridden insert and update first
 * reject clashes with active rows. Raw SQL reads join each employee to its department for lists,
 * autocomplete, a monitor card and a mixed department/employee tree. Checks and writes report
 * through packed result strings, built by Utils.SetOpResult and read back by Utils.GetOpResult
 * into the inherited flag and errorMessage fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Entity;
using HREF;
using CommonLib;

namespace HRDAL
{
    public class DicEmployeeDAL : DALCommon<dic_employee, HREntities>
    {
        public dic_employee GetEntity(string emp_sid)
        {
            return this.dbContext.dic_employee.Find(emp_sid);
        }

        /// <summary>
        /// Only rows with status "y" count as clashes, so an inactive employee's emp_no or card_no
        /// can be reused. The card check is skipped when card_no is null or empty, so many
        /// employees may have no card. Either clash returns a failure without inserting.
        /// </summary>
        public override string InsertEntity(dic_employee m)
        {
            
            dic_employee emp  = dbContext.dic_employee.Where(t => t.emp_no.Equals(m.emp_no) && t.status.Equals("y")).FirstOrDefault();

            if (emp != null)
            {
                return Utils.SetOpResult(false, "工号重复");
            }

            if (!String.IsNullOrEmpty(m.card_no))
            {
                emp = dbContext.dic_employee.Where(t => t.card_no.Equals(m.card_no) && t.status.Equals("y")).FirstOrDefault();

                if (emp != null)
                {
                    return Utils.SetOpResult(false, "卡号重复");
                }
            }

            return base.InsertEntity(m);
        }

        public override string UpdateEntity(dic_employee m)
        {
            // Applies the same rules as InsertEntity but leaves out the row being edited (same
            // emp_sid). Saving an employee with an unchanged emp_no or card_no therefore does not
            // collide with itself.
            dic_employee emp = dbContext.dic_employee.Where(t => t.emp_no.Equals(m.emp_no) && !t.emp_sid.Equals(m.emp_sid) && t.status.Equals("y")).FirstOrDefault();

            if (emp != null)
            {
                return Utils.SetOpResult(false, "工号重复");
            }

            if (!String.IsNullOrEmpty(m.card_no))
            {
                emp = dbContext.dic_employee.Where(t => t.card_no.Equals(m.card_no) && !t.emp_sid.Equals(m.emp_sid) && t.status.Equals("y")).FirstOrDefault();

                if (emp != null)
                {
                    return Utils.SetOpResult(false, "卡号重复");
                }
            }

            return base.UpdateEntity(m);
        }

        public override string DeleteEntity(dic_employee m)
        {

            return base.DeleteEntity(m);
        }

        /// <summary>
        /// 获取人员列表
        /// </summary>
        /// <param name="dept_sn"></param>
        /// <param name="searchText"></param>
        /// <returns></returns>
        public IList<dic_employee_view> GetList(string dept_sn, string searchText)
        {
            // Exactly one filter applies. A non-empty dept_sn wins, and searchText is then
            // ignored. Otherwise searchText is matched as a substring of emp_no, emp_name, pycode
            // or card_no, and with neither every employee is listed. The inner join drops
            // employees whose dept_sn has no dic_dept row.
            string sql = string.Empty;

            if (!String.IsNullOrEmpty(dept_sn))
            {
                sql = @" select a.*,b.name as dept_name 
                            from dic_employee a 
                            join dic_dept b 
                            on a.dept_sn=b.dept_sn
                            where a.dept_sn='{0}'
                            order by a.emp_no";
                sql = String.Format(sql, dept_sn.Replace("'", "''"));
            }
            else if (!String.IsNullOrEmpty(searchText))
            {
                sql = @" select a.*,b.name as dept_name 
                            from dic_employee a 
                            join dic_dept b 
                            on a.dept_sn=b.dept_sn
                            where a.emp_no like '%{0}%'
                            or a.emp_name like '%{0}%'
                            or a.pycode like '%{0}%'
                            or a.card_no like '%{0}%'
                            order by a.emp_no";

                sql = String.Format(sql, searchText.Replace("'", "''"));
            }
            else
            {
                sql = @" select a.*,b.name as dept_name 
                            from dic_employee a 
                            join dic_dept b 
                            on a.dept_sn=b.dept_sn
                            order by a.emp_no";
            }

            return base.GetSqlList<dic_employee_view>(sql);
        }

        /// <summary>
        /// 获取自动填充部门人员信息
        /// </summary>
        /// <param name="dept_sn"></param>
        /// <param name="emp_no"></param>
        /// <returns></returns>
        public IList<dic_employee_searchview> GetList(string dept_sn,string emp_no ,string other="")
        {

            // Filters stack: each non-empty argument appends an "and" clause after the fixed
            // "where 1=1". Passing both dept_sn and emp_no requires both to match, and passing
            // neither returns every joined employee.
            string where = string.Empty;

            if (!String.IsNullOrEmpty(dept_sn))
            {
                where += " and a.dept_sn='{0}'";
                where = String.Format(where, dept_sn.Replace("'", "''"));
            }

            if (!String.IsNullOrEmpty(emp_no))
            {
                where += " and a.emp_no='{0}'";
                where = String.Format(where, emp_no.Replace("'", "''"));
            }

            where += " order by a.emp_sid";

            string sql = @"Select a.emp_sid,a.emp_no,a.emp_name,a.dept_sn,b.name as dept_name,a.pycode 
                              from dic_employee a
                              join dic_dept b
                                on a.dept_sn=b.dept_sn
                              where 1=1";
            sql += where;

            // SqlQuery maps the selected columns by name onto dic_employee_searchview, so aliases
            // such as dept_name must match its property names.
            return this.dbContext.Database.SqlQuery<dic_employee_searchview>(sql).ToList();
        }

        /// <summary>
        /// 获取自动填充部门人员信息
        /// </summary>
        /// <returns></returns>
        public IList<dic_employee_searchview> GetList()
        {
            string sql = @"Select a.emp_sid,a.emp_no,a.emp_name,a.dept_sn,b.name as dept_name,a.pycode 
                              from dic_employee a
                              join dic_dept b
                                on a.dept_sn=b.dept_sn
                              order by a.emp_sid";

            return this.dbContext.Database.SqlQuery<dic_employee_searchview>(sql).ToList();
        }

        /// <summary>
        /// 获取监控界面信息
        /// </summary>
        /// <param name="emp_no"></param>
        /// <returns></returns>
        public dic_employee_monitor_view GetMonitorEntity(string emp_no)
        {
            string sql = @"Select a.emp_no,a.emp_name,b.name as dept_name,a.img_path 
                              from dic_employee a
                              join dic_dept b
                                on a.dept_sn=b.dept_sn
                              where a.emp_no='" + (emp_no ?? string.Empty).Replace("'", "''") + "'";

            // Returns null when no employee has that emp_no; a null emp_no is searched as an empty
            // string.
            return this.dbContext.Database.SqlQuery<dic_employee_monitor_view>(sql).FirstOrDefault();
        }

        /// <summary>
        /// 获取grid treelist
        /// </summary>
        /// <returns></returns>
        public IList<dic_employee_treelistview> GetTreeList()
        {
            // Two kinds of row share one result. Employees get dataKey 2 with their department as
            // parent. Departments get dataKey 1 with p_dept_sn as parent, reusing dept_sn for
            // emp_sid and emp_no and the name for both name columns. Column names come from the
            // first SELECT, and UNION also removes exact duplicate rows.
            string sql = @"SELECT   a.emp_sid, a.emp_no, a.emp_name, b.name AS dept_name, 2 AS dataKey, a.dept_sn AS p_dept_sn
                              FROM     dic_employee a
                              JOIN     dic_dept  b
                                ON     a.dept_sn = b.dept_sn
                              UNION
                              SELECT   dept_sn, dept_sn, name, name, 1, p_dept_sn
                              FROM     dic_dept ";

            return this.dbContext.Database.SqlQuery<dic_employee_treelistview>(sql).ToList();
        }

        //单个人员能否删除
        private string IsCanDelete(string emp_sid)
        {
            flag = true;
            errorMessage = string.Empty;

            return Utils.SetOpResult(flag, errorMessage);
        }

        /// <summary>
        /// 可删除的就删除，多条
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public string DelEmployee(string  ids)
        {
            // Ids arrive comma-separated, such as "a,,b,", and both loops skip the empty pieces. A
            // null ids throws at Split.
            string[] arr = ids.Split(',');
            string sql = string.Empty;
            string  ret = string.Empty;

            flag = true;
            errorMessage = string.Empty;

            //删除前 检查
            foreach (string sid in arr)
            {
                if (!String.IsNullOrEmpty(sid))
                {
                    // Every id is checked before any delete runs, so a refusal for one id returns
                    // its result while all rows are still in place.
                    ret = IsCanDelete(sid);
                    Utils.GetOpResult(ret, ref flag, ref errorMessage);
                    if (!flag) return ret;
                }
            }

            //再真正执行删除
            foreach (string sid in arr)
            {
                if (!String.IsNullOrEmpty(sid))
                {
                    sql = "delete from dic_employee where emp_sid='{0}'";
                    sql = String.Format(sql, sid.Replace("'", "''"));
                    // One delete runs per id. The first failure is returned at once, so later ids
                    // are not attempted while earlier ones have already been sent.
                    ret = this.ExecSql(sql);
                    Utils.GetOpResult(ret, ref flag, ref errorMessage);
                    if (!flag) return ret;
                }
            }

            return Utils.SetOpResult(flag, errorMessage);
        }

        /// <summary>
        /// Forwards to DALCommon.ExecSql and returns its result string unchanged.
        /// </summary>
        public string ExecSql( string strSql)
        {
            return base.ExecSql(strSql);
        }
    }
}
