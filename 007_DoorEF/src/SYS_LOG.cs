/*
 * Holds one log entry as six plain properties: an integer id and five strings for the command,
 * object, result, creation time and user. Each setter stores its value without checks, and the
 * getters return the same values unchanged.
 */
namespace DoorEF
{
    public class sys_log
    {
        #region 成员字段
        /// <summary>
        /// Fields use lowercase names while their properties use PascalCase. Code that binds by
        /// name sees only the property names.
        /// </summary>
        private int _sysid;
        private string _opercmd;
        private string _operobj;
        private string _operresult;
        /// <summary>
        /// The creation time is text, not a DateTime, so sorting these entries as strings only
        /// matches time order when every value uses the same fixed-width format.
        /// </summary>
        private string _createtime;
        private string _operuser;
        #endregion

        #region 成员属性
        /// <summary>
        /// Non-nullable, so an entry that was never given an id reads as 0.
        /// </summary>
        public int SysID
        {
            get
            {
                return this._sysid;
            }
            set
            {
                this._sysid = value;
            }
        }

        public string OperCmd
        {
            get
            {
                return this._opercmd;
            }
            set
            {
                this._opercmd = value;
            }
        }

        public string OperObj
        {
            get
            {
                return this._operobj;
            }
            set
            {
                this._operobj = value;
            }
        }

        public string OperResult
        {
            get
            {
                return this._operresult;
            }
            set
            {
                this._operresult = value;
            }
        }

        public string CreateTime
        {
            get
            {
                return this._createtime;
            }
            set
            {
                this._createtime = value;
            }
        }

        public string OperUser
        {
            get
            {
                return this._operuser;
            }
            set
            {
                this._operuser = value;
            }
        }
        #endregion

    }
}
