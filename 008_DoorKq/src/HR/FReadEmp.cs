/*
 * Reads the enrolled users from one device chosen in the machine grid and merges them with the
 * stored employees so they can be saved. Double-clicking a machine row queues that machine on the
 * background worker. DoWork connects, walks every enrolled record, decodes card data by machine
 * type and builds macEmpList, which DoWorkerCompleted then binds to the employee grid. The
 * department picker assigns a department to checked rows, and SaveAddNew inserts new employees and
 * updates matched ones.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;
using System.Linq;
using DoorEF;
using DoorBLL;
using DoorKq.Common;
using DoorKq.Helper;
using DoorKq.Intf;
using CommonLib;
using HRBLL;

using HREF;


namespace DoorKq.HR
{
    /// <summary>
    /// 从设备读取员工
    /// </summary>
    public class FReadEmp : FBaseEdit
    {
        /// <summary>
        /// Runs DoWork off the UI thread. Its CurMacList carries the machines to read and is filled
        /// by DoMacOper before each run.
        /// </summary>
        private BackgroundWorkerEx BWorker = new BackgroundWorkerEx();

        private DicEmployeeBLL bllEmpl = new DicEmployeeBLL();//员工
        /// <summary>
        /// Stored employees, reloaded at the start of each DoWork run and used to match device
        /// users by employee number.
        /// </summary>
        IList<dic_employee_searchview> empViewList = null;

        MachineBLL bllMac = new MachineBLL();
        /// <summary>
        /// Machines bound to the upper grid. DoMacOper maps the active row's index back into this
        /// list, so the grid must stay bound to it in the same order.
        /// </summary>
        IList<dic_machine> list = null;
        /// <summary>
        /// Users read from the device, with one entry per enroll number. Rows of gridEmp line up
        /// index-for-index with this list, which SaveAddNew and the department handler rely on.
        /// </summary>
        List<dic_employee_readfrommac_view> macEmpList = new List<dic_employee_readfrommac_view>();
        
        public FReadEmp()
        {
            InitializeComponent();
        }
        private void Init()
        {         
            InitGrid(grid);
            InitGrid(gridEmp);

            
            list = bllMac.GetList();
            grid.PrimaryGrid.DataSource = list;

            // Handlers are attached once, when the form loads.
            BWorker.DoWork += new DoWorkEventHandler(DoWork);
            BWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DoWorkerCompleted);

            DictHelper.LoadDept(cbtvdept.AdvTree, string.Empty, false);
            this.Text = "从设备读取人员信息";
        }
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            Init();
        }
        #region 读取 ID卡 信息
        /// <summary>
        /// 加载员工
        /// </summary>
        private void LoadEmpView()
        {
            empViewList = bllEmpl.GetList();
        }

        /// <summary>
        /// 后台线程，读取所有用户信息 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // Reloaded on each run so matching also sees employees saved since the form opened.
            LoadEmpView();
            bool ret = false;
            int cardnumber = 0;
            string name = string.Empty;
            foreach (dic_machine m in BWorker.CurMacList)
            {
                ret = FKAttendHelper.Connect(m);
                if (!ret)
                {
                    continue;
                }
                // The device is disabled while reading. It is re-enabled in the finally block, or
                // just before returning when the ID list can't be read.
                FKAttendHelper.EnableDevice(0);
                // If the user ID list can't be read, the whole run stops, so later machines in
                // CurMacList are not read.
                if (!FKAttendHelper.ReadAllUserID())
                {
                    FKAttendHelper.EnableDevice(1);
                    return;
                }
                int enrollnumber = 0;
                int backupnumber = 0;
                int privilege = 0;
                int length = 0;   
                int reval = 0;
                name = string.Empty;
                // Cleared per machine, so after the loop the list holds only the users of the last
                // machine read.
                macEmpList.Clear();
                string vtBeInitialCardCode = string.Empty;
                string vsCardNumber = string.Empty;
                try
                {
                while (true)
                {
                    // Each call yields one enrolled record. A result of 1 means a record was
                    // returned; any other value ends the loop.
                    length = FKAttendHelper.GetAllUserID(ref enrollnumber, ref backupnumber, ref privilege, ref reval);
                    if (length != 1)
                    {
                        if (length == -7) length = 1;
                        break;
                    }

                    vtBeInitialCardCode = string.Empty;
                    cardnumber = 0;
                    vsCardNumber = string.Empty;
                    // One user can have several records with different backup numbers. Only backup
                    // numbers 10 and 11 are decoded here, from bytes starting at offset 8 of the
                    // shared enroll buffer that this call fills.
                    if (FKAttendHelper.GetEnrollData(enrollnumber, backupnumber, ref privilege, FKAttendHelper.mbytCurEnrollData, ref cardnumber))
                    {                                               
                        if (backupnumber == 10 || backupnumber == 11)
                        {
                            // M9 devices store 8 ASCII characters. For backup 11 they are parsed
                            // as hex, so the text 000000FF gives card number 255. For backup 10
                            // they are parsed as decimal and kept as the password value.
                            if (m.mactype == "M9")
                            {
                                byte[] DataArray = new byte[8];
                                for (int i = 0; i < 8; i++)
                                {
                                    DataArray[i] = FKAttendHelper.mbytCurEnrollData[i + 8];
                                }

                                if (backupnumber == 11)
                                {
                                    vsCardNumber = System.Text.ASCIIEncoding.ASCII.GetString(DataArray);
                                    vsCardNumber = Convert.ToInt64(vsCardNumber, 16).ToString();
                                }
                                else if (backupnumber == 10)
                                {
                                    vtBeInitialCardCode = System.Text.ASCIIEncoding.ASCII.GetString(DataArray);
                                    vtBeInitialCardCode = Convert.ToInt64(vtBeInitialCardCode).ToString();
                                }
                                
                            }
                            else if (m.mactype == "FACE")
                            {
                                // FACE devices use 32 bytes. Backup 11 is decrypted in place first
                                // and then parsed as decimal, while backup 10 is parsed as hex,
                                // the reverse of the M9 case.
                                byte[] DataArray = new byte[32];
                                for (int i = 0; i < 32; i++)
                                {
                                    DataArray[i] = FKAttendHelper.mbytCurEnrollData[i + 8];
                                }
                                if (backupnumber == 11)
                                {
                                    FKAttendHelper.Decrypt(DataArray,32);
                                    vsCardNumber = System.Text.ASCIIEncoding.ASCII.GetString(DataArray);
                                    vsCardNumber = Convert.ToInt64(vsCardNumber).ToString();
                                }
                                else if (backupnumber == 10)
                                {
                                    vtBeInitialCardCode = System.Text.ASCIIEncoding.ASCII.GetString(DataArray);
                                    vtBeInitialCardCode = Convert.ToInt64(vtBeInitialCardCode,16).ToString();
                                }
                                
                            }
                        }
                    }
                                      
                     
                    // Only FACE devices are asked for a name. For other devices the name stays
                    // empty unless a matching stored employee supplies one.
                    name = string.Empty;//用户姓名                    
                    //读取姓名
                    if (m.mactype == "FACE")
                    {
                        if (FKAttendHelper.GetUserName(enrollnumber,ref name))
                        {

                        }
                    }
                    //显示
                    dic_employee_readfrommac_view emp = macEmpList.Where(t => t.emp_no == enrollnumber.ToString()).FirstOrDefault();
                    // The first record for an enroll number creates the entry. Later records for
                    // the same number only overwrite the card or password value when the new value
                    // is non-empty.
                    if (emp == null)
                    {
                        emp = new dic_employee_readfrommac_view();
                        emp.emp_no = enrollnumber.ToString();
                        emp.card_no = vsCardNumber;
                        emp.emp_name = name;
                        emp.power = privilege.ToString();
                        emp.pwd = vtBeInitialCardCode;
                        emp.isnew = true;
                        // A match on emp_no marks the entry as existing and copies the stored key,
                        // name and department, so the stored name replaces the device name.
                        foreach (dic_employee_searchview one in empViewList)
                        {
                            if (one.emp_no == emp.emp_no)
                            {
                                emp.isnew = false;
                                emp.emp_sid = one.emp_sid;
                                emp.emp_name = one.emp_name;
                                emp.dept_sn = one.dept_sn;
                                emp.dept_name = one.dept_name;
                                
                                break;
                            }
                        }
                        
                        macEmpList.Add(emp);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(vsCardNumber))
                        {
                            emp.card_no = vsCardNumber;
                        }

                        if (!string.IsNullOrEmpty(vtBeInitialCardCode))
                        {
                            emp.pwd = vtBeInitialCardCode;
                        }
                    }
                }
                }
                finally
                {
                    // Runs on normal loop exit and when an exception is thrown, such as a failed
                    // number parse, so the device is re-enabled and disconnected. The exception
                    // still ends the run.
                    FKAttendHelper.EnableDevice(1);
                    FKAttendHelper.Disconnect();
                }
            }
        }
        private void DoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Binds the list filled by DoWork and hides the progress indicator.
            gridEmp.PrimaryGrid.DataSource = macEmpList;

            cBar.IsRunning = false;
            cBar.Visible = false;
        }
        private void DoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            cBar.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// 读取员工
        /// </summary>
        private void DoMacOper()
        {
            // Ignored while a read is running, so CurMacList and the shared list are not changed
            // in the middle of a run.
            if (BWorker.isBusyEx())
            {
                return;
            }
            BWorker.CurMacList.Clear();

            if (grid.ActiveRow == null)
            {
                return;
            }

            // FullIndex is used directly as an index into list, and the bounds check skips rows
            // that fall outside it.
            int idx = grid.ActiveRow.FullIndex;

            if (idx >= 0 && list.Count > idx)
            {
                if (list[idx] != null)
                {
                    BWorker.CurMacList.Add(list[idx]);
                }
            }

            // The worker only starts when a machine was queued.
            if (BWorker.CurMacList.Count>0)
            {
                cBar.Visible = true;
                cBar.IsRunning = true;
                cBar.Value = 0;
                BWorker.RunWorkerAsync();
            }
        }
        #endregion
        #region BackgroundWorker Event
        private void grid_DoubleClick(object sender, EventArgs e)
        {
            DoMacOper();
        }      
        #endregion
        protected override bool  SaveAddNew()
        {
            // A default department is required before saving. It fills dept_sn for any row that
            // has none.
            string id = TreeHelper.GetSelectedNodeID(cbtvdept.AdvTree);
            if (id == string.Empty)
            {
                MessageBox.Show("请选择新员工默认部门!");
                return false;
            }
            cBar.Visible = true;
            cBar.IsRunning = true; 

            try
            {
                // Grid rows and macEmpList entries are paired by index, so this count assumes the
                // grid shows every entry in list order.
                int count = gridEmp.PrimaryGrid.VisibleRowCount;
                dic_employee emp = null;
                for (int i = 0; i < count; i++)
                {
                    if (macEmpList[i].isnew)
                    {
                        emp = new dic_employee();
                        // New rows get a fresh key from Utils.GetKeyID, the current date as their
                        // entry date, and status y.
                        emp.emp_sid = Utils.GetKeyID();
                        emp.emp_no = macEmpList[i].emp_no;
                        emp.emp_name = macEmpList[i].emp_name;
                        emp.dept_sn = macEmpList[i].dept_sn;
                        if (string.IsNullOrEmpty(emp.dept_sn))
                        {
                            emp.dept_sn = id;
                        }
                        emp.enterdate = Utils.GetCurDate();
                        emp.open_password = macEmpList[i].pwd;
                        emp.card_no = macEmpList[i].card_no;
                        emp.status = "y";
                        
                        // The result of ParseResult is not acted on, and the loop moves on to the
                        // next row either way.
                        if (ParseResult(bllEmpl.InsertEntity(emp)))
                        { 
                            
                        }
                    }
                    else
                    {
                        // Existing rows that have no stored key are skipped.
                        if (!string.IsNullOrEmpty(macEmpList[i].emp_sid))
                        {
                            // Existing employees are reloaded by key before changes are applied.
                            // Their stored department is kept unless it is empty, and so is their entry
                            // date, which is set to the current date only when none is stored.
                            emp = bllEmpl.GetEntity(macEmpList[i].emp_sid);
                            emp.emp_no = macEmpList[i].emp_no;
                            emp.emp_name = macEmpList[i].emp_name;
                            if (string.IsNullOrEmpty(emp.dept_sn))
                            {
                                emp.dept_sn = id;
                            }
                            if (emp.enterdate == null)
                            {
                                emp.enterdate = Utils.GetCurDate();
                            }
                            // The device's password and card number overwrite the stored values,
                            // even when they are empty.
                            emp.open_password = macEmpList[i].pwd;
                            emp.card_no = macEmpList[i].card_no;
                            emp.status = "y";
                            if (ParseResult(bllEmpl.UpdateEntity(emp)))
                            {
                                
                            }
                        }
                    }                    
                }
            }
            finally
            {
                // The progress indicator is hidden even if an insert or update throws.
                cBar.Visible = false;
                cBar.IsRunning = false;
            }
            MessageBox.Show("保存成功");
            return false;
        }       
        private void btnConfirm_Click(object sender, EventArgs e)
        {

        }

        private void gridEmp_Click(object sender, EventArgs e)
        { 
        
        }

        private void cbtvdept_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        private void cbtvdept_ValueMemberChanged(object sender, EventArgs e)
        {
            
        }
        private void cbtvdept_SelectedIndexChanged(object sender, EventArgs e)
        {
            string id = TreeHelper.GetSelectedNodeID(cbtvdept.AdvTree);
            if (id == string.Empty)
            {
                return;
            }

            try
            {
                int count = gridEmp.PrimaryGrid.VisibleRowCount;
                for (int i = 0; i < count; i++)
                {
                    // Column 0 is the check box column. Only checked rows take the selected
                    // department id and its display text.
                    GridCell c = (GridCell)gridEmp.PrimaryGrid.GetCell(i, 0);
                    if (Encode.ConvertBoolean(c.Value))
                    {
                        macEmpList[i].dept_sn = id;
                        macEmpList[i].dept_name = cbtvdept.Text;
                    }
                }
                // Repaints the grid so the changed dept_name values appear.
                gridEmp.Refresh();
            }
            finally
            {
                
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: the machine grid is docked at the top, the employee grid fills the
        /// rest, and the department picker and progress indicator sit in the bottom panel. The
        /// employee grid's columns bind by DataPropertyName to the macEmpList fields.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.grid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.gridEmp = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.cBar = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.cbtvdept = new DevComponents.DotNetBar.Controls.ComboTree();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.labelX3);
            this.pnlBottom.Controls.Add(this.cbtvdept);
            this.pnlBottom.Controls.Add(this.cBar);
            this.pnlBottom.Location = new System.Drawing.Point(0, 431);
            this.pnlBottom.Size = new System.Drawing.Size(787, 40);
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            this.pnlBottom.Controls.SetChildIndex(this.btnConfirm, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnClose, 0);
            this.pnlBottom.Controls.SetChildIndex(this.cBar, 0);
            this.pnlBottom.Controls.SetChildIndex(this.cbtvdept, 0);
            this.pnlBottom.Controls.SetChildIndex(this.labelX3, 0);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.gridEmp);
            this.pnlEdit.Controls.Add(this.grid);
            this.pnlEdit.Size = new System.Drawing.Size(787, 431);
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(667, 7);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(538, 7);
            this.btnConfirm.Text = "保存";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // grid
            // 
            this.grid.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grid.Dock = System.Windows.Forms.DockStyle.Top;
            this.grid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.grid.ForeColor = System.Drawing.Color.Black;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn1.DataPropertyName = "mac_sn";
            gridColumn1.HeaderText = "设备编号";
            gridColumn1.Name = "mac_sn";
            gridColumn1.Width = 120;
            gridColumn2.DataPropertyName = "mac_no";
            gridColumn2.HeaderText = "设备序号";
            gridColumn2.Name = "mac_no";
            gridColumn3.DataPropertyName = "com_type";
            gridColumn3.HeaderText = "连接类型";
            gridColumn3.Name = "com_type";
            gridColumn3.Width = 120;
            gridColumn4.DataPropertyName = "ipaddr";
            gridColumn4.HeaderText = "IP地址";
            gridColumn4.Name = "ipaddr";
            gridColumn4.Width = 200;
            gridColumn5.DataPropertyName = "port";
            gridColumn5.HeaderText = "端口号";
            gridColumn5.Name = "port";
            gridColumn5.Width = 80;
            gridColumn6.DataPropertyName = "remark";
            gridColumn6.HeaderText = "说明";
            gridColumn6.Name = "remark";
            gridColumn6.Width = 200;
            this.grid.PrimaryGrid.Columns.Add(gridColumn1);
            this.grid.PrimaryGrid.Columns.Add(gridColumn2);
            this.grid.PrimaryGrid.Columns.Add(gridColumn3);
            this.grid.PrimaryGrid.Columns.Add(gridColumn4);
            this.grid.PrimaryGrid.Columns.Add(gridColumn5);
            this.grid.PrimaryGrid.Columns.Add(gridColumn6);
            this.grid.PrimaryGrid.ShowRowGridIndex = true;
            this.grid.Size = new System.Drawing.Size(787, 189);
            this.grid.TabIndex = 21;
            this.grid.Text = "superGridControl1";
            this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // gridEmp
            // 
            this.gridEmp.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridEmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmp.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridEmp.ForeColor = System.Drawing.Color.Black;
            this.gridEmp.Location = new System.Drawing.Point(0, 189);
            this.gridEmp.Name = "gridEmp";
            this.gridEmp.PrimaryGrid.AutoGenerateColumns = false;
            this.gridEmp.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.gridEmp.PrimaryGrid.ColumnHeader.SortImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn7.Name = "";
            gridColumn7.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn7.Width = 40;
            gridColumn8.DataPropertyName = "";
            gridColumn8.HeaderText = "";
            gridColumn8.Name = "isnew";
            gridColumn8.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn8.Visible = false;
            gridColumn8.Width = 50;
            gridColumn9.DataPropertyName = "emp_no";
            gridColumn9.HeaderText = "工号";
            gridColumn9.Name = "emp_no";
            gridColumn9.ReadOnly = true;
            gridColumn10.DataPropertyName = "emp_name";
            gridColumn10.HeaderText = "姓名";
            gridColumn10.Name = "emp_name";
            gridColumn10.ReadOnly = true;
            gridColumn10.Width = 120;
            gridColumn11.DataPropertyName = "dept_name";
            gridColumn11.HeaderText = "部门";
            gridColumn11.Name = "dept_name";
            gridColumn11.ReadOnly = true;
            gridColumn12.DataPropertyName = "card_no";
            gridColumn12.HeaderText = "卡号";
            gridColumn12.Name = "card_no";
            gridColumn12.ReadOnly = true;
            gridColumn13.DataPropertyName = "pwd";
            gridColumn13.HeaderText = "密码";
            gridColumn13.Name = "pwd";
            gridColumn14.DataPropertyName = "power";
            gridColumn14.HeaderText = "权限";
            gridColumn14.Name = "power";
            this.gridEmp.PrimaryGrid.Columns.Add(gridColumn7);
            this.gridEmp.PrimaryGrid.Columns.Add(gridColumn8);
            this.gridEmp.PrimaryGrid.Columns.Add(gridColumn9);
            this.gridEmp.PrimaryGrid.Columns.Add(gridColumn10);
            this.gridEmp.PrimaryGrid.Columns.Add(gridColumn11);
            this.gridEmp.PrimaryGrid.Columns.Add(gridColumn12);
            this.gridEmp.PrimaryGrid.Columns.Add(gridColumn13);
            this.gridEmp.PrimaryGrid.Columns.Add(gridColumn14);
            this.gridEmp.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridEmp.PrimaryGrid.ShowRowGridIndex = true;
            this.gridEmp.Size = new System.Drawing.Size(787, 242);
            this.gridEmp.TabIndex = 22;
            this.gridEmp.Text = "superGridControl1";
            this.gridEmp.Click += new System.EventHandler(this.gridEmp_Click);
            // 
            // cBar
            // 
            this.cBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cBar.Location = new System.Drawing.Point(25, 3);
            this.cBar.Name = "cBar";
            this.cBar.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.cBar.ProgressColor = System.Drawing.Color.SeaGreen;
            this.cBar.ProgressTextVisible = true;
            this.cBar.Size = new System.Drawing.Size(75, 34);
            this.cBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.cBar.TabIndex = 7;
            // 
            // cbtvdept
            // 
            this.cbtvdept.BackColor = System.Drawing.SystemColors.Window;
            this.cbtvdept.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvdept.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtvdept.ButtonDropDown.Visible = true;
            this.cbtvdept.Location = new System.Drawing.Point(271, 7);
            this.cbtvdept.Name = "cbtvdept";
            this.cbtvdept.Size = new System.Drawing.Size(135, 23);
            this.cbtvdept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbtvdept.TabIndex = 17;
            this.cbtvdept.ValueMemberChanged += new System.EventHandler(this.cbtvdept_ValueMemberChanged);
            this.cbtvdept.SelectedValueChanged += new System.EventHandler(this.cbtvdept_SelectedValueChanged);
            this.cbtvdept.SelectedIndexChanged += new System.EventHandler(this.cbtvdept_SelectedIndexChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Blue;
            this.labelX3.Location = new System.Drawing.Point(181, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(84, 18);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "部门";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // FReadEmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(787, 471);
            this.DoubleBuffered = true;
            this.Name = "FReadEmp";
            this.Text = "从设备读取";
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.SuperGrid.SuperGridControl grid;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridEmp;
        private DevComponents.DotNetBar.Controls.CircularProgress cBar;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvdept;
        private DevComponents.DotNetBar.LabelX labelX3;
        #endregion

    }
}
