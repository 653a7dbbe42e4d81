namespace Model
{
	/// <summary>
	/// 实体对象 view_mac_employee
	/// 时间：2011-11-22 14:03:36
	/// 描述：员工在机器对应的权限及用法
	/// </summary>
	public class view_mac_employee
	{
		#region -- Properties --

		/// <summary>
		/// 员工工号
		/// </summary>
		private int _emp_no;
		/// <summary>
		/// One row per employee and machine pair, so an employee on two machines appears twice with
		/// the same emp_no.
		/// </summary>
		public int emp_no
		{
			get { return _emp_no; }
			set { _emp_no = value; }
		}

		/// <summary>
		/// 卡号
		/// </summary>
		private string _card_no;
		public string card_no
		{
			get { return _card_no; }
			set { _card_no = value; }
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

		/// <summary>
		/// 部门代码 引用自dic_dept的dept_sn
		/// </summary>
		private string _dept_sn;
		public string dept_sn
		{
			get { return _dept_sn; }
			set { _dept_sn = value; }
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
		/// 机器权限；0：普通用户 1：登记员 3：管理员
		/// </summary>
		private int _emp_macpower;
		/// <summary>
		/// Only 0, 1 and 3 are listed; 2 is given no meaning.
		/// </summary>
		public int emp_macpower
		{
			get { return _emp_macpower; }
			set { _emp_macpower = value; }
		}

		/// <summary>
		/// 考勤组类型 引用自dic_employee_type的name
		/// </summary>
		private string _emp_typename;
		public string emp_typename
		{
			get { return _emp_typename; }
			set { _emp_typename = value; }
		}

		/// <summary>
		/// 是否指纹考勤
		/// </summary>
		private bool _isfxp;
		/// <summary>
		/// A bool defaults to false, so a new object has fingerprint clocking off until set.
		/// </summary>
		public bool isfxp
		{
			get { return _isfxp; }
			set { _isfxp = value; }
		}

		/// <summary>
		/// 密码
		/// </summary>
		private string _pwd;
		public string pwd
		{
			get { return _pwd; }
			set { _pwd = value; }
		}

		/// <summary>
		/// 是否登记指纹
		/// </summary>
		private bool _isregcard;
		public bool isregcard
		{
			get { return _isregcard; }
			set { _isregcard = value; }
		}

		/// <summary>
		/// 是否登记密码
		/// </summary>
		private bool _isregpwd;
		public bool isregpwd
		{
			get { return _isregpwd; }
			set { _isregpwd = value; }
		}

		/// <summary>
		/// 下载至机器编号
		/// </summary>
		private int _mac_no;
		/// <summary>
		/// Machine the data is sent to, matching dic_machine.mac_no.
		/// </summary>
		public int mac_no
		{
			get { return _mac_no; }
			set { _mac_no = value; }
		}

		/// <summary>
		/// 机器用法创建时间
		/// </summary>
		private string _createtime;
		public string createtime
		{
			get { return _createtime; }
			set { _createtime = value; }
		}

		/// <summary>
		/// 数据是否最新
		/// </summary>
		private bool _isnew;
		/// <summary>
		/// Flags whether this row is current; it starts false on a new object.
		/// </summary>
		public bool isnew
		{
			get { return _isnew; }
			set { _isnew = value; }
		}

		/// <summary>
		/// 时间组
		/// </summary>
		private int _timegroup;
		/// <summary>
		/// An int here, while mj_emp_power keeps timegroup as a string, so comparisons need a
		/// conversion.
		/// </summary>
		public int timegroup
		{
			get { return _timegroup; }
			set { _timegroup = value; }
		}

		/// <summary>
		/// 设定时间
		/// </summary>
		private string _mactime;
		public string mactime
		{
			get { return _mactime; }
			set { _mactime = value; }
		}
		#endregion
	}
}
