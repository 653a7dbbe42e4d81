/*
 * Finds a single shift definition row by its string key through the inherited DALCommon context.
 */
using System.Data.Entity;
using KqEF;
using CommonLib;

namespace KqDAL
{
    public class ShiftDefDAL : DALCommon<kq_shift_def, KQEntities>
    {
        public kq_shift_def GetEntity(string sysid)
        {
            return this.dbContext.kq_shift_def.Find(sysid);
        }
    }
}
