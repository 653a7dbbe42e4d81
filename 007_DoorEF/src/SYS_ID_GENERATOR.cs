/*
 * Holds one id-generator record: a definition name, a head name, a nullable maximum id, a date
 * kept as text and a remark. Properties store and return values unchanged, so any numbering logic
 * that uses these fields must read maxid, update it and write it back itself.
 */
namespace DoorEF
{
    public class sys_id_generator
    {
        #region 成员字段
            private string _defname;
            private string _headname;
            /// <summary>
            /// Null when unset. Nothing here increments it or guards against overflow, so callers
            /// that build the next id must do both.
            /// </summary>
            private int? _maxid;
            /// <summary>
            /// Stored as a string with no date parsing, so the format depends entirely on whatever
            /// value is assigned.
            /// </summary>
            private string _curdate;
            private string _remark; 
            #endregion

        #region 成员属性
        public string defname
        {
            get
            {
                return this._defname;
            }
            set
            {
                this._defname = value;
            }
        }

        public string headname
        {
            get
            {
                return this._headname;
            }
            set
            {
                this._headname = value;
            }
        }

        public int? maxid
        {
            get
            {
                return this._maxid;
            }
            set
            {
                this._maxid = value;
            }
        }

        public string curdate
        {
            get
            {
                return this._curdate;
            }
            set
            {
                this._curdate = value;
            }
        }

        public string remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        } 
        #endregion

    }
}
