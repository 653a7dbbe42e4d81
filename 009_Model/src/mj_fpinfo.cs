/*
 * Holds three ints, emp_no, fpindex and fpcount, behind plain properties; each starts at 0, and
 * any integer, negatives included, is stored unchanged.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class mj_fpinfo 
    {

            /// <summary>
            /// emp_no is an int, as in dic_employee.
            /// </summary>
            private int _emp_no;
            private int _fpindex;
            private int _fpcount;

           
            public int emp_no
            {
                get { return _emp_no; }
                set {_emp_no =value;}
            }
           
            public int fpindex
            {
                get { return _fpindex; }
                set {_fpindex =value;}
            }
           
            public int fpcount
            {
                get { return _fpcount; }
                set {_fpcount =value;}
            }

    }

}
