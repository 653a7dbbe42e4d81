namespace DoorKq.Config
{
    /// <summary>
    /// 功能菜单【功能ID、功能名称、s浏览、新增、编辑、删除、打印、导出】通用权限类
    /// </summary>
    public class FuncPowerItem
    {
        /// <summary>
        /// 功能ID
        /// </summary>
        private string _FuncID;

        /// <summary>
        /// 功能ID
        /// </summary>
        public string FuncID
        {
            // FuncID and FuncName start as null; nothing here checks that an item has an ID before
            // it is used.
            get { return _FuncID; }
            set { _FuncID = value; }
        }

        /// <summary>
        /// 功能名称
        /// </summary>
        private string _FuncName;

        /// <summary>
        /// 功能名称
        /// </summary>
        public string FuncName
        {
            get { return _FuncName; }
            set { _FuncName = value; }
        }

        /// <summary>
        /// 是否拥有浏览权限
        /// </summary>
        private bool _isBrowse;

        /// <summary>
        /// 是否拥有浏览权限
        /// </summary>
        public bool isBrowse
        {
            // All six right flags default to false, so a new item grants no right until each one
            // is set.
            get { return _isBrowse; }
            set { _isBrowse = value; }
        }

        /// <summary>
        /// 是否拥有新增权限
        /// </summary>
        private bool _isAdd;

        /// <summary>
        /// 是否拥有新增权限
        /// </summary>
        public bool isAdd
        {
            get { return _isAdd; }
            set { _isAdd = value; }
        }
        /// <summary>
        /// 是否拥有编辑权限
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// 是否拥有编辑权限
        /// </summary>
        public bool isEdit
        {
            get { return _isEdit; }
            set { _isEdit = value; }
        }

        /// <summary>
        /// 是否拥有删除权限
        /// </summary>
        private bool _isDel;

        /// <summary>
        /// 是否拥有删除权限
        /// </summary>
        public bool isDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }


        /// <summary>
        /// 是否拥有打印权限
        /// </summary>
        private bool _isPrint;

        /// <summary>
        /// 是否拥有打印权限
        /// </summary>
        public bool isPrint
        {
            get { return _isPrint; }
            set { _isPrint = value; }
        }
        /// <summary>
        /// 是否拥有导出权限
        /// </summary>
        private bool _isExport;

        /// <summary>
        /// 是否拥有导出权限
        /// </summary>
        public bool isExport
        {
            // Export is kept separately from print, so granting one never grants the other.
            get { return _isExport; }
            set { _isExport = value; }
        }

    }
}
