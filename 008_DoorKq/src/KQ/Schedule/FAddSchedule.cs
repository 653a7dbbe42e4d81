/*
 * Lets the user pick a shift cycle, a date range and a set of departments, employees or groups,
 * then stores one schedule record per picked item. The ScheduleType setter picks which picker is
 * shown and loads its data, so it has to run before input is checked. FormOnLoad binds the cycle
 * list and a default range covering the current month. CheckInput turns the current selection into
 * the matching record list. SaveAddNew reads only the list for the current type, asks the business
 * layer which items already have an overlapping schedule, and adds nothing if any do.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DoorKq.Common;
using DoorKq.Lang;
using CommonLib;
using Model;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using System.Globalization;

namespace DoorKq.KQ.Schedule
{
    public partial class FAddSchedule : FBaseDialog
    {
        #region 成员变量

        /// <summary>
        /// 树型Helper类
        /// </summary>
        private TreeHelper tvEmpHelper = null;
        /// <summary>
        /// 树型Helper类
        /// </summary>
        private DeptTreeHelper tvDeptHelper = null;

        /// <summary>
        /// 部门排班列表
        /// </summary>
        private IList<kq_dept_schedule> deptScheduleList = new List<kq_dept_schedule>();
        /// <summary>
        /// 组排班列表
        /// </summary>
        private IList<kq_group_schedule> groupScheduleList = new List<kq_group_schedule>();
        /// <summary>
        /// 员工排班列表
        /// </summary>
        private IList<kq_emp_schedule> empScheduleList = new List<kq_emp_schedule>();
        /// <summary>
        /// 组BLL
        /// </summary>
        private BLL.kq_group bllGroup = new BLL.kq_group();
        /// <summary>
        /// 组列表
        /// </summary>
        private DataTable dtGroup = null;

        #endregion 成员变量

        #region 外部属性

        /// <summary>
        /// Holds "emp", "dept" or "group". Both CheckInput and SaveAddNew branch on this exact
        /// text.
        /// </summary>
        private string _scheduleType;
        /// <summary>
        /// 添加排版的类型
        /// </summary>
        public string ScheduleType 
        {
            get { return _scheduleType; }
            set 
            {
                _scheduleType = value;

                // Exactly one of the three pickers is visible when the value matches. Any other
                // string hides all three and loads no data.
                this.groupEmp.Visible = _scheduleType.Equals("emp");
                this.tvDept.Visible = _scheduleType.Equals("dept");
                this.grdGroup.Visible = _scheduleType.Equals("group");

                // Only the branch for the chosen type loads data, so the helper fields for the
                // other types stay null.
                if (value == "emp") 
                {
                    tvEmpHelper = TreeHelper.BuildDeptAndEmpTree(this.tvEmp, "", "");
                }
                else if (value == "dept") 
                {
                    tvDeptHelper = DeptTreeHelper.BuildDeptTree(this.tvDept, "", "");
                }
                else if (value == "group") 
                {
                    // Each group row must have an "id" column, because CheckInput reads it for
                    // every selected row.
                    this.dtGroup = bllGroup.GetList("");
                    this.grdGroup.DataSource = this.dtGroup;
                }
                
                // All three pickers fill the same panel, and only the visible one is seen.
                this.groupEmp.Dock = DockStyle.Fill;
                this.tvDept.Dock = DockStyle.Fill;
                this.grdGroup.Dock = DockStyle.Fill;
            }
        }
        
        #endregion 外部属性

        #region 外部方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public FAddSchedule()
        {
            // The designer builds the controls here, so ScheduleType can be set only after the
            // constructor has run.
            InitializeComponent();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        protected override void BindData()
        {
            base.BindData();

            // 绑定班次轮转
            UIHelper.BindCycleList(this.tvCycle, "", true);

            // Default range is the whole current month. The first day plus one month, minus one
            // day, gives the last day. For a 30-day month this is day 1 to day 30.
            DateTime day = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime dayEnd = day.AddMonths(1).AddDays(-1);

            // The editors get "yyyy-MM-dd" strings, not DateTime values, so DateText may get
            // either type back.
            this.dtstartdate.EditValue = day.ToString("yyyy-MM-dd");
            this.dtenddate.EditValue = dayEnd.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        protected override void FormOnLoad()
        {
            // 初始化GRID
            this.InitGrid(this.vGroup);

            // The grid is set up before the data is bound.
            this.BindData();
        }

        /// <summary>
        /// 输入检查
        /// </summary>
        /// <returns></returns>
        protected override bool CheckInput()
        {
            // An empty cycle selection stops the check before any list is touched.
            if (tvCycle.EditValue == null || tvCycle.EditValue.ToString() == String.Empty)
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectCycle);
                UIHelper.SetFocus(tvCycle);
                return false;
            }

            int cycleId = Encode.ConvertInt(tvCycle.EditValue);

            // All three lists are cleared, so pressing OK again rebuilds them from the current
            // selection instead of adding to the old one.
            this.deptScheduleList.Clear();
            this.empScheduleList.Clear();
            this.groupScheduleList.Clear();

            if (ScheduleType == "dept")
            {
                // Uses the helper built by the ScheduleType setter. One record is made per checked
                // department, and all share the same cycle and dates.
                IList<string> arrDeptIds = tvDeptHelper.GetCheckedNodeList();

                if (arrDeptIds.Count == 0)
                {
                    UIHelper.MsgOk(LangConsts.PleaseSelectDept);
                    return false;
                }

                foreach (string deptId in arrDeptIds)
                {
                    kq_dept_schedule deptSchedule = new kq_dept_schedule();
                    deptSchedule.cycleid = cycleId;
                    deptSchedule.dept_sn = deptId;
                    // Dates are stored as text; DateText turns a DateTime into "yyyy-MM-dd".
                    deptSchedule.start_date = DateText(this.dtstartdate.EditValue);
                    deptSchedule.end_date = DateText(this.dtenddate.EditValue);

                    deptScheduleList.Add(deptSchedule);
                }
            }
            else if (ScheduleType == "emp")
            {
                // The employee tree gives string keys, and each is turned into an int for emp_no.
                IList<string> arrEmpIds = tvEmpHelper.GetCheckedNodeList();

                if (arrEmpIds.Count == 0)
                {
                    UIHelper.MsgOk(LangConsts.PleaseSelectEmployee);
                    return false;
                }

                foreach (string empId in arrEmpIds)
                {
                    kq_emp_schedule empSchedule = new kq_emp_schedule();
                    empSchedule.cycleid = cycleId;
                    empSchedule.emp_no = Encode.ConvertInt(empId);
                    empSchedule.start_date = DateText(this.dtstartdate.EditValue);
                    empSchedule.end_date = DateText(this.dtenddate.EditValue);

                    empScheduleList.Add(empSchedule);
                }
            }
            else if (ScheduleType == "group")
            {
                // The group grid selects rows with check boxes, so this gives the handles of the
                // checked rows.
                int[] handles = this.vGroup.GetSelectedRows();

                if (handles.Length == 0)
                {
                    UIHelper.MsgOk(LangConsts.PleaseSelectGroup);
                    return false;
                }

                foreach (int i in handles)
                {
                    int groupId = Encode.ConvertInt(this.vGroup.GetRowCellValue(i, "id"));

                    kq_group_schedule groupSchedule = new kq_group_schedule();
                    groupSchedule.cycleid = cycleId;
                    groupSchedule.group_id = Encode.ConvertInt(this.vGroup.GetRowCellValue(i, "id"));
                    groupSchedule.start_date = DateText(this.dtstartdate.EditValue);
                    groupSchedule.end_date = DateText(this.dtenddate.EditValue);

                    groupScheduleList.Add(groupSchedule);
                }
            }

            // A type that is not "dept", "emp" or "group" passes with all three lists empty.
            return true;
        }

        /// <summary>
        /// 保存操作
        /// </summary>
        /// <returns></returns>
        protected override bool SaveAddNew()
        {
            // Keeps only the first ten characters, so a "yyyy-MM-dd" value stays whole and any
            // longer text is cut to its date part.
            string strStartDate = DateText(this.dtstartdate.EditValue).Substring(0, 10);
            string strEndDate = DateText(this.dtenddate.EditValue).Substring(0, 10);

            if (ScheduleType == "emp")
            {
                BLL.kq_emp_schedule bll = new BLL.kq_emp_schedule();

                // Builds a comma list of employee numbers, for example 5 and 12 give "5,12". It is
                // passed to RepeatList with the date range.
                string empNos = string.Empty;

                foreach (kq_emp_schedule empSchedule in empScheduleList)
                {
                    if (string.IsNullOrEmpty(empNos))
                    {
                        empNos = string.Format("{0}", empSchedule.emp_no);
                    }
                    else
                    {
                        empNos = empNos + "," + string.Format("{0}", empSchedule.emp_no);
                    }
                }

                // Each returned string is an item that already has a schedule overlapping this
                // range. Any result cancels the whole save.
                IList<string> list = bll.RepeatList(empNos, strStartDate, strEndDate);

                if (list.Count > 0)
                {
                    string strResult = String.Join(",", list);

                    // The message lists the clashing items in brackets, then the range and the
                    // localized text.
                    MessageBox.Show(string.Format("[{0}]{1}{2}-{3}{4}", strResult, LangConsts.OnStr, strStartDate, strEndDate, LangConsts.ExistsTurnShift));

                    // Returning false here means no record of this batch has been added yet.
                    return false;
                }

                // Adds one record at a time, only after the clash check found nothing.
                foreach (kq_emp_schedule empSchedule in empScheduleList)
                {
                    bll.Add(empSchedule);
                }
            }
            else if (ScheduleType == "dept")
            {
                BLL.kq_dept_schedule bll = new BLL.kq_dept_schedule();

                string deptNos = string.Empty;

                foreach (kq_dept_schedule deptSchedule in deptScheduleList)
                {
                    if (string.IsNullOrEmpty(deptNos))
                    {
                        // Department keys are wrapped in single quotes, for example 'A1','B2',
                        // unlike the bare numbers used for employees and groups.
                        deptNos = string.Format("'{0}'", deptSchedule.dept_sn);
                    }
                    else
                    {
                        deptNos = deptNos + "," + string.Format("'{0}'", deptSchedule.dept_sn);
                    }
                }

                IList<string> list = bll.RepeatList(deptNos, strStartDate, strEndDate);

                if (list.Count > 0)
                {
                    string strResult = String.Join(",", list);

                    MessageBox.Show(string.Format("[{0}]{1}{2}-{3}{4}", strResult, LangConsts.OnStr, strStartDate, strEndDate, LangConsts.ExistsTurnShift));

                    return false;
                }

                foreach (kq_dept_schedule deptSchedule in deptScheduleList)
                {
                    bll.Add(deptSchedule);
                }
            }
            else if (ScheduleType == "group")
            {
                BLL.kq_group_schedule bll = new BLL.kq_group_schedule();

                string groupIds = string.Empty;

                foreach (kq_group_schedule groupSchedule in groupScheduleList)
                {
                    if (string.IsNullOrEmpty(groupIds))
                    {
                        // Group ids are joined as bare numbers, like employee numbers.
                        groupIds = string.Format("{0}", groupSchedule.group_id);
                    }
                    else
                    {
                        groupIds = groupIds + "," + string.Format("{0}", groupSchedule.group_id);
                    }
                }

                IList<string> list = bll.RepeatList(groupIds, strStartDate, strEndDate);

                if (list.Count > 0)
                {
                    string strResult = String.Join(",", list);

                    MessageBox.Show(string.Format("[{0}]{1}{2}-{3}{4}", strResult, LangConsts.OnStr, strStartDate, strEndDate, LangConsts.ExistsTurnShift));

                    return false;
                }

                foreach (kq_group_schedule groupSchedule in groupScheduleList)
                {
                    bll.Add(groupSchedule);
                }
            }

            // An unknown type saves nothing but still reports success.
            return true;
        }

        /// <summary>
        /// Formats a DateTime with the invariant culture, so the text does not depend on local
        /// settings. Any other value, such as the strings set in BindData, is returned as its own
        /// ToString.
        /// </summary>
        private static string DateText(object value)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            return value.ToString();
        }


        #endregion 外部方法

    }
}
