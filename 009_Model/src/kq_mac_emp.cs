/*
 * Holds one record of seven ints and six strings, each kept in a private field behind a property
 * with no checks. mac_no and emp_no are ints matching the same-named properties of dic_employee
 * and mj_swipetime, and ipaddr is a string as in mj_swipetime.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class kq_mac_emp 
    {
            private int _mac_no;
            private int _emp_no;
            private string _ipaddr;
            private string _emp_name;
            /// <summary>
            /// card_no and pwd are strings stored unchanged, as in dic_employee.
            /// </summary>
            private string _card_no;
            private string _pwd;
            private string _emp_type;
            private string _mactime;
            /// <summary>
            /// timegroup is an int here but a string in dic_employee, so values moving between the
            /// two need conversion.
            /// </summary>
            private int _timegroup;
            /// <summary>
            /// havefinger, haveface, havepalam and havedtface are ints rather than bools, so any
            /// integer is accepted, not only 0 or 1; each is 0 until set.
            /// </summary>
            private int _havefinger;
            private int _haveface;
            private int _havepalam;
            private int _havedtface;

            public int mac_no
            {
                get { return _mac_no; }
                set {_mac_no =value;}
            }
           
            public int emp_no
            {
                get { return _emp_no; }
                set {_emp_no =value;}
            }
           
            public string ipaddr
            {
                get { return _ipaddr; }
                set {_ipaddr =value;}
            }


            public string emp_name
            {
                get { return _emp_name; }
                set { _emp_name = value; }
            }

            public string card_no
            {
                get { return _card_no; }
                set {_card_no =value;}
            }
           
          

            public string pwd
            {
                get { return _pwd; }
                set {_pwd =value;}
            }
           
            public string emp_type
            {
                get { return _emp_type; }
                set {_emp_type =value;}
            }
                      
            public int timegroup
            {
                get { return _timegroup; }
                set {_timegroup =value;}
            }
           
            public string mactime
            {
                get { return _mactime; }
                set { _mactime = value; }
            }
           
            public int havefinger
            {
                get { return _havefinger; }
                set {_havefinger =value;}
            }
           
            public int haveface
            {
                get { return _haveface; }
                set {_haveface =value;}
            }
           
            public int havepalam
            {
                get { return _havepalam; }
                set { _havepalam = value; }
            }

            public int havedtface
            {
                get { return _havedtface; }
                set { _havedtface = value; }
            }

    }

}
