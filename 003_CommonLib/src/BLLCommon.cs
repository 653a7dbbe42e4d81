/*
 * Gives business classes a common base with a class-wide log4net logger and a status flag and
 * message that derived classes can set.
 */
using System;
using System.Reflection;
using log4net;

namespace CommonLib
{
    public class CommonBase
    {

        /// <summary>
        /// Static and resolved for CommonBase, so every derived class shares this one logger.
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        protected bool flag = true;
        protected string errorMessage = String.Empty;

        public CommonBase()
        {
        }
    }

    public class BLLCommon : CommonBase
    {


        public BLLCommon()
        {
        }
    }
}
