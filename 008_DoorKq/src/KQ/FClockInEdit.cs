/*
 * Edit form for manual clock-in records. On load, an empty ID means a new record gets a fresh key
 * and a bill number from SysIdGenBLL; otherwise the record is fetched by ID and its values fill
 * the controls in pnlEmp. Saving an existing record copies the pnlEmp controls back into it and
 * updates it. Saving a new one builds records for every day in the date range, for the selected
 * employee and each checked grid row, and inserts them as one batch. Init runs last in load and
 * resets both date pickers to today.
 */
using CommonLib;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors.DateTimeAdv;
using HREF;
using HRBLL;
using KqEF;
using KqBLL;
using DoorKq.Helper;

namespace DoorKq.KQ
{
    public partial class FClockInEdit : KQBaseEdit
    {
        string beginDate;
        string endDate;

        public FClockInEdit()
        {
            InitializeComponent();
        }

        ClockInBLL bll = new ClockInBLL();
        /// <summary>
        /// Holds the record being edited; SaveAddNew reassigns it to each record it builds, so
        /// afterwards it points at the last one.
        /// </summary>
        kq_clockin mClockIn = null;

        /// <summary>
        /// Collects the records for one batch insert; it is cleared at the start of each SaveAddNew
        /// so a repeated save does not resend earlier rows.
        /// </summary>
        IList<kq_clockin> clockInList = new List<kq_clockin>();

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            this.dtbegindate.Value = System.DateTime.Now;
            this.dtenddate.Value = System.DateTime.Now;
        }

        SysIdGenBLL sysBll = new SysIdGenBLL();

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            if (string.IsNullOrEmpty(ID))
            {
                mClockIn = new kq_clockin();
                mClockIn.sysid = Utils.GetKeyID();
                mClockIn.billid = sysBll.GetID("BK");
                txtbillid.Text = mClockIn.billid;
            }
            else
            {
                // A null result leaves the controls at their designer values.
                mClockIn = bll.GetEntity(ID);
                if (mClockIn != null)
                {
                    UIHelper.SetCtrlValue(mClockIn, pnlEmp);
                }
            }

            // Runs after SetCtrlValue, so the date pickers show today even when an existing record
            // is opened.
            Init();
        }
        protected override bool SaveUpdated()
        {
            UIHelper.SetEntityValue(mClockIn, pnlEmp);
            return ParseResult(bll.UpdateEntity(mClockIn));
        }

        protected override bool SaveAddNew()
        {

            // Formatting to a date string and parsing it back drops the time part, so the loop
            // counts whole days: begin on the 1st at 20:23 and end on the 3rd at 08:00 give the
            // 1st, 2nd and 3rd.
            DateTime begindate = Encode.ConvertDateTime(dtbegindate.Value.ToString("yyyy-MM-dd"));
            DateTime enddate = Encode.ConvertDateTime(dtenddate.Value.ToString("yyyy-MM-dd"));
            DateTime currentDate = begindate;
            if (begindate > enddate)
            {
                MessageBox.Show("开始日期不能大于结束日期!");
                return false;
            }
            if (selectedEmployee == null)
            {
                MessageBox.Show("请选择人员!");
                return false;
            }
            clockInList.Clear();
            while (currentDate <= enddate)
            {
                mClockIn = new kq_clockin();
                mClockIn.billid = txtbillid.Text;
                mClockIn.sysid = Utils.GetKeyID();
                mClockIn.clockdate = currentDate.ToString("yyyy-MM-dd");
                // Every day and every employee get the same time, taken from the time picker as
                // HH:mm.
                mClockIn.clocktime = dtclocktime.Value.ToString("HH:mm");
                mClockIn.emp_sid = selectedEmployee.emp_sid;
                mClockIn.reason = txtreason.Text.Trim();
                clockInList.Add(mClockIn);

                int count = grid.PrimaryGrid.VisibleRowCount;
                for (int i = 0; i < count; i++)
                {
                    // The checkbox in column 0 of grid row i is paired with
                    // selectedEmployeeList[i], so grid rows must stay in the same order as that
                    // list.
                    GridCell cell = grid.PrimaryGrid.GetCell(i, 0);
                    if (Encode.ConvertBoolean(cell.Value))
                    {
                        mClockIn = new kq_clockin();
                        mClockIn.billid = txtbillid.Text;
                        mClockIn.sysid = Utils.GetKeyID();
                        mClockIn.clockdate = currentDate.ToString("yyyy-MM-dd");
                        mClockIn.clocktime = dtclocktime.Value.ToString("HH:mm");
                        mClockIn.emp_sid = selectedEmployeeList[i].emp_sid;
                        mClockIn.reason = txtreason.Text.Trim();
                        clockInList.Add(mClockIn);
                    }
                }
                currentDate = currentDate.AddDays(1);
            }
            if(clockInList.Count>0)
            {
                return ParseResult(bll.InsertEntities(clockInList));
            }
            return true;
        }

        private void FClockInEdit_Load(object sender, EventArgs e)
        {

        }
    }
}
