namespace Model
{
	/// <summary>
	/// 实体对象 mj_mactimegroup
	/// 时间：2011-11-22 14:03:36
	/// 描述：机器时间组
	/// </summary>
	public class mj_mactimegroup
	{
		#region -- Properties --

		/// <summary>
		/// 本表自增序号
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
		/// 机器编号 来自dic_machine 的mac_no
		/// </summary>
		private int _mac_no;
		public int mac_no
		{
			get { return _mac_no; }
			set { _mac_no = value; }
		}

		/// <summary>
		/// 时间组编号
		/// </summary>
		private int _group_sn;
		/// <summary>
		/// Group number on the machine given by mac_no, so the same group_sn can appear on
		/// different machines.
		/// </summary>
		public int group_sn
		{
			get { return _group_sn; }
			set { _group_sn = value; }
		}

		/// <summary>
		/// 时间组名称
		/// </summary>
		private string _name;
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// 备注说明
		/// </summary>
		private string _remark;
		public string remark
		{
			get { return _remark; }
			set { _remark = value; }
		}

		/// <summary>
		/// 时间组1
		/// </summary>
		private int _mactime_sn1;
		/// <summary>
		/// The three slots hold time-period numbers for this group; an int slot defaults to 0 when
		/// not set.
		/// </summary>
		public int mactime_sn1
		{
			get { return _mactime_sn1; }
			set { _mactime_sn1 = value; }
		}

		/// <summary>
		/// 时间组2
		/// </summary>
		private int _mactime_sn2;
		public int mactime_sn2
		{
			get { return _mactime_sn2; }
			set { _mactime_sn2 = value; }
		}

		/// <summary>
		/// 时间组3
		/// </summary>
		private int _mactime_sn3;
		public int mactime_sn3
		{
			get { return _mactime_sn3; }
			set { _mactime_sn3 = value; }
		}
		#endregion
	}
}
