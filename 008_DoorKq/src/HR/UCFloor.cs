/*
 * Keeps a tree of floors and edits one floor at a time through the controls on pnlEdit. LoadTree
 * reads every floor from DicFloorBLL and builds the tree from each floor's floor_sn and
 * p_floor_sn. mFloor is the entity being edited: OnAdd fills it with a new key, while OnEdit or a
 * tree click loads it from the selected node. The save overrides copy the panel's values into
 * mFloor and then insert or update it. LoadTree must run before OnAdd, because OnAdd reads
 * treeHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DoorKq.Common;
using DoorKq.Helper;
using UIHelper = DoorKq.Helper.UIHelper;
using HRBLL;
using HREF;
using HRBLL;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
namespace DoorKq.HR
{
    public partial class UCFloor : UCBaseEdit
    {
        public UCFloor()
        {
            InitializeComponent();
        }

        DicFloorBLL bll = new DicFloorBLL();
        dic_floor mFloor = new dic_floor();
        TreeHelper treeHelper = null;

        //重载
        protected override void FormOnLoad()
        {
            
            // powerItem is assigned before base.FormOnLoad runs.
            powerItem = User.GetCurFuncPower("DoorKq.HR.UCFloor");//获取权限
            base.FormOnLoad();
            // This order is required: OnAdd calls treeHelper.GetSelectedNodeID, and treeHelper is
            // null until LoadTree has built it.
            LoadTree();
            OnAdd();

        }
        private void LoadTree()
        {
            //树初始化
            IList<dic_floor> list = bll.GetList();
            IList<TreeNodeObj> objlist = new List<TreeNodeObj>();
            foreach (var item in list)
            {
                // Each node is keyed by floor_sn and hangs under the node whose key is p_floor_sn.
                objlist.Add(new TreeNodeObj(item.floor_sn, item.name, item.p_floor_sn, null));
            }
            //创建tree helper
            treeHelper = new TreeHelper(tvFloor, objlist, "全部", null, false, false);
        }

        //新增
        protected override void OnAdd()
        {
            ID = "";
            mFloor = new HREF.dic_floor();
            // The key is generated now, so SaveAddNew inserts the floor under this floor_sn.
            mFloor.floor_sn = Utils.GetKeyID();
            // The new floor becomes a child of whatever node is selected when the add starts.
            mFloor.p_floor_sn = treeHelper.GetSelectedNodeID();
            txtname.Clear();
            UIHelper.SetCtrlFocus(txtname);
        }

        //编辑
        protected override void OnEdit()
        {
            string ssn = treeHelper.GetSelectedNodeID();
            if (ssn == string.Empty)
            {
                MessageBox.Show("请选择节点");
                return;
            }
            // Set after the selection check, so with no node chosen an add in progress stays an
            // add.
            ID = "1";
            // The entity is reloaded from the store, not taken from the tree node.
            mFloor = bll.GetEntity(ssn);
            UIHelper.SetCtrlValue(mFloor, pnlEdit);
        }

        //删除
        protected override void OnDel()
        {
            Node n = tvFloor.SelectedNode;
            if (n == null)
            {
                MessageBox.Show("请选择节点");
                return;
            }
            // Floors that still have children in the tree are refused before any store lookups.
            if (n.HasChildNodes)
            {
                MessageBox.Show("有子节点,不能删除!");
                return;
            }
            string ssn = treeHelper.GetSelectedNodeID();
            if (ssn == string.Empty)
            {

                return;
            }
            // A floor that still has employees is also refused.
            if (bll.HasEmployee(ssn))
            {
                MessageBox.Show("当前部门有人员信息,不能删除!");
                return;
            }
            // The tree node is removed before the entity is fetched and deleted, and the tree is
            // not reloaded afterwards.
            treeHelper.DelNode(n);
            mFloor = bll.GetEntity(ssn);
            UIHelper.ParseResult(bll.DeleteEntity(mFloor));
        }

        //保存修改
        protected override bool SaveUpdated()
        {
            // mFloor still holds the entity loaded by OnEdit or a click, so its floor_sn decides
            // which row is updated.
            UIHelper.SetEntityValue(mFloor, pnlEdit);
            return UIHelper.ParseResult(bll.UpdateEntity(mFloor));
        }

        //保存新增
        protected override bool SaveAddNew()
        {
            // mFloor here carries the key and parent that OnAdd set.
            UIHelper.SetEntityValue(mFloor, pnlEdit);
            return UIHelper.ParseResult(bll.InsertEntity(mFloor));
        }

        //单击
        private void tvFloor_Click(object sender, EventArgs e)
        {
            string ssn = treeHelper.GetSelectedNodeID();
            if (ssn == string.Empty)
            {
                return;
            }
            // This repeats OnEdit, except that an empty selection is ignored without a message.
            ID = "1";
            mFloor = bll.GetEntity(ssn);
            UIHelper.SetCtrlValue(mFloor, pnlEdit);
        }


    }
}
