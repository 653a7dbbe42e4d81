namespace Model
{
	/// <summary>
	/// 实体对象 mj_emp_power
	/// 时间：2011-11-22 14:03:36
	/// 描述：员工门禁权限
	/// </summary>
	public class mj_emp_power
	{
	 	#region -- Properties --

		/// <summary>
		/// 员工编号 来自dic_employee的emp_no
		/// </summary>
		private int _emp_no;
		/// <summary>
		/// emp_no and mac_no together form one access right on one machine.
		/// </summary>
		public int emp_no
		{
			get { return _emp_no; }
			set { _emp_no = value; }
		}

		/// <summary>
		/// 机器编号 来自dic_machine 的mac_no
		/// </summary>
		private int _mac_no;
		public int mac_no
		{
			get { return _mac_no; }
			set { _mac_no = value; }
		}

		/// <summary>
		/// 时间组内设置门禁时段 格式如 12@2，“1”代表第一组门禁时段，“2”代表这组时间点有效
		/// </summary>
		private string _mjtime;
		/// <summary>
		/// Text such as "12@2", read as group "1" and validity "2" per its format.
		/// </summary>
		public string mjtime
		{
			get { return _mjtime; }
			set { _mjtime = value; }
		}

		/// <summary>
		/// 时间组序号
		/// </summary>
		private string _timegroup;
		/// <summary>
		/// A string here but an int in view_mac_employee.
		/// </summary>
		public string timegroup
		{
			get { return _timegroup; }
			set { _timegroup = value; }
		}

		/// <summary>
		/// 部门名称
		/// </summary>
		private string _dept_name;
		public string dept_name
		{
			get { return _dept_name; }
			set { _dept_name = value; }
		}

		/// <summary>
		/// 员工姓名
		/// </summary>
		private string _emp_name;
		public string emp_name
		{
			get { return _emp_name; }
			set { _emp_name = value; }
		}
		#endregion
	}
}
