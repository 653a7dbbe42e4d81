using System.Data.Entity;

using HREF;
using CommonLib;

#region

namespace HRDAL
{
    /// <summary>
    /// 公司 数据访问 层
    /// </summary>
    public class DicCompanyDAL : DALCommon<dic_company, HREntities>
    {
        /// <summary>
        /// 获取一个公司实体
        /// </summary>
        /// <param name="SysID">公司标识</param>
        /// <returns></returns>
        public dic_company GetEntity(int SysID)
        {
            // Find checks already-tracked entities first and returns null when no company has this
            // key.
            return this.dbContext.dic_company.Find(SysID);
        }
    }
}

#endregion
