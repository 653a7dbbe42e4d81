/*
 * Expands a shift cycle into one row per day, from the start date through the end date, putting
 * the date as yyyy-MM-dd in label and the chosen shift in shiftid. Each method loads the cycle's
 * rows by pid and keeps a counter that advances per week, per day or per month. The counter modulo
 * cyclenum picks the row that supplies the shift. The target table is emptied first, so each call
 * replaces its contents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BLL;
namespace BLL
{
    /// <summary>
    /// 周期班表每天的班次：班表预览与考勤计算(kq_calculate)共用
    /// </summary>
    public class ScheduleHelper
    {
        /// <summary>
        /// 设置周循环详情表
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <param name="cycleid"></param>
        /// <param name="cyclenum"></param>
        /// <param name="dtDetail"></param>
        public static void setWeekDetail(string startdate, string enddate, int cycleid, int cyclenum, DataTable dtDetail, BLL.kq_shift_cycle_week bllWeek)
        {
            // Both dates must be exactly yyyy-MM-dd, or FormatException is thrown before the table
            // is cleared.
            DateTime sdate = DateTime.ParseExact(startdate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            DateTime edate = DateTime.ParseExact(enddate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

            System.Collections.Generic.IDictionary<string, string> weektype = new System.Collections.Generic.Dictionary<string, string>();
            // Rows are picked by position, so their order from GetList decides which week is
            // which, and at least cyclenum rows are needed.
            DataTable dt = bllWeek.GetList(string.Format("pid={0}", cycleid));
            int weeknumIndex = 0;
            // Each Monday advances the counter, so a Monday start is pre-set to -1 to land on row
            // 0; with a Wednesday start and cyclenum 2, Wednesday to Sunday use row 0, the next
            // week row 1, then row 0 again.
            if (sdate.DayOfWeek == DayOfWeek.Monday)
                weeknumIndex = -1;
            dtDetail.Rows.Clear();    //班次详情
            // Adding a day makes the end date inclusive; an end before the start leaves the table
            // empty.
            for (DateTime day = sdate; day < edate.AddDays(1); day = day.AddDays(1))
            {
                DataRow row = dtDetail.NewRow();
                DayOfWeek daynew=day.DayOfWeek;
                if (daynew == DayOfWeek.Monday)
                    weeknumIndex++;
                // DayOfWeek counts Sunday as 0 and Saturday as 6, so Sunday reads column shift0.
                int daynum=(int)daynew;
                // A cyclenum of 0 throws DivideByZeroException.
                int n = weeknumIndex % cyclenum;
                row["label"] = day.ToString("yyyy-MM-dd");
                row["shiftid"] = dt.Rows[n]["shift" + daynum].ToString();
                dtDetail.Rows.Add(row);
            }
        }
           /// <summary>
        /// 设置天循环详情表
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <param name="cycleid"></param>
        /// <param name="cyclenum"></param>
        /// <param name="dtDetail"></param>
        /// <param name="bllDay"></param>
        public static void setDayDetail(string startdate, string enddate, int cycleid, int cyclenum, DataTable dtDetail, BLL.kq_shift_cycle_day bllDay)
        {
            DateTime sdate = DateTime.ParseExact(startdate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            DateTime edate = DateTime.ParseExact(enddate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

            System.Collections.Generic.IDictionary<string, string> weektype = new System.Collections.Generic.Dictionary<string, string>();
            DataTable dt = bllDay.GetList(string.Format("pid={0}", cycleid));
            // Incremented before use, so the first day takes row 0: with cyclenum 3 the days run
            // rows 0, 1, 2, 0, 1, 2.
            int weeknumIndex = -1;
            dtDetail.Rows.Clear();    //班次详情
            for (DateTime date = sdate; date < edate.AddDays(1); date = date.AddDays(1))
            {
                DataRow row = dtDetail.NewRow();
                weeknumIndex++;
                int n = weeknumIndex % cyclenum;
                row["label"] = date.ToString("yyyy-MM-dd");
                row["shiftid"] = dt.Rows[n]["shiftid"].ToString();
                dtDetail.Rows.Add(row);
            }
        }
                  /// <summary>
        /// 设置月循环详情表
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <param name="cycleid"></param>
        /// <param name="cyclenum"></param>
        /// <param name="dtDetail"></param>
        /// <param name="bllMonth"></param>
        public static void setMonthDetail(string startdate, string enddate, int cycleid, int cyclenum, DataTable dtDetail, BLL.kq_shift_cycle_month bllMonth)
        {
            DateTime sdate = DateTime.ParseExact(startdate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            DateTime edate = DateTime.ParseExact(enddate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            System.Collections.Generic.IDictionary<string, string> weektype = new System.Collections.Generic.Dictionary<string, string>();
            DataTable dt = bllMonth.GetList(string.Format("pid={0}", cycleid));
            int weeknumIndex = 0;
            int month=sdate.Month;
            dtDetail.Rows.Clear();    //班次详情
         
            for (DateTime date = sdate; date < edate.AddDays(1); date = date.AddDays(1))
            {
                DataRow row = dtDetail.NewRow();
                // Each change of month moves to the next row; starting on the 20th, the rest of
                // that month uses row 0 and all of the next month row 1.
                if (date.Month != month)
                {
                    weeknumIndex++;
                    month=date.Month;
                }
                int n = weeknumIndex % cyclenum;
                int day=date.Day;
                row["label"] = date.ToString("yyyy-MM-dd");
                // The day of month, 1 to 31, picks the column, so one row covers a whole month.
                row["shiftid"] = dt.Rows[n]["shift"+day].ToString();                
                dtDetail.Rows.Add(row);
            }
        }
    }
}
