/*
 * Holds one record with an int sysid and an int emp_no plus date, time, type and audit values as
 * strings, each behind a property that stores and returns its value unchanged. Alongside these it
 * carries three more strings, dept_name, emp_name and leavetypename. Those are filled
 * independently, and nothing here keeps them consistent with emp_no or leavetype.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class kq_leave 
    {

            private int _sysid;
            private int _emp_no;
            /// <summary>
            /// The start and end are split into four strings (startdate, starttime, enddate,
            /// endtime) with no format or ordering check, so a start later than the end is stored
            /// as given.
            /// </summary>
            private string _startdate;
            private string _starttime;
            private string _enddate;
            private string _endtime;
            private string _leavetype;
            private string _remark;
            /// <summary>
            /// creator and createtime are set only by whoever assigns them; the class fills in
            /// neither.
            /// </summary>
            private string _creator;
            private string _createtime;
            private string _dept_name;
            private string _emp_name;
            private string _leavetypename;

           
            public int sysid
            {
                get { return _sysid; }
                set {_sysid =value;}
            }
           
            public int emp_no
            {
                get { return _emp_no; }
                set {_emp_no =value;}
            }
           
            public string startdate
            {
                get { return _startdate; }
                set {_startdate =value;}
            }
           
            public string starttime
            {
                get { return _starttime; }
                set {_starttime =value;}
            }
           
            public string enddate
            {
                get { return _enddate; }
                set {_enddate =value;}
            }
           
            public string endtime
            {
                get { return _endtime; }
                set {_endtime =value;}
            }
           
            public string leavetype
            {
                get { return _leavetype; }
                set {_leavetype =value;}
            }
           
            public string remark
            {
                get { return _remark; }
                set {_remark =value;}
            }
           
            public string creator
            {
                get { return _creator; }
                set {_creator =value;}
            }
           
            public string createtime
            {
                get { return _createtime; }
                set {_createtime =value;}
            }

    
            /// <summary>
            /// dept_name has no matching code field in this class and is stored exactly as given.
            /// </summary>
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
            /// <summary>
            /// leavetypename is separate from leavetype; changing leavetype leaves it stale unless
            /// it is also set.
            /// </summary>
            public string leavetypename
            {
                get { return _leavetypename; }
                set {_leavetypename =value;}
            }

    }

}
