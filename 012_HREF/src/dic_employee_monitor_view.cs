/*
 * Flat record pairing an employee's number and name with an image path and a department name; all
 * four are strings passed straight through to private fields.
 */
namespace HREF
{
    public class dic_employee_monitor_view
    {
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
        private string _img_path;

        public string img_path
        {
            get { return _img_path; }
            set { _img_path = value; }
        }
        /// <summary>
        /// dept_name carries the name text itself rather than a key.
        /// </summary>
        private string _dept_name;

        public string dept_name
        {
            get { return _dept_name; }
            set { _dept_name = value; }
        }
    }
}
