/*
 * Data access for system user accounts: key lookup, full list and bulk deletion through raw SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Entity;
using HREF;
using CommonLib;

namespace HRDAL
{
    public class SysUserDAL : DALCommon<sys_users, HREntities>
    {
        public sys_users GetEntity(string userid)
        {
            return this.dbContext.sys_users.Find(userid);
        }

        public IList<sys_users> GetList()
        {
            return this.dbContext.sys_users.ToList();
        }

        public string DelUserList(string ids)
        {
            // ids is comma-separated, and empty pieces are skipped. Each user is deleted by its
            // own statement with single quotes doubled. The first failing result is returned at
            // once, leaving later ids unprocessed, and full success returns the packed inherited
            // flag and errorMessage.
            string[] arr = ids.Split(',');
            string sql = string.Empty;
            string ret = string.Empty;

            flag = true;
            errorMessage = string.Empty;

            foreach (string userid in arr)
            {
                if (!String.IsNullOrEmpty(userid))
                {
                    sql = "delete from sys_users where userid='{0}'";
                    sql = String.Format(sql, userid.Replace("'", "''"));
                    ret = base.ExecSql(sql);
                    Utils.GetOpResult(ret, ref flag, ref errorMessage);
                    if (!flag) return ret;
                }
            }

            return Utils.SetOpResult(flag, errorMessage);
        }

       
    }
}
