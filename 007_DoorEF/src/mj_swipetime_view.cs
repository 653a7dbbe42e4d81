/*
 * Holds one row of swipe data with six string properties: employee number, device number, swipe
 * time, employee name, department name and door name. Every setter stores its value unchanged, and
 * no field is derived from another.
 */
namespace DoorEF
{
    public class mj_swipetime_view
    {
        #region 成员字段
            /// <summary>
            /// Every field is a string, including the numbers, so values such as leading zeros are
            /// kept exactly as given.
            /// </summary>
            private string _emp_no;
            private string _mac_no;
            /// <summary>
            /// Kept as text with no parsing, so time order, filtering by date or conversion to
            /// DateTime must be done by the caller.
            /// </summary>
            private string _swipetime;
            private string _emp_name;
            private string _dept_name;
            private string _door_name; 
            #endregion

        #region 成员属性
        public string emp_no
        {
            get
            {
                return this._emp_no;
            }
            set
            {
                this._emp_no = value;
            }
        }

        public string mac_no
        {
            get
            {
                return this._mac_no;
            }
            set
            {
                this._mac_no = value;
            }
        }

        public string swipetime
        {
            get
            {
                return this._swipetime;
            }
            set
            {
                this._swipetime = value;
            }
        }

        /// <summary>
        /// The names are stored separately from the numbers, so changing emp_no does not change
        /// emp_name.
        /// </summary>
        public string emp_name
        {
            get
            {
                return this._emp_name;
            }
            set
            {
                this._emp_name = value;
            }
        }

        public string dept_name
        {
            get
            {
                return this._dept_name;
            }
            set
            {
                this._dept_name = value;
            }
        }

        public string door_name
        {
            get
            {
                return this._door_name;
            }
            set
            {
                this._door_name = value;
            }
        } 
        #endregion

    }
}
