namespace Model
{
	/// <summary>
	/// 实体对象 dic_machine
	/// 时间：2011-11-22 14:03:36
	/// 描述：考勤机资料
	/// </summary>
	public class dic_machine
	{
		#region -- Properties --

		/// <summary>
		/// 机器编号
		/// </summary>
		private int _mac_no;
		/// <summary>
		/// Key other tables use as mac_no.
		/// </summary>
		public int mac_no
		{
			get { return _mac_no; }
			set { _mac_no = value; }
		}

		/// <summary>
		/// 机器名称
		/// </summary>
		private string _name;
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// 机器型号 来自dic_machine_type 的mac_type
		/// </summary>
		private string _mac_type;
		public string mac_type
		{
			get { return _mac_type; }
			set { _mac_type = value; }
		}

		/// <summary>
		/// 通讯类型:RS232/TCP 和通讯 usb下载 wifi通讯
		/// </summary>
		private string _com_type;
		/// <summary>
		/// Connection kind as text; which of port, ipaddr and server_port matter depends on it.
		/// </summary>
		public string com_type
		{
			get { return _com_type; }
			set { _com_type = value; }
		}

		/// <summary>
		/// 端口号
		/// </summary>
		private string _port;
		/// <summary>
		/// port is a string while server_port is an int, so they are not the same field.
		/// </summary>
		public string port
		{
			get { return _port; }
			set { _port = value; }
		}

		/// <summary>
		/// 机器ip地址
		/// </summary>
		private string _ipaddr;
		public string ipaddr
		{
			get { return _ipaddr; }
			set { _ipaddr = value; }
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
		/// 是否有证用机器：“0”是。
		/// </summary>
		private string _license;
		/// <summary>
		/// Licensed only when the text is "0".
		/// </summary>
		public string license
		{
			get { return _license; }
			set { _license = value; }
		}

		/// <summary>
		/// 该机器是否用于同步考勤记录
		/// </summary>
		private bool _issynckqsj;
		/// <summary>
		/// These two bools choose which sync work this machine takes part in; both default to
		/// false.
		/// </summary>
		public bool issynckqsj
		{
			get { return _issynckqsj; }
			set { _issynckqsj = value; }
		}

		/// <summary>
		/// 该机器是否用于同步门禁时间设置
		/// </summary>
		private bool _issyncmjsz;
		public bool issyncmjsz
		{
			get { return _issyncmjsz; }
			set { _issyncmjsz = value; }
		}

		/// <summary>
		/// 状态
		/// </summary>
		private string _status;
		public string status
		{
			get { return _status; }
			set { _status = value; }
		}

		/// <summary>
		/// 通讯密码
		/// </summary>
		private string _pwd;
		/// <summary>
		/// Password for talking to the device, apart from staff passwords.
		/// </summary>
		public string pwd
		{
			get { return _pwd; }
			set { _pwd = value; }
		}

		private int _server_port;
		public int server_port
		{
			get { return _server_port; }
			set { _server_port = value; }
		}
		#endregion
	}
}
