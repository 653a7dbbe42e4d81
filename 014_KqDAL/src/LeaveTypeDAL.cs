/*
 * Looks up leave types and picks the next free code in the series lev01 to lev15.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using KqEF;
using CommonLib;

namespace KqDAL
{
    public class LeaveTypeDAL : DALCommon<kq_leavetype, KQEntities>
    {
        public kq_leavetype GetEntity(string leavetypeid)
        {
            return this.dbContext.kq_leavetype.Find(leavetypeid);
        }

        public IList<kq_leavetype> GetList()
        {
            return this.dbContext.kq_leavetype.ToList();
        }

        public string GetLeaveTypeID()
        {
            string result = string.Empty;
            // The whole table is loaded once and searched in memory for each candidate code.
            IList<kq_leavetype> list = dbContext.kq_leavetype.ToList();
            kq_leavetype entity = null;
            // Returns the lowest missing code: with lev01, lev02 and lev04 present, the loop stops
            // at i = 3 and returns lev03; if all fifteen exist, the result stays empty.
            for (int i = 1; i <= 15; i++)
            {
                // PadLeft keeps two digits, so 1 becomes 01 while 10 stays 10.
                entity = list.Where(t => t.leavetypeid == "lev"+i.ToString().PadLeft(2,'0')).FirstOrDefault();
                if (entity == null)
                {
                    result = "lev" + i.ToString().PadLeft(2, '0');
                    break;
                }
            }
            return result;
        }
    }
}
