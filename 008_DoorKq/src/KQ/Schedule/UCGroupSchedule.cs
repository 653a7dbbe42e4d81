using BLL;
using DoorKq.Common;
using DoorKq.Lang;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
namespace DoorKq.KQ.Schedule
{
    /// <summary>
    /// 小组排班选项卡
    /// </summary>
    public partial class UCGroupSchedule : UCBaseEdit
    {
        private DataTable dtDetail=null;
        BLL.kq_shift_cycle_week bllWeek = new BLL.kq_shift_cycle_week();
        BLL.kq_shift_cycle_day bllDay = new BLL.kq_shift_cycle_day();
        BLL.kq_shift_cycle_month bllMonth = new BLL.kq_shift_cycle_month();
        BLL.kq_group_schedule bllSchedule = new BLL.kq_group_schedule();
        IList<Model.kq_group_schedule> list = null;

        /// <summary>
        /// 构造
        /// </summary>
        public UCGroupSchedule()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the detail table with label (date) and shiftid columns and sets the date editors
        /// to the current month.
        /// </summary>
        private void init()
        {
            dtDetail=new DataTable();
            dtDetail.Columns.Add("label");
            dtDetail.Columns.Add("shiftid");

            UIHelper.SetDateFormat(dtstartdate);
            UIHelper.SetDateFormat(dtenddate);
            // The default range is the current calendar month. For February, Mar 1 minus one day
            // gives Feb 28 or 29.
            DateTime start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime end = start.AddMonths(1).AddDays(-1);
            dtstartdate.EditValue = start.ToString("yyyy-MM-dd");
            dtenddate.EditValue = end.ToString("yyyy-MM-dd");
        }
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            // init must run before ReloadData, which clears dtDetail and would fail on a null
            // table.
            init();
            //树列表节点删除搜索菜单
            AddDelSearchMenu();
            HideSearch();
            InitGrid(vHead, true);
            InitGrid(vDetail, false);
            ReloadData();
            //给界面按钮菜单设置权限
            SetBtnPower();
        }

        /// <summary>
        /// 新建
        /// </summary>
        protected override void OnAdd()
        {
            base.OnAdd();
            // An empty id opens the dialog to create a new schedule.
            DoOpenForm(string.Empty);
        }
        /// <summary>
        /// 删除
        /// </summary>
        protected override void OnDel()
        {
            base.OnDel();
            //获取选择的节点
            int[] rowsSelect = vHead.GetSelectedRows();
            // With nothing checked, the method returns before any confirmation is shown.
            if (rowsSelect.Length == 0) return;
            //是否删除
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete)) return;
            base.OnDel();

            //循环删除
            IList<string> idlist = new List<string>();//这是一个集合类型
            foreach (var rowIndex in rowsSelect)
            {
                idlist.Add(vHead.GetRowCellValue(rowIndex, "id").ToString());//往集合添加选择所选择的行编码
            }
            // All selected ids go to DeleteList in one comma-separated string.
            string ids = string.Join(",", idlist);
            bllSchedule.DeleteList(ids);
            ReloadData();
        }

        private void DoOpenForm(string id)
        {
            FAddSchedule f = new FAddSchedule();
            using (f)
            {
                f.ScheduleType = "group";
                f.ID = id;
                f.ShowDialog();
            }
            // The list is reloaded however the dialog was closed.
            ReloadData();
        }
        /// <summary>
        /// 重新加载列表数据
        /// </summary>
        protected override void ReloadData()
        {
            base.ReloadData();
            list = bllSchedule.DataTableToList(bllSchedule.GetList(""));
            grdHead.DataSource = list;

            // The detail is cleared so that it does not keep showing a schedule that may have been
            // deleted or edited.
            dtDetail.Rows.Clear();
            grdDetail.DataSource = dtDetail;
        }

        /// <summary>
        /// 选择记录改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vHead_Click(object sender, EventArgs e)
        {
            // Rows are located by data-source index, so the lookup into list still holds when the
            // grid is sorted or filtered.
            int curRow = vHead.GetFocusedDataSourceRowIndex();
            
            // A null list or an out-of-range row leaves the detail grid as it was.
            if (list != null && list.Count>0)
            {
                if (curRow>=0 && curRow < list.Count)
                {
                    Model.kq_group_schedule item = list[curRow];
                    if (item!=null)
                    { 
                        labelCycleName.Text = item.cyclename;
                        if (item.cycletype == "week")
                        {
                            setWeekDetail(item);
                        }
                        else if (item.cycletype == "day")
                        { 
                            setDayDetail(item);
                        }
                        else if (item.cycletype == "month")
                        { 
                            setMonthDetail(item);
                        }
                        grdDetail.DataSource = dtDetail;
                    }
                }
            }
        }
        private void setWeekDetail(Model.kq_group_schedule m)
        {
            // Dates must be stored as yyyy-MM-dd; any other text throws FormatException.
            DateTime sdate = DateTime.ParseExact(m.start_date, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime edate = DateTime.ParseExact(m.end_date, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            IDictionary<string, string> dicShifts = new Dictionary<string, string>();
            DataTable dt = bllWeek.GetList(string.Format("pid={0}", m.cycleid));

            // The first, possibly partial, week up to the first Monday uses cycle row 0. Starting
            // at -1 when the start date is itself a Monday makes that Monday's increment land on
            // 0, so week one is never skipped.
            int idxMon = 0;
            if (sdate.DayOfWeek == DayOfWeek.Monday)
            {
                idxMon = -1;
            }
            dtDetail.Rows.Clear();
            // Adding one day to edate makes the end date inclusive.
            for (DateTime d = sdate; d < edate.AddDays(1); d = d.AddDays(1))
            {
                DataRow row = dtDetail.NewRow();
                DayOfWeek dow = d.DayOfWeek;
                if (dow == DayOfWeek.Monday)
                {
                    idxMon++;
                }
                // DayOfWeek counts from Sunday = 0 to Saturday = 6, so columns are read as shift0
                // (Sunday) through shift6 (Saturday).
                int idxShift = (int)dow;
                // Weeks repeat every cyclenum rows. With cyclenum 2, weeks alternate between rows
                // 0 and 1. A cyclenum of 0 throws DivideByZeroException.
                int idx = idxMon % m.cyclenum;
                row["label"] = d.ToString("yyyy-MM-dd");
                // Cycle indexes with no matching row leave shiftid empty instead of failing.
                if (idx<dt.Rows.Count)
                {
                    row["shiftid"] = dt.Rows[idx]["shift" + idxShift].ToString();
                }
                dtDetail.Rows.Add(row);
            }
        }
        private void setDayDetail(Model.kq_group_schedule m)
        {
            DateTime sdate = DateTime.ParseExact(m.start_date, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime edate = DateTime.ParseExact(m.end_date, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            IDictionary<string, string> dicShifts = new Dictionary<string, string>();
            DataTable dt = bllDay.GetList(string.Format("pid={0}", m.cycleid));

            // Starting at -1 puts the first date on cycle row 0. With cyclenum 3, the dates map to
            // rows 0, 1, 2, 0, 1, and so on.
            int idxDay = -1;
            dtDetail.Rows.Clear();
            for (DateTime d = sdate; d < edate.AddDays(1); d = d.AddDays(1))
            {
                DataRow row = dtDetail.NewRow();
                idxDay++;
                int idx = idxDay%m.cyclenum;
                row["label"] = d.ToString("yyyy-MM-dd");
                if (idx < dt.Rows.Count)
                {
                    row["shiftid"] = dt.Rows[idx]["shiftid"].ToString();
                }
                dtDetail.Rows.Add(row);
            }
        }
        private void setMonthDetail(Model.kq_group_schedule m)
        {
            DateTime sdate = DateTime.ParseExact(m.start_date, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DateTime edate = DateTime.ParseExact(m.end_date, "yyyy-MM-dd", CultureInfo.InvariantCulture);

            IDictionary<string, string> dicShifts = new Dictionary<string, string>();
            DataTable dt = bllMonth.GetList(string.Format("pid={0}", m.cycleid));
            int idxMonth = 0;
            int curMonth = sdate.Month;
            dtDetail.Rows.Clear();
            for (DateTime d = sdate; d < edate.AddDays(1); d = d.AddDays(1))
            {
                DataRow row = dtDetail.NewRow();
                // The cycle advances on each calendar-month change, not every 30 days, so a range
                // starting mid-month still gives that month row 0.
                if (d.Month!=curMonth)
                {
                    idxMonth++;
                    curMonth = d.Month;
                }
                int idx = idxMonth % m.cyclenum;
                // The day of the month, 1 to 31, selects the column shift1 to shift31 of the
                // month's row.
                int idxShift = d.Day;

                row["label"] = d.ToString("yyyy-MM-dd");
                if (idx < dt.Rows.Count)
                {
                    row["shiftid"] = dt.Rows[idx]["shift" + idxShift].ToString();
                }
                dtDetail.Rows.Add(row);
            }
        }

        private void vHead_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.Name.Equals("colCycleType"))
            {
                // ListSourceRowIndex indexes the same list bound to grdHead. Cycle types other
                // than week, day and month show their raw text.
                Model.kq_group_schedule m = list[e.ListSourceRowIndex];
                string index = m.cycletype;
                if (index.Equals("week"))
                {
                    e.DisplayText =  LangConsts.Cycle_Week;
                }
                else if (index.Equals("day"))
                {
                    e.DisplayText =  LangConsts.Cycle_Day;
                }
                else if (index.Equals("month"))
                { 
                    e.DisplayText =  LangConsts.Cycle_Month;
                }
            }

            
        }


    }
}
