/*
 * Holds one record: the ints sysid, emp_no and mac_no, a string swipetime, ipaddr and port, the
 * ints iomode and verifymode, and strings for operuser, status, remark and createtime, followed by
 * four name strings. Each property stores and returns its field unchanged with no checks. emp_no
 * and mac_no are ints, as in dic_employee and kq_mac_emp.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class mj_swipetime 
    {

            private int _sysid;
            private int _emp_no;
            private int _mac_no;
            /// <summary>
            /// swipetime is a string, so it is neither parsed nor checked, and sorting values as
            /// strings orders them by characters rather than by time.
            /// </summary>
            private string _swipetime;
            private string _ipaddr;
            /// <summary>
            /// port is an int with no range check and is 0 until set.
            /// </summary>
            private int _port;
            /// <summary>
            /// iomode and verifymode are ints, not enums, so any integer is accepted; both start at
            /// 0.
            /// </summary>
            private int _iomode;
            private string _operuser;
            private int _verifymode;
            private string _status;
            private string _remark;
            private string _createtime;
            /// <summary>
            /// dept_name, emp_name, mac_name and mac_remark are set independently of emp_no and
            /// mac_no; nothing here updates them when those numbers change.
            /// </summary>
            private string _dept_name;
            private string _emp_name;
            private string _mac_name;
            private string _mac_remark;

            public int sysid
            {
                get { return _sysid; }
                set { _sysid = value; }
            }

            public int emp_no
            {
                get { return _emp_no; }
                set { _emp_no = value; }
            }
           
            public int mac_no
            {
                get { return _mac_no; }
                set {_mac_no =value;}
            }
           
            public string swipetime
            {
                get { return _swipetime; }
                set {_swipetime =value;}
            }
           
            public string ipaddr
            {
                get { return _ipaddr; }
                set {_ipaddr =value;}
            }
           
            public int port
            {
                get { return _port; }
                set {_port =value;}
            }
           
            public int iomode
            {
                get { return _iomode; }
                set {_iomode =value;}
            }
           
            public string operuser
            {
                get { return _operuser; }
                set {_operuser =value;}
            }
           
            public int verifymode
            {
                get { return _verifymode; }
                set {_verifymode =value;}
            }
           
            public string status
            {
                get { return _status; }
                set {_status =value;}
            }
           
            public string remark
            {
                get { return _remark; }
                set {_remark =value;}
            }

            public string createtime
            {
                get { return _createtime; }
                set { _createtime = value; }
            }

    
            //以下为关联表数据
            public string dept_name
            {
                get { return _dept_name; }
                set {_dept_name =value;}
            }
           
            public string emp_name
            {
                get { return _emp_name; }
                set {_emp_name =value;}
            }
           
            public string mac_name
            {
                get { return _mac_name; }
                set {_mac_name =value;}
            }
           
            public string mac_remark
            {
                get { return _mac_remark; }
                set {_mac_remark =value;}
            }

    }

}
