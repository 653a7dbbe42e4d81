/*
 * Handles machine records: lookups, generating the next machine key, a duplicate check on the
 * machine number, and bulk deletion. GetNewMacID and HasMacNo read single values through the
 * inherited GetSingleString. DelMachineList removes each machine and then the door rows tied to
 * it, both through ExecSql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonLib;
using DoorEF;


namespace DoorDAL
{
    public class MachineDAL:DALCommon<dic_machine,DoorEntities>
    {
        public dic_machine GetEntity(string mac_sn)
        {
            return dbContext.dic_machine.Find(mac_sn);
        }
        public IList<dic_machine> GetList()
        {
            var list = from t in dbContext.dic_machine
                       select t;
            return list.ToList();
        }
        public string GetNewMacID()
        {
            string v = "";
            // The new key is derived from the largest existing mac_sn. When the table has no rows,
            // it starts at M0001.
            string strsql = @"Select max(mac_sn) From dic_machine";
            v = GetSingleString(strsql);
            if (string.IsNullOrEmpty(v))
                v = "M0001";
            else
            {
                // Drops the leading letter and adds one: M0042 gives 42, which becomes 43 and is
                // padded back to M0043.
                int x = Encode.ConvertInt(v.Substring(1));
                v = "M" + (x + 1).ToString().PadLeft(4, '0');
            }
            return v;
        }
        public bool HasMacNo(string mac_sn, string mac_no)
        {
            string n = string.Empty;
            string strSql = string.Empty;
            string safeMacNo = (mac_no ?? string.Empty).Replace("'", "''");
            // When a mac_sn is given, that machine's own row is excluded, so saving an existing
            // machine does not match its own number. A true result means another machine already
            // uses mac_no.
            if (string.IsNullOrEmpty(mac_sn))
            {
                strSql = @"Select mac_no From dic_machine
                           Where mac_no='{0}'";
                strSql = string.Format(strSql, safeMacNo);
            }
            else
            {
                strSql = @"Select mac_no From dic_machine
                           Where mac_no='{0}' 
                           And mac_sn<>'{1}'";
                strSql = string.Format(strSql, safeMacNo, mac_sn.Replace("'", "''"));
            }
            n = GetSingleString(strSql);
            return !string.IsNullOrEmpty(n);
        }
        public string DelMachineList(string ids)
        {
            string[] idList = ids.Split(',');
            string strSql = string.Empty;
            string liResult = string.Empty;
            flag = true;
            errorMessage = string.Empty;
            foreach (string m_sn in idList)
            {
                if (!string.IsNullOrEmpty(m_sn))
                {
                    // Quotes are doubled so the key stays inside the SQL literal in both delete
                    // statements.
                    string safeSn = m_sn.Replace("'", "''");
                    strSql = "delete from dic_machine where mac_sn='{0}'";
                    strSql = string.Format(strSql, safeSn);
                    liResult = ExecSql(strSql);
                    Utils.GetOpResult(liResult, ref flag, ref errorMessage);
                    if (!flag)
                        return liResult;

                    // Door rows for the machine are removed only after the machine delete has not
                    // set flag to false.
                    strSql = "delete from mj_doorinfo where mac_sn='{0}'";
                    strSql = string.Format(strSql, safeSn);
                    liResult = ExecSql(strSql);
                }
            }
            return Utils.SetOpResult(flag, errorMessage);
        }
    }
}
