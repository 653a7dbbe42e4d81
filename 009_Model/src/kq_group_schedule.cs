/*
 * Holds one attendance group's shift-cycle assignment over a date range as a plain data object
 * with no logic of its own. Every property reads or writes its own backing field unchanged, so no
 * value is checked, derived or kept consistent with any other here.
 */
namespace Model
{
	/// <summary>
	/// 实体对象 kq_group_schedule
	/// 时间：2011-11-22 14:03:36
	/// 描述：考勤组班次
	/// </summary>
	public class kq_group_schedule
	{
		#region -- Properties --

		/// <summary>
		/// 排班序号
		/// </summary>
		private int _id;
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// 考勤组编号 来自dic_employee_type的序号
		/// </summary>
		private int _group_id;
		public int group_id
		{
			get { return _group_id; }
			set { _group_id = value; }
		}

		/// <summary>
		/// 起始日期
		/// </summary>
		private string _start_date;
		public string start_date
		{
			get { return _start_date; }
			set { _start_date = value; }
		}

		/// <summary>
		/// 结束日期
		/// </summary>
		private string _end_date;
		/// <summary>
		/// Both dates are plain strings with no parsing, so nothing here checks their format or
		/// that end_date falls after start_date.
		/// </summary>
		public string end_date
		{
			get { return _end_date; }
			set { _end_date = value; }
		}

		/// <summary>
		/// 班次周期 引用kq_cycle_head中的代码 
		/// </summary>
		private int _cycleid;
		public int cycleid
		{
			get { return _cycleid; }
			set { _cycleid = value; }
		}

		/// <summary>
		/// 周期类型 普通班固定班弹性班
		/// </summary>
		private string _cycletype;
		public string cycletype
		{
			get { return _cycletype; }
			set { _cycletype = value; }
		}

		private string _cyclename;
		public string cyclename
		{
			get { return _cyclename; }
			set { _cyclename = value; }
		}

		/// <summary>
		/// 包含的班次数
		/// </summary>
		private int _cyclenum;
		/// <summary>
		/// cyclenum is stored independently of cycleid, so changing one does not update the other.
		/// </summary>
		public int cyclenum
		{
			get { return _cyclenum; }
			set { _cyclenum = value; }
		}

		/// <summary>
		/// group_code and group_name are set separately from the numeric group_id, and no code here
		/// links them.
		/// </summary>
		private string _group_code;
		public string group_code
		{
			get { return _group_code; }
			set { _group_code = value; }
		}

		private string _group_name;
		public string group_name
		{
			get { return _group_name; }
			set { _group_name = value; }
		}

		#endregion
	}
}
