/*
 * Repeats the employee record's string properties and adds dept_name, giving one flat object where
 * a readable department name sits beside dept_sn. Each property is a bare wrapper over a private
 * string field, so values start as null and are returned exactly as stored. There is no parsing,
 * no validation and no check across fields. No conversion to or from dic_employee is shown.
 * Copying between the two classes means setting each property by hand, and dept_name has no source
 * field in dic_employee to fill it from.
 */
namespace HREF
{
    /// <summary>
    /// Does not derive from dic_employee. Sharing property names creates no type relationship, so
    /// one class cannot be passed where the other is expected.
    /// </summary>
    public class dic_employee_view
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
        /// <summary>
        /// Set independently of dept_sn; nothing keeps the name consistent with dept_sn when either
        /// one changes.
        /// </summary>
        private string _dept_name;

        public string dept_name
        {
            get { return _dept_name; }
            set { _dept_name = value; }
        }
        private string _sex;

        public string sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private string _dept_sn;

        public string dept_sn
        {
            get { return _dept_sn; }
            set { _dept_sn = value; }
        }
        private string _card_begindate;

        /// <summary>
        /// Date fields are plain strings here too. If they are compared as strings, the ordering is
        /// by text, so for example "9" sorts after "10".
        /// </summary>
        public string card_begindate
        {
            get { return _card_begindate; }
            set { _card_begindate = value; }
        }
        private string _card_enddate;

        public string card_enddate
        {
            get { return _card_enddate; }
            set { _card_enddate = value; }
        }
        private string _open_password;

        /// <summary>
        /// Held as plain text with no checks, the same as in dic_employee.
        /// </summary>
        public string open_password
        {
            get { return _open_password; }
            set { _open_password = value; }
        }
        private string _img_path;

        public string img_path
        {
            get { return _img_path; }
            set { _img_path = value; }
        }
        private string _jobname;

        public string jobname
        {
            get { return _jobname; }
            set { _jobname = value; }
        }
        private string _politicalstatus;

        public string politicalstatus
        {
            get { return _politicalstatus; }
            set { _politicalstatus = value; }
        }
        private string _telphone;

        public string telphone
        {
            get { return _telphone; }
            set { _telphone = value; }
        }
        private string _idcard;

        public string idcard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }
        private string _address;

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        private string _birthdate;

        public string birthdate
        {
            get { return _birthdate; }
            set { _birthdate = value; }
        }
        private string _nation;

        public string nation
        {
            get { return _nation; }
            set { _nation = value; }
        }
        private string _enterdate;

        public string enterdate
        {
            get { return _enterdate; }
            set { _enterdate = value; }
        }
        private string _birthplace;

        public string birthplace
        {
            get { return _birthplace; }
            set { _birthplace = value; }
        }
        private string _education;

        public string education
        {
            get { return _education; }
            set { _education = value; }
        }
        private string _leavedate;

        public string leavedate
        {
            get { return _leavedate; }
            set { _leavedate = value; }
        }
        private string _remark;

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _isKq;

        /// <summary>
        /// Any string is accepted; the class defines no allowed values.
        /// </summary>
        public string isKq
        {
            get { return _isKq; }
            set { _isKq = value; }
        }
        private string _pycode;

        public string pycode
        {
            get { return _pycode; }
            set { _pycode = value; }
        }
        private string _status;

        /// <summary>
        /// Adding a field to dic_employee does not add it here, so keeping the two classes aligned
        /// is done by hand.
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
}
