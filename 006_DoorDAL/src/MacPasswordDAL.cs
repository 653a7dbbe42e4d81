/*
 * Manages the passwords stored for each door: lookups, an insert that allows at most two entries
 * per door, bulk deletion from a comma-separated key list, and a SQL query that joins each
 * password to its door details. Deletion reports its outcome through the inherited flag and
 * errorMessage fields, which are reset at the start of each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonLib;
using DoorEF;


namespace DoorDAL
{
    public class MacPasswordDAL:DALCommon<mj_macpassword,DoorEntities>
    {
        public mj_macpassword GetEntity(int macpwd_sn)
        {
            return dbContext.mj_macpassword.Find(macpwd_sn);
        }
        public IList<mj_macpassword> GetList()
        {
            var list = from t in dbContext.mj_macpassword
                       select t;
            return list.ToList();
        }

        public override string InsertEntity(mj_macpassword m)
        {
            // Counts the rows this door already has. With two or more, the insert is refused with
            // a failed result, so a door with one row can get a second but never a third.
            var list = from t in dbContext.mj_macpassword
                       where t.door_sn==m.door_sn    
                       select t;
            if (list!=null&&list.ToList().Count()>=2)
                return Utils.SetOpResult(false, "此门已登记两个超级密码");
            return base.InsertEntity(m);
        }

        public string DelMacPasswordList(string ids)
        {
            string[] idList = ids.Split(',');
            string strSql = string.Empty;
            string liResult = string.Empty;
            flag = true;
            errorMessage = string.Empty;
            // For "3, x,,5" the empty entry and the non-numeric "x" are skipped, so only keys 3
            // and 5 are deleted. The first delete whose result sets flag to false is returned at
            // once.
            foreach (string mactime_sn in idList)
            {
                if (!string.IsNullOrEmpty(mactime_sn))
                {
                    long id;
                    if (!long.TryParse(mactime_sn.Trim(), out id))
                        continue;
                    strSql = "delete from mj_macpassword where macpwd_sn={0}";
                    strSql = string.Format(strSql, id);
                    liResult = ExecSql(strSql);
                    Utils.GetOpResult(liResult, ref flag, ref errorMessage);
                    if (!flag)
                        return liResult;

                }
            }
            return Utils.SetOpResult(flag, errorMessage);
        }
        public IList<mj_macpassword_view> GetSqlList()
        {
            string strSql = string.Empty;
            string strWhere = string.Empty;
            // The inner join leaves out any password whose door_sn has no mj_doorinfo row.
            strSql = @"Select a.*,b.mac_sn,b.name as door_name
                       from mj_macpassword a
                       join mj_doorinfo b
                             on a.door_sn=b.door_sn";
            return GetSqlList<mj_macpassword_view>(strSql);
        }

    }
}
