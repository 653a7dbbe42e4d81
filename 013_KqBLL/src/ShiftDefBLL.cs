/*
 * Forwards get, insert, update and delete of kq_shift_def entities unchanged to the ShiftDefDAL
 * held by each ShiftDefBLL object. It offers no list query.
 */
using KqEF;
using KqDAL;

namespace KqBLL
{
    public class ShiftDefBLL
    {
        ShiftDefDAL dal = new ShiftDefDAL();

        public kq_shift_def GetEntity(string sysid)
        {
            return dal.GetEntity(sysid);
        }

        public string InsertEntity(kq_shift_def m)
        {
            return dal.InsertEntity(m);
        }

        public string UpdateEntity(kq_shift_def m)
        {
            return dal.UpdateEntity(m);
        }

        public string DeleteEntity(kq_shift_def m)
        {
            return dal.DeleteEntity(m);
        }
    }
}
