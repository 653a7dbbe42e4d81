/*
 * Entity Framework queries over mj_fpdata, run through the dbContext inherited from DALCommon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonLib;
using DoorEF;


namespace DoorDAL
{
    public class FpDataDAL : DALCommon<mj_fpdata, DoorEntities>
    {
        public mj_fpdata GetEntity(string emp_no, int fpindex)
        {
            // Returns null when no row matches the employee and index pair.
            return dbContext.mj_fpdata.FirstOrDefault(t => t.emp_no == emp_no && t.fpIndex == fpindex);
        }
        public IList<mj_fpdata> GetList()
        {
            var list = from t in dbContext.mj_fpdata
                       select t;
            // ToList runs the query at once and loads every row into memory.
            return list.ToList();
        }
        public IList<mj_fpdata> GetList(string emp_no)
        {
            var list = from t in dbContext.mj_fpdata
                       where t.emp_no == emp_no
                       select t;
            // Returns an empty list, never null, when the employee has no rows.
            return list.ToList();
        }
    }
}
