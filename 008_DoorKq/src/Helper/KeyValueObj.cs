namespace DoorKq.Helper
{
    /// <summary>
    /// 编码/名称对，用于下拉框和快速查找
    /// </summary>
    public class KeyValueObj
    {
        public KeyValueObj(string id, string name, string pid, string tag)
        {
            // pid and tag are taken for the callers' four-value form; no caller reads them back.
            this.ID = id;
            this.Name = name;
        }

        /// <summary>
        /// 编码
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    }
}
