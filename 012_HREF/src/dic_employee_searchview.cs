/*
 * Flat employee record of six strings: sid, number, name, department key and name, and pycode,
 * each stored unchanged in a private field.
 */
namespace HREF
{
    public class dic_employee_searchview
    {
        private string _emp_sid;

        public string emp_sid
        {
            get { return _emp_sid; }
            set { _emp_sid = value; }
        }
        /// <summary>
        /// emp_sid and emp_no are separate strings, so the class does not force them to agree.
        /// </summary>
        private string _emp_no;

        public string emp_no
        {
            get { return _emp_no; }
            set { _emp_no = value; }
        }
        private string _emp_name;

        public string emp_name
        {
            get { return _emp_name; }
            set { _emp_name = value; }
        }
        private string _dept_sn;

        public string dept_sn
        {
            get { return _dept_sn; }
            set { _dept_sn = value; }
        }
        private string _dept_name;

        public string dept_name
        {
            get { return _dept_name; }
            set { _dept_name = value; }
        }

        /// <summary>
        /// pycode is kept as given; this class does not derive it from emp_name.
        /// </summary>
        private string _pycode;

        public string pycode
        {
            get { return _pycode; }
            set { _pycode = value; }
        }

    }
}
