/*
 * Forwards leave-type operations to a LeaveTypeDAL. Only InsertEntity adds a step, assigning the
 * ID itself.
 */
using System.Collections.Generic;
using KqEF;
using KqDAL;

namespace KqBLL
{
    public class LeaveTypeBLL
    {
        LeaveTypeDAL dal = new LeaveTypeDAL();

        public kq_leavetype GetEntity(string sysid)
        {
            return dal.GetEntity(sysid);
        }

        public IList<kq_leavetype> GetList()
        {
            return dal.GetList();
        }

        public string InsertEntity(kq_leavetype m)
        {
            // The ID from the DAL is written onto the caller's object before the insert. Any
            // leavetypeid the caller set is overwritten, and m stays changed even if the insert
            // then fails.
            m.leavetypeid = dal.GetLeaveTypeID();
            return dal.InsertEntity(m);
        }

        public string UpdateEntity(kq_leavetype m)
        {
            return dal.UpdateEntity(m);
        }

        public string DeleteEntity(kq_leavetype m)
        {
            return dal.DeleteEntity(m);
        }

        public string GetLeaveTypeID()
        {
            return dal.GetLeaveTypeID();
        }
    }
}
