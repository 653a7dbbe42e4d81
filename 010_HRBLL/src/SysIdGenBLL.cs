/*
 * Forwards a request for the next identifier of a given category to SysIdGenDAL and returns its
 * string unchanged.
 */
using HRDAL;
namespace HRBLL
{
    public class SysIdGenBLL
    {
        private SysIdGenDAL dal = new SysIdGenDAL();
        /// <summary>
        /// 获取指定分类的编号
        /// </summary>
        /// <param name="defname">编号种类</param>
        /// <returns></returns>
        public string GetID(string defname)
        {
            return dal.GetID(defname);
        }

    }
}
