/*
 * Edits leave types: all types from LeaveTypeBLL are loaded into a grid, and the bottom panel
 * edits a single name. mLeaveType decides what Save does: when it is null a new entity is
 * inserted, otherwise the selected entity is renamed and updated. Clicking a grid row selects that
 * row's entity, and Add clears the selection. After a successful save or delete, FormOnLoad
 * reloads the list and returns to add mode, so the selection is cleared each time the data is
 * refreshed.
 */
namespace DoorKq.KQ
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using DoorKq.Common;
    using KqBLL;
    using KqEF;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 请假类型维护：选中一行即编辑该类型，新增清空后保存为新类型。
    /// </summary>
    public class FLeaveType : FBaseForm
    {
        private LeaveTypeBLL bll = new LeaveTypeBLL();
        private IList<kq_leavetype> list = null;
        /// <summary>
        /// 正在编辑的类型，null 表示新增
        /// </summary>
        private kq_leavetype mLeaveType = null;
        private ButtonX btnAdd;
        private ButtonX btnClose;
        private ButtonX btnDel;
        private ButtonX btnSave;
        private IContainer components = null;
        private SuperGridControl grid;
        private LabelX labelX1;
        private PanelEx pnlBottom;
        private TextBoxX txtname;

        public FLeaveType()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The list is reloaded and rebound, then btnAdd_Click puts the form back into add mode;
        /// the same method runs again after each successful save or delete.
        /// </summary>
        protected override void FormOnLoad()
        {
            base.InitGrid(this.grid);
            this.list = this.bll.GetList();
            this.grid.PrimaryGrid.DataSource = this.list;
            this.btnAdd_Click(null, null);
        }

        private void grid_Click(object sender, EventArgs e)
        {
            if (this.grid.ActiveRow == null) return;
            // The row's FullIndex is used directly as an index into list, which relies on the grid
            // showing rows in list order; the bounds check skips rows outside the list.
            int i = this.grid.ActiveRow.FullIndex;
            if (i >= 0 && i < this.list.Count)
            {
                this.mLeaveType = this.list[i];
                this.txtname.Text = this.mLeaveType.name;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.mLeaveType = null;
            this.txtname.Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only names are rejected, and the stored name is trimmed, so "
            // Sick " is saved as "Sick".
            if (this.txtname.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入名称");
                return;
            }
            bool ok;
            if (this.mLeaveType == null)
            {
                ok = base.ParseResult(this.bll.InsertEntity(new kq_leavetype { name = this.txtname.Text.Trim() }));
            }
            else
            {
                // The list entry itself is renamed before the update is sent.
                this.mLeaveType.name = this.txtname.Text.Trim();
                ok = base.ParseResult(this.bll.UpdateEntity(this.mLeaveType));
            }
            if (ok) this.FormOnLoad();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.mLeaveType == null)
            {
                MessageBox.Show("请选择一条记录");
                return;
            }
            // The && means DeleteEntity runs only after the user answers Yes, and the reload runs
            // only when ParseResult reports success.
            if (MessageBox.Show("确定删除吗?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes && base.ParseResult(this.bll.DeleteEntity(this.mLeaveType)))
            {
                this.FormOnLoad();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.grid = new SuperGridControl();
            this.pnlBottom = new PanelEx();
            this.labelX1 = new LabelX();
            this.txtname = new TextBoxX();
            this.btnAdd = new ButtonX();
            this.btnSave = new ButtonX();
            this.btnDel = new ButtonX();
            this.btnClose = new ButtonX();
            this.pnlBottom.SuspendLayout();
            base.SuspendLayout();
            this.grid.Dock = DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.AutoGenerateColumns = false;
            this.grid.PrimaryGrid.Columns.Add(new GridColumn { DataPropertyName = "leavetypeid", HeaderText = "编码", Name = "leavetypeid", Width = 100 });
            this.grid.PrimaryGrid.Columns.Add(new GridColumn { DataPropertyName = "name", HeaderText = "名称", Name = "name", Width = 200 });
            this.grid.TabIndex = 0;
            this.grid.Click += new EventHandler(this.grid_Click);
            this.pnlBottom.CanvasColor = SystemColors.Control;
            this.pnlBottom.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlBottom.Controls.Add(this.labelX1);
            this.pnlBottom.Controls.Add(this.txtname);
            this.pnlBottom.Controls.Add(this.btnAdd);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.btnDel);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(0x1bc, 0x50);
            this.pnlBottom.TabIndex = 1;
            this.labelX1.Location = new Point(12, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x3c, 0x17);
            this.labelX1.Text = "名称";
            this.txtname.Border.Class = "TextBoxBorder";
            this.txtname.Location = new Point(0x50, 11);
            this.txtname.Name = "txtname";
            this.txtname.Size = new Size(200, 0x15);
            this.txtname.TabIndex = 0;
            this.btnAdd.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnAdd.Location = new Point(12, 0x2c);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x50, 0x1c);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnSave.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new Point(0x6c, 0x2c);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x50, 0x1c);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnDel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnDel.Location = new Point(0xcc, 0x2c);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(0x50, 0x1c);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnClose.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new Point(0x12c, 0x2c);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x50, 0x1c);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1bc, 0x174);
            base.Controls.Add(this.grid);
            base.Controls.Add(this.pnlBottom);
            base.Name = "FLeaveType";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "请假类型";
            this.pnlBottom.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
