/*
 * Reads log rows (sys_log), either all of them or a creation-time range ordered by SysID, and adds
 * a list of log rows one by one through the inherited InsertEntity.
 */
using System;
using System.Collections.Generic;
using CommonLib;

using System.Linq;
using System.Data.Entity;
using DoorEF;

namespace DoorDAL
{
    public class SysLogDAL : DALCommon<sys_log, DoorEntities>
    {
        private static string SqlSafe(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public IList<sys_log> GetList()
        {
            return dbContext.sys_log.ToList();
        }

        public IList<sys_log> GetList(string begindate, string enddate)
        {
            // Widens date-only arguments to whole days, so 'X' becomes 'X 00:00:00' and 'Y'
            // becomes 'Y 23:59:59'. Both values pass through SqlSafe before formatting.
            begindate = begindate + " 00:00:00";
            enddate = enddate + " 23:59:59";

            string sql = @"Select * From sys_log where CreateTime between '{0}' and '{1}' order by SysID";
            sql = string.Format(sql, SqlSafe(begindate), SqlSafe(enddate));

            return GetSqlList<sys_log>(sql);
        }

        public void InsertEntities(IList<sys_log> logList)
        {
            foreach (var m in logList)
            {
                InsertEntity(m);
            }
        }
    }
}
