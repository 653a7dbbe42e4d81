/*
 * Holds an int emp_no and the strings emp_name and dept_name behind plain properties with no
 * checks. emp_no and emp_name match the names and types in dic_employee, and dept_name matches
 * kq_leave and mj_swipetime.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;  

namespace Model
{
    public class view_employee_base 
    {

            private int _emp_no;
            private string _emp_name;
            private string _dept_name;

           
            public int emp_no
            {
                get { return _emp_no; }
                set {_emp_no =value;}
            }
           
            public string emp_name
            {
                get { return _emp_name; }
                set {_emp_name =value;}
            }
           
            public string dept_name
            {
                get { return _dept_name; }
                set {_dept_name =value;}
            }

    }

}
