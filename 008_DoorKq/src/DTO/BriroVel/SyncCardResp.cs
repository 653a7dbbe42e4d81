/*
 * Deserialized reply listing cards from the data server, each with its card number, employee code
 * and status.
 */
using System.Collections.Generic;

namespace DoorKq.DTO.BriroVel
{
    /// <summary>
    /// 接收从数据服务器获取的卡号
    /// </summary>
    public class SyncCardResp
    {
        public class CardData
        {
            public string cardno;
            public string custcode;
            public int cardstatus;
        }

        public int data_size;

        public List<CardData> data_arr;
    }
}
