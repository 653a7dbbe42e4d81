/*
 * Holds one schedule record as plain data: an integer key, seven begin/end time pairs kept as
 * strings, and three nullable integer settings. Each property reads or writes its own backing
 * field directly, with no validation, conversion or cross-field checks. No calls need to come in
 * any order, and nothing is shared between instances. A new instance has null in every string and
 * nullable field and 0 in the key.
 */
namespace DoorEF
{
    public class mj_mactime
    {
        #region 成员字段
            /// <summary>
            /// Non-nullable key, so an instance that was never assigned one reads as 0 rather than
            /// null.
            /// </summary>
            private int _mactime_sn;
            /// <summary>
            /// Each time value is kept as raw text, so any string, an empty one or null is stored
            /// unchanged. Callers that compare or order times must parse them themselves.
            /// </summary>
            private string _begintime1;
            private string _endtime1;
            private string _begintime2;
            private string _endtime2;
            private string _begintime3;
            private string _endtime3;
            /// <summary>
            /// Nullable, so null means no value was set. Nothing here limits which integers are
            /// allowed.
            /// </summary>
            private int? _opentype;
            /// <summary>
            /// Pairs 4 to 6 come after opentype only in declaration order. Each pair is still an
            /// independent begin and end string, like pairs 1 to 3.
            /// </summary>
            private string _begintime4;
            private string _endtime4;
            private string _begintime5;
            private string _endtime5;
            private string _begintime6;
            private string _endtime6;
            /// <summary>
            /// A separate nullable setting from opentype. Setting one never changes the other.
            /// </summary>
            private int? _holiday_opentype;
            /// <summary>
            /// Nullable integer with no range check, so negative or very large values are stored as
            /// given.
            /// </summary>
            private int? _weektime;
            /// <summary>
            /// The seventh pair follows the same rule as the others: begin and end are set
            /// separately, so one can be null while the other holds text.
            /// </summary>
            private string _begintime7;
            private string _endtime7; 
            #endregion

        #region 成员属性
        /// <summary>
        /// Returns the stored key. The setter overwrites it with no uniqueness check, so two
        /// instances can hold the same number.
        /// </summary>
        public int mactime_sn
        {
            get
            {
                return this._mactime_sn;
            }
            set
            {
                this._mactime_sn = value;
            }
        }

        /// <summary>
        /// The begin value of a pair and its matching end are never checked against each other, so
        /// an end earlier than its begin, or a missing end, is kept as is.
        /// </summary>
        public string begintime1
        {
            get
            {
                return this._begintime1;
            }
            set
            {
                this._begintime1 = value;
            }
        }

        public string endtime1
        {
            get
            {
                return this._endtime1;
            }
            set
            {
                this._endtime1 = value;
            }
        }

        public string begintime2
        {
            get
            {
                return this._begintime2;
            }
            set
            {
                this._begintime2 = value;
            }
        }

        public string endtime2
        {
            get
            {
                return this._endtime2;
            }
            set
            {
                this._endtime2 = value;
            }
        }

        public string begintime3
        {
            get
            {
                return this._begintime3;
            }
            set
            {
                this._begintime3 = value;
            }
        }

        public string endtime3
        {
            get
            {
                return this._endtime3;
            }
            set
            {
                this._endtime3 = value;
            }
        }

        /// <summary>
        /// Passes null through in both directions, so a caller reading it must handle the unset
        /// case before using it as a number.
        /// </summary>
        public int? opentype
        {
            get
            {
                return this._opentype;
            }
            set
            {
                this._opentype = value;
            }
        }

        public string begintime4
        {
            get
            {
                return this._begintime4;
            }
            set
            {
                this._begintime4 = value;
            }
        }

        public string endtime4
        {
            get
            {
                return this._endtime4;
            }
            set
            {
                this._endtime4 = value;
            }
        }

        public string begintime5
        {
            get
            {
                return this._begintime5;
            }
            set
            {
                this._begintime5 = value;
            }
        }

        public string endtime5
        {
            get
            {
                return this._endtime5;
            }
            set
            {
                this._endtime5 = value;
            }
        }

        public string begintime6
        {
            get
            {
                return this._begintime6;
            }
            set
            {
                this._begintime6 = value;
            }
        }

        public string endtime6
        {
            get
            {
                return this._endtime6;
            }
            set
            {
                this._endtime6 = value;
            }
        }

        /// <summary>
        /// Behaves like opentype: a nullable value stored and returned with no default.
        /// </summary>
        public int? holiday_opentype
        {
            get
            {
                return this._holiday_opentype;
            }
            set
            {
                this._holiday_opentype = value;
            }
        }

        /// <summary>
        /// Returns exactly what was last assigned, or null if nothing was.
        /// </summary>
        public int? weektime
        {
            get
            {
                return this._weektime;
            }
            set
            {
                this._weektime = value;
            }
        }

        public string begintime7
        {
            get
            {
                return this._begintime7;
            }
            set
            {
                this._begintime7 = value;
            }
        }

        /// <summary>
        /// Last member of the record. Like every setter here, it simply replaces the earlier value.
        /// </summary>
        public string endtime7
        {
            get
            {
                return this._endtime7;
            }
            set
            {
                this._endtime7 = value;
            }
        } 
        #endregion

    }
}
