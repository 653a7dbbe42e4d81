/*
 * Door records are read and written through a layer that adds no logic of its own. Each method
 * passes its arguments unchanged to one DoorInfoDAL and returns that call's result. Callers choose
 * an overload by the filters they hold, and the data layer decides what comes back for nulls,
 * misses and failures.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;
namespace DoorBLL
{
    public class DoorInfoBLL
    {
        /// <summary>
        /// Each DoorInfoBLL creates its own DoorInfoDAL when constructed, so separate BLL instances
        /// never share a data-layer object.
        /// </summary>
        DoorInfoDAL dal = new DoorInfoDAL();
        public mj_doorinfo GetEntity(string door_sn)
        {
            return dal.GetEntity(door_sn);
        }

        public IList<mj_doorinfo> GetList()
        {
            return dal.GetList();
        }

        public IList<mj_doorinfo> GetList(string mac_sn)
        {
            return dal.GetList(mac_sn);
        }

        public IList<mj_doorinfo> GetList(string floor_sn, string door_sn)
        {
            return dal.GetList(floor_sn, door_sn);
        }

        public string InsertEntity(mj_doorinfo m)
        {
            return dal.InsertEntity(m);
        }
        public string UpdateEntity(mj_doorinfo m)
        {
            return dal.UpdateEntity(m);
        }
        public string DeleteEntity(mj_doorinfo m)
        {
            return dal.DeleteEntity(m);
        }

        public IList<mj_doorinfo_view> GetSqlList(string mac_sn)
        {
            return dal.GetSqlList(mac_sn);
        }


        public IList<mj_floordoorinfo_view> GetFloorDoorTreeList()
        {
            return dal.GetFloorDoorTreeList();
        }
    }
}
