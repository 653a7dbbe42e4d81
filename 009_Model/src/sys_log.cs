namespace Model
{
	/// <summary>
	/// 实体对象 sys_log
	/// 时间：2011-11-22 14:03:36
	/// 描述：系统日志
	/// </summary>
	public class sys_log
	{
	 	#region -- Properties --

		/// <summary>
		/// 自增序号
		/// </summary>
		private int _sysid;
		/// <summary>
		/// Assigned on storage; zero until saved.
		/// </summary>
		public int sysid
		{
			get { return _sysid; }
			set { _sysid = value; }
		}

		/// <summary>
		/// 操作指令
		/// </summary>
		private string _opercmd;
		public string opercmd
		{
			get { return _opercmd; }
			set { _opercmd = value; }
		}

		/// <summary>
		/// 操作对象
		/// </summary>
		private string _operobj;
		public string operobj
		{
			get { return _operobj; }
			set { _operobj = value; }
		}

		/// <summary>
		/// 操作结果
		/// </summary>
		private string _operresult;
		public string operresult
		{
			get { return _operresult; }
			set { _operresult = value; }
		}

		/// <summary>
		/// 操作时间
		/// </summary>
		private string _createtime;
		/// <summary>
		/// Time is a string, so log order by text holds only while one fixed format is written.
		/// </summary>
		public string createtime
		{
			get { return _createtime; }
			set { _createtime = value; }
		}

		/// <summary>
		/// 操作人员
		/// </summary>
		private string _operuser;
		/// <summary>
		/// Operator as free text, not tied to sys_users by type.
		/// </summary>
		public string operuser
		{
			get { return _operuser; }
			set { _operuser = value; }
		}

		#endregion
	}
}
