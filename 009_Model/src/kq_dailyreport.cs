namespace Model
{
	/// <summary>
	/// 实体对象 kq_dailyreport
	/// 时间：2011-11-22 14:03:36
	/// 描述：考勤日报表
	/// </summary>
	public class kq_dailyreport
	{
	 	#region -- Properties --

		/// <summary>
		/// 自增序号
		/// </summary>
		private int _sysid;
		/// <summary>
		/// Set on storage; a new report keeps zero here until the row is saved.
		/// </summary>
		public int sysid
		{
			get { return _sysid; }
			set { _sysid = value; }
		}

		/// <summary>
		/// 员工编号 工号来自dic_employee的emp_no
		/// </summary>
		private int _emp_no;
		public int emp_no
		{
			get { return _emp_no; }
			set { _emp_no = value; }
		}

		/// <summary>
		/// 考勤日期 格式为：2011-12-12
		/// </summary>
		private string _kq_date;
		/// <summary>
		/// Stored as text, so a date outside the documented format still assigns; date order relies
		/// on that fixed width, as "2011-01-05" sorts before "2011-12-12".
		/// </summary>
		public string kq_date
		{
			get { return _kq_date; }
			set { _kq_date = value; }
		}

		/// <summary>
		/// 班次序号 引用kq_shift_detail.shiftid
		/// </summary>
		private string _shiftid;
		/// <summary>
		/// Holds a shiftid as text, so it must match the kq_shift_detail value exactly, including
		/// leading zeros or case.
		/// </summary>
		public string shiftid
		{
			get { return _shiftid; }
			set { _shiftid = value; }
		}

		/// <summary>
		/// 上班时间1 上班区间开始时间
		/// </summary>
		private string _in_time1;
		/// <summary>
		/// The four in/out pairs follow the shift's periods in order; a pair a shift does not use
		/// stays null.
		/// </summary>
		public string in_time1
		{
			get { return _in_time1; }
			set { _in_time1 = value; }
		}

		/// <summary>
		/// 下班时间1 下班区间结束时间
		/// </summary>
		private string _out_time1;
		public string out_time1
		{
			get { return _out_time1; }
			set { _out_time1 = value; }
		}

		/// <summary>
		/// 上班时间2
		/// </summary>
		private string _in_time2;
		public string in_time2
		{
			get { return _in_time2; }
			set { _in_time2 = value; }
		}

		/// <summary>
		/// 下班时间2
		/// </summary>
		private string _out_time2;
		public string out_time2
		{
			get { return _out_time2; }
			set { _out_time2 = value; }
		}

		/// <summary>
		/// 上班时间3
		/// </summary>
		private string _in_time3;
		public string in_time3
		{
			get { return _in_time3; }
			set { _in_time3 = value; }
		}

		/// <summary>
		/// 下班时间3
		/// </summary>
		private string _out_time3;
		public string out_time3
		{
			get { return _out_time3; }
			set { _out_time3 = value; }
		}

		/// <summary>
		/// 上班时间4
		/// </summary>
		private string _in_time4;
		public string in_time4
		{
			get { return _in_time4; }
			set { _in_time4 = value; }
		}

		/// <summary>
		/// 下班时间4
		/// </summary>
		private string _out_time4;
		public string out_time4
		{
			get { return _out_time4; }
			set { _out_time4 = value; }
		}

		/// <summary>
		/// 当日工作时间
		/// </summary>
		private double _day_kq;
		/// <summary>
		/// Worked time is a double, so partial days or hours carry fractions, unlike day_late and
		/// day_early.
		/// </summary>
		public double day_kq
		{
			get { return _day_kq; }
			set { _day_kq = value; }
		}

		/// <summary>
		/// 当日迟到时间
		/// </summary>
		private int _day_late;
		/// <summary>
		/// Late and early are whole ints while day_latetimes counts events, so two 10-unit late
		/// arrivals give day_late 20 and day_latetimes 2.
		/// </summary>
		public int day_late
		{
			get { return _day_late; }
			set { _day_late = value; }
		}

		/// <summary>
		/// 当日迟到次数
		/// </summary>
		private int _day_latetimes;
		public int day_latetimes
		{
			get { return _day_latetimes; }
			set { _day_latetimes = value; }
		}

		/// <summary>
		/// 当日早退时间
		/// </summary>
		private int _day_early;
		public int day_early
		{
			get { return _day_early; }
			set { _day_early = value; }
		}

		/// <summary>
		/// 当日早退次数
		/// </summary>
		private int _day_earlytimes;
		public int day_earlytimes
		{
			get { return _day_earlytimes; }
			set { _day_earlytimes = value; }
		}

		/// <summary>
		/// 当日旷工次数
		/// </summary>
		private double _day_absence;
		/// <summary>
		/// Absence and rest are doubles, so half a day can be recorded as 0.5.
		/// </summary>
		public double day_absence
		{
			get { return _day_absence; }
			set { _day_absence = value; }
		}

		/// <summary>
		/// 当日休息次数
		/// </summary>
		private double _day_rest;
		public double day_rest
		{
			get { return _day_rest; }
			set { _day_rest = value; }
		}

		/// <summary>
		/// 当日常规OT时间
		/// </summary>
		private double _day_ot;
		/// <summary>
		/// The four overtime fields are kept apart, so a total must add day_ot, extend_ot,
		/// weekend_ot and holiday_ot.
		/// </summary>
		public double day_ot
		{
			get { return _day_ot; }
			set { _day_ot = value; }
		}

		/// <summary>
		/// 当日加班时间
		/// </summary>
		private double _extend_ot;
		public double extend_ot
		{
			get { return _extend_ot; }
			set { _extend_ot = value; }
		}

		/// <summary>
		/// 当日休假OT时间
		/// </summary>
		private double _weekend_ot;
		public double weekend_ot
		{
			get { return _weekend_ot; }
			set { _weekend_ot = value; }
		}

		/// <summary>
		/// 当日假日OT时间
		/// </summary>
		private double _holiday_ot;
		public double holiday_ot
		{
			get { return _holiday_ot; }
			set { _holiday_ot = value; }
		}

		/// <summary>
		/// 事假
		/// </summary>
		private double _day_leave1;
		/// <summary>
		/// day_leave1 to day_leave15 map to fixed leave kinds by number; reordering them changes
		/// which kind each value means.
		/// </summary>
		public double day_leave1
		{
			get { return _day_leave1; }
			set { _day_leave1 = value; }
		}

		/// <summary>
		/// 病假
		/// </summary>
		private double _day_leave2;
		public double day_leave2
		{
			get { return _day_leave2; }
			set { _day_leave2 = value; }
		}

		/// <summary>
		/// 工伤假
		/// </summary>
		private double _day_leave3;
		public double day_leave3
		{
			get { return _day_leave3; }
			set { _day_leave3 = value; }
		}

		/// <summary>
		/// 婚假
		/// </summary>
		private double _day_leave4;
		public double day_leave4
		{
			get { return _day_leave4; }
			set { _day_leave4 = value; }
		}

		/// <summary>
		/// 丧假
		/// </summary>
		private double _day_leave5;
		public double day_leave5
		{
			get { return _day_leave5; }
			set { _day_leave5 = value; }
		}

		/// <summary>
		/// 哺乳假
		/// </summary>
		private double _day_leave6;
		public double day_leave6
		{
			get { return _day_leave6; }
			set { _day_leave6 = value; }
		}

		/// <summary>
		/// 探亲假
		/// </summary>
		private double _day_leave7;
		public double day_leave7
		{
			get { return _day_leave7; }
			set { _day_leave7 = value; }
		}

		/// <summary>
		/// 年假
		/// </summary>
		private double _day_leave8;
		public double day_leave8
		{
			get { return _day_leave8; }
			set { _day_leave8 = value; }
		}

		/// <summary>
		/// 产假
		/// </summary>
		private double _day_leave9;
		public double day_leave9
		{
			get { return _day_leave9; }
			set { _day_leave9 = value; }
		}

		/// <summary>
		/// 公假
		/// </summary>
		private double _day_leave10;
		public double day_leave10
		{
			get { return _day_leave10; }
			set { _day_leave10 = value; }
		}

		/// <summary>
		/// 补假
		/// </summary>
		private double _day_leave11;
		public double day_leave11
		{
			get { return _day_leave11; }
			set { _day_leave11 = value; }
		}

		/// <summary>
		/// 调休
		/// </summary>
		private double _day_leave12;
		public double day_leave12
		{
			get { return _day_leave12; }
			set { _day_leave12 = value; }
		}

		/// <summary>
		/// 产检假
		/// </summary>
		private double _day_leave13;
		public double day_leave13
		{
			get { return _day_leave13; }
			set { _day_leave13 = value; }
		}

		/// <summary>
		/// 生育假
		/// </summary>
		private double _day_leave14;
		public double day_leave14
		{
			get { return _day_leave14; }
			set { _day_leave14 = value; }
		}

		/// <summary>
		/// 其他假
		/// </summary>
		private double _day_leave15;
		public double day_leave15
		{
			get { return _day_leave15; }
			set { _day_leave15 = value; }
		}

		/// <summary>
		/// 未签卡
		/// </summary>
		private int _day_leak;
		/// <summary>
		/// Count of missed punches kept as an int.
		/// </summary>
		public int day_leak
		{
			get { return _day_leak; }
			set { _day_leak = value; }
		}

		/// <summary>
		/// 状态：1 -》 正常 0 -》 不正常
		/// </summary>
		private int _status;
		/// <summary>
		/// Only 1 means normal and 0 means not normal; other ints are not given a meaning here.
		/// </summary>
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		private string _remark;
		public string remark
		{
			get { return _remark; }
			set { _remark = value; }
		}

		private double _plan_worktime;
		/// <summary>
		/// Planned time is a double, so it can be compared with day_kq.
		/// </summary>
		public double plan_worktime
		{
			get { return _plan_worktime; }
			set { _plan_worktime = value; }
		}

		private double _work_days;
		/// <summary>
		/// Work days as a double allows half days such as 0.5.
		/// </summary>
		public double work_days
		{
			get { return _work_days; }
			set { _work_days = value; }
		}

		/// <summary>
		/// 实际工作时间（按刷卡）
		/// </summary>
		private double _real_kq;
		public double real_kq
		{
			get { return _real_kq; }
			set { _real_kq = value; }
		}

		/// <summary>
		/// 实际加班时间
		/// </summary>
		private double _real_ot;
		public double real_ot
		{
			get { return _real_ot; }
			set { _real_ot = value; }
		}

		#endregion
	}
}
