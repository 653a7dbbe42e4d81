/*
 * Plain data holder for a floor entry: five string properties over private fields with no checks,
 * so unset members read null.
 */
namespace HREF
{
    public class dic_floor
    {
        private string _floor_sn;

        public string floor_sn
        {
            get { return _floor_sn; }
            set { _floor_sn = value; }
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
        /// <summary>
        /// p_floor_sn is only stored; nothing ties it to another floor_sn, so a chain of such links
        /// can loop or dangle without error here.
        /// </summary>
        private string _p_floor_sn;

        public string p_floor_sn
        {
            get { return _p_floor_sn; }
            set { _p_floor_sn = value; }
        }
        private string _pycode;

        public string pycode
        {
            get { return _pycode; }
            set { _pycode = value; }
        }
    }
}
