using System;

namespace DoorKq.DTO.BriroVel
{
	/// <summary>
	/// Request body for a department sync; deptid is nullable, so a request can leave the
	/// department unset.
	/// </summary>
	public class SyncDeptReq
	{
		public SyncDeptReq ()
		{
		}

        /// <summary>
        /// 部门 ID
        /// </summary>
        public Nullable<int> deptid;
	}
}
