namespace DoorKq.DTO.BriroVel
{
	/// <summary>
	/// Request body for a card sync; deptid and custcode may be left unset.
	/// </summary>
	public class SyncCardReq
	{
		public int custver;
		public int? deptid;
		public string custcode;
	}
}
