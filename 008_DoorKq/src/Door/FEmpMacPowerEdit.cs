/*
 * Edits door-access permissions for employees. On load it fills an employee tree, a checkable list
 * of door machines, and combo boxes for a time group and three time slots. On save, every checked
 * machine is paired with every checked employee in the tree, and each pair gets a permission
 * record holding the chosen group and the three slot values. A record that already exists is
 * updated; otherwise a new one is inserted. Picking a time group copies that group's stored slots
 * into the three slot combos. Init runs from FormOnLoad and must run before saving, because it
 * sets treeEmp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using DevComponents.DotNetBar;
using CommonLib;
using HRBLL;
using DoorKq.Helper;
using HREF;
using System.Linq.Expressions;
using DoorBLL;
using DoorEF;
using DoorKq.Properties;

namespace DoorKq.Door
{
    public class FEmpMacPowerEdit : DoorKq.Common.FBaseEdit
    {
        private DevComponents.AdvTree.AdvTree tvEmp;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private System.Windows.Forms.ListView lvMac;
        private PanelEx pnlTop;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbmactime3;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbmactime2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbmactime1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbgroup_sn;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckisAll;
        /// <summary>
        /// Stays null until Init builds the department/employee tree; SaveAddNew reads the checked
        /// items through it.
        /// </summary>
        TreeHelper treeEmp = null;
        /// <summary>
        /// Shared permission logic: SaveAddNew uses it to read each machine's existing records and
        /// to insert or update them.
        /// </summary>
        DoorBLL.EmpDoorPowerBLL bll = new DoorBLL.EmpDoorPowerBLL();
        DoorBLL.MacTimeGroupBLL bllTimeGroup = new MacTimeGroupBLL();
        private System.ComponentModel.IContainer components = null;
        public FEmpMacPowerEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 自定义初始化
        /// </summary>
        private void Init()
        {
            this.Text = "编辑权限";
            // 加载部门与人员
            treeEmp = DictHelper.LoadDeptAndEmp(this.tvEmp, null);

            //加载门禁机
            this.LoadMacListView();

            // 下拉框填充值
            this.cbgroup_sn.DataSource = DictHelper.GetMacTimeGroupList();
            // Each slot combo is bound to the result of its own call. Combos bound to one list
            // object would share a position in the form's BindingContext and change selection
            // together.
            this.cbmactime1.DataSource = DictHelper.GetDbMacTimeList();

            this.cbmactime2.DataSource = DictHelper.GetDbMacTimeList();
            this.cbmactime3.DataSource = DictHelper.GetDbMacTimeList();
        }
        /// <summary>
        /// 加载门禁机列表
        /// </summary>
        private void LoadMacListView()
        {
            
            // This local variable hides the field of the same name and is used only to read all
            // machines.
            DoorBLL.MachineBLL bll = new DoorBLL.MachineBLL();
            // 获取所有的机器
            IList<dic_machine> lis = bll.GetList();

            // 加载机器列表
            ImageList img = new ImageList(); //定义一个ImageList对象  
            List<string> items = new List<string>();
            // 设置大图标列表
            img.ImageSize = new Size(32, 32);
            img.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            // The online icon is added first, so it has index 0; the offline icon gets index 1.
            img.Images.Add((Image)DoorKq.Properties.Resources.ResourceManager.GetObject("inline"));
            img.Images.Add((Image)DoorKq.Properties.Resources.ResourceManager.GetObject("offline"));
            // 绑定大图标列表
            this.lvMac.View = View.LargeIcon;
            this.lvMac.LargeImageList = img;
            this.lvMac.BeginUpdate();  //数据更新，UI暂时挂起，直到EndUpdate绘制控件，可以有效避免闪烁并大大提高加载速度 
            try
            {
                this.lvMac.Items.Clear();  //清空项集合
                foreach (dic_machine model in lis)
                {
                    ListViewItem lvi = new ListViewItem();
                    // Every machine item gets index 0, the first icon added above.
                    lvi.ImageIndex = 0;  //通过与imageList绑定，显示imageList中索引为0的图片
                    lvi.Text = model.mac_no; 
                    // The machine model is kept in Tag; SaveAddNew reads it back from each checked
                    // item to get mac_sn.
                    lvi.Tag = model;
                    lvi.ToolTipText = model.remark;
                    this.lvMac.Items.Add(lvi);
                }
            }
            finally
            {
                this.lvMac.EndUpdate(); //结束数据处理，UI界面一次性绘制。
            }
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            // Init runs after the base load, so the controls it fills are already set up by the
            // base form.
            Init();
        }

        private string GetMacTime()
        {
            // Joins the three selected slot values in order with commas, for example 1, 0 and 3
            // give "1,0,3". cbgroup_sn_SelectedIndexChanged splits a group's stored slots in this
            // same order.
            return Encode.ConvertInt(this.cbmactime1.SelectedValue) + "," + Encode.ConvertInt(this.cbmactime2.SelectedValue)  + "," + Encode.ConvertInt(this.cbmactime3.SelectedValue);
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <returns></returns>
        protected override bool SaveAddNew()
        {
            // The base result is returned unchanged; the insert and update results below are not
            // combined into it.
            bool flag = base.SaveAddNew();
            //初始化增加
            // 获得 树中的所有选中的
            IList<object> treeSelectedItems = treeEmp.GetCheckedList();

            dic_machine mMacTag  = null;
            IList<mj_empdoorpower> items = null;
            HREF.dic_employee_treelistview mTreeEmp = null;
            foreach (ListViewItem li in lvMac.Items)
            {
                if (!li.Checked)
                    continue;
                // 选中这些项   
                if (li.Tag == null || !(li.Tag is dic_machine))
                    continue;
                mMacTag = (dic_machine)li.Tag;
                // The machine's existing records are loaded once per machine and then searched in
                // memory for each employee.
                items = bll.GetList(mMacTag.mac_sn); // 所有当前机器的人
                // 现在保存权限
                foreach (object obj in treeSelectedItems)
                {
                    // The checked list can hold other node objects, such as departments; only
                    // employee entries get a permission.
                    if (!(obj is HREF.dic_employee_treelistview))
                        continue;
                    mTreeEmp = (HREF.dic_employee_treelistview)obj;
                    if (mTreeEmp == null)
                        continue;
                    // 判断权限是否已存在
                    mj_empdoorpower model = items.Where(t => t.mac_sn == mMacTag.mac_sn && t.emp_sid == mTreeEmp.emp_sid).FirstOrDefault();
                    // 设置权限信息
                    if (model == null)
                    {
                        model = new mj_empdoorpower();
                        model.door_sn = "door_sn"; // 这个字段没有用处
                        model.mac_sn = mMacTag.mac_sn;
                        model.emp_no = mTreeEmp.emp_no;
                        model.emp_sid = mTreeEmp.emp_sid;
                        // Every employee checked in this save gets the same group and the same
                        // slot string.
                        model.group_sn = Encode.ConvertInt(cbgroup_sn.SelectedValue);
                        model.mactime = this.GetMacTime();
                       
                        if (ParseResult(bll.InsertEntity(model)))
                        {
                        }
                    }
                    else
                    {
                        model.door_sn = "door_sn"; // 这个字段没有用处
                        model.mac_sn = mMacTag.mac_sn;
                        model.emp_no = mTreeEmp.emp_no;
                        model.emp_sid = mTreeEmp.emp_sid;
                        model.group_sn = Encode.ConvertInt(cbgroup_sn.SelectedValue);
                        model.mactime = this.GetMacTime();
                        if (ParseResult(bll.UpdateEntity(model)))
                        {
                        }
                    }
                }
            }
            return flag;
        }
        private void ckisAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem li in this.lvMac.Items)
            {
                // Checks or clears every machine in the list to match the select-all box.
                li.Checked = ckisAll.Checked;
            }
        }

        private void cbgroup_sn_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void cbgroup_sn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A blank group text means no group is chosen, so the slot combos are left as they
            // are.
            if (this.cbgroup_sn.Text.Trim() == string.Empty)
            { 

                return;
            }
            // The group is found by converting the displayed text to an integer, not by reading
            // SelectedValue.
            mj_mactimegroup model = bllTimeGroup.GetEntity(Encode.ConvertInt(this.cbgroup_sn.Text));
            if (model != null)
            {
                if (!string.IsNullOrEmpty(model.group_mactime))
                {
                    string[] sp = model.group_mactime.Split(',');

                    // The slots are copied only when the stored string splits into exactly three
                    // parts. For example, "2,5,7" puts "2", "5" and "7" into slots 1, 2 and 3.
                    if (sp.Length == 3)
                    {
                        cbmactime1.SelectedItem = sp[0];
                        cbmactime2.SelectedItem = sp[1];
                        cbmactime3.SelectedItem = sp[2];
                    }
                }
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container; the base form then disposes
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new DevComponents.DotNetBar.PanelEx();
            this.ckisAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbmactime3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cbmactime2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cbmactime1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cbgroup_sn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lvMac = new System.Windows.Forms.ListView();
            this.tvEmp = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvEmp)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 435);
            this.pnlBottom.Size = new System.Drawing.Size(648, 40);
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor;
            this.pnlBottom.Style.GradientAngle = 90;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.tvEmp);
            this.pnlEdit.Controls.Add(this.lvMac);
            this.pnlEdit.Controls.Add(this.pnlTop);
            this.pnlEdit.Size = new System.Drawing.Size(648, 435);
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor;
            this.pnlEdit.Style.GradientAngle = 90;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(522, 6);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(393, 6);
            // 
            // pnlTop
            // 
            this.pnlTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pnlTop.Controls.Add(this.ckisAll);
            this.pnlTop.Controls.Add(this.cbmactime3);
            this.pnlTop.Controls.Add(this.labelX10);
            this.pnlTop.Controls.Add(this.cbmactime2);
            this.pnlTop.Controls.Add(this.labelX9);
            this.pnlTop.Controls.Add(this.cbmactime1);
            this.pnlTop.Controls.Add(this.labelX7);
            this.pnlTop.Controls.Add(this.cbgroup_sn);
            this.pnlTop.Controls.Add(this.labelX2);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(648, 67);
            this.pnlTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor2;
            this.pnlTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.DockSiteBackColor;
            this.pnlTop.Style.GradientAngle = 90;
            this.pnlTop.TabIndex = 6;
            // 
            // ckisAll
            // 
            // 
            // 
            // 
            this.ckisAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckisAll.Location = new System.Drawing.Point(596, 31);
            this.ckisAll.Name = "ckisAll";
            this.ckisAll.Size = new System.Drawing.Size(26, 23);
            this.ckisAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ckisAll.TabIndex = 34;
            this.ckisAll.CheckedChanged += new System.EventHandler(this.ckisAll_CheckedChanged);
            // 
            // cbmactime3
            // 
            this.cbmactime3.DisplayMember = "Text";
            this.cbmactime3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbmactime3.FormattingEnabled = true;
            this.cbmactime3.ItemHeight = 15;
            this.cbmactime3.Location = new System.Drawing.Point(413, 33);
            this.cbmactime3.Name = "cbmactime3";
            this.cbmactime3.Size = new System.Drawing.Size(86, 21);
            this.cbmactime3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbmactime3.TabIndex = 15;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(414, 12);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(50, 18);
            this.labelX10.TabIndex = 14;
            this.labelX10.Text = "时间段3";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbmactime2
            // 
            this.cbmactime2.DisplayMember = "Text";
            this.cbmactime2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbmactime2.FormattingEnabled = true;
            this.cbmactime2.ItemHeight = 15;
            this.cbmactime2.Location = new System.Drawing.Point(281, 33);
            this.cbmactime2.Name = "cbmactime2";
            this.cbmactime2.Size = new System.Drawing.Size(86, 21);
            this.cbmactime2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbmactime2.TabIndex = 13;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(281, 12);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(50, 18);
            this.labelX9.TabIndex = 12;
            this.labelX9.Text = "时间段2";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbmactime1
            // 
            this.cbmactime1.DisplayMember = "Text";
            this.cbmactime1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbmactime1.FormattingEnabled = true;
            this.cbmactime1.ItemHeight = 15;
            this.cbmactime1.Location = new System.Drawing.Point(150, 33);
            this.cbmactime1.Name = "cbmactime1";
            this.cbmactime1.Size = new System.Drawing.Size(86, 21);
            this.cbmactime1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbmactime1.TabIndex = 11;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(154, 12);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(50, 18);
            this.labelX7.TabIndex = 10;
            this.labelX7.Text = "时间段1";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbgroup_sn
            // 
            this.cbgroup_sn.DisplayMember = "Text";
            this.cbgroup_sn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbgroup_sn.FormattingEnabled = true;
            this.cbgroup_sn.ItemHeight = 15;
            this.cbgroup_sn.Location = new System.Drawing.Point(20, 33);
            this.cbgroup_sn.Name = "cbgroup_sn";
            this.cbgroup_sn.Size = new System.Drawing.Size(86, 21);
            this.cbgroup_sn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbgroup_sn.TabIndex = 9;
            this.cbgroup_sn.SelectedIndexChanged += new System.EventHandler(this.cbgroup_sn_SelectedIndexChanged);
            this.cbgroup_sn.SelectedValueChanged += new System.EventHandler(this.cbgroup_sn_SelectedValueChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(24, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 18);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "时间组";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lvMac
            // 
            this.lvMac.CheckBoxes = true;
            this.lvMac.Dock = System.Windows.Forms.DockStyle.Right;
            this.lvMac.Location = new System.Drawing.Point(460, 67);
            this.lvMac.Name = "lvMac";
            this.lvMac.ShowItemToolTips = true;
            this.lvMac.Size = new System.Drawing.Size(188, 368);
            this.lvMac.TabIndex = 7;
            this.lvMac.UseCompatibleStateImageBehavior = false;
            // 
            // tvEmp
            // 
            this.tvEmp.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvEmp.AllowDrop = true;
            this.tvEmp.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.tvEmp.BackgroundStyle.Class = "TreeBorderKey";
            this.tvEmp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tvEmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvEmp.Location = new System.Drawing.Point(0, 67);
            this.tvEmp.Name = "tvEmp";
            this.tvEmp.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.tvEmp.NodesConnector = this.nodeConnector1;
            this.tvEmp.NodeStyle = this.elementStyle1;
            this.tvEmp.PathSeparator = ";";
            this.tvEmp.Size = new System.Drawing.Size(460, 368);
            this.tvEmp.Styles.Add(this.elementStyle1);
            this.tvEmp.TabIndex = 8;
            this.tvEmp.Text = "advTree1";
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "node1";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // FEmpMacPowerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(648, 475);
            this.DoubleBuffered = true;
            this.Name = "FEmpMacPowerEdit";
            this.Text = "编辑权限";
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvEmp)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

      
    }
}
