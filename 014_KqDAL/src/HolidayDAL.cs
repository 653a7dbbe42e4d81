/*
 * Gives access to holiday rows through the inherited DALCommon context, either one row found by
 * its string key or the whole table loaded into a list.
 */
using System.Data.Entity;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using KqEF;
using CommonLib;

namespace KqDAL
{
    public class HolidayDAL : DALCommon<kq_holiday, KQEntities>
    {
        public kq_holiday GetEntity(string sysid)
        {
            return this.dbContext.kq_holiday.Find(sysid);
        }

        public IList<kq_holiday> GetList()
        {
            return this.dbContext.kq_holiday.ToList();
        }
    }
}
