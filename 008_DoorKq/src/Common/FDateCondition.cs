/*
 * Dialog that asks whether to read only new in/out records or all of them, and, for all records,
 * an optional start and end date range. The radio group and check box handlers switch the date
 * controls on and off, load fills in default dates, and SaveEntity validates the choice. The
 * result is left in the public fields macOperType, dtStart and dtEnd for the caller to read after
 * the dialog closes.
 */
using System;
using System.Windows.Forms;

using DoorKq.Lang;

namespace DoorKq.Common {
    public partial class FDateCondition : FBaseDialog {
        private DevExpress.XtraEditors.PanelControl pnlRq;
        private DevExpress.XtraEditors.RadioGroup rgReadType;
        private DevExpress.XtraEditors.PanelControl pnlFilter;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtenddate;
        private DevExpress.XtraEditors.DateEdit dtstartdate;
        private DevExpress.XtraEditors.CheckEdit ckStartAndEndDate;
        /// <summary>
        /// Date range as the editors' display text, empty when no range is chosen; left unchanged
        /// when only new records are selected.
        /// </summary>
        public string dtStart = string.Empty;
        public string dtEnd = string.Empty;
        public TMacOperType macOperType = TMacOperType.otNewInoutRecord;

        /// <summary>
        /// Evaluated once when the type is first used and shared by every instance, so each later
        /// opening of the dialog reuses the same 'today'.
        /// </summary>
        private static DateTime dtCurrent = DateTime.Now;
        static int weeknow = Convert.ToInt32(DateTime.Now.DayOfWeek);
        static int dayspan = -1 * weeknow + 1;
        static DateTime dtNextMonth = dtCurrent.AddMonths(1);

        public FDateCondition() {
            InitializeComponent();
        }

        /// <summary>
        /// Empty editors and a start later than the end are rejected after a message box; equal
        /// start and end dates are accepted.
        /// </summary>
        protected bool DoCheckDateInput(DevExpress.XtraEditors.DateEdit dtStart, DevExpress.XtraEditors.DateEdit dtEnd) {
            if (string.IsNullOrEmpty(dtStart.Text)) {
                UIHelper.MsgOk(LangConsts.PleaseInputStartDate);
                return false;
            }
            if (string.IsNullOrEmpty(dtEnd.Text)) {
                UIHelper.MsgOk(LangConsts.PleaseInputEndDate);
                return false;
            }
            if (dtStart.DateTime > dtEnd.DateTime) {
                UIHelper.MsgOk(LangConsts.StartDateCannotGreaterThanEndDate);
                return false;
            }
            return true;
        }

        protected override void FormOnLoad() {
          
        }

        /// <summary>
        /// Index 0 means new records only; any other index means all records, and the range is
        /// copied only when the box is checked and both dates pass DoCheckDateInput.
        /// </summary>
        protected override bool SaveEntity() {
            if (rgReadType.SelectedIndex == 0) {
                macOperType = TMacOperType.otNewInoutRecord;
            } else {
                macOperType = TMacOperType.otAllInoutRecord;
                if (ckStartAndEndDate.Checked) {
                    if (!DoCheckDateInput(dtstartdate, dtenddate)) {
                        return false;
                    }
                    dtStart = dtstartdate.Text;
                    dtEnd = dtenddate.Text;
                } else {
                    dtStart = string.Empty;
                    dtEnd = string.Empty;
                }
            }

            return true;
        }

        private void FDateCondition_Load(object sender, EventArgs e) {
            // The date format is applied before the defaults are assigned. The start default is
            // the first day of the previous month: on 15 March, AddMonths(-1) gives 15 February
            // and AddDays(-15 + 1) steps back 14 days to 1 February.
            UIHelper.SetDateFormat(dtstartdate);
            UIHelper.SetDateFormat(dtenddate);
            // 默认查询时间：上个月月初到今天
            dtstartdate.EditValue = dtCurrent.AddMonths(-1).AddDays(-dtCurrent.Day+1).ToString("yyyy-MM-dd");
            dtenddate.EditValue = dtCurrent.ToString("yyyy-MM-dd");
        }

        private void btnLastMonth_Click(object sender, EventArgs e) {
        }

        private void btnCurMonth_Click(object sender, EventArgs e) {
        }

        private void btnLastWeek_Click(object sender, EventArgs e) {
        }

        private void btnCurWeek_Click(object sender, EventArgs e) {
        }

        private void rgReadType_SelectedIndexChanged(object sender, EventArgs e) {
            // The panel state is computed before the box is unchecked; unchecking then raises
            // ckStartAndEndDate_EditValueChanged, which disables the panel again.
            ckStartAndEndDate.Enabled = rgReadType.SelectedIndex == 1;
            pnlFilter.Enabled = rgReadType.SelectedIndex == 1 && ckStartAndEndDate.Checked;
            if (rgReadType.SelectedIndex == 0) {
                ckStartAndEndDate.Checked = false;
            }
        }

        private void ckStartAndEndDate_EditValueChanged(object sender, EventArgs e) {
            pnlFilter.Enabled = ckStartAndEndDate.Checked;
        }
    }
}
