/*
 * Reads mj_mactime rows and bulk-deletes them, using the inherited dbContext and ExecSql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonLib;
using DoorEF;


namespace DoorDAL
{
    public class MacTimeDAL:DALCommon<mj_mactime,DoorEntities>
    {
        public mj_mactime GetEntity(int mactime_sn)
        {
            return dbContext.mj_mactime.Find(mactime_sn);
        }
        public IList<mj_mactime> GetList()
        {
            var list = from t in dbContext.mj_mactime
                       select t;
            return list.ToList();
        }
      
        public string DelMacTimeList(string ids)
        {
            string[] idList = ids.Split(',');
            string strSql = string.Empty;
            string liResult = string.Empty;
            flag = true;
            errorMessage = string.Empty;
            // Each comma-separated entry is trimmed and parsed as a number before it goes into the
            // SQL, so blank or non-numeric entries are skipped. The loop stops at the first delete
            // whose result sets flag to false and returns that result. Otherwise it returns the
            // combined result built from flag and errorMessage.
            foreach (string mactime_sn in idList)
            {
                if (!string.IsNullOrEmpty(mactime_sn))
                {
                    long id;
                    if (!long.TryParse(mactime_sn.Trim(), out id))
                        continue;
                    strSql = "delete from mj_mactime where mactime_sn={0}";
                    strSql = string.Format(strSql, id);
                    liResult = ExecSql(strSql);
                    Utils.GetOpResult(liResult, ref flag, ref errorMessage);
                    if (!flag)
                        return liResult;

                }
            }
            return Utils.SetOpResult(flag, errorMessage);
        }
    }
}
