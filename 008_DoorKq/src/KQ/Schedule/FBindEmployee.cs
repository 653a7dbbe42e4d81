/*
 * Lets the user add employees to group pid. BindData reads the group's existing kq_group_emp rows,
 * collects their emp_no values, and shows only the employees that are not in that set. SaveAddNew
 * adds one kq_group_emp row for each checked grid row and returns false when none is checked. pid
 * must be set before the form loads, because the query depends on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CommonLib;
using DoorKq.Common;
using DoorKq.Lang;

namespace DoorKq.KQ.Schedule
{
    /// <summary>
    /// 为小组 pid 选择员工：列出尚未在该组的员工，勾选后确定即加入 kq_group_emp
    /// </summary>
    public partial class FBindEmployee : FBaseDialog
    {
        private BLL.kq_group_emp bllGroupEmp = new BLL.kq_group_emp();
        private IList<Model.dic_employee> empList = null;

        /// <summary>
        /// 小组ID(kq_group.id)
        /// </summary>
        public int pid = 0;

        public FBindEmployee()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            InitGrid(vEmp);
            BindData();
        }

        protected override void BindData()
        {
            // pid is formatted straight into the filter text.
            DataTable dtGroupEmp = bllGroupEmp.GetList(string.Format("a.pid={0}", pid));
            IList<int> existList = new List<int>();
            foreach (DataRow row in dtGroupEmp.Rows)
            {
                existList.Add(Encode.ConvertInt(row["emp_no"]));
            }
            empList = new BLL.dic_employee().GetModelList("").Where(t => !existList.Contains(t.emp_no)).ToList();
            grdEmp.DataSource = empList;
        }

        protected override bool SaveAddNew()
        {
            int[] rows = vEmp.GetSelectedRows();
            if (rows.Length == 0)
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectEmployee);
                return false;
            }
            foreach (int row in rows)
            {
                Model.kq_group_emp model = new Model.kq_group_emp();
                model.pid = pid;
                // emp_no is read through the view's row handle, not from empList, so it follows
                // any sorting or filtering in the grid.
                model.emp_no = Encode.ConvertInt(vEmp.GetRowCellValue(row, "emp_no"));
                bllGroupEmp.Add(model);
            }
            return true;
        }
    }
}
