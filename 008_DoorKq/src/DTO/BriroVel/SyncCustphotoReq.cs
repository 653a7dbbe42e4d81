namespace DoorKq.DTO.BriroVel
{
	/// <summary>
	/// Request body for one employee's photo.
	/// </summary>
	public class SyncCustphotoReq
	{
		public string custcode;
	}
}
