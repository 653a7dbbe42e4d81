/*
 * Reads one sys_config row by key and resets the system by deleting every row from twelve data
 * tables. sys_config and the time-group tables are left untouched.
 */
using CommonLib;

using System.Linq;
using System.Data.Entity;
using DoorEF;

namespace DoorDAL
{
    public class SysConfigDAL : DALCommon<sys_config, DoorEntities>
    {
        public sys_config GetEntity(int sysid)
        {
            return dbContext.sys_config.Find(sysid);
        }

        public void InitSys()
        {
            // Each delete runs as its own ExecSql call and the string it returns is discarded, so
            // nothing here checks whether a delete succeeded before the next one is issued.
            string sql = "delete from dic_machine";
            ExecSql(sql);

            sql = "delete from dic_base";
            ExecSql(sql);

            sql = "delete from dic_dept";
            ExecSql(sql);

            sql = "delete from dic_employee";
            ExecSql(sql);

            sql = "delete from mj_empdoorpower";
            ExecSql(sql);

            sql = "delete from mj_fpdata";
            ExecSql(sql);

            sql = "delete from mj_macpassword";
            ExecSql(sql);

            sql = "delete from mj_mactime";
            ExecSql(sql);

            sql = "delete from mj_swipetime";
            ExecSql(sql);

            sql = "delete from sys_log";
            ExecSql(sql);

            sql = "delete from mj_doorinfo";
            ExecSql(sql);

            sql = "delete from dic_floor";
            ExecSql(sql);
        }
    }
}
