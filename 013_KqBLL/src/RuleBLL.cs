/*
 * Forwards get, insert, update and delete of kq_rule entities unchanged to the RuleDAL held by
 * each RuleBLL object. It offers no list query.
 */
using KqEF;
using KqDAL;

namespace KqBLL
{
    public class RuleBLL
    {
        RuleDAL dal = new RuleDAL();

        public kq_rule GetEntity(string sysid)
        {
            return dal.GetEntity(sysid);
        }

        public string InsertEntity(kq_rule m)
        {
            return dal.InsertEntity(m);
        }

        public string UpdateEntity(kq_rule m)
        {
            return dal.UpdateEntity(m);
        }

        public string DeleteEntity(kq_rule m)
        {
            return dal.DeleteEntity(m);
        }
    }
}
