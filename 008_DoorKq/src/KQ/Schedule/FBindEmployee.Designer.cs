namespace DoorKq.KQ.Schedule
{
    partial class FBindEmployee
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.grdEmp = new DevExpress.XtraGrid.GridControl();
            this.vEmp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colemp_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcard_no = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 415);
            this.pnlBottom.Size = new System.Drawing.Size(460, 45);
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(270, 2);
            this.pnlRight.Size = new System.Drawing.Size(188, 41);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(8, 8);
            this.btnConfirm.Size = new System.Drawing.Size(80, 26);
            this.btnConfirm.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(98, 8);
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "取消";
            // 
            // grdEmp
            // 
            this.grdEmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEmp.Location = new System.Drawing.Point(0, 0);
            this.grdEmp.MainView = this.vEmp;
            this.grdEmp.Name = "grdEmp";
            this.grdEmp.Size = new System.Drawing.Size(460, 415);
            this.grdEmp.TabIndex = 0;
            this.grdEmp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vEmp});
            // 
            // vEmp
            // 
            this.vEmp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colemp_no,
            this.colemp_name,
            this.colcard_no});
            this.vEmp.GridControl = this.grdEmp;
            this.vEmp.Name = "vEmp";
            this.vEmp.OptionsSelection.MultiSelect = true;
            this.vEmp.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // 
            // colemp_no
            // 
            this.colemp_no.Caption = "工号";
            this.colemp_no.FieldName = "emp_no";
            this.colemp_no.Name = "colemp_no";
            this.colemp_no.Visible = true;
            this.colemp_no.VisibleIndex = 0;
            // 
            // colemp_name
            // 
            this.colemp_name.Caption = "姓名";
            this.colemp_name.FieldName = "emp_name";
            this.colemp_name.Name = "colemp_name";
            this.colemp_name.Visible = true;
            this.colemp_name.VisibleIndex = 1;
            // 
            // colcard_no
            // 
            this.colcard_no.Caption = "卡号";
            this.colcard_no.FieldName = "card_no";
            this.colcard_no.Name = "colcard_no";
            this.colcard_no.Visible = true;
            this.colcard_no.VisibleIndex = 2;
            // 
            // FBindEmployee
            // 
            this.ClientSize = new System.Drawing.Size(460, 460);
            this.Controls.Add(this.grdEmp);
            this.Name = "FBindEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择员工";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.grdEmp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vEmp)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdEmp;
        private DevExpress.XtraGrid.Views.Grid.GridView vEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_no;
        private DevExpress.XtraGrid.Columns.GridColumn colemp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colcard_no;
    }
}
