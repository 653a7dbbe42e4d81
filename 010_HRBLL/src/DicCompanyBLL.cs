/*
 * Passes company dictionary requests straight to one DicCompanyDAL created with the object, adding
 * no checks of its own; each method returns whatever the data layer returns.
 */
using System.Collections.Generic;
using HREF;
using HRDAL;

namespace HRBLL
{
    public class DicCompanyBLL
    {
        private DicCompanyDAL dal = new DicCompanyDAL();

        public dic_company GetEntity(int SysID)
        {
            return dal.GetEntity(SysID);
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string InsertEntity(dic_company m)
        {
            return dal.InsertEntity(m);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string UpdateEntity(dic_company m)
        {
            return dal.UpdateEntity(m);
        }

        /// <summary>
        /// 根据条件获取数据列表
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public IList<dic_company> GetList(string strSql)
        {

            // The caller's text goes unchanged to the data layer's GetSqlList, so the filtering
            // lives entirely in that string.
            return dal.GetSqlList(strSql);
        }
    }

}
