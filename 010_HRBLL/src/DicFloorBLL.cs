using System.Collections.Generic;
using HREF;
using HRDAL;
using CommonLib;

namespace HRBLL
{
    /// <summary>
    /// Pass-through layer for dic_floor records. Every call goes straight to DicFloorDAL.
    /// </summary>
    public class DicFloorBLL
    {
        private DicFloorDAL dal = new DicFloorDAL();

        /// <summary>
        /// 根据楼宇编号获取楼宇记录
        /// </summary>
        /// <param name="floor_sn">楼宇编号</param>
        /// <returns></returns>
        public dic_floor GetEntity(string floor_sn)
        {
            return dal.GetEntity(floor_sn);
        }


        /// <summary>
        /// 增加记录
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string InsertEntity(dic_floor m)
        {
            return dal.InsertEntity(m);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string UpdateEntity(dic_floor m)
        {
            return dal.UpdateEntity(m);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="m">dic_floor对象</param>
        /// <returns></returns>
        public string DeleteEntity(dic_floor m)
        {
            // HasEmployee is not called before this delete; any such check is left to the caller.
            return dal.DeleteEntity(m);

        }


        /// <summary>
        /// 获取楼宇列表
        /// </summary>
        /// <returns></returns>
        public IList<dic_floor> GetList()
        {
            // The two GetList overloads reach different DAL methods: GetList here, GetSqlList for
            // the strSql form.
            return dal.GetList();
        }

        /// <summary>
        /// 根据条件获取楼宇数据列表
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public IList<dic_floor> GetList(string strSql)
        {

            return dal.GetSqlList(strSql);
        }

        /// <summary>
        /// 根据楼宇编号判断是否存在相应的员工记录
        /// </summary>
        /// <param name="floor_sn"></param>
        /// <returns></returns>
        public bool HasEmployee(string floor_sn)
        {
            // Unlike DicDeptBLL.HasEmployee, this returns a bool, so there is no result string to
            // parse.
            return dal.HasEmployee(floor_sn);
        }
    }
}
