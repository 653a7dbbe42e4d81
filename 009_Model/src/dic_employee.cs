/*
 * Carries one record of 29 values (strings, ints and bools), each kept in a private field and
 * exposed through a get/set property with no checks. Until set, string properties are null, int
 * properties are 0 and bool properties are false. A fresh instance therefore cannot tell an unset
 * number from an explicit 0, or an unset flag from false. Several names and types match other
 * classes here: emp_no and mac_no are ints as in kq_mac_emp and mj_swipetime, dept_sn is a string
 * as in dic_dept, and ruleid is an int as in kq_rule.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class dic_employee 
    {

            /// <summary>
            /// emp_no is a plain int, so 0 is both its default and an ordinary storable value.
            /// </summary>
            private int _emp_no;
            private string _card_no;
            private string _emp_name;
            private string _sex;
            private string _dept_sn;
            private int _emp_macpower;
            private bool _isfxp;
            /// <summary>
            /// pwd keeps whatever string is assigned; this class does not transform it.
            /// </summary>
            private string _pwd;
            private bool _isusemj;
            /// <summary>
            /// isregcard and isregpwd are independent flags, both false until set, and nothing ties
            /// them to card_no or pwd being filled.
            /// </summary>
            private bool _isregcard;
            private bool _isregpwd;
            private string _remark;
            private int _mac_no;
            /// <summary>
            /// mjtime is a string and is stored without any format check.
            /// </summary>
            private string _mjtime;
            /// <summary>
            /// timegroup is a string here but an int in kq_mac_emp, so copying between the two
            /// needs a conversion, and text that is not a number cannot be carried over.
            /// </summary>
            private string _timegroup;
            private string _shiftid;
            private string _photopath;
            /// <summary>
            /// isleave and leavedate are separate fields; setting one does not change the other, so
            /// the two can disagree.
            /// </summary>
            private bool _isleave;
            private string _leavedate;
            private string _telephone;
            private string _pycode;
            private string _status;
            /// <summary>
            /// createtime, birthday and leavedate are strings, so any text is accepted, and
            /// comparing two of them as strings compares characters, not calendar values.
            /// </summary>
            private string _createtime;
            /// <summary>
            /// ruleid is an int, the same type as kq_rule.ruleid.
            /// </summary>
            private int _ruleid;
            private string _nation;
            private string _birthday;
            private string _idcardno;
            private string _address;
            private string _custcode; 

           
            public int emp_no
            {
                get { return _emp_no; }
                set {_emp_no =value;}
            }
           
            public string card_no
            {
                get { return _card_no; }
                set {_card_no =value;}
            }
           
            public string emp_name
            {
                get { return _emp_name; }
                set {_emp_name =value;}
            }
           
            public string sex
            {
                get { return _sex; }
                set {_sex =value;}
            }
           
            public string dept_sn
            {
                get { return _dept_sn; }
                set {_dept_sn =value;}
            }
           
            public int emp_macpower
            {
                get { return _emp_macpower; }
                set {_emp_macpower =value;}
            }
           
            public bool isfxp
            {
                get { return _isfxp; }
                set {_isfxp =value;}
            }
           
            public string pwd
            {
                get { return _pwd; }
                set {_pwd =value;}
            }
           
            public bool isusemj
            {
                get { return _isusemj; }
                set {_isusemj =value;}
            }
           
            public bool isregcard
            {
                get { return _isregcard; }
                set {_isregcard =value;}
            }
           
            public bool isregpwd
            {
                get { return _isregpwd; }
                set {_isregpwd =value;}
            }
           
            public string remark
            {
                get { return _remark; }
                set {_remark =value;}
            }
           
            public int mac_no
            {
                get { return _mac_no; }
                set {_mac_no =value;}
            }
           
            public string mjtime
            {
                get { return _mjtime; }
                set {_mjtime =value;}
            }
           
            public string timegroup
            {
                get { return _timegroup; }
                set {_timegroup =value;}
            }
           
            public string shiftid
            {
                get { return _shiftid; }
                set {_shiftid =value;}
            }
           
            public string photopath
            {
                get { return _photopath; }
                set {_photopath =value;}
            }
           
            public bool isleave
            {
                get { return _isleave; }
                set {_isleave =value;}
            }
           
            public string leavedate
            {
                get { return _leavedate; }
                set {_leavedate =value;}
            }
           
            public string telephone
            {
                get { return _telephone; }
                set {_telephone =value;}
            }
           
            public string pycode
            {
                get { return _pycode; }
                set {_pycode =value;}
            }
           
            public string status
            {
                get { return _status; }
                set {_status =value;}
            }
           
            public string createtime
            {
                get { return _createtime; }
                set {_createtime =value;}
            }
           
            public int ruleid
            {
                get { return _ruleid; }
                set {_ruleid =value;}
            }
           
            public string nation
            {
                get { return _nation; }
                set {_nation =value;}
            }
           
            public string birthday
            {
                get { return _birthday; }
                set {_birthday =value;}
            }
           
            public string idcardno
            {
                get { return _idcardno; }
                set {_idcardno =value;}
            }
           
            public string address
            {
                get { return _address; }
                set {_address =value;}
            }

            public string custcode
            {
                get { return _custcode; }
                set { _custcode = value; }
            }

    }

}
