/*
 * Lists per-person cycle schedules in a master grid. Clicking a row expands that schedule's cycle
 * into a detail table of label and shift rows. FormOnLoad builds the detail table and a default
 * date range, sets up both grids, then calls ReloadData. ReloadData loads schedule records with an
 * empty filter into a shared list, which the click handler and the display-text handler both index
 * by data-source row. Adding opens FAddSchedule with an empty id, and deleting removes the checked
 * rows' ids in one call. A completed add or delete reloads the list and empties the detail grid.
 */
using BLL;
using DoorKq.Common;
using DoorKq.Lang;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace DoorKq.KQ.Schedule
{
    /// <summary>
    /// 个人周期排班选项卡
    /// </summary>
    public partial class UCEmpCycleSchedule : UCBaseEdit
    {
        /// <summary>
        /// Detail rows for the clicked schedule, with string columns label and shiftid. It is only
        /// created in init, so ReloadData depends on init having run first.
        /// </summary>
        private DataTable dtDetail=null;
        BLL.kq_shift_cycle_week bllWeek = new BLL.kq_shift_cycle_week();
        BLL.kq_shift_cycle_day bllDay = new BLL.kq_shift_cycle_day();
        BLL.kq_shift_cycle_month bllMonth = new BLL.kq_shift_cycle_month();
        BLL.kq_emp_schedule bllSchedule = new BLL.kq_emp_schedule();
        /// <summary>
        /// Same object as grdHead's DataSource. Both grid handlers index it by data-source row
        /// index.
        /// </summary>
        IList<Model.kq_emp_schedule> list = null;

        /// <summary>
        /// 构造
        /// </summary>
        public UCEmpCycleSchedule()
        {
            InitializeComponent();
        }
        private void init()
        {
            dtDetail=new DataTable();
            dtDetail.Columns.Add("label");
            dtDetail.Columns.Add("shiftid");

            UIHelper.SetDateFormat(dtstartdate);
            UIHelper.SetDateFormat(dtenddate);
            // Sets the date editors to the current month: AddMonths(1) gives the 1st of next
            // month, and AddDays(-1) steps back to this month's last day, for example the 29th in
            // a leap-year February.
            DateTime start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime end = start.AddMonths(1).AddDays(-1);
            dtstartdate.EditValue = start.ToString("yyyy-MM-dd");
            dtenddate.EditValue = end.ToString("yyyy-MM-dd");
        }
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            // Must precede ReloadData, which clears and binds dtDetail.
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
            // With no checked rows, no confirmation is asked and nothing is deleted.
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
            // For example, checked rows with ids 3 and 7 give "3,7", which is passed to DeleteList
            // as one value.
            string ids = string.Join(",", idlist);
            bllSchedule.DeleteList(ids);
            ReloadData();
        }

        private void DoOpenForm(string id)
        {
            FAddSchedule f = new FAddSchedule();
            // The dialog is disposed once ShowDialog returns, and the list is reloaded whatever
            // the dialog's result.
            using (f)
            {
                f.ScheduleType = "emp";
                f.ID = id;
                f.ShowDialog();
            }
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

            // Emptied so the details of a previously clicked schedule are not shown against the
            // freshly loaded list.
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
            // Uses the data-source index rather than the visible row handle, so it still points at
            // the right list item after sorting or filtering.
            int curRow = vHead.GetFocusedDataSourceRowIndex();
            
            if (list != null && list.Count>0)
            {
                if (curRow>=0 && curRow < list.Count)
                {
                    Model.kq_emp_schedule item = list[curRow];
                    if (item!=null)
                    { 
                        labelCycleName.Text = item.cyclename;
                        // cycletype picks both the helper and the business object used to fill
                        // dtDetail. For any other type, dtDetail is left as it was, while the
                        // cycle name label is still updated.
                        if (item.cycletype == "week")
                        {
                            ScheduleHelper.setWeekDetail(item.start_date, item.end_date, item.cycleid, item.cyclenum, dtDetail, bllWeek);
                        }
                        else if (item.cycletype == "day")
                        { 
                            ScheduleHelper.setDayDetail(item.start_date, item.end_date, item.cycleid, item.cyclenum, dtDetail, bllDay);
                        }
                        else if (item.cycletype == "month")
                        { 
                            ScheduleHelper.setMonthDetail(item.start_date, item.end_date, item.cycleid, item.cyclenum, dtDetail, bllMonth);
                        }
                        grdDetail.DataSource = dtDetail;
                    }
                }
            }
        }
        private void vHead_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the cycle type column is translated: stored codes week, day and month become
            // localized text, and any other code shows unchanged.
            if (e.Column.Name.Equals("colCycleType"))
            {
                Model.kq_emp_schedule m = list[e.ListSourceRowIndex];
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
