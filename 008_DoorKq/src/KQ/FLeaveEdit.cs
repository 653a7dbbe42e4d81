/*
 * Records leave requests for one or more employees. FormOnLoad first runs Init to set default
 * dates and bind the leave-type list, then either creates a new record with a fresh key and bill
 * number (empty ID) or loads the stored one and copies it into the panel controls. SaveUpdated
 * writes the panel values back onto that loaded record. SaveAddNew validates the inputs and builds
 * one record for the selected employee plus one for each checked grid row, all sharing the bill
 * number, dates, times, type and reason, then inserts them together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using HREF;
using Utils = CommonLib.Utils;
using Encode = CommonLib.Encode;
using UIHelper = DoorKq.Helper.UIHelper;
using KqEF;
using KqBLL;
using DoorKq.Helper;

namespace DoorKq.KQ
{
    public partial class FLeaveEdit : KQBaseEdit
    {
        LeaveBLL bll = new LeaveBLL();
        /// <summary>
        /// The record being edited; SaveAddNew replaces it with each new record it builds.
        /// </summary>
        kq_leave mLeave = null;

        LeaveTypeBLL bllType = new LeaveTypeBLL();
        IList<kq_leavetype> leaveTypeList = new List<kq_leavetype>();
        HRBLL.SysIdGenBLL sysBll = new HRBLL.SysIdGenBLL();
        /// <summary>
        /// Collects the records for the batch insert in SaveAddNew.
        /// </summary>
        IList<kq_leave> leaveList = new List<kq_leave>();


        public FLeaveEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置选中的人员
        /// </summary>
        public void SetSelectedEmployee(string emp_sid, string emp_no, string emp_name, string dept_name)
        {
            // The employee object is created once and then reused; later calls overwrite its four
            // fields.
            if (selectedEmployee == null)
            {
                selectedEmployee = new dic_employee_searchview();
            }
            selectedEmployee.emp_sid = emp_sid;
            selectedEmployee.emp_no = emp_no;
            selectedEmployee.emp_name = emp_name;
            selectedEmployee.dept_name = dept_name;
            SetEmplInfo(emp_no, emp_name, dept_name);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // By default the range is today, from 00:00 to 23:59, so a new entry covers the whole
            // day.
            dtbegindate.Value = DateTime.Now;
            dtenddate.Value = DateTime.Now;
            dtbegintime.Value = Encode.ConvertDateTime("00:00");
            dtendtime.Value = Encode.ConvertDateTime("23:59");

            //绑定请假类型
            cbleavetypeid.DataSource = bllType.GetList();
            // SaveAddNew reads the leavetypeid value through SelectedValue, so ValueMember must
            // stay on that column.
            cbleavetypeid.ValueMember = "leavetypeid";
            cbleavetypeid.DisplayMember = "name";
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        protected override void FormOnLoad()
        {
            
            base.FormOnLoad();
            Init();

            // An empty ID means a new entry. The bill number comes from sysBll with the "QJ"
            // prefix and is shown in txtbillid.
            if (string.IsNullOrEmpty(ID))
            {
                mLeave = new kq_leave();
                mLeave.sysid = Utils.GetKeyID();
                mLeave.billid = sysBll.GetID("QJ");
                txtbillid.Text = mLeave.billid;
            }
            else
            {
                mLeave = bll.GetEntity(ID);
                // If no record matches ID, mLeave stays null and the controls keep their Init
                // defaults.
                if (mLeave != null)
                {

                    UIHelper.SetCtrlValue(mLeave, pnlEmp);
                }
            }
        }


        protected override bool SaveUpdated()
        {
            // Copies the control values in pnlEmp onto the loaded entity before it is updated.
            UIHelper.SetEntityValue(mLeave, pnlEmp);
            return ParseResult(bll.UpdateEntity(mLeave));
        }

        protected override bool SaveAddNew()
        {
            // The times are dropped so only calendar days are compared. For example, a begin of 16
            // May 08:00 and an end of 15 May 23:00 are rejected, while two times on the same day
            // pass.
            DateTime begin = Encode.ConvertDateTime(this.dtbegindate.Value.ToString("yyyy-MM-dd"));
            DateTime end = Encode.ConvertDateTime(this.dtenddate.Value.ToString("yyyy-MM-dd"));
            DateTime chk = begin;
            if (begin > end)
            {
                MessageBox.Show("开始日期不能大于结束日期!");
                return false;
            } 
            else if (selectedEmployee == null)
            {
                MessageBox.Show("请选择人员!");
                return false;
            }
            else if (cbleavetypeid.SelectedValue == null)
            {
                MessageBox.Show("请选择请假类型");
                return false;
            }

            // Cleared so records from an earlier save attempt are not inserted again.
            leaveList.Clear();
            mLeave = new kq_leave();
            mLeave.billid = txtbillid.Text;
            // Every record gets its own sysid, but all of them share the bill number shown in
            // txtbillid.
            mLeave.sysid = Utils.GetKeyID();
            mLeave.begindate = dtbegindate.Value.ToString("yyyy-MM-dd");
            mLeave.begintime = dtbegintime.Value.ToString("HH:mm");
            mLeave.enddate = dtenddate.Value.ToString("yyyy-MM-dd");
            mLeave.endtime = dtendtime.Value.ToString("HH:mm");
            mLeave.emp_sid = selectedEmployee.emp_sid;
            mLeave.leavetypeid = (string)cbleavetypeid.SelectedValue;
            mLeave.reason = txtreason.Text.Trim();
            leaveList.Add(mLeave);

            // Column 0 holds the checkbox. A checked row i takes its employee from
            // selectedEmployeeList[i], so the grid rows and that list must stay in the same order.
            int grdcount = grid.PrimaryGrid.VisibleRowCount;
            for(int i = 0; i < grdcount; i++)
            {
                DevComponents.DotNetBar.SuperGrid.GridCell cell = grid.PrimaryGrid.GetCell(i, 0);
                if (Encode.ConvertBoolean(cell.Value))
                {
                    mLeave = new kq_leave();
                    mLeave.billid = txtbillid.Text;
                    mLeave.sysid = Utils.GetKeyID();
                    mLeave.begindate = dtbegindate.Value.ToString("yyyy-MM-dd");
                    mLeave.begintime = dtbegintime.Value.ToString("HH:mm");
                    mLeave.enddate = dtenddate.Value.ToString("yyyy-MM-dd");
                    mLeave.endtime = dtendtime.Value.ToString("HH:mm");
                    mLeave.emp_sid = selectedEmployeeList[i].emp_sid;
                    mLeave.leavetypeid = (string)cbleavetypeid.SelectedValue;
                    mLeave.reason = txtreason.Text.Trim();
                    leaveList.Add(mLeave);
                }
            }

            // All rows go in a single InsertEntities call, and its outcome is returned.
            if (leaveList.Count > 0)
                return ParseResult(bll.InsertEntities(leaveList));

            

            return true;

        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
        }


    }
}
