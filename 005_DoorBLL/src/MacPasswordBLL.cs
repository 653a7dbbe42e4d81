/*
 * Each method hands its arguments unchanged to a single MacPasswordDAL and returns its result,
 * with no checks or caching in this layer.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;
namespace DoorBLL
{
    /// <summary>
    /// Keypad password records; GetEntity takes this table's key.
    /// </summary>
    public class MacPasswordBLL
    {
        MacPasswordDAL dal = new MacPasswordDAL();
        public mj_macpassword GetEntity(int macpwd_sn)
        {
            return dal.GetEntity(macpwd_sn);
        }
        public IList<mj_macpassword> GetList()
        {
            return dal.GetList();
        }
        public string InsertEntity(mj_macpassword m)
        {
            return dal.InsertEntity(m);
        }
        public string UpdateEntity(mj_macpassword m)
        {
            return dal.UpdateEntity(m);
        }
        public string DeleteEntity(mj_macpassword m)
        {
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// Unlike GetList, this returns the mj_macpassword_view type and takes no filter, so any
        /// join or shaping happens in the data layer.
        /// </summary>
        public IList<mj_macpassword_view> GetSqlList()
        {
            return dal.GetSqlList();
        }
        /// <summary>
        /// Every id to delete is packed into one string, which passes through here without being
        /// split or validated.
        /// </summary>
        public string DelMacPasswordList(string ids)
        {
            return dal.DelMacPasswordList(ids);
        }
    }
}
