/*
 * Flat employee record combining number, card number, name, department key and name, and three
 * further fields; every setter stores its value unchanged.
 */
namespace HREF
{
    public class dic_employee_readfrommac_view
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
        /// <summary>
        /// card_no is a string, so leading zeros in a card number survive.
        /// </summary>
        private string _card_no;

        public string card_no
        {
            get { return _card_no; }
            set { _card_no = value; }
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
        /// isnew is a bool field and so reads false on a new instance until set.
        /// </summary>
        private bool _isnew;

        public bool isnew
        {
            get { return _isnew; }
            set { _isnew = value; }
        }
        /// <summary>
        /// power is held as text; no parsing or range check applies.
        /// </summary>
        private string _power;

        public string power
        {
            get { return _power; }
            set { _power = value; }
        }
        /// <summary>
        /// pwd keeps exactly what the caller assigns, with no transformation in this class.
        /// </summary>
        private string _pwd;

        public string pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
    }
}
