/*
 * Plain data holder for a department: five string properties over private fields, assigned and
 * returned unchanged.
 */
namespace HREF
{
    public class dic_dept
    {
        private string _dept_sn;

        public string dept_sn
        {
            get { return _dept_sn; }
            set { _dept_sn = value; }
        }
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _p_dept_sn;

        /// <summary>
        /// p_dept_sn is only stored; nothing here checks it against any dept_sn, so a department
        /// can name itself or a value that matches nothing.
        /// </summary>
        public string p_dept_sn
        {
            get { return _p_dept_sn; }
            set { _p_dept_sn = value; }
        }
        private string _remark;

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _pycode;

        public string pycode
        {
            get { return _pycode; }
            set { _pycode = value; }
        }
    }
}
