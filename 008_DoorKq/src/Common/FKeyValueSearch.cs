/*
 * A lookup dialog that lists KeyValueObj items by ID and name, filters them as the user types, and
 * returns the chosen one. The caller sets Data before the form loads, and FormOnLoad then binds it
 * to the grid. Typing rebuilds searchList and rebinds the grid to it. Confirming maps the active
 * grid row back into searchList, so the grid must always show exactly searchList. A successful
 * pick sets SelectItem and DialogResult OK, while close returns Cancel.
 */
namespace DoorKq.Common
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using DoorKq.Helper;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class FKeyValueSearch : FBaseForm
    {
        protected ButtonX btnClose;
        protected ButtonX btnConfirm;
        private IContainer components = null;
        /// <summary>
        /// Full unfiltered list supplied through Data; it stays null until the caller assigns it.
        /// </summary>
        private IList<KeyValueObj> data = null;
        private SuperGridControl grid;
        private LabelX labelX1;
        private PanelEx pnlBottom;
        private PanelEx pnlList;
        private PanelEx pnlTop;
        private KeyValueObj selectItem;
        /// <summary>
        /// Subset currently shown in the grid; it is the same list object as data when the filter
        /// is empty.
        /// </summary>
        private IList<KeyValueObj> searchList = null;
        private TextBoxX txtSearchText;

        public FKeyValueSearch()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (this.grid.ActiveRow == null)
            {
                MessageBox.Show("请选择一条记录");
            }
            else
            {
                // The row index is valid for searchList because the grid is bound to it, for
                // example row 2 after filtering maps to searchList[2].
                int fullIndex = this.grid.ActiveRow.FullIndex;
                if ((fullIndex >= 0) && (this.searchList.Count > fullIndex))
                {
                    this.SelectItem = this.searchList[fullIndex];
                }
                // An index outside searchList leaves SelectItem unchanged, so the dialog closes
                // only if an item is held.
                if (this.SelectItem != null)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void FormOnLoad()
        {
            base.InitGrid(this.grid);
            this.searchList = this.data;
            this.grid.PrimaryGrid.DataSource = this.searchList;
            // A click anywhere on the grid runs the confirm handler, which either selects and
            // closes or asks for a row.
            this.grid.Click += new EventHandler(this.btnConfirm_Click);
        }

        private void InitializeComponent()
        {
            this.pnlList = new PanelEx();
            this.grid = new SuperGridControl();
            this.pnlTop = new DevComponents.DotNetBar.PanelEx();
            this.txtSearchText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.pnlBottom = new DevComponents.DotNetBar.PanelEx();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.pnlList.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            base.SuspendLayout();
            this.pnlList.CanvasColor = SystemColors.Control;
            this.pnlList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlList.Controls.Add(this.grid);
            this.pnlList.Controls.Add(this.pnlTop);
            this.pnlList.Dock = DockStyle.Fill;
            this.pnlList.Location = new Point(0, 0);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new Size(0x1bc, 0x148);
            this.pnlList.Style.Alignment = StringAlignment.Center;
            this.pnlList.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pnlList.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.pnlList.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlList.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pnlList.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlList.Style.GradientAngle = 90;
            this.pnlList.TabIndex = 4;
            this.grid.Dock = DockStyle.Fill;
            this.grid.FilterExprColors.SysFunction = Color.DarkRed;
            this.grid.Location = new Point(0, 0x44);
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.grid.PrimaryGrid.Columns.Add(new GridColumn { DataPropertyName = "ID", HeaderText = "编码", Name = "ID", Width = 130 });
            this.grid.PrimaryGrid.Columns.Add(new GridColumn { DataPropertyName = "Name", HeaderText = "名称", Name = "Name", Width = 200 });
            this.grid.Size = new Size(0x1bc, 0x104);
            this.grid.TabIndex = 6;
            this.grid.Text = "superGridControl1";
            this.pnlTop.CanvasColor = SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop.Controls.Add(this.txtSearchText);
            this.pnlTop.Controls.Add(this.labelX1);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(0x1bc, 0x44);
            this.pnlTop.Style.Alignment = StringAlignment.Center;
            this.pnlTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pnlTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.pnlTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pnlTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlTop.Style.GradientAngle = 90;
            this.pnlTop.TabIndex = 5;
            this.txtSearchText.Border.Class = "TextBoxBorder";
            this.txtSearchText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearchText.Location = new Point(12, 0x20);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.Size = new Size(290, 0x15);
            this.txtSearchText.TabIndex = 1;
            this.txtSearchText.WatermarkText = "输入查询条件";
            this.txtSearchText.TextChanged += new EventHandler(this.txtSearchText_TextChanged);
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new Point(12, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x4b, 0x17);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "查询条件";
            this.pnlBottom.CanvasColor = SystemColors.Control;
            this.pnlBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnConfirm);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 0x148);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(0x1bc, 0x2c);
            this.pnlBottom.Style.Alignment = StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pnlBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlBottom.Style.GradientAngle = 90;
            this.pnlBottom.TabIndex = 5;
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new Point(0x138, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 0x1c);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnConfirm.AccessibleRole = AccessibleRole.PushButton;
            this.btnConfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfirm.Location = new Point(0xbf, 8);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(100, 0x1c);
            this.btnConfirm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfirm.TabIndex = 6;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1bc, 0x174);
            base.Controls.Add(this.pnlList);
            base.Controls.Add(this.pnlBottom);
            base.DoubleBuffered = true;
            base.Name = "FKeyValueSearch";
            this.Text = "快速查找";
            this.pnlList.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void txtSearchText_TextChanged(object sender, EventArgs e)
        {
            // Matching is a case-insensitive substring test on the trimmed text, so "ab" matches
            // an ID of "XAB1", and items with a null ID or Name are skipped for that field.
            string str = this.txtSearchText.Text.Trim().ToLower();
            if (str != string.Empty)
            {
                this.searchList = (from t in this.data
                                   where (t.ID != null && t.ID.ToLower().Contains(str)) || (t.Name != null && t.Name.ToLower().Contains(str))
                                   select t).ToList<KeyValueObj>();
            }
            else
            {
                this.searchList = this.data;
            }
            this.grid.PrimaryGrid.DataSource = this.searchList;
        }

        public KeyValueObj SelectItem
        {
            get
            {
                return this.selectItem;
            }
            set
            {
                this.selectItem = value;
            }
        }

        public IList<KeyValueObj> Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
    }
}
