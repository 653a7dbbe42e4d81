/*
 * Holds one record as a mutable property bag: each public property reads and writes its own
 * private field with no checks, conversion or events, so any value, including null, is stored as
 * given.
 */
namespace DoorEF
{
    /// <summary>
    /// 开门记录
    /// </summary>
    public class mj_swipetime
    {
        /// <summary>
        /// Sets nothing, so every string and nullable int starts as null and sysid starts as 0.
        /// </summary>
        public mj_swipetime()
        { }
        #region Model
        private string _emp_no;
        private string _mac_no;
        /// <summary>
        /// Kept as a string, so the class neither parses nor enforces any time format; the same
        /// holds for createtime.
        /// </summary>
        private string _swipetime;
        private string _ipaddr;
        /// <summary>
        /// Nullable, so a missing value stays distinct from 0, unlike sysid.
        /// </summary>
        private int? _port;
        private int? _iomode;
        private string _status;
        private string _createtime;
        private string _operuser;
        /// <summary>
        /// The only non-nullable number, so an unset value cannot be told apart from an explicit 0.
        /// </summary>
        private int _sysid;
        private int? _verifymode;
        private int? _inoutmode;
        public string emp_no
        {
            set { _emp_no = value; }
            get { return _emp_no; }
        }

        public string mac_no
        {
            set { _mac_no = value; }
            get { return _mac_no; }
        }
        public string swipetime
        {
            set { _swipetime = value; }
            get { return _swipetime; }
        }
        public string ipaddr
        {
            set { _ipaddr = value; }
            get { return _ipaddr; }
        }
        public int? port
        {
            set { _port = value; }
            get { return _port; }
        }
        public int? iomode
        {
            set { _iomode = value; }
            get { return _iomode; }
        }
        public string status
        {
            set { _status = value; }
            get { return _status; }
        }
        public string createtime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public string operuser
        {
            set { _operuser = value; }
            get { return _operuser; }
        }
        public int sysid
        {
            set { _sysid = value; }
            get { return _sysid; }
        }
        public int? verifymode
        {
            set { _verifymode = value; }
            get { return _verifymode; }
        }
        public int? inoutmode
        {
            set { _inoutmode = value; }
            get { return _inoutmode; }
        }
        #endregion Model

    }
}
