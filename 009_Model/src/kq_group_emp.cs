/*
 * Holds three ints, id, emp_no and pid, behind plain properties; all start at 0, so an unset value
 * cannot be told from an assigned 0.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class kq_group_emp 
    {

            private int _id;
            private int _emp_no;
            /// <summary>
            /// pid is a non-nullable int here, while pid in the kq_shift_cycle classes is
            /// Nullable&lt;int&gt;.
            /// </summary>
            private int _pid;

           
            public int id
            {
                get { return _id; }
                set {_id =value;}
            }
           
            public int emp_no
            {
                get { return _emp_no; }
                set {_emp_no =value;}
            }
           
            public int pid
            {
                get { return _pid; }
                set {_pid =value;}
            }

    }

}
