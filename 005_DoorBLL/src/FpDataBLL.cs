/*
 * mj_fpdata records are fetched and stored through one FpDataDAL; each method forwards its
 * arguments unchanged and returns the data layer's result.
 */
using System.Collections.Generic;
using CommonLib;
using DoorEF;
using DoorDAL;
namespace DoorBLL
{
    public class FpDataBLL
    {
        FpDataDAL dal = new FpDataDAL();
        /// <summary>
        /// A single record needs both an employee number and an integer index, while the list
        /// overload below filters by employee number alone.
        /// </summary>
        public mj_fpdata GetEntity(string emp_no, int fpindex)
        {
            return dal.GetEntity(emp_no, fpindex);
        }
        public IList<mj_fpdata> GetList()
        {
            return dal.GetList();
        }
        public IList<mj_fpdata> GetList(string emp_no)
        {
            return dal.GetList(emp_no);
        }
        public string InsertEntity(mj_fpdata m)
        {
            return dal.InsertEntity(m);
        }
        public string UpdateEntity(mj_fpdata m)
        {
            return dal.UpdateEntity(m);
        }
        public string DeleteEntity(mj_fpdata m)
        {
            return dal.DeleteEntity(m);
        }
    }
}
