using System.Collections.Generic;
using HREF;
using HRDAL;
using CommonLib;

namespace HRBLL
{
    /// <summary>
    /// flag and errorMessage are not declared in this class; they come from BLLCommon and are
    /// written by DeleteEntity.
    /// </summary>
    public class DicDeptBLL : BLLCommon
    {
        private DicDeptDAL dal = new DicDeptDAL();

        /// <summary>
        /// 根据部门编号获取部门记录
        /// </summary>
        /// <param name="dept_sn">部门编号</param>
        /// <returns></returns>
        public dic_dept GetEntity(string dept_sn)
        {
            return dal.GetEntity(dept_sn);
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string InsertEntity(dic_dept m)
        {
            return dal.InsertEntity(m);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string UpdateEntity(dic_dept m)
        {
            return dal.UpdateEntity(m);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string DeleteEntity(dic_dept m)
        {
            // The employee check runs before the delete, and its string result decides whether the
            // delete happens at all.
            string strResult = dal.HasEmployee(m.dept_sn);
            
            // GetOpResult parses strResult into the inherited flag and errorMessage.
            Utils.GetOpResult(strResult, ref flag, ref errorMessage);
            // When flag is false, the HasEmployee message goes back to the caller as is and
            // dal.DeleteEntity is never called.
            if (!flag)
                return strResult;
            // 可以删除记录
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// 获取部门列表
        /// </summary>
        /// <returns></returns>
        public IList<dic_dept> GetList()
        {
            return dal.GetList();
        }

        /// <summary>
        /// 根据条件获取部门数据列表
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public IList<dic_dept> GetList(string strSql)
        {
            return dal.GetSqlList(strSql);
        }

        /// <summary>
        /// 根据部门编号判断是否存在相应的员工记录
        /// </summary>
        /// <param name="dept_sn"></param>
        /// <returns></returns>
        public string HasEmployee(string dept_sn)
        {
            // Returns the same string that DeleteEntity parses with Utils.GetOpResult.
            return dal.HasEmployee(dept_sn);
        }

    }
}
