/*
 * Holds a match record: an integer number, a name and one string that names its groups. Values are
 * stored and returned exactly as assigned.
 */
namespace DoorEF
{
    public class mj_mactimegroup_match
    {
        #region 成员字段
            private int _match_sn;
            private string _name;
            /// <summary>
            /// Stored as plain text and never parsed or checked here, so an empty string or null is
            /// kept unchanged.
            /// </summary>
            private string _match_group; 
            #endregion

        #region 成员属性
        public int match_sn
        {
            get
            {
                return this._match_sn;
            }
            set
            {
                this._match_sn = value;
            }
        }

        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string match_group
        {
            get
            {
                return this._match_group;
            }
            set
            {
                this._match_group = value;
            }
        } 
        #endregion

    }
}
