/*
 * Data access for three lookup tables (departments, bases and floors), each class built on
 * DALCommon with the HREntities context for key lookups and list reads. Department deletion is
 * guarded by HasEmployee. It counts employees with raw SQL and returns its answer as the packed
 * string from Utils.SetOpResult, not as a bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Entity;
using HREF;
using CommonLib;

namespace HRDAL
{
    public class DicDeptDAL : DALCommon<dic_dept, HREntities>
    {
        public dic_dept GetEntity(string dept_sn)
        {
            return this.dbContext.dic_dept.Find(dept_sn);
        }

        public IList<dic_dept> GetList()
        {
            return this.dbContext.dic_dept.ToList();
        }

        /// <summary>
        /// 是否有人员
        /// </summary>
        /// <param name="dept_sn"></param>
        /// <returns></returns>
        public string HasEmployee(string dept_sn)
        {
            // The department key is placed inside a quoted SQL literal. Doubling each single quote
            // keeps a value such as d'x inside that literal, and a null key is searched as an
            // empty string.
            string sql = "Select count(*) from dic_employee where dept_sn='{0}'";
            sql = String.Format(sql, (dept_sn ?? string.Empty).Replace("'", "''"));

            int n = GetSingleInt(sql);

            // flag and errorMessage are fields inherited from DALCommon, so they are reset on
            // every call. Any count above zero turns the result into a failure whose message
            // refuses the deletion.
            flag = true;
            errorMessage = string.Empty;

            if (n > 0)
            {
                flag = false;
                errorMessage = "当前部门下已有人员,不能删除!";
            }
            
            return Utils.SetOpResult(flag, errorMessage);
        }
    }

    public class DicBaseDAL : DALCommon<dic_base, HREntities>
    {
        public dic_base GetEntity(string base_sn)
        {
            return this.dbContext.dic_base.Find(base_sn);
        }

        public IList<dic_base> GetList(string group_sn)
        {
            return 
                dbContext.dic_base.Where(t=>t.group_sn==group_sn).ToList();
        }

    }

    
    public class DicFloorDAL : DALCommon<dic_floor, HREntities>
    {
        public dic_floor GetEntity(string floor_sn)
        {
            return this.dbContext.dic_floor.Find(floor_sn);
        }

        public IList<dic_floor> GetList()
        {
            return this.dbContext.dic_floor.ToList();
        }

        /// <summary>
        /// 是否有人员
        /// </summary>
        /// <param name="dept_sn"></param>
        /// <returns></returns>
        public bool HasEmployee(string dept_sn)
        {
            return false;
        }
    }
}
