/*
 * Machine records are queried and changed by forwarding each call to one MachineDAL and returning
 * its result unchanged. Beyond the usual entity operations, callers can request a new machine ID
 * and check a machine number before saving.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;
namespace DoorBLL
{
    public class MachineBLL
    {
        MachineDAL dal = new MachineDAL();
        public dic_machine GetEntity(string mac_sn)
        {
            return dal.GetEntity(mac_sn);
        }
        public IList<dic_machine> GetList()
        {
            return dal.GetList();
        }
        public string InsertEntity(dic_machine m)
        {
            return dal.InsertEntity(m);
        }
        public string UpdateEntity(dic_machine m)
        {
            return dal.UpdateEntity(m);
        }
        public string DeleteEntity(dic_machine m)
        {
            return dal.DeleteEntity(m);
        }

        public string DelMachineList(string ids)
        {
            return dal.DelMachineList(ids);
        }

        /// <summary>
        /// This layer only relays the new ID string; it neither reserves nor records the value.
        /// </summary>
        public string GetNewMacID()
        {
            return dal.GetNewMacID();
        }

        /// <summary>
        /// Both the machine key and the number are passed through, so how an existing machine's own
        /// number is treated is decided in the data layer.
        /// </summary>
        public bool HasMacNo(string mac_sn, string mac_no)
        {
            return dal.HasMacNo(mac_sn, mac_no);
        }
    }
}
