/*
 * Flat employee row with department name, parent department key and an integer dataKey; the using
 * directive supplies Int32, which is the same type as int.
 */
using System;

namespace HREF
{
    public class dic_employee_treelistview
    {
        private string _emp_sid;

        public string emp_sid
        {
            get { return _emp_sid; }
            set { _emp_sid = value; }
        }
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
        private string _dept_name;

        public string dept_name
        {
            get { return _dept_name; }
            set { _dept_name = value; }
        }
        /// <summary>
        /// dataKey defaults to 0 on a new instance, so an unassigned key is indistinguishable from
        /// a real 0.
        /// </summary>
        private Int32 _dataKey;

        public Int32 dataKey
        {
            get { return _dataKey; }
            set { _dataKey = value; }
        }

        /// <summary>
        /// p_dept_sn is only stored, not resolved against any department.
        /// </summary>
        private string _p_dept_sn;

        public string p_dept_sn
        {
            get { return _p_dept_sn; }
            set { _p_dept_sn = value; }
        }

    }
}
