/*
 * Forwards a single batch update to the data layer and returns its int result unchanged; no
 * arguments are taken, so what gets updated is decided entirely below this class.
 */
using Common;
using Model;
namespace BLL
{
    /// <summary>
    /// dic_employee_extend
    /// </summary>
    public class dic_employee_extend
    {
        private readonly IDAL.Idic_employee_extend dal = DALFactory.DataAccess.Createdic_employee_extend();
        public dic_employee_extend()
        {}
      
        #region  BasicMethod

        /// <summary>
        /// 批量更新
        /// </summary>
        public int  batchUpdate()
        {
            return dal.batchUpdate();
        }

        #endregion  BasicMethod
    }
}
