/*
 * mj_mactime records are read, written and removed by forwarding each call, arguments unchanged,
 * to one MacTimeDAL and returning its result.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;
namespace DoorBLL
{
    public class MacTimeBLL
    {
        MacTimeDAL dal = new MacTimeDAL();
        public mj_mactime GetEntity(int mactime_sn)
        {
            return dal.GetEntity(mactime_sn);
        }
        public IList<mj_mactime> GetList()
        {
            return dal.GetList();
        }
        public string InsertEntity(mj_mactime m)
        {
            return dal.InsertEntity(m);
        }
        public string UpdateEntity(mj_mactime m)
        {
            return dal.UpdateEntity(m);
        }
        public string DeleteEntity(mj_mactime m)
        {
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// A batch delete takes all ids as one string, parsed only by the data layer, while
        /// DeleteEntity removes a single record passed as an entity.
        /// </summary>
        public string DelMacTimeList(string ids)
        {
            return dal.DelMacTimeList(ids);
        }

    }
}
