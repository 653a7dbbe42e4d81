/*
 * mj_mactimegroup records are handled by passing every call straight to one MacTimeGroupDAL and
 * returning whatever it gives back.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;
namespace DoorBLL
{
    public class MacTimeGroupBLL
    {
        MacTimeGroupDAL dal = new MacTimeGroupDAL();
        /// <summary>
        /// Groups are looked up by an integer key, unlike doors and machines, which use string
        /// keys.
        /// </summary>
        public mj_mactimegroup GetEntity(int group_sn)
        {
            return dal.GetEntity(group_sn);
        }
        public IList<mj_mactimegroup> GetList()
        {
            return dal.GetList();
        }
        public string InsertEntity(mj_mactimegroup m)
        {
            return dal.InsertEntity(m);
        }
        public string UpdateEntity(mj_mactimegroup m)
        {
            return dal.UpdateEntity(m);
        }
        public string DeleteEntity(mj_mactimegroup m)
        {
            return dal.DeleteEntity(m);
        }
    }
}
