/*
 * Registers leave for employees and lists the leave records whose dates overlap a search range,
 * optionally narrowed by department or employee number. Loading sets the search range to the
 * current month and builds the department and employee tree; then ReloadData rebuilds the tree,
 * filters the records and binds them to the grid. Clicking a row calls OnEdit, which loads that
 * record into mLeave and sets ID; an empty ID means a new entry. On a new entry CheckInput fills
 * empList from the checked employees, and SaveAddNew then writes one record per employee, while
 * SaveUpdated rewrites only mLeave.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BLL;
using CommonLib;
using DoorKq.Common;
using DoorKq.KQ.Schedule;
using DoorKq.Lang;

namespace DoorKq.KQ
{
    /// <summary>
    /// 请假管理：给勾选的员工登记请假（起止日期与时间、请假类型、备注），按日期、部门或员工查询
    /// </summary>
    public partial class UCQJ : UCBaseEdit
    {
        private BLL.kq_leave bllLeave = new BLL.kq_leave();
        private BLL.dic_employee bllEmp = new BLL.dic_employee();
        private TreeHelper tvEmpHelper = null;
        /// <summary>
        /// Employee numbers checked in the tree, collected by CheckInput only when adding and read
        /// by SaveAddNew.
        /// </summary>
        private IList<string> empList = null;
        /// <summary>
        /// Records bound to the grid; GetCurID maps the focused row back to this list by
        /// data-source index.
        /// </summary>
        private IList<Model.kq_leave> list = null;
        /// <summary>
        /// Record loaded by OnEdit and rewritten by SaveUpdated; OnAdd resets it to null.
        /// </summary>
        private Model.kq_leave mLeave = null;

        public UCQJ()
        {
            InitializeComponent();
        }

        #region 界面初始化
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            InitGrid(vLeave, true);
            AddDelSaveMenu();
            // First build has nothing checked; ReloadData reads this helper's checked nodes, so it
            // must exist before ReloadData runs.
            tvEmpHelper = TreeHelper.BuildDeptAndEmpTree(tvEmp, "", "");
            UIHelper.SetDateFormat(dtstartdate);
            UIHelper.SetDateFormat(dtenddate);
            UIHelper.SetDateFormat(dtsearchstart);
            UIHelper.SetDateFormat(dtsearchend);
            BindLeaveTypeList();
            // 默认查询本月
            DateTime start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtsearchstart.EditValue = start.ToString("yyyy-MM-dd");
            // The first day of next month minus one day gives the last day of this month, so a
            // 30-day month ends on day 30.
            dtsearchend.EditValue = start.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            ReloadData();
            SetBtnPower();
        }

        /// <summary>
        /// 请假类型 lev01…lev15
        /// </summary>
        private void BindLeaveTypeList()
        {
            cbleavetype.Properties.Items.Clear();
            foreach (KeyValuePair<string, string> item in UIHelper.GLeaveTypeList)
            {
                cbleavetype.Properties.Items.Add(new ComboxData(item.Key, item.Value));
            }
            // The first leave type is the default; OnAdd restores it.
            cbleavetype.SelectedIndex = 0;
        }
        #endregion

        #region 查询
        protected override void ReloadData()
        {
            base.ReloadData();
            // 部门与员工可能已在其他界面增减：重建列表，保留勾选与所选部门
            tvEmpHelper = TreeHelper.BuildDeptAndEmpTree(tvEmp, "", string.Join(",", tvEmpHelper.GetCheckedNodeList()));
            UIHelper.BindDeptList(tvDept, string.Empty, false);
            // Invariant yyyy-MM-dd text sorts in date order, which the string comparisons on
            // startdate and enddate rely on.
            string start = dtsearchstart.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            string end = dtsearchend.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            string dept_sn = tvDept.EditValue == null ? string.Empty : tvDept.EditValue.ToString();
            string emp_no = txtemp_no.Text.Trim();
            // 所选部门与工号的员工；都不选时不按员工筛选
            IList<string> emps = null;
            if (!string.IsNullOrEmpty(dept_sn) || !string.IsNullOrEmpty(emp_no))
            {
                // Loads all employees and filters them in memory; the number typed in is matched
                // as exact text after trimming.
                emps = bllEmp.GetModelList("").Where(m => (string.IsNullOrEmpty(dept_sn) || m.dept_sn == dept_sn) && (string.IsNullOrEmpty(emp_no) || m.emp_no.ToString() == emp_no))
                    .Select(m => m.emp_no.ToString()).ToList();
            }
            // 与查询日期相交的请假
            list = bllLeave.GetCustomList("").Where(m => string.Compare(m.startdate, end) <= 0 && string.Compare(m.enddate, start) >= 0
                && (emps == null || emps.Contains(m.emp_no.ToString()))).ToList();
            // Fills the display name from the leave-type code; unknown or null codes keep whatever
            // name the record already had.
            foreach (Model.kq_leave m in list)
            {
                if (m.leavetype != null && UIHelper.GLeaveTypeList.ContainsKey(m.leavetype))
                    m.leavetypename = UIHelper.GLeaveTypeList[m.leavetype];
            }
            // A record is shown when its startdate is on or before the search end and its enddate
            // is on or after the search start. So leave from the 28th to the 3rd of the next month
            // appears in both months.
            grdLeave.DataSource = list;
        }

        private void btnTopSearch_Click(object sender, EventArgs e)
        {
            ReloadData();
        }
        #endregion

        #region 新增、修改
        protected override void OnAdd()
        {
            base.OnAdd();
            mLeave = null;
            txtremark.Text = string.Empty;
            cbleavetype.SelectedIndex = 0;
        }

        protected override string GetCurID()
        {
            string id = base.GetCurID();
            // Uses the data-source index rather than the visible row, so a sorted grid still
            // points at the right record in list.
            int row = vLeave.GetFocusedDataSourceRowIndex();
            if (list != null && row >= 0 && row < list.Count)
            {
                id = list[row].sysid.ToString();
            }
            return id;
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            // Setting ID here is what switches CheckInput and saving into update mode.
            ID = GetCurID();
            if (string.IsNullOrEmpty(ID))
                return;
            mLeave = bllLeave.GetModel(Encode.ConvertInt(ID));
            if (mLeave == null)
            {
                // The record no longer exists, so ID is cleared and the next save adds instead of
                // updating.
                ID = string.Empty;
                return;
            }
            dtstartdate.EditValue = mLeave.startdate;
            testarttime.EditValue = mLeave.starttime;
            dtenddate.EditValue = mLeave.enddate;
            testendtime.EditValue = mLeave.endtime;
            txtremark.Text = mLeave.remark;
            int i = 0;
            // Selects the item whose value equals the stored code; if none matches, the previous
            // selection stays.
            foreach (ComboxData item in cbleavetype.Properties.Items)
            {
                if (item.Value == mLeave.leavetype)
                    cbleavetype.SelectedIndex = i;
                i++;
            }
        }

        private void vLeave_Click(object sender, EventArgs e)
        {
            // 单击一条请假记录，载入编辑
            OnEdit();
        }

        protected override bool CheckInput()
        {
            bool bret = base.CheckInput();
            // 新增时给勾选的员工登记，修改时只改当前记录
            if (string.IsNullOrEmpty(ID))
            {
                // Only a new entry uses the checked employees; an edit ignores the tree.
                empList = tvEmpHelper.GetCheckedNodeList();
                if (empList.Count == 0)
                {
                    UIHelper.MsgOk(LangConsts.PleaseSelectEmployee);
                    return false;
                }
            }
            // 日期 yyyy-MM-dd 与时间 HH:mm 定长，按文本比较先后
            if (string.Compare(GetDate(dtstartdate) + " " + testarttime.Text, GetDate(dtenddate) + " " + testendtime.Text) > 0)
            {
                UIHelper.MsgOk(LangConsts.StartDateCannotGreaterThanEndDate);
                UIHelper.SetFocus(dtstartdate);
                return false;
            }
            return bret;
        }

        private static string GetDate(DevExpress.XtraEditors.DateEdit dt)
        {
            // Invariant culture keeps the digits and separators fixed whatever the user's locale.
            return dt.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 界面输入写入请假记录
        /// </summary>
        private void SetLeave(Model.kq_leave m)
        {
            m.startdate = GetDate(dtstartdate);
            m.starttime = testarttime.Text;
            m.enddate = GetDate(dtenddate);
            m.endtime = testendtime.Text;
            m.leavetype = UIHelper.GetComboboxStrValue(cbleavetype);
            m.remark = txtremark.Text.Trim();
        }

        protected override bool SaveAddNew()
        {
            // Writes one record per checked employee, each with the same dates, type and remark.
            foreach (string emp_no in empList)
            {
                Model.kq_leave m = new Model.kq_leave();
                m.emp_no = Encode.ConvertInt(emp_no);
                SetLeave(m);
                m.creator = User.CurLoginUser.userid;
                m.createtime = Utils.GetCurDateTime();
                bllLeave.Add(m);
            }
            ReloadData();
            return true;
        }

        protected override bool SaveUpdated()
        {
            // Overwrites only the dates, times, type and remark. The employee and creator on the
            // loaded record stay as they were.
            SetLeave(mLeave);
            bllLeave.Update(mLeave);
            ReloadData();
            return true;
        }
        #endregion

        #region 删除
        protected override void OnDel()
        {
            // Several rows can be selected; each selected row's sysid cell supplies an id.
            int[] rows = vLeave.GetSelectedRows();
            if (rows.Length == 0)
                return;
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete))
                return;
            // The base delete runs only after the user confirms.
            base.OnDel();
            IList<string> idlist = new List<string>();
            foreach (int row in rows)
            {
                idlist.Add(vLeave.GetRowCellValue(row, "sysid").ToString());
            }
            // All ids are sent at once as a comma-separated string.
            bllLeave.DeleteList(string.Join(",", idlist));
            // Clears ID so a later save cannot update a record that was just deleted.
            ID = string.Empty;
            ReloadData();
        }
        #endregion
    }
}
