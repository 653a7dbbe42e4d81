/*
 * Holds one tree node's ID, name, parent ID and attached object, all fixed at construction;
 * TreeHelper uses ID as the node Tag, PID to find the parent, and Tag as DataKey.
 */
namespace DoorKq.Helper
{
    /// <summary>
    /// 树节点数据：编码、名称、上级编码及节点所带的对象
    /// </summary>
    public class TreeNodeObj
    {
        public TreeNodeObj(string id, string name, string pid, object tag)
        {
            this.ID = id;
            this.Name = name;
            this.PID = pid;
            this.Tag = tag;
        }

        public string ID { get; private set; }

        public string Name { get; private set; }

        public string PID { get; private set; }

        public object Tag { get; private set; }
    }
}
