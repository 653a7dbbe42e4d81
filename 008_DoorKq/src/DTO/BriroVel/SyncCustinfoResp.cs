/*
 * Holds a response as plain settable properties: a status, a message, a count and a list of
 * employee records. Each record carries department, work number, name, card and ID numbers, phone,
 * leave and card status flags and a change indicator. There is no logic here, so whatever fills
 * the object decides every value, and nothing keeps data_size equal to data_arr.Count.
 */
using System;
using System.Collections.Generic;

namespace DoorKq.DTO.BriroVel
{
    /// <summary>
    /// 接收从数据服务器获取的最新员工
    /// </summary>
    public class SyncCustinfoResp
    {
        public class UserData
        {
            public int deptid { get; set; }
            public string deptname { get; set; }
            public string workno { get; set; }
            public string custname { get; set; }
            /// <summary>
            /// 离职状态
            /// </summary>
            public int status { get; set; }
            public string cardno { get; set; }
            /// <summary>
            /// 停用状态
            /// </summary>
            public Int32 cardstatus { get; set; }
            public string idcardno { get; set; }
            public string phone { get; set; }
            /// <summary>
            /// 客户端改变指示
            /// </summary>
            public Int32 custver { get; set; }
            public string custcode { get;set;}
        }

        public int status { get; set; }
        public string message { get; set; }
        public int data_size { get; set; }

        public List<UserData> data_arr { get; set; }

    }
}
