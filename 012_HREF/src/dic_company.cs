/*
 * Plain data holder for a company record with nine string properties and one int, each a
 * pass-through to its private field.
 */
namespace HREF
{
    public class dic_company
    {
        private string _com_sn;

        public string com_sn
        {
            get { return _com_sn; }
            set { _com_sn = value; }
        }
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name_en;

        public string name_en
        {
            get { return _name_en; }
            set { _name_en = value; }
        }
        /// <summary>
        /// telephone and fax are free strings, so any format, including empty, is accepted.
        /// </summary>
        private string _telephone;

        public string telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }
        private string _linkperson;

        public string linkperson
        {
            get { return _linkperson; }
            set { _linkperson = value; }
        }
        private string _fax;

        public string fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
        private string _address;

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// pic_path is kept as raw text; this class does not check that it names an existing file.
        /// </summary>
        private string _pic_path;

        public string pic_path
        {
            get { return _pic_path; }
            set { _pic_path = value; }
        }
        private string _brief;

        public string brief
        {
            get { return _brief; }
            set { _brief = value; }
        }
        /// <summary>
        /// SysID is a value type, so a new instance reads 0 here rather than null; a caller cannot
        /// tell an unset id from a stored 0.
        /// </summary>
        private int _SysID;

        public int SysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }
    }
}
