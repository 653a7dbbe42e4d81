/*
 * Two plain data holders with no behaviour beyond getting and setting private fields. dic_machine
 * describes a device by how it connects (com_type, serial port or ipaddr), plus its model, status
 * and door name. mj_doorinfo describes a door with its floor, delay, display and alarm flags, and
 * status. Both carry a mac_sn string, but nothing in these classes checks or links the two values.
 */
namespace DoorEF
{
    /// <summary>
    /// Every field is a string with no default, so any property that was never set reads back as
    /// null.
    /// </summary>
    public class dic_machine
    {
        /// <summary>驱动编号串,唯一标识符
        /// </summary>
        private string _macSn;
        /// <summary>连接方式
        /// </summary>
        private string _comType;
        /// <summary>串口名称
        /// </summary>
        private string _port;
        /// <summary>TCPIP地址
        /// </summary>
        private string _ipaddr;
        /// <summary>服务器
        /// </summary>
        private string _remark;
        /// <summary>驱动接口
        /// </summary>
        private string _macNo;
        /// <summary>状态
        /// </summary>
        private string _status;
        /// <summary>门名称
        /// </summary>
        private string _doorName;
        /// <summary>机器型号
        /// </summary>
        private string _mactype;

        public string mac_sn
        {
            get { return this._macSn; }
            set { this._macSn = value; }
        }

        public string com_type
        {
            get { return this._comType; }
            set { this._comType = value; }
        }

        public string port
        {
            get { return this._port; }
            set { this._port = value; }
        }

        /// <summary>
        /// The value is stored exactly as given, with no format check, and it does not depend on
        /// com_type, so port and ipaddr can both be set at once.
        /// </summary>
        public string ipaddr
        {
            get { return this._ipaddr; }
            set { this._ipaddr = value; }
        }

        public string remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        public string mac_no
        {
            get { return this._macNo; }
            set { this._macNo = value; }
        }

        /// <summary>
        /// This is free text, and no set of allowed values is enforced here.
        /// </summary>
        public string status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        public string door_name
        {
            get { return this._doorName; }
            set { this._doorName = value; }
        }

        public string mactype
        {
            get { return this._mactype; }
            set { this._mactype = value; }
        }
    }

    /// <summary>
    /// The nullable byte and bool fields let a caller tell "not set" apart from 0 or false.
    /// </summary>
    public class mj_doorinfo
    {
        /// <summary>门编号串
        /// </summary>
        private string _doorSn;
        /// <summary>门名称
        /// </summary>
        private string _name;
        /// <summary>门层编号
        /// </summary>
        private string _floorSn;
        /// <summary>门通讯机编号串
        /// </summary>
        private string _macSn;
        /// <summary>延时
        /// </summary>
        private byte? _delaytime;
        /// <summary>中文
        /// </summary>
        private bool? _isshowcn;
        /// <summary>紧急是否开警报</summary>
        private bool? _islightalarm;
        /// <summary>门状态，open 常开、close 常闭、disable 禁用</summary>
        private string _status;

        public string door_sn
        {
            get { return this._doorSn; }
            set { this._doorSn = value; }
        }

        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public string floor_sn
        {
            get { return this._floorSn; }
            set { this._floorSn = value; }
        }

        public string mac_sn
        {
            get { return this._macSn; }
            set { this._macSn = value; }
        }

        /// <summary>
        /// When set, the value is limited to 0–255. A caller that assigns from an int must cast,
        /// and an unchecked cast wraps, so (byte)300 stores 44.
        /// </summary>
        public byte? delaytime
        {
            get { return this._delaytime; }
            set { this._delaytime = value; }
        }

        /// <summary>
        /// A null value means unset, so a caller testing "== true" treats null the same as false.
        /// </summary>
        public bool? isshowcn
        {
            get { return this._isshowcn; }
            set { this._isshowcn = value; }
        }

        public bool? islightalarm
        {
            get { return this._islightalarm; }
            set { this._islightalarm = value; }
        }

        /// <summary>
        /// The setter accepts any string, including null, not only open, close or disable.
        /// </summary>
        public string status
        {
            get { return this._status; }
            set { this._status = value; }
        }
    }
}
