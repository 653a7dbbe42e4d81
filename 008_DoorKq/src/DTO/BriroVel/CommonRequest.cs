namespace DoorKq.DTO.BriroVel
{
	/// <summary>
	/// Request body for syncing customer data; the two nullable fields may be left unset.
	/// </summary>
	public class SyncCustinfoReq
	{
		public int? deptid;
		public int? isall;
		public int custver;
	}

	/// <summary>
	/// 通用请求数据结构
	/// </summary>
	public class CommonRequest
	{
		/// <summary>
		/// 当前模块使用（空）
		/// </summary>
		public string legal_person_code;

		/// <summary>
		/// 方法名
		/// </summary>
		public string function;

		/// <summary>
		/// 版本号
		/// </summary>
		public string version;

		/// <summary>
		/// 签名算法，MD5/RSA
		/// </summary>
		public string sign_type;

		/// <summary>
		/// 签名结果
		/// </summary>
		public string sign;

		/// <summary>
		/// 请求数据，json压缩并base64编码的
		/// </summary>
		public string data;

		/// <summary>
		/// 请求数据格式，缺省json
		/// </summary>
		public string data_type;

		/// <summary>
		/// 当前模块使用
		/// </summary>
		public string appid;
	}
}
