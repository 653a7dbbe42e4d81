/*
 * Holds the ints sysid, mac_no and mactime_sn, the strings name and remark, a bool isuseglobal,
 * and eight pairs of start and end strings: the g pair plus pairs numbered 1 to 7. Each value sits
 * in a private field behind a property that stores and returns it unchanged. Nothing checks the
 * time text or that a start comes before its end. mac_no is an int matching the same-named
 * property of dic_employee, kq_mac_emp and mj_swipetime.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class mj_mactime 
    {

            private int _sysid;
            private int _mac_no;
            /// <summary>
            /// mactime_sn is an int, 0 until set, and separate from sysid.
            /// </summary>
            private int _mactime_sn;
            private string _name;
            private string _remark;
            /// <summary>
            /// isuseglobal is a plain bool, false until set. Setting it neither clears nor fills
            /// gstarttime and gendtime, and the numbered pairs keep their values whatever it holds.
            /// </summary>
            private bool _isuseglobal;
            /// <summary>
            /// gstarttime and gendtime are separate from the numbered pairs and are null until
            /// assigned.
            /// </summary>
            private string _gstarttime;
            private string _gendtime;
            /// <summary>
            /// The numbered pairs run from starttime1/endtime1 to starttime7/endtime7. The two
            /// halves of a pair are separate fields, so one can be set while the other stays null.
            /// </summary>
            private string _starttime1;
            private string _endtime1;
            private string _starttime2;
            private string _endtime2;
            private string _starttime3;
            private string _endtime3;
            private string _starttime4;
            private string _endtime4;
            private string _starttime5;
            private string _endtime5;
            private string _starttime6;
            private string _endtime6;
            /// <summary>
            /// There is no pair 0 and no pair 8. With no array or indexer, code that walks the
            /// pairs by number must name each property or build "starttime" + n and "endtime" + n
            /// for n from 1 to 7.
            /// </summary>
            private string _starttime7;
            private string _endtime7;

           
            public int sysid
            {
                get { return _sysid; }
                set {_sysid =value;}
            }
           
            public int mac_no
            {
                get { return _mac_no; }
                set {_mac_no =value;}
            }
           
            public int mactime_sn
            {
                get { return _mactime_sn; }
                set {_mactime_sn =value;}
            }
           
            public string name
            {
                get { return _name; }
                set {_name =value;}
            }
           
            public string remark
            {
                get { return _remark; }
                set {_remark =value;}
            }
           
            public bool isuseglobal
            {
                get { return _isuseglobal; }
                set {_isuseglobal =value;}
            }
           
            public string gstarttime
            {
                get { return _gstarttime; }
                set {_gstarttime =value;}
            }
           
            public string gendtime
            {
                get { return _gendtime; }
                set {_gendtime =value;}
            }
           
            public string starttime1
            {
                get { return _starttime1; }
                set {_starttime1 =value;}
            }
           
            public string endtime1
            {
                get { return _endtime1; }
                set {_endtime1 =value;}
            }
           
            public string starttime2
            {
                get { return _starttime2; }
                set {_starttime2 =value;}
            }
           
            public string endtime2
            {
                get { return _endtime2; }
                set {_endtime2 =value;}
            }
           
            public string starttime3
            {
                get { return _starttime3; }
                set {_starttime3 =value;}
            }
           
            public string endtime3
            {
                get { return _endtime3; }
                set {_endtime3 =value;}
            }
           
            public string starttime4
            {
                get { return _starttime4; }
                set {_starttime4 =value;}
            }
           
            public string endtime4
            {
                get { return _endtime4; }
                set {_endtime4 =value;}
            }
           
            public string starttime5
            {
                get { return _starttime5; }
                set {_starttime5 =value;}
            }
           
            public string endtime5
            {
                get { return _endtime5; }
                set {_endtime5 =value;}
            }
           
            public string starttime6
            {
                get { return _starttime6; }
                set {_starttime6 =value;}
            }
           
            public string endtime6
            {
                get { return _endtime6; }
                set {_endtime6 =value;}
            }
           
            public string starttime7
            {
                get { return _starttime7; }
                set {_starttime7 =value;}
            }
           
            public string endtime7
            {
                get { return _endtime7; }
                set {_endtime7 =value;}
            }

    }

}
