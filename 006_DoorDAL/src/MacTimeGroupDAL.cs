/*
 * Reads time-group rows (mj_mactimegroup) through the inherited Entity Framework context: either
 * one row by primary key via Find, which gives null when absent, or all rows.
 */
using System.Collections.Generic;
using CommonLib;

using System.Linq;
using System.Data.Entity;
using DoorEF;

namespace DoorDAL
{
    public class MacTimeGroupDAL : DALCommon<mj_mactimegroup, DoorEntities>
    {
        public mj_mactimegroup GetEntity(int group_sn)
        {
            return dbContext.mj_mactimegroup.Find(group_sn);
        }

        public IList<mj_mactimegroup> GetList()
        {
            return dbContext.mj_mactimegroup.ToList();
        }
    }
}
