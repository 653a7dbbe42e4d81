namespace Model
{
	/// <summary>
	/// 实体对象 sys_users
	/// 时间：2011-11-22 14:03:36
	/// 描述：系统用户
	/// </summary>
	public class sys_users
	{
		#region -- Properties --

		/// <summary>
		/// 用户名称
		/// </summary>
		private string _userid;
		/// <summary>
		/// Sign-in name that identifies the user.
		/// </summary>
		public string userid
		{
			get { return _userid; }
			set { _userid = value; }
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
		/// 角色编号 来自sys_roles的roleid
		/// </summary>
		private string _roleid;
		/// <summary>
		/// Role id held as text, matching sys_roles.roleid.
		/// </summary>
		public string roleid
		{
			get { return _roleid; }
			set { _roleid = value; }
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

		/// <summary>
		/// 创始时间
		/// </summary>
		private string _createtime;
		/// <summary>
		/// Times are strings, so they compare correctly only in one fixed format.
		/// </summary>
		public string createtime
		{
			get { return _createtime; }
			set { _createtime = value; }
		}

		/// <summary>
		/// 上次登录时间
		/// </summary>
		private string _lastlogintime;
		public string lastlogintime
		{
			get { return _lastlogintime; }
			set { _lastlogintime = value; }
		}

		/// <summary>
		/// 是否暂停使用
		/// </summary>
		private bool _isstop;
		/// <summary>
		/// When true the account is suspended; a new object defaults to false, so it is active
		/// until set.
		/// </summary>
		public bool isstop
		{
			get { return _isstop; }
			set { _isstop = value; }
		}
		#endregion
	}
}
