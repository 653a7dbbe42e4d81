namespace Model
{
	/// <summary>
	/// 实体对象 dic_machine_type
	/// 时间：2011-11-22 14:03:36
	/// 描述：机器品牌型号
	/// </summary>
	public class dic_machine_type
	{
		#region -- Properties --

		/// <summary>
		/// 机器型号
		/// </summary>
		private string _mac_type;
		public string mac_type
		{
			get { return _mac_type; }
			set { _mac_type = value; }
		}

		/// <summary>
		/// 是否有证用机器：0：是 1：否
		/// </summary>
		private string _license;
		/// <summary>
		/// A string, where "0" means licensed and "1" means not; a bool test cannot read it.
		/// </summary>
		public string license
		{
			get { return _license; }
			set { _license = value; }
		}

		/// <summary>
		/// 是否只用作考勤
		/// </summary>
		private string _isonlykq;
		/// <summary>
		/// Also a string flag, so its values must be compared as text.
		/// </summary>
		public string isonlykq
		{
			get { return _isonlykq; }
			set { _isonlykq = value; }
		}

		#endregion
	}
}
