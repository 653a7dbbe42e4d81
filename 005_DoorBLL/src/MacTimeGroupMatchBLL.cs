/*
 * mj_mactimegroup_match records go through one MacTimeGroupMatchDAL; each method forwards its
 * arguments unchanged and returns the data layer's result.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;
namespace DoorBLL
{
    public class MacTimeGroupMatchBLL
    {
        /// <summary>
        /// Each instance owns its own DAL, created when the object is constructed and kept for that
        /// object's lifetime.
        /// </summary>
        MacTimeGroupMatchDAL dal = new MacTimeGroupMatchDAL();
        public mj_mactimegroup_match GetEntity(int match_sn)
        {
            return dal.GetEntity(match_sn);
        }
        public IList<mj_mactimegroup_match> GetList()
        {
            return dal.GetList();
        }
        public string InsertEntity(mj_mactimegroup_match m)
        {
            return dal.InsertEntity(m);
        }
        public string UpdateEntity(mj_mactimegroup_match m)
        {
            return dal.UpdateEntity(m);
        }
        public string DeleteEntity(mj_mactimegroup_match m)
        {
            return dal.DeleteEntity(m);
        }
    }
}
