using System.Collections.Generic;
using HREF;
using HRDAL;
using CommonLib;

namespace HRBLL
{
    /// <summary>
    /// Pass-through layer for dic_employee. No checks or transformations are added, so validation
    /// and result formats come from DicEmployeeDAL.
    /// </summary>
    public class DicEmployeeBLL
    {
        private DicEmployeeDAL dal = new DicEmployeeDAL();

        /// <summary>
        /// The lookup key here is emp_sid. GetMonitorEntity looks up by emp_no instead.
        /// </summary>
        public dic_employee GetEntity(string emp_sid)
        {
            return dal.GetEntity(emp_sid);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string InsertEntity(dic_employee m)
        {
            return dal.InsertEntity(m);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public string UpdateEntity(dic_employee m)
        {
            return dal.UpdateEntity(m);
        }

        public string DeleteEntity(dic_employee m)
        {
            return dal.DeleteEntity(m);
        }

        /// <summary>
        /// 员工列表
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public IList<dic_employee> GetList(string strSql)
        {
            return dal.GetSqlList(strSql);
        }

        /// <summary>
        /// 查询员工列表
        /// </summary>
        /// <param name="dept_sn">部门编号</param>
        /// <param name="emp_no"></param>
        /// <param name="other"></param>
        /// <returns></returns>
        public IList<dic_employee_searchview> GetList(string dept_sn, string emp_no, string other = "")
        {
            // A call with only two strings binds to GetList(dept_sn, searchText) and returns
            // dic_employee_view. This overload is chosen only when other is passed.
            return dal.GetList(dept_sn, emp_no, other);
        }

        /// <summary>
        /// 获取员工数据用于员工图片识别
        /// </summary>
        /// <param name="emp_no"></param>
        /// <returns></returns>
        public dic_employee_monitor_view GetMonitorEntity(string emp_no)
        {
            // Returns the view used for employee picture recognition, keyed by emp_no.
            return dal.GetMonitorEntity(emp_no);
        }


        /// <summary>
        /// 查询员工表中的记录
        /// </summary>
        /// <returns></returns>
        public IList<dic_employee_searchview> GetList()
        {
            return dal.GetList();
        }
        /// <summary>
        /// 获取员工树
        /// </summary>
        /// <returns></returns>
        public IList<dic_employee_treelistview> GetTreeList()
        {
            return dal.GetTreeList();
        }
        /// <summary>
        /// 根据部门和搜索文本查询员工列表
        /// </summary>
        /// <param name="dept_sn"></param>
        /// <param name="searchText"></param>
        /// <returns></returns>
        public IList<dic_employee_view> GetList(string dept_sn, string searchText)
        {
            return dal.GetList(dept_sn, searchText);
        }

        /// <summary>
        /// 删除员工信息
        /// </summary>
        /// <param name="ids">emp_sid列表</param>
        /// <returns></returns>
        public string DelEmployee(string ids)
        {
            // ids travels to the DAL as one string of emp_sid values. Its format is whatever
            // DicEmployeeDAL.DelEmployee expects.
            return dal.DelEmployee(ids);
        }

        public string ExecSql(string strSql)
        {
            // strSql is forwarded unchanged, and the DAL's string result is returned.
            return dal.ExecSql(strSql);
        }
    }
}
