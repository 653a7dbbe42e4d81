namespace Model
{
	/// <summary>
	/// 实体对象 mj_fpdata，SQLSERVER数据库
	/// 时间：2010-03-15 14:59:21
	/// </summary>
	public class mj_fpdata
	{
		#region -- Properties --

		/// <summary>
		/// 工号
		/// </summary>
		private int _emp_no;
		/// <summary>
		/// emp_no and fpindex together tell one fingerprint apart, as one employee can have
		/// several.
		/// </summary>
		public int emp_no
		{
			get { return _emp_no; }
			set { _emp_no = value; }
		}

		/// <summary>
		/// 指纹序号
		/// </summary>
		private int _fpindex;
		public int fpindex
		{
			get { return _fpindex; }
			set { _fpindex = value; }
		}

		/// <summary>
		/// 权限
		/// </summary>
		private int _power;
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}

		private string _emp_name;
		public string emp_name
		{
			get { return _emp_name; }
			set { _emp_name = value; }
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
		/// 指纹数据
		/// </summary>
		private byte[] _fpdata;
		/// <summary>
		/// Raw template bytes; the array is held by reference, so changing the caller's array
		/// changes this object.
		/// </summary>
		public byte[] fpdata
		{
			get { return _fpdata; }
			set { _fpdata = value; }
		}
		#endregion
	}
}
