/*
 * Holds one progress report for a machine operation: the machine number, a total count, whether it
 * is overall or per-item progress, the operation type and its result, and a remark.
 */
using System.Windows.Forms;
using DoorKq.Common;
namespace DoorKq.Intf
{
    ////和background配对使用的状态类
    public class MacProgressState
    {
        int _mac_no;
        int _totalcount;
        DoorKq.Common.TMacOperResult _opresult;
        DoorKq.Common.TMacOperType   _macopertype;
        bool _istotalprogress;
        string _remark;
        /// <summary>
        /// Leaves both numbers at zero, istotalprogress false, and remark null rather than empty.
        /// </summary>
        public MacProgressState() { }

        /// <summary>
        /// Omitting remark gives an empty string, unlike the parameterless constructor; the order
        /// of the boolean and the two enum arguments must match this signature.
        /// </summary>
        public MacProgressState(int mac_no, int totalcount, bool istotalprogress, DoorKq.Common.TMacOperType macopertype, DoorKq.Common.TMacOperResult opresult, string remark = "")
        {
            _mac_no = mac_no;
            _totalcount = totalcount;
            _opresult = opresult;
            _istotalprogress = istotalprogress;
            _macopertype = macopertype;
            _remark = remark;

        }

        public int mac_no
        {
            get { return _mac_no; }
            set { _mac_no = value; }
        }

        public int totalcount
        {
            get { return _totalcount; }
            set { _totalcount = value; }
        }

        public DoorKq.Common.TMacOperResult opresult
        {
            get { return _opresult; }
            set { _opresult = value; }
        }
        public DoorKq.Common.TMacOperType macopertype
        {
            get { return _macopertype; }
            set { _macopertype = value; }
        }
        public bool istotalprogress
        {
            get { return _istotalprogress; }
            set { _istotalprogress = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
