/*
 * Shows sign-in records in a grid, filtered by department, employee number and date range, and
 * adds manual records for the employees checked in the tree. ReloadData gets the employee list
 * from GetSearchEmpList, passes it to bllEmpTmp, loads the records and filters them by date in a
 * DataView. CheckInput stores the checked employees in empList, and SaveAddNew reads that list, so
 * CheckInput must run first. Deleting removes the selected grid rows by their sysid and then
 * reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using BLL;
using CommonLib;
using DoorKq.Common;
using DoorKq.KQ.Schedule;
using DoorKq.Lang;

namespace DoorKq.KQ
{
    /// <summary>
    /// 签到明细表：按日期、部门、员工查询签到记录；给勾选的员工补卡
    /// </summary>
    public partial class UCBK : UCBaseEdit
    {
        /// <summary>
        /// 补卡记录的状态（设备采集的记录由设备写入，补卡由操作员录入）
        /// </summary>
        public const string ManualStatus = "b";

        private BLL.mj_swipetime bllSwipe = new BLL.mj_swipetime();
        private BLL.dic_employee bllEmp = new BLL.dic_employee();
        private BLL.dic_emp_tmp bllEmpTmp = new BLL.dic_emp_tmp();
        private TreeHelper tvEmpHelper = null;
        /// <summary>
        /// Holds the employees checked when CheckInput last ran; it is null until then.
        /// </summary>
        private IList<string> empList = null;
        private DataTable dt = null;

        public UCBK()
        {
            InitializeComponent();
        }

        #region 界面初始化
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            InitGrid(vBK, true);
            AddDelSaveMenu();
            // The tree is first built with no employees checked.
            tvEmpHelper = TreeHelper.BuildDeptAndEmpTree(tvEmp, "", "");
            UIHelper.BindDeptList(tvDept, string.Empty, false);
            UIHelper.SetDateFormat(dtswipedate);
            UIHelper.SetDateFormat(dtstartdate);
            UIHelper.SetDateFormat(dtenddate);
            // 默认查询本月
            DateTime start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtstartdate.EditValue = start.ToString("yyyy-MM-dd");
            // This is the last day of the month: a start on the 1st of February plus one month is
            // 1 March, and minus one day is the last day of February.
            dtenddate.EditValue = start.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            dtswipedate.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            // 签到记录多，打开时不查询，按"查询"或补卡后才列出
            SetBtnPower();
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询的员工：所选部门与工号的员工（逗号分隔）；都不选时为空，即全部在职员工；无人符合时为 null
        /// </summary>
        private string GetSearchEmpList()
        {
            // A null selection counts as no department filter.
            string dept_sn = tvDept.EditValue == null ? string.Empty : tvDept.EditValue.ToString();
            string emp_no = txtemp_no.Text.Trim();
            if (string.IsNullOrEmpty(dept_sn) && string.IsNullOrEmpty(emp_no))
                return string.Empty;
            IList<string> list = new List<string>();
            foreach (Model.dic_employee emp in bllEmp.GetModelList(""))
            {
                // The typed number must match the text of emp_no exactly, so "007" does not match
                // employee 7.
                if ((string.IsNullOrEmpty(dept_sn) || emp.dept_sn == dept_sn) && (string.IsNullOrEmpty(emp_no) || emp.emp_no.ToString() == emp_no))
                    list.Add(emp.emp_no.ToString());
            }
            // Null means filters were set but nobody matched, while an empty string means no
            // filter was set, so the caller can tell the two apart.
            return list.Count == 0 ? null : string.Join(",", list);
        }

        protected override void ReloadData()
        {
            base.ReloadData();
            // 部门与员工可能已在其他界面增减：重建列表，保留勾选与所选部门
            tvEmpHelper = TreeHelper.BuildDeptAndEmpTree(tvEmp, "", string.Join(",", tvEmpHelper.GetCheckedNodeList()));
            UIHelper.BindDeptList(tvDept, string.Empty, false);
            string emps = GetSearchEmpList();
            if (emps == null)
            {
                // The condition 1=2 matches no row, so the grid shows an empty table.
                dt = bllSwipe.GetCustomList("1=2");
            }
            else
            {
                // 员工经临时表 dic_emp_tmp 筛选，日期在取回的记录中筛选（含结束日当天）
                bllEmpTmp.Add(emps);
                DataView dv = new DataView(bllSwipe.GetCustomList(""));
                // Both bounds use yyyy-MM-dd text. Adding 23:59:59 to the end date keeps records
                // from the whole of that day.
                dv.RowFilter = string.Format("swipetime >= '{0}' and swipetime <= '{1} 23:59:59'",
                    dtstartdate.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), dtenddate.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                dt = dv.ToTable();
            }
            grdBK.DataSource = dt;
        }

        private void btnTopSearch_Click(object sender, EventArgs e)
        {
            ReloadData();
        }
        #endregion

        #region 补卡
        protected override void OnAdd()
        {
            base.OnAdd();
            txtswipetime.Text = string.Empty;
            txtremark.Text = string.Empty;
            UIHelper.SetFocus(txtswipetime);
        }

        /// <summary>
        /// 签到时间 HH:mm 或 HH:mm:ss，不合格式时为 null
        /// </summary>
        private string GetSwipeTime()
        {
            DateTime t;
            // The pattern H allows a one-digit hour, so "8:05" is accepted.
            if (!DateTime.TryParseExact(txtswipetime.Text.Trim(), new[] { "H:mm", "H:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                return null;
            // For example, input "8:05" becomes the selected date followed by " 08:05:00", which
            // is the same format that the date filter compares.
            return dtswipedate.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + " " + t.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }

        protected override bool CheckInput()
        {
            // The base result is returned only after this method's own checks pass. Either way,
            // empList is refreshed here for SaveAddNew.
            bool bret = base.CheckInput();
            empList = tvEmpHelper.GetCheckedNodeList();
            if (empList.Count == 0)
            {
                UIHelper.MsgOk(LangConsts.PleaseSelectEmployee);
                return false;
            }
            if (GetSwipeTime() == null)
            {
                UIHelper.MsgOk(LangConsts.PleaseInputClockInTime);
                UIHelper.SetFocus(txtswipetime);
                return false;
            }
            return bret;
        }

        protected override bool SaveAddNew()
        {
            string swipetime = GetSwipeTime();
            IList<Model.mj_swipetime> list = new List<Model.mj_swipetime>();
            foreach (string emp_no in empList)
            {
                // 同一员工同一时刻已有记录的不再补
                if (bllSwipe.Exists(Encode.ConvertInt(emp_no), swipetime))
                    continue;
                Model.mj_swipetime m = new Model.mj_swipetime();
                m.emp_no = Encode.ConvertInt(emp_no);
                m.swipetime = swipetime;
                m.ipaddr = string.Empty;
                m.operuser = User.CurLoginUser.userid;
                // Marks the record as entered by hand, not collected from a device.
                m.status = ManualStatus;
                m.remark = txtremark.Text.Trim();
                m.createtime = Utils.GetCurDateTime();
                list.Add(m);
            }
            // If every checked employee already has this time, nothing is written, but the grid
            // still reloads and the save reports success.
            if (list.Count > 0)
            {
                bllSwipe.AddList(list);
            }
            ReloadData();
            return true;
        }
        #endregion

        #region 删除
        protected override void OnDel()
        {
            int[] rows = vBK.GetSelectedRows();
            if (rows.Length == 0)
                return;
            // The user is asked to confirm before anything is deleted. Cancelling leaves the
            // records unchanged.
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete))
                return;
            base.OnDel();
            IList<string> idlist = new List<string>();
            foreach (int row in rows)
            {
                // Each selected row is identified by its sysid column, and the ids are joined with
                // commas for one delete call.
                idlist.Add(vBK.GetRowCellValue(row, "sysid").ToString());
            }
            bllSwipe.DeleteList(string.Join(",", idlist));
            ReloadData();
        }
        #endregion
    }
}
