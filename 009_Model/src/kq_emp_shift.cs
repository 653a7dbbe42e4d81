namespace Model
{
	/// <summary>
	/// 实体对象 kq_emp_shift
	/// 时间：2011-11-22 14:03:36
	/// 描述：员工月排班表
	/// </summary>
	public class kq_emp_shift
	{
		#region -- Properties --

		/// <summary>
		/// 员工编号 此表emp_no为主键
		/// </summary>
		private int _emp_no;
		/// <summary>
		/// The comment calls emp_no the key, yet each row also carries a shiftmonth, so one
		/// employee has one row per month.
		/// </summary>
		public int emp_no
		{
			get { return _emp_no; }
			set { _emp_no = value; }
		}

		/// <summary>
		/// 排班月份 格式：YYYY-MM
		/// </summary>
		private string _shiftmonth;
		/// <summary>
		/// Month as "YYYY-MM", so "2011-11" means the row's shift1 to shift31 fall in November
		/// 2011.
		/// </summary>
		public string shiftmonth
		{
			get { return _shiftmonth; }
			set { _shiftmonth = value; }
		}

		/// <summary>
		/// 1日
		/// </summary>
		private string _shift1;
		/// <summary>
		/// shiftN holds the shift for day N of shiftmonth; there are always 31 slots, whatever the
		/// month's length.
		/// </summary>
		public string shift1
		{
			get { return _shift1; }
			set { _shift1 = value; }
		}

		/// <summary>
		/// 2日
		/// </summary>
		private string _shift2;
		public string shift2
		{
			get { return _shift2; }
			set { _shift2 = value; }
		}

		/// <summary>
		/// 3日
		/// </summary>
		private string _shift3;
		public string shift3
		{
			get { return _shift3; }
			set { _shift3 = value; }
		}

		/// <summary>
		/// 4日
		/// </summary>
		private string _shift4;
		public string shift4
		{
			get { return _shift4; }
			set { _shift4 = value; }
		}

		/// <summary>
		/// 5日
		/// </summary>
		private string _shift5;
		public string shift5
		{
			get { return _shift5; }
			set { _shift5 = value; }
		}

		/// <summary>
		/// 6日
		/// </summary>
		private string _shift6;
		public string shift6
		{
			get { return _shift6; }
			set { _shift6 = value; }
		}

		/// <summary>
		/// 7日
		/// </summary>
		private string _shift7;
		public string shift7
		{
			get { return _shift7; }
			set { _shift7 = value; }
		}

		/// <summary>
		/// 8日
		/// </summary>
		private string _shift8;
		public string shift8
		{
			get { return _shift8; }
			set { _shift8 = value; }
		}

		/// <summary>
		/// 9日
		/// </summary>
		private string _shift9;
		public string shift9
		{
			get { return _shift9; }
			set { _shift9 = value; }
		}

		/// <summary>
		/// 10日
		/// </summary>
		private string _shift10;
		public string shift10
		{
			get { return _shift10; }
			set { _shift10 = value; }
		}

		/// <summary>
		/// 11日
		/// </summary>
		private string _shift11;
		public string shift11
		{
			get { return _shift11; }
			set { _shift11 = value; }
		}

		/// <summary>
		/// 12日
		/// </summary>
		private string _shift12;
		public string shift12
		{
			get { return _shift12; }
			set { _shift12 = value; }
		}

		/// <summary>
		/// 13日
		/// </summary>
		private string _shift13;
		public string shift13
		{
			get { return _shift13; }
			set { _shift13 = value; }
		}

		/// <summary>
		/// 14日
		/// </summary>
		private string _shift14;
		public string shift14
		{
			get { return _shift14; }
			set { _shift14 = value; }
		}

		/// <summary>
		/// 15日
		/// </summary>
		private string _shift15;
		public string shift15
		{
			get { return _shift15; }
			set { _shift15 = value; }
		}

		/// <summary>
		/// 16日
		/// </summary>
		private string _shift16;
		public string shift16
		{
			get { return _shift16; }
			set { _shift16 = value; }
		}

		/// <summary>
		/// 17日
		/// </summary>
		private string _shift17;
		public string shift17
		{
			get { return _shift17; }
			set { _shift17 = value; }
		}

		/// <summary>
		/// 18日
		/// </summary>
		private string _shift18;
		public string shift18
		{
			get { return _shift18; }
			set { _shift18 = value; }
		}

		/// <summary>
		/// 19日
		/// </summary>
		private string _shift19;
		public string shift19
		{
			get { return _shift19; }
			set { _shift19 = value; }
		}

		/// <summary>
		/// 20日
		/// </summary>
		private string _shift20;
		public string shift20
		{
			get { return _shift20; }
			set { _shift20 = value; }
		}

		/// <summary>
		/// 21日
		/// </summary>
		private string _shift21;
		public string shift21
		{
			get { return _shift21; }
			set { _shift21 = value; }
		}

		/// <summary>
		/// 22日
		/// </summary>
		private string _shift22;
		public string shift22
		{
			get { return _shift22; }
			set { _shift22 = value; }
		}

		/// <summary>
		/// 23日
		/// </summary>
		private string _shift23;
		public string shift23
		{
			get { return _shift23; }
			set { _shift23 = value; }
		}

		/// <summary>
		/// 24日
		/// </summary>
		private string _shift24;
		public string shift24
		{
			get { return _shift24; }
			set { _shift24 = value; }
		}

		/// <summary>
		/// 25日
		/// </summary>
		private string _shift25;
		public string shift25
		{
			get { return _shift25; }
			set { _shift25 = value; }
		}

		/// <summary>
		/// 26日
		/// </summary>
		private string _shift26;
		public string shift26
		{
			get { return _shift26; }
			set { _shift26 = value; }
		}

		/// <summary>
		/// 27日
		/// </summary>
		private string _shift27;
		public string shift27
		{
			get { return _shift27; }
			set { _shift27 = value; }
		}

		/// <summary>
		/// 28日
		/// </summary>
		private string _shift28;
		public string shift28
		{
			get { return _shift28; }
			set { _shift28 = value; }
		}

		/// <summary>
		/// 29日
		/// </summary>
		private string _shift29;
		/// <summary>
		/// Days 29 to 31 are past the end of shorter months, so for "2011-02" shift29 to shift31
		/// match no real date.
		/// </summary>
		public string shift29
		{
			get { return _shift29; }
			set { _shift29 = value; }
		}

		/// <summary>
		/// 30日
		/// </summary>
		private string _shift30;
		public string shift30
		{
			get { return _shift30; }
			set { _shift30 = value; }
		}

		/// <summary>
		/// 31日
		/// </summary>
		private string _shift31;
		/// <summary>
		/// Slot for day 31, which months of 30 days or fewer do not have.
		/// </summary>
		public string shift31
		{
			get { return _shift31; }
			set { _shift31 = value; }
		}
		#endregion
	}
}
