/*
 * A base form that docks a ribbon toolbar across the top with search, add, edit, delete, save,
 * print and export buttons, and a report-design item nested under print. The buttons are protected
 * so derived forms can attach their own click handlers and change their visibility, since none are
 * wired here.
 */
namespace DoorKq.Common
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FBaseEditM : FBaseForm
    {
        protected DevComponents.DotNetBar.ButtonItem btnAdd;
        protected DevComponents.DotNetBar.ButtonItem btnDel;
        protected DevComponents.DotNetBar.ButtonItem btnEdit;
        protected DevComponents.DotNetBar.ButtonItem btnExport;
        protected DevComponents.DotNetBar.ButtonItem btnPrint;
        /// <summary>
        /// Private, unlike the other buttons, and reachable only as a drop-down sub-item of
        /// btnPrint rather than as a direct ribbon item.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnReportDesign;
        protected DevComponents.DotNetBar.ButtonItem btnSave;
        protected DevComponents.DotNetBar.ButtonItem btnSearch;
        private IContainer components = null;
        protected DevComponents.DotNetBar.RibbonBar rbMenu;

        public FBaseEditM()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rbMenu = new DevComponents.DotNetBar.RibbonBar();
            this.btnSearch = new DevComponents.DotNetBar.ButtonItem();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnReportDesign = new DevComponents.DotNetBar.ButtonItem();
            this.btnExport = new DevComponents.DotNetBar.ButtonItem();
            base.SuspendLayout();
            this.rbMenu.AutoOverflowEnabled = true;
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.ContainerControlProcessDialogKey = true;
            this.rbMenu.Dock = DockStyle.Top;
            this.rbMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnSearch, this.btnAdd, this.btnEdit, this.btnDel, this.btnSave, this.btnPrint, this.btnExport });
            this.rbMenu.ItemSpacing = 2;
            this.rbMenu.Location = new Point(0, 0);
            this.rbMenu.Name = "rbMenu";
            this.rbMenu.Size = new Size(0x25b, 0x2c);
            this.rbMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbMenu.TabIndex = 2;
            this.rbMenu.Text = "ribbonBar1";
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbMenu.TitleVisible = false;
            this.btnSearch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSearch.Image = DoorKq.Properties.Resources.search;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.SubItemsExpandWidth = 14;
            this.btnSearch.Text = "查询";
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.Image = DoorKq.Properties.Resources.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.SubItemsExpandWidth = 14;
            this.btnAdd.Text = "新增";
            this.btnEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit.Image = DoorKq.Properties.Resources.edit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.SubItemsExpandWidth = 14;
            this.btnEdit.Text = "编辑";
            this.btnDel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDel.Image = DoorKq.Properties.Resources.del;
            this.btnDel.Name = "btnDel";
            this.btnDel.SubItemsExpandWidth = 14;
            this.btnDel.Text = "删除";
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.Image = DoorKq.Properties.Resources.save;
            this.btnSave.Name = "btnSave";
            this.btnSave.SubItemsExpandWidth = 14;
            this.btnSave.Text = "保存";
            this.btnPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrint.Image = DoorKq.Properties.Resources.print;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnReportDesign });
            this.btnPrint.SubItemsExpandWidth = 14;
            this.btnPrint.Text = "打印";
            this.btnReportDesign.Name = "btnReportDesign";
            this.btnReportDesign.Text = "报表设计";
            this.btnExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExport.Image = DoorKq.Properties.Resources.export;
            this.btnExport.Name = "btnExport";
            this.btnExport.SubItemsExpandWidth = 14;
            this.btnExport.Text = "导出";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x25b, 0x151);
            base.Controls.Add(this.rbMenu);
            base.DoubleBuffered = true;
            base.Name = "FBaseEditM";
            this.Text = "";
            base.ResumeLayout(false);
        }
    }
}
