namespace Model
{
	/// <summary>
	/// 实体对象 kq_shift_detail
	/// 时间：2011-11-22 14:03:36
	/// 描述：班次时间段明细
	/// </summary>
	public class kq_shift_detail
	{
	 	#region -- Properties --

		/// <summary>
		/// 时间段头序号 引用kq_shift_head.shiftid
		/// </summary>
		private string _shiftid;
		/// <summary>
		/// Many detail rows share one shiftid, one per time period of the shift.
		/// </summary>
		public string shiftid
		{
			get { return _shiftid; }
			set { _shiftid = value; }
		}

		/// <summary>
		/// 时间段明细编号
		/// </summary>
		private string _secid;
		public string secid
		{
			get { return _secid; }
			set { _secid = value; }
		}

		/// <summary>
		/// 类型
		/// </summary>
		private string _sectype;
		public string sectype
		{
			get { return _sectype; }
			set { _sectype = value; }
		}

		/// <summary>
		/// 起始时间
		/// </summary>
		private string _starttime;
		/// <summary>
		/// Times are strings, so a period past midnight cannot be seen from their order; the
		/// overnight flags mark it.
		/// </summary>
		public string starttime
		{
			get { return _starttime; }
			set { _starttime = value; }
		}

		/// <summary>
		/// 打卡时间-上班时间
		/// </summary>
		private string _intime;
		public string intime
		{
			get { return _intime; }
			set { _intime = value; }
		}

		/// <summary>
		/// 打卡时间-下班时间
		/// </summary>
		private string _outtime;
		public string outtime
		{
			get { return _outtime; }
			set { _outtime = value; }
		}

		/// <summary>
		/// 结束时间
		/// </summary>
		private string _endtime;
		public string endtime
		{
			get { return _endtime; }
			set { _endtime = value; }
		}

		/// <summary>
		/// 是否要上
		/// </summary>
		private bool _isclockin;
		/// <summary>
		/// The clock-in and clock-out flags decide which punches a period needs; both false means
		/// no punch is required.
		/// </summary>
		public bool isclockin
		{
			get { return _isclockin; }
			set { _isclockin = value; }
		}

		/// <summary>
		/// 是否要下
		/// </summary>
		private bool _isclockout;
		public bool isclockout
		{
			get { return _isclockout; }
			set { _isclockout = value; }
		}

		/// <summary>
		/// 是否计算迟到
		/// </summary>
		private bool _iscalclate;
		public bool iscalclate
		{
			get { return _iscalclate; }
			set { _iscalclate = value; }
		}

		/// <summary>
		/// 是否计算早退
		/// </summary>
		private bool _iscalcearly;
		public bool iscalcearly
		{
			get { return _iscalcearly; }
			set { _iscalcearly = value; }
		}

		/// <summary>
		/// 是否计算旷工
		/// </summary>
		private bool _iscalkg;
		public bool iscalkg
		{
			get { return _iscalkg; }
			set { _iscalkg = value; }
		}

		/// <summary>
		/// 是否首跨夜时段
		/// </summary>
		private bool _issbovernight;
		/// <summary>
		/// The first overnight flag marks a period starting the day before; the second marks one
		/// ending the next day.
		/// </summary>
		public bool issbovernight
		{
			get { return _issbovernight; }
			set { _issbovernight = value; }
		}

		/// <summary>
		/// 是否尾跨夜时段
		/// </summary>
		private bool _isxbovernight;
		public bool isxbovernight
		{
			get { return _isxbovernight; }
			set { _isxbovernight = value; }
		}

		/// <summary>
		/// 休息时间长度 单位分钟
		/// </summary>
		private string _restime;
		/// <summary>
		/// Rest minutes are kept as text and need parsing before any arithmetic.
		/// </summary>
		public string restime
		{
			get { return _restime; }
			set { _restime = value; }
		}
		#endregion
	}
}
