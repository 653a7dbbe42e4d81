namespace Model
{
	/// <summary>
	/// 实体对象 kq_emp_schedule
	/// 时间：2011-11-22 14:03:36
	/// 描述：员工班次记录表
	/// </summary>
	public class kq_emp_schedule
	{
		#region -- Properties --

		/// <summary>
		/// 此表主键，自增序号
		/// </summary>
		private int _id;
		/// <summary>
		/// One row applies a cycle to one employee for the dates from start_date to end_date.
		/// </summary>
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// 员工编号 来自dic_employee的emp_no
		/// </summary>
		private int _emp_no;
		public int emp_no
		{
			get { return _emp_no; }
			set { _emp_no = value; }
		}

		/// <summary>
		/// 开始日期
		/// </summary>
		private string _start_date;
		/// <summary>
		/// Dates as strings, compared correctly only in a fixed yyyy-MM-dd form.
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
		/// 员工姓名
		/// </summary>
		private string _empname;
		public string empname
		{
			get { return _empname; }
			set { _empname = value; }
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
		/// 周期类型 “正常班”“固定班”“弹性班
		/// </summary>
		private string _cycletype;
		/// <summary>
		/// Takes one of the three cycle kinds as text, so spelling must match.
		/// </summary>
		public string cycletype
		{
			get { return _cycletype; }
			set { _cycletype = value; }
		}

		/// <summary>
		/// 周期名称
		/// </summary>
		private string _cyclename;
		public string cyclename
		{
			get { return _cyclename; }
			set { _cyclename = value; }
		}

		/// <summary>
		/// 周期内包含的班次总数 ，弹性班页面录入上限为31
		/// </summary>
		private int _cyclenum;
		/// <summary>
		/// Shifts in the cycle; for flexible cycles the entry page limits it to 31.
		/// </summary>
		public int cyclenum
		{
			get { return _cyclenum; }
			set { _cyclenum = value; }
		}
		#endregion
	}
}
