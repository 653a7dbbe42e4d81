/*
 * Holds one record of six text values, each kept in a private field behind a public property whose
 * getter returns the field and whose setter stores the value unchanged. Nothing is validated,
 * trimmed or defaulted, so every property starts as null and can be set to null or empty.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class dic_dept 
    {

            private string _dept_sn;
            private string _name;
            /// <summary>
            /// p_dept_sn is a string like dept_sn, so a value copied from another instance's
            /// dept_sn fits it without conversion.
            /// </summary>
            private string _p_dept_sn;
            private string _remark;
            /// <summary>
            /// shiftid is also a string in dic_employee and kq_shift_cycle_day, so its values pass
            /// between those classes unconverted.
            /// </summary>
            private string _pycode;
            private string _shiftid;

           
            public string dept_sn
            {
                get { return _dept_sn; }
                set {_dept_sn =value;}
            }
           
            public string name
            {
                get { return _name; }
                set {_name =value;}
            }
           
            public string p_dept_sn
            {
                get { return _p_dept_sn; }
                set {_p_dept_sn =value;}
            }
           
            public string remark
            {
                get { return _remark; }
                set {_remark =value;}
            }
           
            public string pycode
            {
                get { return _pycode; }
                set {_pycode =value;}
            }
           
            public string shiftid
            {
                get { return _shiftid; }
                set {_shiftid =value;}
            }

    }

}
