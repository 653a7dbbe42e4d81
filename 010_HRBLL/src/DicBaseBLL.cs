using System.Collections.Generic;
using HREF;
using HRDAL;
using CommonLib;

namespace HRBLL
{
    /// <summary>
    /// Business layer for dic_base records. Every method forwards to the DAL and returns its result
    /// unchanged; nothing is checked or converted here.
    /// </summary>
    public class DicBaseBLL
    {
        /// <summary>
        /// Each DicBaseBLL instance creates and holds its own DicBaseDAL.
        /// </summary>
        private DicBaseDAL dal = new DicBaseDAL();

        /// <summary>
        /// 根据单位编号获取单位记录
        /// </summary>
        /// <param name="base_sn">单位编号</param>
        /// <returns></returns>
        public dic_base GetEntity(string base_sn)
        {
            return dal.GetEntity(base_sn);
        }


        /// <summary>
        /// 增加记录
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string InsertEntity(dic_base m)
        {
            return dal.InsertEntity(m);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string UpdateEntity(dic_base m)
        {
            return dal.UpdateEntity(m);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="m">dic_base对象</param>
        /// <returns></returns>
        public string DeleteEntity(dic_base m)
        {
            
            return dal.DeleteEntity(m);
        }


        /// <summary>
        /// 根据条件获取单位数据列表
        /// </summary>
        /// <param name="group_sn"></param>
        /// <returns></returns>
        public IList<dic_base> GetList(string group_sn)
        {
            // group_sn is the only list filter offered for units; there is no parameterless
            // overload.
            return dal.GetList(group_sn);
        }

    }
}
