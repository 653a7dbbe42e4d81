/*
 * Finds a single rule row by its string key through the inherited DALCommon context.
 */
using System.Data.Entity;
using KqEF;
using CommonLib;

namespace KqDAL
{
    public class RuleDAL : DALCommon<kq_rule, KQEntities>
    {
        public kq_rule GetEntity(string sysid)
        {
            return this.dbContext.kq_rule.Find(sysid);
        }
    }
}
