/*
 * Holds four strings, roleid, rolename, powerlist and remark, behind plain properties; all are
 * null until set.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class sys_role 
    {

            private string _roleid;
            private string _rolename;
            /// <summary>
            /// powerlist is a single string; the class does not split, parse or check it, so any
            /// structure inside it is left to the code that reads it.
            /// </summary>
            private string _powerlist;
            private string _remark;

           
            public string roleid
            {
                get { return _roleid; }
                set {_roleid =value;}
            }
           
            public string rolename
            {
                get { return _rolename; }
                set {_rolename =value;}
            }
           
            public string powerlist
            {
                get { return _powerlist; }
                set {_powerlist =value;}
            }
           
            public string remark
            {
                get { return _remark; }
                set {_remark =value;}
            }

    }

}
