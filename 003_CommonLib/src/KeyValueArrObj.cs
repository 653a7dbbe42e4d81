/*
 * Defines plain data holders: a name and value pair, a result and message pair, and a name paired
 * with an array of name and value pairs.
 */
namespace CommonLib
{
    /// <summary>
    /// 键值对
    /// </summary>
    public class KeyValueObj
    {
        /// <summary>
        /// 键名称
        /// </summary>
        public string PName
        {
            get
            {
                return pName;
            }

            set
            {
                pName = value;
            }
        }

        /// <summary>
        /// 键值
        /// </summary>
        public string PValue
        {
            get
            {
                return pValue;
            }

            set
            {
                pValue = value;
            }
        }


        /// <summary>
        /// Both fields start as empty strings, so reading PName or PValue gives "" rather than null
        /// until a value is set.
        /// </summary>
        private string pName = string.Empty;
        private string pValue = string.Empty;
    }

    /// <summary>
    /// 返回结果集
    /// </summary>
    public class ReturnResultObj
    {
        public string result
        {
            get
            {
                return _result;
            }

            set
            {
                _result = value;
            }
        }

        public string message
        {
            get
            {
                return _message;
            }

            set
            {
                _message = value;
            }
        }

        /// <summary>
        /// Both fields start as empty strings, so an unset result or message reads as "".
        /// </summary>
        private string _result = string.Empty;
        private string _message = string.Empty;
    }

    /// <summary>
    /// 网页API返回结果类
    /// </summary>
    public class KeyValueArrObj
    {
        private string name;
        public string PName { get => name; set => name = value; }

        /// <summary>
        /// Stays null until assigned; no empty array is created by default.
        /// </summary>
        private KeyValueObj[] values;
        public KeyValueObj[] PValue { get => values; set => values = value; }
    }
}
