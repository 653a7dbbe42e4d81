/*
 * Holds a group record: an integer number, a name and one string for the group's schedule entries.
 * Properties store values directly, with no parsing or validation.
 */
namespace DoorEF
{
    public class mj_mactimegroup
    {
        #region 成员字段
            private int _group_sn;
            private string _name;
            /// <summary>
            /// A single string. This class never splits it or checks what it refers to, so any
            /// format is the reader's concern.
            /// </summary>
            private string _group_mactime; 
            #endregion

        #region 成员属性
        public int group_sn
        {
            get
            {
                return this._group_sn;
            }
            set
            {
                this._group_sn = value;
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

        public string group_mactime
        {
            get
            {
                return this._group_mactime;
            }
            set
            {
                this._group_mactime = value;
            }
        } 
        #endregion

    }
}
