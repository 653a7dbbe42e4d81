namespace Model
{
	/// <summary>
	/// 实体对象 kq_shift_head
	/// 时间：2011-11-22 14:03:36
	/// 描述：班次时间段头
	/// </summary>
	public class kq_shift_head
	{
	 	#region -- Properties --

		/// <summary>
		/// 班次时间段编号
		/// </summary>
		private string _shiftid;
		public string shiftid
		{
			get { return _shiftid; }
			set { _shiftid = value; }
		}

		/// <summary>
		/// 班次时间段名称
		/// </summary>
		private string _name;
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// 中文说明
		/// </summary>
		private string _content;
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}

		/// <summary>
		/// OT起算 时间
		/// </summary>
		private int _otlimit;
		/// <summary>
		/// Overtime threshold as an int, the point after which overtime starts to count.
		/// </summary>
		public int otlimit
		{
			get { return _otlimit; }
			set { _otlimit = value; }
		}
		#endregion
	}
}
