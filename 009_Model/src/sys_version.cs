namespace Model
{
	/// <summary>
	/// 实体对象 sys_version
	/// 描述：系统版本（CurVerType 为 "w" 时启动创建指纹机控件）
	/// </summary>
	public class sys_version
	{
		#region -- Properties --

		/// <summary>
		/// 当前版本类型
		/// </summary>
		private string _CurVerType;
		public string CurVerType
		{
			get { return _CurVerType; }
			set { _CurVerType = value; }
		}
		#endregion
	}
}
