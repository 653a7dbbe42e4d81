namespace Model
{
	/// <summary>
	/// 实体对象 kq_dept_schedule
	/// 时间：2011-11-22 14:03:36
	/// 描述：部门班次
	/// </summary>
	public class kq_dept_schedule
	{
		#region -- Properties --

		/// <summary>
		/// 此表自增序号，主键
		/// </summary>
		private int _id;
		/// <summary>
		/// One row applies a cycle to a department for the dates from start_date to end_date.
		/// </summary>
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// 部门编号 来自dic_dept的dept_sn
		/// </summary>
		private string _dept_sn;
		public string dept_sn
		{
			get { return _dept_sn; }
			set { _dept_sn = value; }
		}

		/// <summary>
		/// 开始日期
		/// </summary>
		private string _start_date;
		/// <summary>
		/// Dates are strings, so range checks depend on a fixed yyyy-MM-dd width to compare
		/// correctly as text.
		/// </summary>
		public string start_date
		{
			get { return _start_date; }
			set { _start_date = value; }
		}

		/// <summary>
		/// 结束日期
		/// </summary>
		private string _end_date;
		public string end_date
		{
			get { return _end_date; }
			set { _end_date = value; }
		}

		/// <summary>
		/// 周期编号 来自kq_cycle_head中的id
		/// </summary>
		private int _cycleid;
		public int cycleid
		{
			get { return _cycleid; }
			set { _cycleid = value; }
		}

		/// <summary>
		/// 部门名称
		/// </summary>
		private string _deptname;
		public string deptname
		{
			get { return _deptname; }
			set { _deptname = value; }
		}

		/// <summary>
		/// 班次类型 区分正常班次，弹性班次以及固定班次
		/// </summary>
		private string _cycletype;
		public string cycletype
		{
			get { return _cycletype; }
			set { _cycletype = value; }
		}

		private string _cyclename;
		public string cyclename
		{
			get { return _cyclename; }
			set { _cyclename = value; }
		}

		/// <summary>
		/// 周期天数
		/// </summary>
		private int _cyclenum;
		/// <summary>
		/// Number of days in the cycle, used with cycleid from kq_cycle_head.
		/// </summary>
		public int cyclenum
		{
			get { return _cyclenum; }
			set { _cyclenum = value; }
		}
		#endregion
	}
}
