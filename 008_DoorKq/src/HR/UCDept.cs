/*
 * A department maintenance screen that shows every department as a tree and edits one department
 * at a time through the base edit control's add, edit, save and delete hooks. ReloadData fetches
 * all rows into the shared table dt, binds it to the tree, and refills the parent-department combo
 * from that same table. Clicking a tree node runs OnEdit, which loads the department into mDept
 * and the text boxes; SaveUpdated then writes the fields back into that same model. A department
 * is only deleted when it has no child nodes and no employee rows reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using BLL;
using Model;
using DoorKq.Common;
using DoorKq.Lang;
using CommonLib;

namespace DoorKq.HR
{
    /// <summary>
    /// 部门设置
    /// </summary>
    public class UCDept : UCBaseEdit
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.TreeList tvDept;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tvName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tvRemark;      

        #region 部门树
        /// <summary>
        /// Makes the tree a read-only navigator: no in-place editors and no column menu. Selection
        /// drives the edit fields instead.
        /// </summary>
        private void InitDeptTree()
        {
            tvDept.OptionsView.ShowHorzLines = false;
            tvDept.OptionsView.ShowIndicator = false;
            tvDept.OptionsView.ShowVertLines = false;

            tvDept.OptionsBehavior.Editable = false;
            tvDept.OptionsBehavior.ImmediateEditor = false;
            tvDept.OptionsSelection.InvertSelection = true;
            tvDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            tvDept.OptionsBehavior.ReadOnly = true;
            tvDept.OptionsMenu.EnableColumnMenu = false;
            DoInitDept();
        }

        /// <summary>
        /// Replaces the designer's "id"/"pid" keys with the real columns, so the hierarchy comes
        /// from dept_sn and p_dept_sn. ReloadData calls this again before every rebind.
        /// </summary>
        private void DoInitDept()
        {
            tvDept.KeyFieldName = "dept_sn";
            tvDept.ParentFieldName = "p_dept_sn";
            tvDept.PreviewFieldName = "name";
        }
        #endregion

        private DevExpress.XtraEditors.TextEdit txtremark;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtname;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbParentDept;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        BLL.dic_dept bllDept = new BLL.dic_dept();
        BLL.dic_employee bllEmp = new BLL.dic_employee();

        /// <summary>
        /// Shared between OnEdit and the save methods. SaveUpdated changes the model that OnEdit
        /// loaded, and SaveAddNew reuses the object with a new key.
        /// </summary>
        Model.dic_dept mDept = new Model.dic_dept();
         /// <summary>
         /// The last result of GetAllList, used both as the tree source and as the list of parent
         /// choices.
         /// </summary>
         DataTable dt = null;
        public UCDept()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The key and parent fields set here are overwritten by DoInitDept at load time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDept));
            this.tvDept = new DevExpress.XtraTreeList.TreeList();
            this.tvName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tvRemark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtremark = new DevExpress.XtraEditors.TextEdit();
            this.cbParentDept = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbParentDept.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.MaxItemId = 14;
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.tvDept);
            resources.ApplyResources(this.pnlOwner, "pnlOwner");
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cbParentDept);
            this.pnlTop.Controls.Add(this.labelControl3);
            this.pnlTop.Controls.Add(this.txtremark);
            this.pnlTop.Controls.Add(this.labelControl2);
            this.pnlTop.Controls.Add(this.txtname);
            this.pnlTop.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            // 
            // lrSplitter
            // 
            resources.ApplyResources(this.lrSplitter, "lrSplitter");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // tvDept
            // 
            this.tvDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.tvDept.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tvName,
            this.tvRemark});
            resources.ApplyResources(this.tvDept, "tvDept");
            this.tvDept.KeyFieldName = "id";
            this.tvDept.Name = "tvDept";
            this.tvDept.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.tvDept.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.tvDept.ParentFieldName = "pid";
            this.tvDept.PreviewFieldName = "name";
            this.tvDept.Click += new System.EventHandler(this.tvDept_Click);
            this.tvDept.DoubleClick += new System.EventHandler(this.tvDept_DoubleClick);
            // 
            // tvName
            // 
            this.tvName.AppearanceHeader.Options.UseTextOptions = true;
            this.tvName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tvName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.tvName, "tvName");
            this.tvName.FieldName = "name";
            this.tvName.Name = "tvName";
            // 
            // tvRemark
            // 
            resources.ApplyResources(this.tvRemark, "tvRemark");
            this.tvRemark.FieldName = "remark";
            this.tvRemark.Name = "tvRemark";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // txtname
            // 
            resources.ApplyResources(this.txtname, "txtname");
            this.txtname.MenuManager = this.rbControlBar;
            this.txtname.Name = "txtname";
            this.txtname.EditValueChanged += new System.EventHandler(this.txtname_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // txtremark
            // 
            resources.ApplyResources(this.txtremark, "txtremark");
            this.txtremark.MenuManager = this.rbControlBar;
            this.txtremark.Name = "txtremark";
            // 
            // cbParentDept
            // 
            resources.ApplyResources(this.cbParentDept, "cbParentDept");
            this.cbParentDept.Name = "cbParentDept";
            this.cbParentDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbParentDept.Properties.Buttons"))))});
            this.cbParentDept.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // UCDept
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "UCDept";
            ((System.ComponentModel.ISupportInitialize)(this.rbControlBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOwner)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtremark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbParentDept.Properties)).EndInit();
            this.ResumeLayout(false);

        }     

        /// <summary>
        /// The tree options and keys are set before ReloadData binds data. Index 0 then selects the
        /// placeholder, because the reload binds with no preselected id.
        /// </summary>
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            InitDeptTree();
            AddDelSaveMenu();
            HideSearch();
            ReloadData();
            cbParentDept.SelectedIndex = 0;
            SetBtnPower();
        }

        protected override void ReloadData()
        {
            base.ReloadData();
            DoInitDept();
            dt = bllDept.GetAllList();
            tvDept.DataSource = dt;
            tvDept.ExpandAll();
          
            // An empty id matches no department row, so the loop preselects nothing.
            BindDeptData("");
        }

        #region 删除
        private void DoDel(string id)
        {
            if (string.IsNullOrEmpty(id))
                return;
            if (bllDept.Delete(id))
            {
            }
        }
        protected override void  OnDel()
        {
            // Confirmation is asked first, even before checking whether any department is focused.
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete))
                return;
            base.OnDel();
            
            string id = GetCurID();
            if (string.IsNullOrEmpty(id))
                return;
            // Deleting a parent would leave its child rows pointing at a missing p_dept_sn.
            if (tvDept.FocusedNode != null && tvDept.FocusedNode.HasChildren) //有子节点的不允许删除
            {
                UIHelper.MsgOk(LangConsts.CannotDeleteForHaveChildrenDept);
                return;
            }
            // Single quotes are doubled before the id goes into the filter, so a'b becomes 'a''b'.
            System.Data.DataTable tb = bllEmp.GetList(1, string.Format("dept_sn='{0}'", id.Replace("'", "''")), "dept_sn"); //看该部门下面是否有员工
            if (tb != null && tb.Rows.Count > 0)
            {
                UIHelper.MsgOk(LangConsts.CannotDeleteForHaveEmployee);
                return;
            }


            if (!string.IsNullOrEmpty(id))
            {
                bllDept.Delete(id);
            }
            // Reloading rebuilds both the tree and the combo. The combo is then reset to the "no
            // parent" placeholder.
            ReloadData();
            cbParentDept.SelectedIndex = 0; //默认值
        } 
        #endregion

        protected override void OnAdd()
        {
            base.OnAdd();
            txtname.Text = string.Empty;
            txtremark.Text = string.Empty;
            UIHelper.SetFocus(txtname);
            // The focused department is preselected as the parent, so a new department goes under
            // the selected node by default.
            BindDeptData(GetCurID());
        }

        /// <summary>
        /// 绑定部门数据
        /// </summary>
        /// <param name="p_dept_sn">默认选择的ID，编辑时可能会用到</param>
        protected void BindDeptData(string p_dept_sn="")
        {
            cbParentDept.Properties.Items.Clear();
            // Slot 0 is a placeholder with an empty value, so combo indexes run one ahead of the
            // dt rows. That is why i starts at 1: the third row sits at index 3.
            cbParentDept.Properties.Items.Add(new ComboxData("", "<--  " + LangConsts.ParentDept + " -->"));//第一个为选择项
            
            if (dt == null || dt.Rows.Count == 0)
                return;
            int i = 1;
            foreach (DataRow dr in dt.Rows)
            {
                cbParentDept.Properties.Items.Add(new ComboxData(dr["dept_sn"].ToString(), dr["name"].ToString()));
                if (dr["dept_sn"].ToString() == p_dept_sn)
                    cbParentDept.SelectedIndex = i;
                i++;
            }
        }

        protected override string GetCurID()
        {
            string id=base.GetCurID();
            if (tvDept.FocusedNode != null)
            {
                // A focused node's dept_sn takes precedence over the id kept by the base class.
                id = tvDept.FocusedNode.GetValue("dept_sn").ToString();
            }
            return id;
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            ID = GetCurID();
            if (string.IsNullOrEmpty(ID))
                return;
            mDept = bllDept.GetModel(ID);            
            if (mDept!=null)
            {
                txtname.Text = mDept.name;
                txtremark.Text = mDept.remark;
            }

            // Searches the items for the one whose value equals the parent id. A top-level
            // department, with an empty p_dept_sn, matches the placeholder at index 0. A null
            // model is matched the same way.
            int i = 0;
            foreach (ComboxData op in this.cbParentDept.Properties.Items)
            {
                if (op.Value == (mDept != null ? mDept.p_dept_sn : string.Empty))
                {
                    break;
                }
                i++;
            }
            cbParentDept.SelectedIndex = i;  //绑定部门
        }

        protected override bool CheckInput()
        {            
            bool bret = base.CheckInput();
            // Only the name is required. Whitespace-only text fails because of Trim, while the
            // remark and parent may be empty.
            if (string.IsNullOrEmpty(txtname.Text.Trim()))
            {
                bret = false;
            }
            return bret;
        }

        private string GetParentDeptID()
        {
            // The placeholder's value is also empty, so picking it likewise gives a top-level
            // department.
            if (string.IsNullOrEmpty(cbParentDept.Text)) return string.Empty;
            return (cbParentDept.SelectedItem as ComboxData).Value;
        }

        protected override bool SaveAddNew()
        {            
            // Every add gets a fresh GUID key. The pinyin code is derived from the trimmed name.
            mDept.dept_sn = CommonHelper.GetGuid();
            mDept.p_dept_sn =GetParentDeptID();
            mDept.name = txtname.Text.Trim();
            mDept.remark = txtremark.Text.Trim();
            mDept.pycode = CommonLib.PyHelper.GetPyCode(mDept.name);
            bllDept.Add(mDept);

            ReloadData();
            // ID is set after the reload so the base class tracks the newly added record.
            ID = mDept.dept_sn;
            return true;
        }

        protected override bool SaveUpdated()
        {            
            mDept.p_dept_sn = GetParentDeptID();
            mDept.name = txtname.Text.Trim();
            mDept.remark = txtremark.Text.Trim();
            mDept.pycode = CommonLib.PyHelper.GetPyCode(mDept.name);
            // Keeps the dept_sn loaded by OnEdit, so the update targets the department last
            // clicked.
            bllDept.Update(mDept);
            ReloadData();
            return true;
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void txtname_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void tvDept_Click(object sender, EventArgs e)
        {
            // Selecting a node immediately loads it into the edit fields.
            OnEdit();
        }

        private void tvDept_DoubleClick(object sender, EventArgs e)
        {

        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
    }
}
