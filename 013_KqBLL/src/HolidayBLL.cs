/*
 * Forwards get, list, insert, update and delete of holidays unchanged to a HolidayDAL, with no
 * extra logic.
 */
using System.Collections.Generic;
using KqEF;
using KqDAL;

namespace KqBLL
{
    public class HolidayBLL
    {
        /// <summary>
        /// Created with each HolidayBLL object, so separate instances never share a DAL.
        /// </summary>
        HolidayDAL dal = new HolidayDAL();

        public kq_holiday GetEntity(string sysid)
        {
            return dal.GetEntity(sysid);
        }

        public IList<kq_holiday> GetList()
        {
            return dal.GetList();
        }

        public string InsertEntity(kq_holiday m)
        {
            return dal.InsertEntity(m);
        }

        public string UpdateEntity(kq_holiday m)
        {
            return dal.UpdateEntity(m);
        }

        public string DeleteEntity(kq_holiday m)
        {
            return dal.DeleteEntity(m);
        }
    }
}
