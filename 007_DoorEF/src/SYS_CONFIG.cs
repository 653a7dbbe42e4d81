/*
 * Holds a system id, a server address string and an optional port number as plain properties with
 * no checks. A new instance has sysid 0 and null for the other two.
 */
namespace DoorEF
{
    public class sys_config
    {
        #region 成员字段
            private int _sysid;
            /// <summary>
            /// Kept as text and never parsed, so a host name, an address or an empty string are all
            /// accepted.
            /// </summary>
            private string _serverip;
            /// <summary>
            /// Nullable, so null means no port was given. No range check limits it to valid port
            /// numbers.
            /// </summary>
            private int? _serverport; 
            #endregion

        #region 成员属性
        public int sysid
        {
            get
            {
                return this._sysid;
            }
            set
            {
                this._sysid = value;
            }
        }

        public string serverip
        {
            get
            {
                return this._serverip;
            }
            set
            {
                this._serverip = value;
            }
        }

        public int? serverport
        {
            get
            {
                return this._serverport;
            }
            set
            {
                this._serverport = value;
            }
        } 
        #endregion

    }
}
