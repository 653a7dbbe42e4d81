/*
 * Shows a modal list of employees that narrows as the user types, and returns the one the user
 * picks. FormOnLoad fetches the full list once into data and binds it to the grid. Each text
 * change rebuilds searchList from data and rebinds the grid, so grid row indexes always match
 * searchList. Confirming, by button or by double-clicking the grid, copies the active row's record
 * into SelectedEmployee and closes with OK.
 */
namespace DoorKq.Common
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using HRBLL;
    using HREF;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// 员工快速查找：按工号、姓名或拼音码过滤。确定后 SelectedEmployee 为所选员工。
    /// </summary>
    public class FQuickSearchEmp : FBaseForm
    {
        protected ButtonX btnClose;
        protected ButtonX btnConfirm;
        private IContainer components = null;
        /// <summary>
        /// Holds the unfiltered list. Every search filters from it, so typing then deleting
        /// characters widens the results again instead of compounding filters.
        /// </summary>
        private IList<dic_employee_searchview> data = null;
        protected SuperGridControl grid;
        private LabelX labelX1;
        private PanelEx pnlBottom;
        private PanelEx pnlTop;
        /// <summary>
        /// 当前绑定到表格的列表，行号即其下标
        /// </summary>
        protected IList<dic_employee_searchview> searchList = null;
        private dic_employee_searchview selectedEmployee;
        private TextBoxX txtSearchText;

        public FQuickSearchEmp()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected virtual void btnConfirm_Click(object sender, EventArgs e)
        {
            if (this.grid.ActiveRow == null)
            {
                MessageBox.Show("请选择一条记录");
                return;
            }
            // FullIndex is treated as a position in searchList. This holds only because every
            // filter change rebinds the grid to the new searchList.
            int fullIndex = this.grid.ActiveRow.FullIndex;
            // If the index is out of range, nothing is set and the dialog stays open.
            if ((fullIndex >= 0) && (this.searchList.Count > fullIndex))
            {
                this.selectedEmployee = this.searchList[fullIndex];
                this.DialogResult = DialogResult.OK;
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
            this.data = new DicEmployeeBLL().GetList();
            // With no filter, searchList is the same list instance as data, not a copy.
            this.searchList = this.data;
            this.grid.PrimaryGrid.DataSource = this.searchList;
        }

        private void InitializeComponent()
        {
            this.grid = new SuperGridControl();
            this.pnlTop = new PanelEx();
            this.txtSearchText = new TextBoxX();
            this.labelX1 = new LabelX();
            this.pnlBottom = new PanelEx();
            this.btnClose = new ButtonX();
            this.btnConfirm = new ButtonX();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            base.SuspendLayout();
            this.grid.Dock = DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.AutoGenerateColumns = false;
            this.grid.PrimaryGrid.Columns.Add(new GridColumn { DataPropertyName = "emp_no", HeaderText = "工号", Name = "emp_no", Width = 100 });
            this.grid.PrimaryGrid.Columns.Add(new GridColumn { DataPropertyName = "emp_name", HeaderText = "姓名", Name = "emp_name", Width = 100 });
            this.grid.PrimaryGrid.Columns.Add(new GridColumn { DataPropertyName = "dept_name", HeaderText = "部门", Name = "dept_name", Width = 150 });
            this.grid.TabIndex = 1;
            this.grid.DoubleClick += new EventHandler(this.btnConfirm_Click);
            this.pnlTop.CanvasColor = SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop.Controls.Add(this.txtSearchText);
            this.pnlTop.Controls.Add(this.labelX1);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(0x1bc, 0x2c);
            this.pnlTop.TabIndex = 0;
            this.labelX1.Location = new Point(12, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x4b, 0x17);
            this.labelX1.Text = "查询条件";
            this.txtSearchText.Border.Class = "TextBoxBorder";
            this.txtSearchText.Location = new Point(0x5a, 11);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.Size = new Size(290, 0x15);
            this.txtSearchText.TabIndex = 0;
            this.txtSearchText.WatermarkText = "工号/姓名/拼音码";
            this.txtSearchText.TextChanged += new EventHandler(this.txtSearchText_TextChanged);
            this.pnlBottom.CanvasColor = SystemColors.Control;
            this.pnlBottom.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnConfirm);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(0x1bc, 0x2c);
            this.pnlBottom.TabIndex = 2;
            this.btnClose.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new Point(0x138, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 0x1c);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnConfirm.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnConfirm.Location = new Point(0xbf, 8);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(100, 0x1c);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1bc, 0x174);
            base.Controls.Add(this.grid);
            base.Controls.Add(this.pnlTop);
            base.Controls.Add(this.pnlBottom);
            base.Name = "FQuickSearchEmp";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "查找员工";
            this.pnlTop.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void txtSearchText_TextChanged(object sender, EventArgs e)
        {
            // Case-insensitive substring match on emp_no, emp_name or pycode; empty text shows all.
            string str = this.txtSearchText.Text.Trim().ToLower();
            // Trim runs first, so whitespace-only input restores the full list. For example, " A1
            // " becomes "a1" and matches emp_no "XA12".
            if (str != string.Empty)
            {
                // Null fields are treated as "" so that ToLower cannot throw.
                this.searchList = (from t in this.data
                                   where (t.emp_no ?? "").ToLower().Contains(str) || (t.emp_name ?? "").ToLower().Contains(str) || (t.pycode ?? "").ToLower().Contains(str)
                                   select t).ToList<dic_employee_searchview>();
            }
            else
            {
                this.searchList = this.data;
            }
            this.grid.PrimaryGrid.DataSource = this.searchList;
        }

        /// <summary>
        /// Stays null when the dialog is cancelled or closed without a valid selection.
        /// </summary>
        public dic_employee_searchview SelectedEmployee
        {
            get
            {
                return this.selectedEmployee;
            }
        }
    }
}
