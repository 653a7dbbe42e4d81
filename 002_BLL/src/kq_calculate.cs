/*
 * Builds daily attendance reports for each employee listed in dic_emp_tmp and each day of a date
 * range. For each day it picks the shift that applies and takes up to four of that shift's time
 * sections. It then measures each section against the employee's swipes, leave, holidays and rule.
 * Calculate loads all source data once, then calls CalcDay per employee and day and saves each
 * returned report through bllReport. Days without sections go to CalcNoShiftDay when the rule sets
 * minimum hours. Numbered properties (shiftN, xqN, day_leaveN, in_timeN, out_timeN) are reached by
 * reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace BLL
{
	/// <summary>
	/// 考勤计算：按班表(kq_emp_shift，未排的日子按周期班表)、班次时段(kq_shift_detail)、刷卡(mj_swipetime)、
	/// 考勤规则(kq_rule)、请假(kq_leave)、节假日(kq_holiday)生成日报表(kq_dailyreport)。
	/// 时间列为小时，旷工、休息、出勤天数为天，迟到早退为分钟。
	/// </summary>
	public class kq_calculate
	{
		/// <summary>
		/// Shared report data layer: Calculate deletes old reports through it and adds every new
		/// one.
		/// </summary>
		private readonly BLL.kq_dailyreport bllReport = new BLL.kq_dailyreport();

		public kq_calculate()
		{}

		#region 计算
		/// <summary>
		/// 计算临时表(dic_emp_tmp)中员工在日期范围内每天的日报，先删除这些员工这些天原有的日报
		/// </summary>
		/// <param name="startDate">开始日期 yyyy-MM-dd</param>
		/// <param name="endDate">结束日期 yyyy-MM-dd</param>
		/// <param name="isUseShift">启用排班(Config.ini isUseShift)：班表未排的日子按个人、小组、部门的周期班表</param>
		/// <returns>生成的日报条数</returns>
		public int Calculate(string startDate, string endDate, bool isUseShift = false)
		{
			// Parse throws on text that is not a date. Only the date part is kept, so any time in
			// the input is dropped.
			DateTime start = DateTime.Parse(startDate).Date;
			DateTime end = DateTime.Parse(endDate).Date;
			List<Model.dic_employee> emps = new BLL.dic_employee().GetModelList("emp_no in (select emp_no from dic_emp_tmp)");
			// The delete runs before the empty-list and reversed-range check, so old reports for
			// the range are removed even when the method then returns 0.
			bllReport.DeleteByDate(start.ToString("yyyy-MM-dd"), end.ToString("yyyy-MM-dd"));
			if (emps.Count == 0 || start > end)
			{
				return 0;
			}

			//刷卡：前后各多取一天（跨夜时段）
			IList<string> empList = emps.Select(e => e.emp_no.ToString()).ToList();
			// Swipes are loaded from the day before start to the day after end, because a section
			// crossing midnight can take swipes from either neighbouring day.
			Hashtable ht = new BLL.mj_swipetime().GetEmpSwipeTimeList(empList, start.AddDays(-1).ToString("yyyy-MM-dd"), end.AddDays(1).ToString("yyyy-MM-dd"));
			Dictionary<int, List<DateTime>> swipeDict = new Dictionary<int, List<DateTime>>();
			foreach (DictionaryEntry de in ht)
			{
				//键为 工号-刷卡时间
				string key = de.Key.ToString();
				// The key is split at the first hyphen only, so hyphens inside the swipe time stay
				// in the second part. A key that starts with a hyphen, or whose number or time
				// does not parse, is skipped.
				int pos = key.IndexOf('-');
				int emp_no;
				DateTime swipe;
				if (pos > 0 && int.TryParse(key.Substring(0, pos), out emp_no) && DateTime.TryParse(key.Substring(pos + 1), out swipe))
				{
					if (!swipeDict.ContainsKey(emp_no))
					{
						swipeDict.Add(emp_no, new List<DateTime>());
					}
					swipeDict[emp_no].Add(swipe);
				}
			}

			BLL.kq_rule bllRule = new BLL.kq_rule();
			// Sections are ordered by secid. Take(4) below therefore keeps a shift's first four
			// sections, and CalcDay's neighbour midpoints depend on that order.
			List<Model.kq_shift_detail> details = new BLL.kq_shift_detail().GetModelList("").OrderBy(d => d.secid).ToList();
			List<Model.kq_holiday> holidays = new BLL.kq_holiday().GetModelList("");
			IList<Model.kq_leave> leaves = new BLL.kq_leave().GetCustomList(" a.emp_no in (select emp_no from dic_emp_tmp) ");
			BLL.kq_emp_shift bllEmpShift = new BLL.kq_emp_shift();
			//周期班表（部门、小组、个人）与小组的员工
			BLL.kq_dept_schedule bllDeptSchedule = new BLL.kq_dept_schedule();
			List<Model.kq_dept_schedule> deptSchedules = bllDeptSchedule.DataTableToList(bllDeptSchedule.GetList(""));
			List<Model.kq_group_schedule> groupSchedules = new BLL.kq_group_schedule().GetModelList("");
			List<Model.kq_emp_schedule> empSchedules = new BLL.kq_emp_schedule().GetModelList("");
			List<DataRow> groupEmps = new BLL.kq_group_emp().GetList("").Rows.Cast<DataRow>().ToList();
			//启用排班时，与计算日期有交叉的周期班表
			Func<string, string, bool> isCross = (s, e) => isUseShift && string.Compare(s, end.ToString("yyyy-MM-dd")) <= 0 && string.Compare(e, start.ToString("yyyy-MM-dd")) >= 0;
			//每个周期班表的每天班次只排一次（部门、小组的班表为其每个员工共用）
			Dictionary<string, DataTable> cycleDays = new Dictionary<string, DataTable>();

			int count = 0;
			// The rule for each employee is the one named by ruleid, else rule 1, else an empty
			// rule with default values.
			foreach (Model.dic_employee emp in emps)
			{
				//员工的规则，未设置时用默认规则(1)
				Model.kq_rule rule = bllRule.GetModel(emp.ruleid) ?? bllRule.GetModel(1) ?? new Model.kq_rule();
				List<Model.kq_emp_shift> shifts = bllEmpShift.GetModelList(emp.emp_no.ToString(), start.ToString("yyyy-MM"), end.ToString("yyyy-MM"));
				// Swipes are sorted ascending because CalcDay treats the first and last match in a
				// window as the in and out punch.
				List<DateTime> swipes = swipeDict.ContainsKey(emp.emp_no) ? swipeDict[emp.emp_no].OrderBy(t => t).ToList() : new List<DateTime>();
				List<Model.kq_leave> empLeaves = leaves.Where(l => l.emp_no == emp.emp_no).ToList();
				//周期班表每天的班次：部门、员工所在小组、员工本人的依次覆盖
				Dictionary<string, string> cycleShifts = new Dictionary<string, string>();
				// isCross returns false whenever isUseShift is off, so cycle schedules then add
				// nothing. Otherwise it keeps schedules whose range overlaps start..end, comparing
				// yyyy-MM-dd strings, which sort like dates. Department, group and personal
				// schedules are applied in that order, so for the same day the personal entry
				// overwrites the others.
				foreach (Model.kq_dept_schedule s in deptSchedules.Where(s => s.dept_sn == emp.dept_sn && isCross(s.start_date, s.end_date)))
				{
					SetCycleShifts(cycleShifts, cycleDays, s.start_date, s.end_date, s.cycleid, s.cycletype, s.cyclenum);
				}
				// Group membership means a kq_group_emp row whose emp_no is this employee and
				// whose pid is the schedule's group_id.
				foreach (Model.kq_group_schedule s in groupSchedules.Where(s => isCross(s.start_date, s.end_date) && groupEmps.Exists(g => Convert.ToInt32(g["emp_no"]) == emp.emp_no && Convert.ToInt32(g["pid"]) == s.group_id)))
				{
					SetCycleShifts(cycleShifts, cycleDays, s.start_date, s.end_date, s.cycleid, s.cycletype, s.cyclenum);
				}
				foreach (Model.kq_emp_schedule s in empSchedules.Where(s => s.emp_no == emp.emp_no && isCross(s.start_date, s.end_date)))
				{
					SetCycleShifts(cycleShifts, cycleDays, s.start_date, s.end_date, s.cycleid, s.cycletype, s.cyclenum);
				}
				for (DateTime day = start; day <= end; day = day.AddDays(1))
				{
					// A shift in the monthly kq_emp_shift row wins. The cycle schedule is only
					// consulted when this comes back empty.
					string shiftid = GetShiftID(shifts, day);
					string kq_date = day.ToString("yyyy-MM-dd");
					//班表未排的日子按周期班表
					if (string.IsNullOrEmpty(shiftid) && cycleShifts.ContainsKey(kq_date))
					{
						shiftid = cycleShifts[kq_date];
					}
					// An empty shiftid yields no sections.
					List<Model.kq_shift_detail> secs = details.Where(d => !string.IsNullOrEmpty(shiftid) && d.shiftid == shiftid).Take(4).ToList();
					// Holiday ranges include both end days.
					bool isHoliday = holidays.Exists(h => string.Compare(h.startdate, kq_date) <= 0 && string.Compare(h.enddate, kq_date) >= 0);
					bllReport.Add(CalcDay(emp.emp_no, day, shiftid, secs, rule, isHoliday, empLeaves, swipes));
					// One report is added per employee per day: 3 employees over 5 days return 15.
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// 当天的班次：kq_emp_shift 中该月的 shift1..shift31
		/// </summary>
		private static string GetShiftID(List<Model.kq_emp_shift> shifts, DateTime day)
		{
			// Reads the property named "shift" plus the day of month, for example shift7 on the
			// 7th. A missing month row or a null value gives an empty string.
			Model.kq_emp_shift m = shifts.Find(s => s.shiftmonth == day.ToString("yyyy-MM"));
			if (m == null)
			{
				return string.Empty;
			}
			return Convert.ToString(typeof(Model.kq_emp_shift).GetProperty("shift" + day.Day).GetValue(m, null));
		}

		/// <summary>
		/// 周期班表在其日期范围内每天的班次（与班表预览相同，见 ScheduleHelper）
		/// </summary>
		private static void SetCycleShifts(Dictionary<string, string> cycleShifts, Dictionary<string, DataTable> cycleDays, string startdate, string enddate, int cycleid, string cycletype, int cyclenum)
		{
			// The key joins every schedule parameter, so a department or group schedule shared by
			// many employees is expanded once per Calculate run. An unknown cycletype caches an
			// empty table and adds no days.
			string key = string.Join("|", startdate, enddate, cycleid, cycletype, cyclenum);
			DataTable dtDetail;
			if (!cycleDays.TryGetValue(key, out dtDetail))
			{
				dtDetail = cycleDays[key] = new DataTable();
				dtDetail.Columns.Add("label");
				dtDetail.Columns.Add("shiftid");
				if (cycletype == "week")
				{
					ScheduleHelper.setWeekDetail(startdate, enddate, cycleid, cyclenum, dtDetail, new BLL.kq_shift_cycle_week());
				}
				else if (cycletype == "day")
				{
					ScheduleHelper.setDayDetail(startdate, enddate, cycleid, cyclenum, dtDetail, new BLL.kq_shift_cycle_day());
				}
				else if (cycletype == "month")
				{
					ScheduleHelper.setMonthDetail(startdate, enddate, cycleid, cyclenum, dtDetail, new BLL.kq_shift_cycle_month());
				}
			}
			foreach (DataRow row in dtDetail.Rows)
			{
				// Rows overwrite earlier entries with the same label. Calculate looks them up by
				// the yyyy-MM-dd day, so only labels in that form take effect.
				cycleShifts[row["label"].ToString()] = row["shiftid"].ToString();
			}
		}

		/// <summary>
		/// 计算一天的日报
		/// </summary>
		private Model.kq_dailyreport CalcDay(int emp_no, DateTime day, string shiftid, List<Model.kq_shift_detail> secs, Model.kq_rule rule, bool isHoliday, List<Model.kq_leave> leaves, List<DateTime> swipes)
		{
			Model.kq_dailyreport m = new Model.kq_dailyreport();
			m.emp_no = emp_no;
			m.kq_date = day.ToString("yyyy-MM-dd");
			m.shiftid = shiftid;
			m.remark = string.Empty;
			double weight = GetWorkDayWeight(rule, day);
			//有班次、规则中为工作日、不是节假日才计算出勤
			bool isWorkDay = secs.Count > 0 && weight > 0 && !isHoliday;
			double planMin = 0, kqMin = 0, realMin = 0, absenceMin = 0, leaveMin = 0, freeMin = 0;
			DateTime? firstIn = null, lastOut = null, firstSecIn = null, lastSecOut = null;
			//无班次的工作日按规则的无班次考勤（最少工作小时）计算
			bool isNoShift = secs.Count == 0 && weight > 0 && !isHoliday && rule.minHours > 0;
			if (isNoShift)
			{
				kqMin = realMin = CalcNoShiftDay(m, day, weight, rule, leaves, swipes);
			}

			for (int i = 0; i < secs.Count; i++)
			{
				Model.kq_shift_detail sec = secs[i];
				DateTime inDT, outDT, startDT, endDT;
				GetSectionTime(day, sec, out inDT, out outDT, out startDT, out endDT);
				//未设刷卡起止时间：与相邻时段以两者之间的中点为界，首、尾时段到当天的开始、结束
				DateTime nbIn, nbOut, nbStart, nbEnd;
				if (string.IsNullOrEmpty(sec.starttime))
				{
					// With no starttime, the first section's window opens at midnight of its in
					// date. Later sections open halfway from the previous out time: previous out
					// 12:00 and in 13:00 give 12:30.
					startDT = inDT.Date;
					if (i > 0)
					{
						GetSectionTime(day, secs[i - 1], out nbIn, out nbOut, out nbStart, out nbEnd);
						startDT = nbOut.AddTicks((inDT - nbOut).Ticks / 2);
					}
				}
				if (string.IsNullOrEmpty(sec.endtime))
				{
					// With no endtime, the last section's window closes at the next midnight.
					// Other sections close halfway to the next section's in time.
					endDT = outDT.Date.AddDays(1);
					if (i < secs.Count - 1)
					{
						GetSectionTime(day, secs[i + 1], out nbIn, out nbOut, out nbStart, out nbEnd);
						endDT = outDT.AddTicks((nbIn - outDT).Ticks / 2);
					}
				}
				double span = (outDT - inDT).TotalMinutes;
				int restime;
				int.TryParse(sec.restime, out restime);
				// Rest that fails to parse counts as 0, and it is capped at the section length.
				double rest = Math.Min(restime, span);
				//上下班刷卡：时段中点之前最早的一次为上班，之后最晚的一次为下班
				DateTime mid = inDT.AddMinutes(span / 2);
				// Example: in 08:00 and out 12:00 give mid 10:00. Swipes 07:50, 09:00 and 12:05
				// inside the window give in 07:50 and out 12:05, and 09:00 is ignored.
				DateTime? sIn = swipes.Where(t => t >= startDT && t <= mid).Select(t => (DateTime?)t).FirstOrDefault();
				DateTime? sOut = swipes.Where(t => t > mid && t <= endDT).Select(t => (DateTime?)t).LastOrDefault();
				bool late = false, early = false;

				if (!isWorkDay)
				{
					//休息日、节假日：时段内第一次到最后一次刷卡记加班
					List<DateTime> list = swipes.Where(t => t >= startDT && t <= endDT).ToList();
					// At least two swipes are needed. The time from first to last is added as free
					// time, with no late or early marks.
					if (list.Count > 1)
					{
						freeMin += (list[list.Count - 1] - list[0]).TotalMinutes;
						SetInOutTime(m, i + 1, list[0], list[list.Count - 1], false, false);
					}
					continue;
				}
				// firstSecIn and lastSecOut hold the first working section's in time and the last
				// one's out time. firstIn and lastOut hold the first in swipe found and the last
				// out swipe found; the overtime checks use both pairs.
				if (firstSecIn == null) firstSecIn = inDT;
				lastSecOut = outDT;
				if (sIn.HasValue && firstIn == null) firstIn = sIn;
				if (sOut.HasValue) lastOut = sOut;
				planMin += span - rest;

				//请假：请假覆盖时段开头则上班时间后移，覆盖结尾则下班时间前移
				DateTime needIn = inDT, needOut = outDT;
				foreach (Model.kq_leave lv in leaves)
				{
					DateTime lvStart = GetTime(lv.startdate, lv.starttime, false);
					DateTime lvEnd = GetTime(lv.enddate, lv.endtime, true);
					double overlap = (Min(lvEnd, outDT) - Max(lvStart, inDT)).TotalMinutes;
					if (overlap <= 0) continue;
					// Rest is spread evenly over the section. With span 240, rest 60 and overlap
					// 120, the leave counts 120 - 60*120/240 = 90 minutes.
					double lvMin = overlap - rest * overlap / span;
					leaveMin += lvMin;
					AddLeave(m, lv.leavetype, lvMin / 60);
					// Leave covering the start moves the required in time to the leave end, and
					// leave covering the end moves the required out time to the leave start. Leave
					// lying strictly inside the section moves neither.
					if (lvStart <= needIn && lvEnd > needIn) needIn = lvEnd;
					if (lvEnd >= needOut && lvStart < needOut) needOut = lvStart;
				}
				// When leave covers the whole required span, the section records its swipes and
				// adds no late, early or absence.
				if (needIn >= needOut)
				{
					SetInOutTime(m, i + 1, sIn, sOut, false, false);
					continue;
				}
				double needMin = (needOut - needIn).TotalMinutes;
				needMin -= rest * needMin / span;

				bool missIn = sec.isclockin && sIn == null;
				bool missOut = sec.isclockout && sOut == null;
				// A section that needs a punch but has no swipe at all counts its remaining
				// required time as absence when iscalkg is set. Otherwise it counts one missed
				// punch for each required clock.
				if (sIn == null && sOut == null && (sec.isclockin || sec.isclockout))
				{
					//整个时段无刷卡：计旷工的时段为旷工，否则为未签卡
					if (sec.iscalkg)
					{
						absenceMin += needMin;
					}
					else
					{
						m.day_leak += (missIn ? 1 : 0) + (missOut ? 1 : 0);
					}
					SetInOutTime(m, i + 1, sIn, sOut, false, false);
					continue;
				}
				//缺一次刷卡为未签卡，按准时计算
				m.day_leak += (missIn ? 1 : 0) + (missOut ? 1 : 0);
				// A missing or non-required punch is replaced by the required time, so it counts
				// as on time.
				DateTime a = (sec.isclockin && sIn.HasValue) ? sIn.Value : needIn;
				DateTime b = (sec.isclockout && sOut.HasValue) ? sOut.Value : needOut;

				// Minutes are floored, and an arrival before needIn gives a negative lateMin.
				int lateMin = (int)Math.Floor((a - needIn).TotalMinutes);
				int earlyMin = (int)Math.Floor((needOut - b).TotalMinutes);
				bool isAbsence = false;
				// With latelimit 5 and latekglimit 30, 20 minutes late records 20 late minutes and
				// one late time. 40 minutes late makes the section absent when iscalkg is set.
				if (sec.iscalclate && lateMin > rule.latelimit)
				{
					//迟到超过旷工分钟数，该时段为旷工
					if (sec.iscalkg && rule.latekglimit > 0 && lateMin > rule.latekglimit)
					{
						isAbsence = true;
					}
					else
					{
						late = true;
						m.day_late += lateMin;
						m.day_latetimes++;
					}
				}
				if (!isAbsence && sec.iscalcearly && earlyMin > rule.earlylimit)
				{
					if (sec.iscalkg && rule.earlykglimit > 0 && earlyMin > rule.earlykglimit)
					{
						isAbsence = true;
					}
					else
					{
						early = true;
						m.day_early += earlyMin;
						m.day_earlytimes++;
					}
				}
				if (isAbsence)
				{
					absenceMin += needMin;
					// If leaving early makes the section absent after a late was already recorded,
					// that late is taken back, so the section counts only as absence.
					if (late)
					{
						m.day_late -= lateMin;
						m.day_latetimes--;
						late = false;
					}
				}
				else
				{
					// Worked time is the overlap of the used punches with the required span, less
					// prorated rest. isCdzcAsCq decides whether attendance time adds this or the
					// full required time.
					double worked = Math.Max(0, (Min(b, needOut) - Max(a, needIn)).TotalMinutes);
					worked -= rest * worked / span;
					realMin += worked;
					//迟到早退算出勤：按应出勤时间计
					kqMin += rule.isCdzcAsCq ? needMin : worked;
				}
				SetInOutTime(m, i + 1, sIn, sOut, late, early);
			}

			if (isWorkDay)
			{
				//加班：下班后、上班前超过加班分钟数
				if (lastOut.HasValue && lastSecOut.HasValue)
				{
					double ot = (lastOut.Value - lastSecOut.Value).TotalMinutes;
					// With otlimit 60, a last section ending 18:00 and a last swipe at 19:30 give
					// 90 minutes, stored as 1.5 hours. extend_ot applies the same test to arrival
					// before the first section.
					if (ot > 0 && ot >= rule.otlimit) m.day_ot = Math.Round(ot / 60, 2);
				}
				if (firstIn.HasValue && firstSecIn.HasValue)
				{
					double ot = (firstSecIn.Value - firstIn.Value).TotalMinutes;
					if (ot > 0 && ot >= rule.otlimit) m.extend_ot = Math.Round(ot / 60, 2);
				}
				m.plan_worktime = Math.Round(planMin / 60, 2);
				if (planMin > 0)
				{
					// With weight 1, 480 planned minutes, 240 absent and no leave, day_absence and
					// work_days are both 0.5. work_days is floored at 0.
					m.day_absence = Math.Round(weight * absenceMin / planMin, 2);
					m.work_days = Math.Round(Math.Max(0, weight * (1 - (absenceMin + leaveMin) / planMin)), 2);
				}
			}
			else if (!isNoShift)
			{
				m.day_rest = 1;
				// With no sections, free time is the span from first to last swipe on the calendar
				// day. With sections, the loop's sum stands.
				if (secs.Count == 0)
				{
					//无班次：当天第一次到最后一次刷卡
					List<DateTime> list = swipes.Where(t => t.Date == day.Date).ToList();
					if (list.Count > 1)
					{
						freeMin = (list[list.Count - 1] - list[0]).TotalMinutes;
					}
				}
				if (isHoliday)
				{
					m.holiday_ot = Math.Round(freeMin / 60, 2);
				}
				else
				{
					m.weekend_ot = Math.Round(freeMin / 60, 2);
				}
			}
			m.day_kq = Math.Round(kqMin / 60, 2);
			m.real_kq = Math.Round(realMin / 60, 2);
			m.real_ot = m.day_ot + m.extend_ot + m.weekend_ot + m.holiday_ot;
			// Every day_leaveN property is rounded through reflection, and the cast requires each
			// to be a double.
			foreach (System.Reflection.PropertyInfo p in typeof(Model.kq_dailyreport).GetProperties().Where(p => p.Name.StartsWith("day_leave")))
			{
				p.SetValue(m, Math.Round((double)p.GetValue(m, null), 2), null);
			}
			// status is 1 only when there is no late, early, absence or missed punch.
			m.status = (m.day_late == 0 && m.day_early == 0 && m.day_absence == 0 && m.day_leak == 0) ? 1 : 0;
			return m;
		}

		/// <summary>
		/// 无班次考勤：当天 nextDateTime 到次日 nextDateTime 之间第一次到最后一次刷卡，不少于 minHours 小时为出勤；
		/// 只刷一次为未签卡；请假时数计入最少工作小时。返回工作分钟数
		/// </summary>
		private static double CalcNoShiftDay(Model.kq_dailyreport m, DateTime day, double weight, Model.kq_rule rule, List<Model.kq_leave> leaves, List<DateTime> swipes)
		{
			// The window starts at the rule's nextDateTime on this day and lasts 24 hours. A time
			// that fails to parse starts it at midnight.
			DateTime from = GetTime(day, rule.nextDateTime);
			DateTime to = from.AddDays(1);
			List<DateTime> list = swipes.Where(t => t >= from && t < to).ToList();
			double worked = list.Count > 1 ? (list[list.Count - 1] - list[0]).TotalHours : 0;
			double leave = 0;
			foreach (Model.kq_leave lv in leaves)
			{
				double overlap = (Min(GetTime(lv.enddate, lv.endtime, true), to) - Max(GetTime(lv.startdate, lv.starttime, false), from)).TotalHours;
				// Leave is capped so the total never passes minHours: with minHours 8, a 10-hour
				// overlap adds 8.
				overlap = Math.Min(overlap, rule.minHours - leave);
				if (overlap <= 0) continue;
				leave += overlap;
				AddLeave(m, lv.leavetype, overlap);
			}
			if (list.Count > 0)
			{
				SetInOutTime(m, 1, list[0], list.Count > 1 ? list[list.Count - 1] : (DateTime?)null, false, false);
			}
			m.plan_worktime = rule.minHours;
			// A single swipe counts as one missed punch, with attendance at full weight.
			if (list.Count == 1)
			{
				m.day_leak = 1;
				m.work_days = weight;
			}
			else if (worked + leave >= rule.minHours)
			{
				// Leave helps reach minHours, but work_days comes from worked time only. minHours
				// 8, worked 6 and leave 2 give 0.75 at weight 1.
				m.work_days = Math.Round(weight * Math.Min(1, worked / rule.minHours), 2);
			}
			else
			{
				// Leave reduces the absence: worked 3, leave 2 and minHours 8 give 0.75. A day
				// with no swipes ends here unless leave reaches minHours.
				m.day_absence = Math.Round(weight * (1 - leave / rule.minHours), 2);
			}
			return worked * 60;
		}
		#endregion

		#region 辅助
		/// <summary>
		/// 规则中星期的工作日：xq1(星期一)..xq7(星期日)为 星期数字+状态，状态 3 为全天，1、2 为半天，0 为休息；未设置时按班表
		/// </summary>
		private static double GetWorkDayWeight(Model.kq_rule rule, DateTime day)
		{
			// Monday maps to 1 and Sunday to 7, so xq1..xq7 run Monday first.
			int n = day.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)day.DayOfWeek;
			string xq = Convert.ToString(typeof(Model.kq_rule).GetProperty("xq" + n).GetValue(rule, null));
			// A missing or one-character value counts as a full working day.
			if (xq.Length < 2)
			{
				return 1;
			}
			// Everything after the first character is the state: "31" gives "1" and so 0.5.
			string state = xq.Substring(1);
			if (state == "3") return 1;
			if (state == "1" || state == "2") return 0.5;
			return 0;
		}

		/// <summary>
		/// 时段的上班、下班时间及刷卡起止时间：首跨夜时段的上班在前一天，尾跨夜时段的下班在后一天
		/// </summary>
		private static void GetSectionTime(DateTime day, Model.kq_shift_detail sec, out DateTime inDT, out DateTime outDT, out DateTime startDT, out DateTime endDT)
		{
			// issbovernight moves the in time back a day, and isxbovernight moves the out time
			// forward a day. The loop then pushes out past in, so in 22:00 with out 06:00 ends at
			// 06:00 next day, and equal times give a 24-hour section.
			inDT = GetTime(day, sec.intime).AddDays(sec.issbovernight ? -1 : 0);
			outDT = GetTime(day, sec.outtime).AddDays(sec.isxbovernight ? 1 : 0);
			while (outDT <= inDT)
			{
				outDT = outDT.AddDays(1);
			}
			startDT = string.IsNullOrEmpty(sec.starttime) ? inDT : GetTime(inDT, sec.starttime);
			// A start time later than the in time belongs to the day before, for example in 00:30
			// with starttime 23:30. An end time earlier than out moves to the next day in the same
			// way.
			if (startDT > inDT) startDT = startDT.AddDays(-1);
			endDT = string.IsNullOrEmpty(sec.endtime) ? outDT : GetTime(outDT, sec.endtime);
			if (endDT < outDT) endDT = endDT.AddDays(1);
		}

		private static DateTime GetTime(DateTime day, string time)
		{
			TimeSpan ts;
			// A time that fails to parse leaves a zero span, giving midnight.
			TimeSpan.TryParse(time, out ts);
			return day.Date.Add(ts);
		}

		/// <summary>
		/// 请假的起止时间，无时间时为当天开始或结束
		/// </summary>
		private static DateTime GetTime(string date, string time, bool isEnd)
		{
			DateTime d;
			// A date that fails to parse leaves DateTime.MinValue. With no time, an end maps to
			// the next midnight, so a whole-day leave covers the full day.
			DateTime.TryParse(date, out d);
			if (string.IsNullOrEmpty(time))
			{
				return isEnd ? d.Date.AddDays(1) : d.Date;
			}
			return GetTime(d, time);
		}

		private static DateTime Min(DateTime a, DateTime b) { return a < b ? a : b; }
		private static DateTime Max(DateTime a, DateTime b) { return a > b ? a : b; }

		/// <summary>
		/// 请假类型 lev01..lev15 记入 day_leave1..day_leave15（小时）
		/// </summary>
		private static void AddLeave(Model.kq_dailyreport m, string leavetype, double hours)
		{
			int n;
			// A leavetype such as "lev05" yields 5 from the text after the third character and
			// adds the hours to day_leave5. Short, non-numeric or unmatched types are ignored.
			if (leavetype == null || leavetype.Length < 4 || !int.TryParse(leavetype.Substring(3), out n)) return;
			System.Reflection.PropertyInfo p = typeof(Model.kq_dailyreport).GetProperty("day_leave" + n);
			if (p == null) return;
			p.SetValue(m, (double)p.GetValue(m, null) + hours, null);
		}

		/// <summary>
		/// 第 n 时段的上下班刷卡时间(HH:mm)，迟到、早退的时间后加 *
		/// </summary>
		private static void SetInOutTime(Model.kq_dailyreport m, int n, DateTime? sIn, DateTime? sOut, bool late, bool early)
		{
			// n selects in_timeN and out_timeN. CalcDay passes 1 to 4 because it takes at most
			// four sections.
			string inTime = sIn.HasValue ? sIn.Value.ToString("HH:mm") + (late ? "*" : "") : string.Empty;
			string outTime = sOut.HasValue ? sOut.Value.ToString("HH:mm") + (early ? "*" : "") : string.Empty;
			typeof(Model.kq_dailyreport).GetProperty("in_time" + n).SetValue(m, inTime, null);
			typeof(Model.kq_dailyreport).GetProperty("out_time" + n).SetValue(m, outTime, null);
		}
		#endregion
	}
}
