/*
 * Looks up, inserts, updates, lists and bulk-deletes sys_users records by forwarding each call to
 * a single SysUserDAL created with the object.
 */
using System.Collections.Generic;
using HREF;
using HRDAL;

namespace HRBLL
{
    public class SysUserBLL
    {
        private SysUserDAL dal = new SysUserDAL();

        public sys_users GetEntity(string userid)
        {
            return dal.GetEntity(userid);
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string InsertEntity(sys_users m)
        {
            return dal.InsertEntity(m);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string UpdateEntity(sys_users m)
        {
            return dal.UpdateEntity(m);
        }

        /// <summary>
        /// 获取sys_users表中的数据
        /// </summary>
        /// <returns></returns>
        public IList<sys_users> GetList()
        {

            return dal.GetList();
        }

        /// <summary>
        /// 删除多条个例记录
        /// </summary>
        /// <param name="ids"></param>
        public string DelUserList(string ids)
        {
            // ids is passed through as one string, so the list format is whatever DelUserList in
            // the data layer expects; no parsing happens here.
            return dal.DelUserList(ids);
        }
    }
}
