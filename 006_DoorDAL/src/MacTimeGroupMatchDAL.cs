/*
 * Reads time-group match rows (mj_mactimegroup_match) through the inherited context: either one
 * row by primary key via Find, which is null when absent, or every row.
 */
using System.Collections.Generic;
using CommonLib;

using System.Linq;
using System.Data.Entity;
using DoorEF;

namespace DoorDAL
{
    public class MacTimeGroupMatchDAL : DALCommon<mj_mactimegroup_match, DoorEntities>
    {
        public mj_mactimegroup_match GetEntity(int match_sn)
        {
            return dbContext.mj_mactimegroup_match.Find(match_sn);
        }

        public IList<mj_mactimegroup_match> GetList()
        {
            return dbContext.mj_mactimegroup_match.ToList();
        }
    }
}
