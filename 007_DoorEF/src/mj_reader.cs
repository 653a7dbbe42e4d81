/*
 * Holds one reader record: a string serial, a byte number, two optional flags, the serials of its
 * door and device as strings, and a type id with its type name. Each property reads or writes only
 * its own field, so linked values such as the type id and type name are never kept in step. A new
 * instance has reader_no 0, and every other field starts as null.
 */
namespace DoorEF
{
    public class mj_reader
    {
        #region 成员字段
            private string _reader_sn;
            /// <summary>
            /// A non-nullable byte, so it holds 0 to 255 only, and 0 is what an unassigned instance
            /// reports.
            /// </summary>
            private byte _reader_no;
            /// <summary>
            /// Nullable bool, so each of these flags has three states: true, false, or null when
            /// unset. Callers must handle null before using it as a condition.
            /// </summary>
            private bool? _iskq;
            private bool? _isusekeyboard;
            /// <summary>
            /// Links to the door and the device are kept as strings. Nothing here checks that the
            /// serials exist.
            /// </summary>
            private string _door_sn;
            private string _mac_sn;
            /// <summary>
            /// The type id and type name are separate fields. Changing one leaves the other as it
            /// was.
            /// </summary>
            private byte? _reader_typeid;
            private string _reader_typename; 
            #endregion

        #region 成员属性
        public string reader_sn
        {
            get
            {
                return this._reader_sn;
            }
            set
            {
                this._reader_sn = value;
            }
        }

        public byte reader_no
        {
            get
            {
                return this._reader_no;
            }
            set
            {
                this._reader_no = value;
            }
        }

        public bool? iskq
        {
            get
            {
                return this._iskq;
            }
            set
            {
                this._iskq = value;
            }
        }

        public bool? isusekeyboard
        {
            get
            {
                return this._isusekeyboard;
            }
            set
            {
                this._isusekeyboard = value;
            }
        }

        public string door_sn
        {
            get
            {
                return this._door_sn;
            }
            set
            {
                this._door_sn = value;
            }
        }

        public string mac_sn
        {
            get
            {
                return this._mac_sn;
            }
            set
            {
                this._mac_sn = value;
            }
        }

        public byte? reader_typeid
        {
            get
            {
                return this._reader_typeid;
            }
            set
            {
                this._reader_typeid = value;
            }
        }

        public string reader_typename
        {
            get
            {
                return this._reader_typename;
            }
            set
            {
                this._reader_typename = value;
            }
        } 
        #endregion

    }
}
