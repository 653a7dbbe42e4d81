/*
 * sys_config records are read and written by forwarding each call to one SysConfigDAL, which also
 * carries out system initialisation.
 */
using CommonLib;
using DoorEF;
using DoorDAL;
namespace DoorBLL
{
    public class SysConfigBLL
    {
        SysConfigDAL dal = new SysConfigDAL();
        public sys_config GetEntity(int sysid)
        {
            return dal.GetEntity(sysid);
        }

        public string InsertEntity(sys_config m)
        {
            return dal.InsertEntity(m);
        }
        public string UpdateEntity(sys_config m)
        {
            return dal.UpdateEntity(m);
        }
        public string DeleteEntity(sys_config m)
        {
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// InitSys returns nothing, so whatever it sets up is not reported back through this layer.
        /// </summary>
        public void InitSys()
        {
            dal.InitSys();
        }
    }
}
