/*
 * Plain data holder for one dictionary entry: five string properties, each backed by a private
 * field with no checks, so any unset member reads as null.
 */
namespace HREF
{
    public class dic_base
    {
        private string _base_sn;
        public string base_sn
        {
            get { return _base_sn; }
            set { _base_sn = value; }
        }
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _remark;

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _group_sn;

        /// <summary>
        /// group_sn is stored as given; nothing here ties it to any other record.
        /// </summary>
        public string group_sn
        {
            get { return _group_sn; }
            set { _group_sn = value; }
        }
        private string _pycode;

        public string pycode
        {
            get { return _pycode; }
            set { _pycode = value; }
        }
    }
}
