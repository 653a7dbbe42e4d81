/*
 * Base edit form that pairs one primary employee with a list of further employees. The left panel
 * shows the primary employee's number, name and department. These are filled either by SetEmplInfo
 * or by the quick-search dialog, and only the dialog also stores the record in selectedEmployee.
 * The advanced-selection button needs that stored employee first. It then shows the chosen list,
 * minus the primary employee, in the right-hand grid, whose checkbox column the select-all and
 * clear-all buttons set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using HREF;
using DoorKq.Common;
using DevComponents.DotNetBar.SuperGrid;

namespace DoorKq.KQ
{
    public class KQBaseEdit : FBaseEdit
    {
        private PanelEx pnlRight;
        private PanelEx pnlBottom2;
        private ButtonX btnUnSelected;
        private ButtonX btnSelected;
        private ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.GroupPanel gpEmpList;
        private ButtonX buttonX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdept_name;
        private LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_name;
        private LabelX labelX2;
        private ButtonX buttonX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_no;
        private LabelX labelX1;
        /// <summary>
        /// Protected so derived forms can reach the employee panel and the grid.
        /// </summary>
        protected PanelEx pnlEmp;
        /// <summary>
        /// Column 0 is an unbound checkbox column; the other three columns bind to emp_no, emp_name
        /// and dept_name of each listed record.
        /// </summary>
        protected DevComponents.DotNetBar.SuperGrid.SuperGridControl grid;
        /// <summary>
        /// 选中的员工
        /// </summary>
        protected HREF.dic_employee_searchview selectedEmployee = null;
        /// <summary>
        /// 选择的相同员工
        /// </summary>
        protected IList<HREF.dic_employee_searchview> selectedEmployeeList = null;
        private System.ComponentModel.IContainer components = null;

        public KQBaseEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills only the three text boxes; selectedEmployee stays as it was, so the advanced
        /// selection can still report that no employee is chosen.
        /// </summary>
        protected void SetEmplInfo(string emp_no, string emp_name,string dept_name)
        {
            this.txtemp_no.Text = emp_no;
            this.txtemp_name.Text = emp_name;
            this.txtdept_name.Text = dept_name;
        }

        /// <summary>
        /// Cancelling the quick-search dialog leaves the current employee and text boxes unchanged.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            using (FQuickSearchEmp f = new FQuickSearchEmp())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    selectedEmployee = f.SelectedEmployee;
                    this.txtemp_no.Text = selectedEmployee.emp_no;
                    this.txtemp_name.Text = selectedEmployee.emp_name;
                    this.txtdept_name.Text = selectedEmployee.dept_name;
                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The primary employee is needed to drop it from the chosen list below.
            if (selectedEmployee == null)
            {
                MessageBox.Show("请选择人员!");
                return;
            }
            using (var f = new FSelectEmp())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    selectedEmployeeList = f.SelectedList;
                    // Removes only the first record whose emp_sid matches; break stops the loop
                    // before it reads the list it just changed.
                    foreach (HREF.dic_employee_searchview o in selectedEmployeeList)
                    {
                        if (o.emp_sid == selectedEmployee.emp_sid)
                        {
                            selectedEmployeeList.Remove(o);
                            break;
                        }
                    }
                    // The grid is bound to the same list object that selectedEmployeeList holds.
                    grid.PrimaryGrid.DataSource = selectedEmployeeList;
                }
            }
        }

        private void KQBaseEdit_Load(object sender, EventArgs e)
        {
            // Grid setup waits for Load, after InitializeComponent has built the columns.
            InitGrid(grid);
        }

        private void DoSelect(bool selected)
        {
            // Walks row indices 0 up to VisibleRowCount; with 3 such rows it sets cells (0,0),
            // (1,0) and (2,0).
            var count = grid.PrimaryGrid.VisibleRowCount;
            for (int i = 0; i < count; i++)
            {
                var cell = grid.PrimaryGrid.GetCell(i, 0);
                cell.Value = selected;
            }
        }

        private void btnSelected_Click(object sender, EventArgs e)
        {
            this.DoSelect(true);
        }

        private void btnUnSelected_Click(object sender, EventArgs e)
        {
            this.DoSelect(false);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.pnlRight = new DevComponents.DotNetBar.PanelEx();
            this.pnlBottom2 = new DevComponents.DotNetBar.PanelEx();
            this.btnUnSelected = new DevComponents.DotNetBar.ButtonX();
            this.btnSelected = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.gpEmpList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlEmp = new DevComponents.DotNetBar.PanelEx();
            this.txtdept_name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtemp_name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.txtemp_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlBottom2.SuspendLayout();
            this.gpEmpList.SuspendLayout();
            this.pnlEmp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.buttonX5);
            this.pnlBottom.Location = new System.Drawing.Point(0, 413);
            this.pnlBottom.Size = new System.Drawing.Size(798, 40);
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            this.pnlBottom.Controls.SetChildIndex(this.btnConfirm, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnClose, 0);
            this.pnlBottom.Controls.SetChildIndex(this.buttonX5, 0);

            // 

            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.pnlEmp);
            this.pnlEdit.Controls.Add(this.pnlRight);

            this.pnlEdit.Size = new System.Drawing.Size(798, 413);
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;

            this.btnClose.Location = new System.Drawing.Point(696, 6);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnConfirm.Location = new System.Drawing.Point(603, 6);
            this.btnConfirm.Size = new System.Drawing.Size(80, 28);
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);

            // 
            // pnlRight
            // 
            this.pnlRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlRight.Controls.Add(this.pnlBottom2);
            this.pnlRight.Controls.Add(this.gpEmpList);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(341, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(457, 413);
            // 
            // 
            // 
            this.pnlRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlRight.Style.GradientAngle = 90;
            this.pnlRight.TabIndex = 0;
            // 
            // pnlBottom2
            // 
            this.pnlBottom2.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBottom2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlBottom2.Controls.Add(this.btnUnSelected);
            this.pnlBottom2.Controls.Add(this.btnSelected);
            this.pnlBottom2.Controls.Add(this.buttonX1);
            this.pnlBottom2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom2.Location = new System.Drawing.Point(0, 360);
            this.pnlBottom2.Name = "pnlBottom2";
            this.pnlBottom2.Size = new System.Drawing.Size(457, 53);
            // 
            // 
            // 
            this.pnlBottom2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlBottom2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlBottom2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom2.Style.GradientAngle = 90;
            this.pnlBottom2.TabIndex = 2;
            // 
            // btnUnSelected
            // 
            this.btnUnSelected.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnSelected.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUnSelected.Location = new System.Drawing.Point(366, 12);
            this.btnUnSelected.Name = "btnUnSelected";
            this.btnUnSelected.Size = new System.Drawing.Size(68, 28);
            this.btnUnSelected.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUnSelected.TabIndex = 2;
            this.btnUnSelected.Text = "全不选";
            this.btnUnSelected.Click += new System.EventHandler(this.btnUnSelected_Click);
            // 
            // btnSelected
            // 
            this.btnSelected.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelected.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelected.Location = new System.Drawing.Point(279, 12);
            this.btnSelected.Name = "btnSelected";
            this.btnSelected.Size = new System.Drawing.Size(68, 28);
            this.btnSelected.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelected.TabIndex = 1;
            this.btnSelected.Text = "全选";
            this.btnSelected.Click += new System.EventHandler(this.btnSelected_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(17, 14);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(148, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "高级员工选择";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // gpEmpList
            // 
            this.gpEmpList.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpEmpList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpEmpList.Controls.Add(this.grid);
            this.gpEmpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpEmpList.Location = new System.Drawing.Point(0, 0);
            this.gpEmpList.Name = "gpEmpList";
            this.gpEmpList.Size = new System.Drawing.Size(457, 413);
            // 
            // 
            // 
            this.gpEmpList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpEmpList.Style.BackColorGradientAngle = 90;
            this.gpEmpList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpEmpList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEmpList.Style.BorderBottomWidth = 1;
            this.gpEmpList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpEmpList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEmpList.Style.BorderLeftWidth = 1;
            this.gpEmpList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEmpList.Style.BorderRightWidth = 1;
            this.gpEmpList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEmpList.Style.BorderTopWidth = 1;
            this.gpEmpList.Style.CornerDiameter = 4;
            this.gpEmpList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpEmpList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpEmpList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpEmpList.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpEmpList.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpEmpList.TabIndex = 1;
            this.gpEmpList.Text = "相同员工";
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn1.Name = "";
            gridColumn1.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn1.Width = 40;
            gridColumn2.DataPropertyName = "emp_no";
            gridColumn2.HeaderText = "工号";
            gridColumn2.Name = "emp_no";
            gridColumn3.DataPropertyName = "emp_name";
            gridColumn3.HeaderText = "姓名";
            gridColumn3.Name = "emp_name";
            gridColumn4.DataPropertyName = "dept_name";
            gridColumn4.HeaderText = "部门";
            gridColumn4.Name = "dept_name";
            gridColumn4.Width = 150;
            this.grid.PrimaryGrid.Columns.Add(gridColumn1);
            this.grid.PrimaryGrid.Columns.Add(gridColumn2);
            this.grid.PrimaryGrid.Columns.Add(gridColumn3);
            this.grid.PrimaryGrid.Columns.Add(gridColumn4);
            this.grid.Size = new System.Drawing.Size(451, 389);
            this.grid.TabIndex = 2;
            this.grid.Text = "superGridControl1";
            // 
            // pnlEmp
            // 
            this.pnlEmp.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlEmp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlEmp.Controls.Add(this.txtdept_name);
            this.pnlEmp.Controls.Add(this.labelX3);
            this.pnlEmp.Controls.Add(this.txtemp_name);
            this.pnlEmp.Controls.Add(this.labelX2);
            this.pnlEmp.Controls.Add(this.buttonX4);
            this.pnlEmp.Controls.Add(this.txtemp_no);
            this.pnlEmp.Controls.Add(this.labelX1);
            this.pnlEmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmp.Location = new System.Drawing.Point(0, 0);
            this.pnlEmp.Name = "pnlEmp";
            this.pnlEmp.Size = new System.Drawing.Size(341, 413);
            // 
            // 
            // 
            this.pnlEmp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEmp.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEmp.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlEmp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEmp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlEmp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEmp.Style.GradientAngle = 90;
            this.pnlEmp.TabIndex = 2;
            // 
            // txtdept_name
            // 
            // 
            // 
            // 
            this.txtdept_name.Border.Class = "TextBoxBorder";
            this.txtdept_name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdept_name.Location = new System.Drawing.Point(12, 186);
            this.txtdept_name.Name = "txtdept_name";
            this.txtdept_name.Size = new System.Drawing.Size(314, 21);
            this.txtdept_name.TabIndex = 6;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(11, 162);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 18);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "部门";
            // 
            // txtemp_name
            // 
            // 
            // 
            // 
            this.txtemp_name.Border.Class = "TextBoxBorder";
            this.txtemp_name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtemp_name.Location = new System.Drawing.Point(11, 137);
            this.txtemp_name.Name = "txtemp_name";
            this.txtemp_name.Size = new System.Drawing.Size(201, 21);
            this.txtemp_name.TabIndex = 4;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(10, 113);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 18);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "姓名";
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(217, 87);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(49, 23);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 2;
            this.buttonX4.Text = "...";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // txtemp_no
            // 
            // 
            // 
            // 
            this.txtemp_no.Border.Class = "TextBoxBorder";
            this.txtemp_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtemp_no.Location = new System.Drawing.Point(10, 87);
            this.txtemp_no.Name = "txtemp_no";
            this.txtemp_no.Size = new System.Drawing.Size(201, 21);
            this.txtemp_no.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(9, 63);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "员工编号";
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(368, 6);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(125, 28);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 6;
            this.buttonX5.Text = "继续添加";
            // 
            // KQBaseEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(798, 453);
            this.DoubleBuffered = true;
            this.Name = "KQBaseEdit";
            this.Text = "";
            this.Load += new System.EventHandler(this.KQBaseEdit_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlBottom2.ResumeLayout(false);
            this.gpEmpList.ResumeLayout(false);
            this.pnlEmp.ResumeLayout(false);
            this.pnlEmp.PerformLayout();
            this.ResumeLayout(false);

        }



        #endregion
    }
}
