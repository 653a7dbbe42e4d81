/*
 * Builds daily attendance reports for a date range, a department and an optional employee number,
 * running the work on a background worker so the form stays responsive. For each employee and each
 * day, DoWork resets curShiftDef from the base shift, then GetInOutTime picks that day's punches
 * into inOutTimeStr. CalcLeave then fills leave hours and may move shift edges and empty punch
 * slots to leave boundaries. Last, DoCalculate turns everything into late, early, absence and
 * overtime figures. These steps pass their data through shared fields rather than return values,
 * so they must run in this order. The report row is then inserted or updated through
 * KqDailyReportBLL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;

using CommonLib;
using DoorKq.Intf;
using DoorKq.Common;
using DoorKq.Helper;
using HREF;
using HRBLL;
using KqEF;
using KqBLL;

using DoorEF;
using DoorBLL;
using log4net;
using System.ComponentModel;

namespace DoorKq.KQ
{
    public partial class FDoProcess : FBaseForm
    {
        
       #region {定义后台工作类}

        /// <summary>
        /// 后台工作
        /// </summary>
        BackgroundWorkerEx worker = new BackgroundWorkerEx();

        /// <summary>
        /// 人事员工BLL
        /// </summary>
        DicEmployeeBLL bllEmp = new DicEmployeeBLL();
        /// <summary>
        /// 员工Ent
        /// </summary>
        IList<dic_employee_searchview> empList = null;
        /// <summary>
        /// 刷卡数据
        /// </summary>
        SwipeTimeBLL bllSwipe = new SwipeTimeBLL();

        /// <summary>
        /// 考勤规则
        /// </summary>
        kq_rule mRule = new RuleBLL().GetEntity("1");

        /// <summary>
        /// 班次
        /// </summary>
        kq_shift_def mShiftDef = new ShiftDefBLL().GetEntity("1");
        /// <summary>
        /// 当前班次
        /// </summary>
       kq_shift_def curShiftDef = new kq_shift_def();

        /// <summary>
      /// 请假类型数据
      /// </summary>
        IList<kq_leavetype> leaveTypeList = new LeaveTypeBLL().GetList();

        /// <summary>
        /// Leave records for the current employee over the whole range, reloaded per employee in
        /// DoWork and filtered per day.
        /// </summary>
        LeaveBLL bllLeave = new LeaveBLL ();
        IList<kq_leave> leaveList = null;

        /// <summary>
        /// Reads and writes kq_dailyreport rows; an existing row for a date is updated, otherwise a
        /// new one is inserted.
        /// </summary>
        KqDailyReportBLL bll = new KqDailyReportBLL();

        #endregion


        #region  {声明变量}
       //1上班时间 2下班时间 3下午上班时间 4下午下班时间
       string[] inOutTimeStr = new string[4];
       //数字形式上下班时间
       int[] inOutTimeInt = new int[4];
       int[] inOutTimeInt2 = new int[4];
       /// <summary>
       /// Base shift times in minutes after midnight (in1, out1, in2, out2), set once by
       /// InitShiftDef; overtime is measured against these.
       /// </summary>
       int[] shiftTimeInt = new int[4];
       /// <summary>
       /// Per-day shift times in minutes, rebuilt by InitCurShiftDef from curShiftDef after leave
       /// has moved its edges; late and early are measured against these.
       /// </summary>
       int[] shiftTimeInt2 = new int[4];

       /// <summary>
       /// "HH:mm" windows in which punches count: in-time minus the ahead minutes and out-time plus
       /// the delay minutes, computed once by InitShiftDef.
       /// </summary>
       string beginTime1 = string.Empty;
       string endTime1 = string.Empty;
       string beginTime2 = string.Empty;
       string endTime2 = string.Empty;

       /// <summary>
       /// Scheduled minutes of the base morning and afternoon periods; inOutMin2 stays 0 unless the
       /// rule asks for four punches a day.
       /// </summary>
       int inOutMin1 = 0;
       int inOutMin2 = 0;
       /// <summary>
       /// Per-day period lengths after leave; a period fully covered by leave has empty edges and
       /// so gives 0 here.
       /// </summary>
       int inOutMin21 = 0;
       int inOutMin22 = 0;

        /// <summary>
        /// Punch records for the current employee over the whole range; each day's entries are
        /// picked by their date prefix.
        /// </summary>
        IList<kq_swipetime_view> swipeList = null;
        #endregion
        public FDoProcess()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Init must run at load time because it wires the worker events and computes the shift
        /// windows DoWork depends on.
        /// </summary>
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            Init();
            this.Text = "生成考勤报表";
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
       private void  Init()
        {
            // Both pickers default to today, so a run with no changes processes only the current
            // date.
            dtbegindate.Value = DateTime.Now;
            dtenddate.Value = DateTime.Now;

            //初始化部门树
            DictHelper.LoadDept(cbtvdept_sn .AdvTree );
            
            // Progress reporting must be on for ReportProgress calls in DoWork to reach
            // DoProgressChanged on the UI thread.
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(DoProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DoWorkerCompleted);
            //初始化班次
            InitShiftDef();

        }


       /// <summary>
       /// {==考勤处理}
       /// </summary>
       private void DoProcess()
        {
            //检测后台是否处于忙的状态
            if(worker.isBusyEx ())
            {
                return ;
            }
            // An empty picker text means no date is chosen; the run stops with a message and the
            // worker is not started.
            if (dtbegindate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择开始日期!");
                return;
            }
            if (dtenddate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择结束日期!");
                return;
            }
            
            // Dates travel to the background thread as "yyyy-MM-dd" strings, the same format used
            // to match punch, leave and report dates.
            worker.BeginDate = dtbegindate.Value.ToString("yyyy-MM-dd");
            worker.EndDate = dtenddate.Value.ToString("yyyy-MM-dd");
            // TaskCode and Remark carry the department id and employee number to DoWork, which
            // passes them to the employee query.
            string deptSn = TreeHelper.GetSelectedNodeID(cbtvdept_sn.AdvTree);
            string emp_no = txtemp_no.Text.Trim();
            worker.TaskCode  = deptSn;
            worker.Remark = emp_no;
            //开始分析
           worker.RunWorkerAsync();
        }
        /// <summary>
        /// 后台分析线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // An empty result ends the run without setting e.Result, so the completion handler
            // shows its default finished message.
            empList  = bllEmp.GetList (worker.TaskCode, worker.Remark, string.Empty);
            if (empList==null|| empList.Count==0)
            {
                return;
            }
            // The "yyyy-MM-dd" strings set in DoProcess are turned back into DateTime values to
            // drive the day loop.
            DateTime d1 = CommonLib.Encode.ConvertDateTime ( worker .BeginDate );
            DateTime d2 = CommonLib.Encode.ConvertDateTime (worker.EndDate );
            // When the rule or shift is missing, the message is returned as e.Result and shown by
            // DoWorkerCompleted; no rows are written.
            if(mRule ==null)
            {
                worker.ExecResult ="考勤规则未定义";
                e.Result = worker.ExecResult;
                return;
            }
            if (mShiftDef ==null)
            {
                worker.ExecResult ="班次未定义";
                e.Result = worker.ExecResult;
                return;
            }
            

   
            IList<kq_dailyreport> reportList = null;
            kq_dailyreport existReport = null;
            DateTime dtime = DateTime.Now ;
            bool isOperate = false;//是否进行修改操作,默认插入操作
            string curDate = string.Empty ;
            IList<kq_swipetime_view> curSwipeTimeList = null;
            IList<kq_leave> curLeaveList = null;

            // Total steps equal employees times days, counting both ends. For example, 3 employees
            // over a 2-day span (ts.Days = 2) give 3 × 3 = 9 steps.
            TimeSpan ts = d2 - d1;
            int totalCount = (empList.Count  ) * (ts.Days  +1) ;
            //当前执行条数
            int curIndex = 0;
            // Punches, leave and existing reports are loaded once per employee for the whole range
            // and then filtered per day, so each day needs no further queries.
            foreach (dic_employee_searchview mEmp in empList)
            {
                //获取刷卡流水
                swipeList = bllSwipe.GetList(mEmp.emp_no, worker.BeginDate, worker.EndDate);
                //请假
                leaveList = bllLeave.GetList(mEmp.emp_no, worker.BeginDate, worker.EndDate);
                //日报表数据
                reportList = bll.GetList(mEmp.emp_no, worker.BeginDate, worker.EndDate);

                // The loop runs up to d2 plus one day so that the end date itself is processed.
                for ( dtime = d1; dtime < d2.AddDays(1); dtime = dtime.AddDays(1))
                {
                    // CalcLeave narrows curShiftDef for a day's leave, so it is restored from the
                    // base shift before every day.
                    curIndex ++;
                    //重新设置当前班次
                    ReSetCurShiftDef();

                    worker.ExecResult = mEmp.emp_name;
                    worker.TotalCount  = totalCount ;
                    worker.CurIndex  = curIndex;
                    // Integer percentage, e.g. step 4 of 9 gives 4 × 100 / 9 = 44.
                    worker.ReportProgress  (curIndex * 100 / totalCount);
                    
                     // When a report already exists for this date it is reused and updated;
                     // otherwise a fresh entity is created and isOperate stays true so it is
                     // inserted.
                     curDate = dtime.ToString("yyyy-MM-dd");
                    //标识，表示没有生成当天日报表
                    isOperate = true;
                    if (reportList !=null)
                    {
                        existReport = reportList.Where  (t=>t.kq_date ==curDate).FirstOrDefault ();
                        if (existReport !=null)
                        {
                            //表示该日报表已经生成
                            isOperate = false;
                        }
                        else
                        {
                            existReport = new kq_dailyreport();
                        }
                    }
 
                   //获取刷卡流水数据
                    curSwipeTimeList = null;
                    // A punch belongs to the day when the first 10 characters of its timestamp
                    // equal the "yyyy-MM-dd" date.
                    if (swipeList!=null)
                    {
                        curSwipeTimeList = swipeList .Where(t=>t.swipetime.Substring (0,10)==curDate ).ToList ();
                    }
                   //当前请假流水
                     curLeaveList = null;
                     // Plain string comparison works because both sides are "yyyy-MM-dd". It
                     // selects leave whose begin and end dates enclose the day, inclusive at both
                     // ends.
                     if(leaveList!=null )
                     {
                         curLeaveList = leaveList   .Where (t=> string.Compare (curDate ,t.begindate)>=0
                             && string .Compare (curDate ,t.enddate )<=0  ).ToList ();
                     }

                    //设置默认格式
                    existReport.late_min = 0;
                    existReport.early_min = 0;
                    existReport.abs_days = 0;
                    existReport.attn_days = 0;
                    existReport.attn_hour = 0;
                    existReport.lev01 = 0;
                    existReport.lev02 = 0;
                    existReport.lev03 = 0;
                    existReport.lev04 = 0;
                    existReport.lev05 = 0;
                    existReport.lev06 = 0;
                    existReport.lev07 = 0;
                    existReport.lev08 = 0;
                    existReport.lev09 = 0;
                    existReport.lev10 = 0;
                    
                    //获取上下班时间
                    GetInOutTime( curSwipeTimeList);
                    //计算请假
                    CalcLeave(existReport , curLeaveList);
                    //计算考勤
                    DoCalculate (existReport);

                    // Written after CalcLeave, so a slot with no punch may hold a leave boundary
                    // time instead.
                    existReport.in_time1 = inOutTimeStr[0]; 
                    existReport.out_time1 = inOutTimeStr[1];
                    existReport.in_time2 = inOutTimeStr[2];
                    existReport.out_time2 = inOutTimeStr[3];

                    // Only new rows get employee and date keys; an updated row keeps those it was
                    // loaded with.
                    if (isOperate)
                    {
                        existReport.emp_sid = mEmp.emp_sid;
                        existReport.emp_no = mEmp.emp_no ;
                        existReport.kq_date = dtime.ToString("yyyy-MM-dd");
                        bll.InsertEntity(existReport);
                    }
                    else
                    {
                        bll.UpdateEntity (existReport);
                    }
                }
            }
            // Forces the bar and counter to show completion, also when the day loop made no steps.
            worker.TotalCount = totalCount;
            worker.CurIndex = totalCount;
            worker.ReportProgress(100);
        }

        /// <summary>
        ///初始化班次
        /// </summary>
        private void InitShiftDef()
        {
            // With no rule or shift the windows stay empty; DoWork checks the same two values and
            // stops before using them.
            if (mRule ==null)
            {
                return;
            }
            if (mShiftDef == null)
            {
                return;
            }
            
            //班次应该上下班时间
            shiftTimeInt[0] = GetCurTimeMin(mShiftDef.in_time1);
            // Example: in 08:30 and out 17:30 give 510 and 1050; with ahead1 = 60 and delay1 = 120
            // the window becomes "07:30" to "19:30", and inOutMin1 = 540.
            shiftTimeInt[1] = GetCurTimeMin(mShiftDef.out_time1);
            //计算出有效的上下班时间范围
            beginTime1 = CommonLib.Encode.ConvertDateTime(mShiftDef.in_time1).AddMinutes(-CommonLib.Encode.ConvertInt(mShiftDef.ahead1)).ToString("HH:mm");
            endTime1 = CommonLib.Encode.ConvertDateTime(mShiftDef.out_time1).AddMinutes(CommonLib.Encode.ConvertInt(mShiftDef.delay1)).ToString("HH:mm");
            //当天法定工作时间
            inOutMin1 = GetCurTimeMin(mShiftDef.out_time1) - GetCurTimeMin(mShiftDef.in_time1); 

            //如果一天刷 4 次
            if (mRule.day_swipe_times == 4)
            {
                //班次应该下午上下班时间
                shiftTimeInt[2] = GetCurTimeMin(mShiftDef.in_time2);
                shiftTimeInt[3] = GetCurTimeMin(mShiftDef.out_time2);
                //计算出有效的上下班时间范围
                beginTime2 = CommonLib.Encode.ConvertDateTime(mShiftDef.in_time2).AddMinutes(-CommonLib.Encode.ConvertInt(mShiftDef.ahead2)).ToString("HH:mm");
                endTime2 = CommonLib.Encode.ConvertDateTime(mShiftDef.out_time2).AddMinutes(CommonLib.Encode.ConvertInt(mShiftDef.delay2)).ToString("HH:mm");
                 //当天法定工作时间
                inOutMin2 = GetCurTimeMin (mShiftDef .out_time2) - GetCurTimeMin (mShiftDef .in_time2);
            }
        }
        /// <summary>
        /// 初始化当天班次
        /// </summary>
        private void InitCurShiftDef()
        {
            //班次应该上下班时间
            shiftTimeInt2[0] = GetCurTimeMin(curShiftDef.in_time1);
            // Uses curShiftDef after CalcLeave. If leave moved in_time1 to 10:00, the day's start
            // becomes 600 and the morning length shrinks to match.
            shiftTimeInt2[1] = GetCurTimeMin(curShiftDef.out_time1);
            //当天法定工作时间
            inOutMin21 = GetCurTimeMin(curShiftDef.out_time1) - GetCurTimeMin(curShiftDef.in_time1);
            //如果一天刷 4 次
            if (mRule.day_swipe_times == 4)
            {
                //班次应该下午上下班时间
                shiftTimeInt2[2] = GetCurTimeMin(curShiftDef.in_time2);
                shiftTimeInt2[3] = GetCurTimeMin(curShiftDef.out_time2);
                //当天法定工作时间
                inOutMin22 = GetCurTimeMin(curShiftDef.out_time2) - GetCurTimeMin(curShiftDef.in_time2);
            }
        }
        /// <summary>
        /// 初始化上下班时间
        /// </summary>
        private void SetCurDateInitValue()
        {
            // Clears the previous day's punches, since these arrays are shared by all days and
            // employees.
            for (int i = 0; i < 4; i++)
            {
                //默认上下班时间为空
                inOutTimeStr[i] = string.Empty;
                inOutTimeInt[i] = 0;
            }
        }

        /// <summary>
        /// 重新设置当前班次
        /// </summary>
        private void ReSetCurShiftDef()
        {
            // Copies field by field into the same object, so CalcLeave can edit curShiftDef while
            // mShiftDef keeps the base times.
            curShiftDef.ahead1 = mShiftDef.ahead1;
            curShiftDef.ahead2 = mShiftDef.ahead2;
            curShiftDef.delay1 = mShiftDef.delay1;
            curShiftDef.delay2 = mShiftDef.delay2;
            curShiftDef.in_time1 = mShiftDef.in_time1;
            curShiftDef.in_time2 = mShiftDef.in_time2;
            curShiftDef.out_time1 = mShiftDef.out_time1;
            curShiftDef.out_time2 = mShiftDef.out_time2;
        }

        /// <summary>
        /// {==计算考勤}
        /// </summary>
        /// <param name="mReport">当天的日报表</param>
        /// <returns></returns>
        private bool DoCalculate(kq_dailyreport mReport)
        {
            

            // Strings may hold real punches or leave boundaries set by CalcLeave; empty slots stay
            // 0 from SetCurDateInitValue and count as missing below.
            if (inOutTimeStr[0] != string.Empty)
            {
                //此时上班时间变为实际的上班时间
                inOutTimeInt[0] = GetCurTimeMin(inOutTimeStr[0]);
            }
            if (inOutTimeStr[1] != string.Empty)
            {
                //此时下班时间便为实际的下班时间
                inOutTimeInt[1] = GetCurTimeMin(inOutTimeStr[1]);
            }
            if (inOutTimeStr[2] != string.Empty)
            {
                //此时上班时间变为实际的上班时间
                inOutTimeInt[2] = GetCurTimeMin(inOutTimeStr[2]);
            }
            if (inOutTimeStr[3] != string.Empty)
            {
                //此时下班时间便为实际的下班时间
                inOutTimeInt[3] = GetCurTimeMin(inOutTimeStr[3]);
            }
            
            //先根据请假数据把相应班次进行修改
           InitCurShiftDef();

           // A missing in- or out-punch counts the day's first period left after leave (inOutMin21)
           // as late minutes.
           if (inOutTimeInt[0] == 0 || inOutTimeInt[1] == 0)
           {
               // This branch sets only late minutes, so early minutes stay at the 0 that DoWork
               // set.
               mReport.late_min = inOutMin21;
           }
           else
           {
               //第一次刷卡
               if (inOutTimeInt[0] > (shiftTimeInt2[0] + mRule.late_limit))
               {
                   // Late minutes count from the shift start, not from the grace limit. Example:
                   // start 510, late_limit 5, punch 08:40 = 520; 520 > 515, so late_min is 10.
                   mReport.late_min = inOutTimeInt[0] - shiftTimeInt2[0];
               }
               //第二次刷卡
               if (inOutTimeInt[1] < (shiftTimeInt2[1] - mRule.early_limit))
               {
                   // Example: end 1050, early_limit 5, punch 17:20 = 1040; 1040 < 1045, so
                   // early_min is 10.
                   mReport.early_min = shiftTimeInt2[1] - inOutTimeInt[1];
               }
           }

           //如果是一天刷卡四次
           if (mRule.day_swipe_times == 4)
           {
               // The afternoon figures are added to the morning ones, so late_min and early_min
               // hold totals for the day.
               if (inOutTimeInt[2] == 0 || inOutTimeInt[3] == 0)
               {
                   // A missing afternoon punch adds the afternoon minutes left after leave
                   // (inOutMin22), the same rule as for the morning.
                   mReport.late_min += inOutMin22;
               }
               else
               {
                   //第三次刷卡
                   if (inOutTimeInt[2] > shiftTimeInt2[2] + mRule.late_limit)
                   {
                       // The same grace and count rule as the morning, against the leave-adjusted
                       // afternoon start.
                       mReport.late_min += inOutTimeInt[2] - shiftTimeInt2[2];
                   }
                   //第四次刷卡
                   if (inOutTimeInt[3] < shiftTimeInt2[3] - mRule.early_limit)
                   {
                       // The same early-leave rule as the morning, against the leave-adjusted
                       // afternoon end.
                       mReport.early_min += shiftTimeInt2[3] - inOutTimeInt[3];
                   }
               }
           }

           //计算旷工天数
           mReport.abs_days = GetAbsenceDays(CommonLib.Encode.ConvertInt (mReport.late_min), CommonLib.Encode.ConvertInt(mReport.early_min));

            //如果超过弹性时间计算加班
            int ot_int = 0;
            //如果下班时间（第二次刷卡时间）   >= 班次下班时间+弹性时间  ,  说明有加班
            if (inOutTimeInt[1] >= (shiftTimeInt[1] + mRule.overtime_limit))
            {
                // Overtime uses the base shift end (shiftTimeInt), not the leave-adjusted one, and
                // counts from the shift end once the limit is reached. Example: end 1050,
                // overtime_limit 30, punch 19:00 = 1140; 1140 ≥ 1080, so 90 minutes.
                ot_int = inOutTimeInt[1] - shiftTimeInt[1];
            }
            //如果第四次刷卡时间  >= 班次时间 + 弹性时间 ,说明有加班
            if (inOutTimeInt[3] >= (shiftTimeInt[3] + mRule.overtime_limit))
            {
                // In the two-punch mode both slot 3 values stay 0 from initialisation, so this
                // test compares 0 with overtime_limit alone.
                ot_int += inOutTimeInt[3] - shiftTimeInt[3];
            }
            // Minutes become hours, e.g. 90 minutes gives 1.5.
            mReport.ot_hour = CommonLib.Encode.ConvertDecimal(ot_int / 60m, 2);
            
              return true;
        }
        
        /// <summary>
        /// 计算请假
        /// </summary>
        /// <param name="mReport"></param>
        /// <returns></returns>
        private bool CalcLeave(kq_dailyreport mReport,IList<kq_leave> curLeaveList)
        {
            // No matching leave leaves the zeroed leave columns and the shift unchanged.
            if (curLeaveList == null)
            {
                return true;
            }

             // sumLeaveMin totals minutes over all leaves; curLeaveMin is the amount written to
             // the leave-type column.
             int sumLeaveMin = 0;//累计请假处理
             int curLeaveMin = 0;
             foreach (kq_leave mLeave in curLeaveList)
             {
                 curLeaveMin = 0;
                 // Leave whose begin time sorts after its end time is skipped. Times are "HH:mm",
                 // so string order matches clock order.
                 if (string.Compare(mLeave.begintime, mLeave.endtime) == 1)
                 {
                     continue;
                 }

                 //请假开始时间在第一次上班时间前，结束时间也在第一次上班时间结束前
                 if (string.Compare(mLeave.begintime, curShiftDef.in_time1) <= 0 &&
            string.Compare(mLeave.endtime, curShiftDef.out_time1) < 0)
                 {
                     // Leave starting at or before the shift start counts only from the shift
                     // start. Example: shift 08:30–17:30, leave 08:00–10:00 gives 90 minutes (1.5
                     // hours); the start then moves to 10:00, so lateness is judged from there.
                     curLeaveMin = GetLeaveMin(curShiftDef.in_time1, mLeave.endtime);
                     sumLeaveMin += curLeaveMin;

                     SetReportLeave(mReport, mLeave.leavetypeid, curLeaveMin);

                     // A missing in-punch is filled with the leave end, so the day is not treated
                     // as a missing punch in DoCalculate.
                     if (inOutTimeStr[0] == string.Empty)
                     {
                         inOutTimeStr[0] = mLeave.endtime;
                     }
                     // Moving the start also shortens the day's morning length computed later by
                     // InitCurShiftDef.
                     curShiftDef.in_time1 = mLeave.endtime;
                 }//请假开始时间在第一次上班时间后，结束时间也在第一次下班时间前
                 else if (string.Compare(mLeave.begintime, curShiftDef.in_time1) > 0 &&
            string.Compare(mLeave.endtime, curShiftDef.out_time1) < 0)
                 {
                     // Leave fully inside the morning period is counted in full but does not move
                     // either shift edge.
                     curLeaveMin += GetLeaveMin(mLeave.begintime, mLeave.endtime);
                     sumLeaveMin += curLeaveMin;
                     SetReportLeave(mReport, mLeave.leavetypeid, curLeaveMin);
                 }//请假开始时间在第一次上班时间后，结束时间在第一次下班时间后
                 else if (string.Compare(mLeave.begintime, curShiftDef.in_time1) > 0 &&
           string.Compare(mLeave.endtime, curShiftDef.out_time1) > 0 && string.Compare(mLeave.begintime, curShiftDef.out_time1) < 0)
                 {
                     // Leave that runs past the period end counts only up to that end, and the end
                     // then moves back to the leave start, so early-leave is judged against it.
                     curLeaveMin += GetLeaveMin(mLeave.begintime, curShiftDef.out_time1);
                     sumLeaveMin += curLeaveMin;
                     SetReportLeave(mReport, mLeave.leavetypeid, curLeaveMin);
                     if (inOutTimeStr[1] == string.Empty)
                     {
                         inOutTimeStr[1] = mLeave.begintime;
                     }
                     // A later leave in the same loop is compared against this moved end.
                     curShiftDef.out_time1 = mLeave.begintime;
                 }//如果请假时间段包括全天时间，那么当天为当天法定工考勤时间
                 else if (string.Compare(mLeave.begintime, mShiftDef.in_time1) < 0 &&
           string.Compare(mLeave.endtime, mShiftDef.out_time1) > 0)
                 {
                     // This test uses the base shift times, while the minutes come from the
                     // current, possibly narrowed, times.
                     curLeaveMin += GetLeaveMin(curShiftDef.in_time1, curShiftDef.out_time1);
                     sumLeaveMin += curLeaveMin;
                     SetReportLeave(mReport, mLeave.leavetypeid, curLeaveMin);
                     // Empty edges convert to 0 minutes in InitCurShiftDef, so the morning length
                     // becomes 0 and a missing punch adds no late minutes.
                     curShiftDef.in_time1 = string.Empty;
                     curShiftDef.out_time1 = string.Empty;
                 }

                 // The afternoon block runs for every leave, and curLeaveMin is not reset here.
                 // For leave covering parts of both periods, the afternoon value written to the
                 // column is morning plus afternoon minutes.
                 if (mRule.day_swipe_times == 4)
                 {
                     if (string.Compare(mLeave.begintime, mLeave.endtime) == 1)
                     {continue;}
                     //请假开始时间在第二次上班时间前，结束时间也在第二次上班时间结束前
                     if (string.Compare(mLeave.begintime, curShiftDef.in_time2) <= 0 &&
                string.Compare(mLeave.endtime, curShiftDef.out_time2)  < 0)
                     {
                         // The same start-trim rule as the morning, against the afternoon start;
                         // an empty afternoon in-punch takes the leave end.
                         curLeaveMin += GetLeaveMin(curShiftDef.in_time2, mLeave.endtime);
                         sumLeaveMin += curLeaveMin;
                         SetReportLeave(mReport, mLeave.leavetypeid, curLeaveMin);
                         if (inOutTimeStr[2] == string.Empty)
                         {
                             inOutTimeStr[2] = mLeave.endtime;
                         }
                         curShiftDef.in_time2 = mLeave.endtime;
                     }//请假开始时间在第一次下午上班时间后，结束时间也在第一次下午班结束前
                     else if (string.Compare(mLeave.begintime, curShiftDef.in_time2) > 0 &&
                string.Compare(mLeave.endtime, curShiftDef.out_time2) < 0)
                     {
                         // Leave inside the afternoon period counts in full and leaves the edges
                         // unchanged.
                         curLeaveMin += GetLeaveMin(mLeave.begintime, mLeave.endtime);
                         sumLeaveMin += curLeaveMin;
                         SetReportLeave(mReport, mLeave.leavetypeid, curLeaveMin);
                     }//请假开始时间在第一次下午上班时间后，结束时间在第一次下午班下班时间后
                     else if (string.Compare(mLeave.begintime, curShiftDef.in_time2) > 0 &&
               string.Compare(mLeave.endtime, curShiftDef.out_time2) > 0)
                     {
                         // Unlike the morning case, this test does not require the leave to start
                         // before the afternoon end.
                         curLeaveMin += GetLeaveMin(mLeave.begintime, curShiftDef.out_time2);
                         sumLeaveMin += curLeaveMin;
                         SetReportLeave(mReport, mLeave.leavetypeid, curLeaveMin);
                         if (inOutTimeStr[3] == string.Empty)
                         {
                             inOutTimeStr[3] = mLeave.begintime;
                         }
                         curShiftDef.out_time2 = mLeave.begintime;
                     }//如果请假时间段包括下午当天全天时间，那么当天为当天法定工考勤时间
                     else if (string.Compare(mLeave.begintime, mShiftDef.in_time2) < 0 &&
               string.Compare(mLeave.endtime, mShiftDef.out_time2) > 0)
                     {
                         // Full afternoon cover clears the afternoon edges, so the afternoon
                         // length becomes 0 for the day.
                         curLeaveMin += GetLeaveMin(curShiftDef.in_time2, curShiftDef.out_time2);
                         sumLeaveMin += curLeaveMin;
                         SetReportLeave(mReport, mLeave.leavetypeid, curLeaveMin);
                         // After this, any later leave in the loop compares against empty
                         // afternoon edges.
                         curShiftDef.in_time2 = string.Empty;
                         curShiftDef.out_time2 = string.Empty;
                     }
                 }
             }

             //如果请假超过当天的考勤时间，则计算请假为当天的考勤时间
             if (sumLeaveMin > inOutMin1 + inOutMin2)
             {
                 // Caps the running total at the scheduled minutes of the base day.
                 sumLeaveMin = inOutMin1 + inOutMin2;
             }
             return true;
        }


        /// <summary>
        /// Assigns rather than adds, so a later leave of the same type on the same day replaces the
        /// earlier value. An id other than lev01 to lev10 changes nothing.
        /// </summary>
        private void SetReportLeave(kq_dailyreport mReport,string leaveTypeID,int leaveMin)
        {
            // Example: 90 minutes gives 1.5 hours.
            decimal leaveTime = CommonLib.Encode.ConvertDecimal(leaveMin / 60m, 2);
            if (leaveTypeID == "lev01")
            {
                mReport.lev01 = leaveTime;
            }
            else if (leaveTypeID == "lev02")
            {
                mReport.lev02 = leaveTime;
            }
            else if (leaveTypeID == "lev03")
            {
                mReport.lev03 = leaveTime;
            }
            else if (leaveTypeID == "lev04")
            {
                mReport.lev04 = leaveTime;
            }
            else if (leaveTypeID == "lev05")
            {
                mReport.lev05 = leaveTime;
            }
            else if (leaveTypeID == "lev06")
            {
                mReport.lev06 = leaveTime;
            }
            else if (leaveTypeID == "lev07")
            {
                mReport.lev07 = leaveTime;
            }
            else if (leaveTypeID == "lev08")
            {
                mReport.lev08 = leaveTime;
            }
            else if (leaveTypeID == "lev09")
            {
                mReport.lev09 = leaveTime;
            }
            else if (leaveTypeID == "lev10")
            {
                mReport.lev10 = leaveTime;
            }
        }
        /// <summary>
        /// 计算出请假分钟
        /// </summary>
        /// <param name="beginTime">请假开始时间</param>
        /// <param name="endTime">请假结束时间</param>
        /// <returns></returns>
        private int GetLeaveMin(string beginTime, string endTime)
        {
            // A begin time after the end time gives 0, not a negative amount; empty times count as
            // 0 minutes.
            int leaveMin = GetCurTimeMin(endTime) - GetCurTimeMin(beginTime);
            if (leaveMin < 0)
            {
                leaveMin = 0;
            }
            return leaveMin;
        }
        /// <summary>
        /// 计算出旷工天数
        /// </summary>
        /// <param name="lateMin">迟到分钟</param>
        /// <param name="earlyMin">早退分钟</param>
        /// <returns></returns>
       private decimal GetAbsenceDays(int lateMin,int earlyMin)
        {
            // Each rule part applies only when its minute limit is positive.
            decimal absDays = 0;
            if (mRule.late_absence_limit>0)
            {
                // lateMin / limit is integer division before conversion. Example: 45 late minutes,
                // limit 30, late_absence_days 0.5 gives 45 / 30 = 1, then 1 × 0.5 = 0.5 days; 25
                // minutes gives 0.
                absDays = CommonLib.Encode.ConvertDecimal(lateMin/CommonLib.Encode.ConvertInt (mRule .late_absence_limit), 2)*CommonLib.Encode .ConvertDecimal (mRule .late_absence_days);
            }
            if (mRule.early_absence_limit>0)
            {
                absDays += CommonLib.Encode.ConvertDecimal(earlyMin / CommonLib.Encode.ConvertInt(mRule.early_absence_limit), 2) * CommonLib.Encode.ConvertDecimal(mRule.early_absence_days);
            }
            // Late and early parts are added, and the sum is capped at one day.
            if (absDays > 1)
            {
                //最多只能旷工1天
                absDays = 1;
            }
           return absDays;
        }
       /// <summary>
        /// 将时间转换成分钟数
       /// </summary>
       /// <param name="curTime"></param>
       /// <returns></returns>
       private int GetCurTimeMin(string curTime)
        {
            // Expects "HH:mm". Example: "08:30" gives 8 × 60 + 30 = 510. Null or empty gives 0,
            // which the callers treat as "no time".
            int min = 0;
            if (!string.IsNullOrEmpty (curTime))
            {
               min = CommonLib.Encode.ConvertInt(curTime.Substring (0, 2)) * 60 ;
               min += CommonLib.Encode.ConvertInt(curTime.Substring(3 ));
            }
            return min;
        }
        /// <summary>
        /// 获取对应的上下班时间
        /// </summary>
        /// <param name="curSwipeTimeList"></param>
        /// <returns></returns>
        private bool GetInOutTime(IList<kq_swipetime_view> curSwipeTimeList)
        {
            // Slots are cleared first, so a day with no punches reaches CalcLeave with all four
            // empty.
            SetCurDateInitValue();
            if (curSwipeTimeList == null)
            {
                return false;
            }

            string curTime = string.Empty;
            // Entries are taken in list order. The first fitting punch sets the in-time; later
            // fitting punches overwrite the out-time, so the last one in order wins.
            foreach (kq_swipetime_view mSwipe in curSwipeTimeList)
            {
                curTime = GetCurTime(mSwipe.swipetime);
                //一天刷两次
                if (mRule.day_swipe_times == 2)
                {
                    // Two-punch mode, example window 07:30 to 19:30 with shift 08:30–17:30:
                    // punches 08:20, 12:00 and 17:45 give in 08:20, then out 12:00, then out
                    // 17:45.
                    if (inOutTimeStr[0] == string.Empty)
                    {
                        if (string.Compare(curTime , beginTime1) >= 0 && string.Compare(curTime, curShiftDef.out_time1) == -1)
                        {
                            inOutTimeStr[0] = curTime;
                        }
                    }
                    else
                    {
                        // Out-times must be after the shift start and no later than the end
                        // window; punches outside are ignored.
                        if (string.Compare(curTime, curShiftDef.in_time1) == 1 && string.Compare(curTime, endTime1) <= 0)
                        {
                            inOutTimeStr[1] = curTime;
                        }
                    }
                }
                else
                {
                    //标识为第一个时间段
                    if (inOutTimeStr[0] == string.Empty)
                    {
                        // Four-punch mode fills the morning in-slot first, using the same window
                        // as the two-punch mode.
                        if (string.Compare(curTime, beginTime1) >= 0 && string.Compare(curTime, curShiftDef.out_time1) == -1)
                        {
                            inOutTimeStr[0] = curTime;
                        }
                    }
                    else if (inOutTimeStr[2] == string.Empty)
                    {
                        // Until the afternoon in-slot is set, a morning-window punch before
                        // beginTime2 becomes the morning out-time, and a punch from beginTime2 up
                        // to the afternoon end becomes the afternoon in-time.
                        if (string.Compare(curTime, curShiftDef.in_time1) == 1 && string.Compare(curTime, endTime1) <= 0 && string.Compare(curTime, beginTime2) < 0)
                        {
                            inOutTimeStr[1] = curTime;
                        }
                        else if (string.Compare(curTime, beginTime2) >= 0 && string.Compare(curTime, curShiftDef.out_time2) == -1)
                        {
                            inOutTimeStr[2] = curTime;
                        }
                    }
                    else
                    {
                        // Once both in-slots are set, a punch may update either out-slot, or both,
                        // when it falls inside both windows.
                        if (string.Compare(curTime, curShiftDef.in_time1) == 1 && string.Compare(curTime, endTime1) <= 0)
                        {
                            inOutTimeStr[1] = curTime;
                        }
                        if (string.Compare(curTime, curShiftDef.in_time2) == 1 && string.Compare(curTime, endTime2) <= 0)
                        {
                            inOutTimeStr[3] = curTime;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 获取刷卡数据中的时间
        /// </summary>
        /// <param name="swipeTime"></param>
        /// <returns></returns>
        private string GetCurTime(string swipeTime)
        {
            // A "yyyy-MM-dd HH:mm..." timestamp yields characters 11 to 15, the "HH:mm" part;
            // shorter strings give empty, which no window accepts.
            if (swipeTime.Length >=16)
            {
                 return swipeTime.Substring(11, 5);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// An exception text comes first, then any message DoWork put in e.Result, else the default
        /// finished text.
        /// </summary>
        private void DoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                lblMsg.Text = e.Error.Message;
            }
            else if (e.Result != null)
            {
                lblMsg.Text = e.Result.ToString();
            }
            else
            {
                lblMsg.Text = "数据分析完成";
            }
        }
        /// <summary>
        /// Runs on the UI thread and reads the name and counters DoWork stored on the worker before
        /// each ReportProgress call.
        /// </summary>
        private void DoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value is the 0–100 percentage computed in DoWork.
            pBar.Value  = e.ProgressPercentage;
            lblMsg.Text = "分析提示:正在分析<"+worker.ExecResult+">考勤数据,"+ worker.CurIndex.ToString()+"/" + worker.TotalCount.ToString();
        }

        /// <summary>
        /// Lets the user pick an employee instead of typing the number used to narrow the run.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            FQuickSearchEmp frm = new FQuickSearchEmp();
            try
            {
                // Only an OK result copies the employee number; a cancel keeps the current text.
                if (frm.ShowDialog () ==System.Windows.Forms.DialogResult.OK )
                {
                    txtemp_no.Text = frm.SelectedEmployee.emp_no;
                }
            }
            finally
            {
                // Disposed in finally, since a form shown with ShowDialog is not disposed when it
                // closes.
                frm.Dispose();
            }
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            DoProcess();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
                   // For a form shown with ShowDialog, setting DialogResult closes it and returns
                   // Cancel to the caller.
                   this.DialogResult =System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
