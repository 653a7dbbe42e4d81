namespace Model
{
	/// <summary>
	/// 实体对象 dic_emp_tmp
	/// 时间：2011-11-24 09:22:46
	/// 描述：从组合考勤机中读取的人员资料，存储在本地
	/// </summary>
	public class dic_emp_tmp
	{
		#region -- Properties --

		/// <summary>
		/// pk 员工编号
		/// </summary>
		private int _emp_no;
		/// <summary>
		/// Only employee numbers read from the device are kept, one per row.
		/// </summary>
		public int emp_no
		{
			get { return _emp_no; }
			set { _emp_no = value; }
		}
		#endregion
	}
}
