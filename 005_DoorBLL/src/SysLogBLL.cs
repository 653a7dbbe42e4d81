/*
 * sys_log records are listed, inserted and deleted, singly or in a batch, by passing each call
 * unchanged to one SysLogDAL and returning its result.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;

namespace DoorBLL
{
    public class SysLogBLL
    {
        SysLogDAL dal = new SysLogDAL();

        public IList<sys_log> GetList()
        {
            return dal.GetList();
        }

        public IList<sys_log> GetList(string begindate, string enddate)
        {
            return dal.GetList(begindate, enddate);
        }

        public string InsertEntity(sys_log m)
        {
            return dal.InsertEntity(m);
        }
        public string DeleteEntity(sys_log m)
        {
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// The batch insert returns no status string, unlike InsertEntity, so per-record outcomes
        /// are not visible from here.
        /// </summary>
        public void InsertEntities(IList<sys_log> logList)
        {
            dal.InsertEntities(logList);
        }
    }
}
