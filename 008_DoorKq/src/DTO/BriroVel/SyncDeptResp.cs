/*
 * Plain data holder for a department sync reply: a status, a message, a count and a list of
 * department entries.
 */
using System.Collections.Generic;

using CommonLib;

namespace DoorKq.DTO.BriroVel
{
    public class SyncDeptResp
    {
        public int status;

        public string message;

        /// <summary>
        /// Nothing here ties this count to the actual length of data_arr.
        /// </summary>
        public int data_size;

        public List<DeptData> data_arr;

        public class DeptData
        {
            public int deptid;

            public string deptname;

            public int pdeptid;
        }
    }
}
