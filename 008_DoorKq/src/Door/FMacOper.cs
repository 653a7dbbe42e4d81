/*
 * Lets an operator run maintenance jobs on the attendance devices listed in a grid, or read
 * enrollment data from one device into the database. FormOnLoad takes the job code from the form's
 * Tag, and Init loads the devices and wires up the background worker. Each button, or a grid
 * double-click, sets macOperTypeID and calls DoMacOper, which gathers the target devices into
 * BWorker.CurMacList and starts the worker. DoWork connects to each device in turn through
 * FKAttendHelper, runs the job named by BWorker.TaskCode, and adds sys_log entries to logList.
 * DoWorkerCompleted saves those entries in one batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CommonLib;
using DoorKq.Common;
using DoorBLL;
using DoorEF;
using DoorKq.Intf;
using DevComponents.DotNetBar.SuperGrid;

namespace DoorKq.Door
{
    public class FMacOper : FBaseEdit
    {
        private SuperGridControl grid;
        private PanelEx pnlMsg;
        private CircularProgress cBar;
        private ButtonX btnSetTime;
        private ButtonX btnCancelManager;
        private ButtonX buttonX1;
        private ButtonX btnMacInit;

        /// <summary>
        /// Carries both the device list and the job code into DoWork. DoMacOper refills them only
        /// while the worker is not busy, so a running job keeps its own list and code.
        /// </summary>
        private BackgroundWorkerEx BWorker = new BackgroundWorkerEx();
        private MachineBLL bllMac = new MachineBLL();
        /// <summary>
        /// Loaded once in Init and bound as the grid's data source, so each row's DataItem is one
        /// of these objects. DoWork writes mac.status on them directly.
        /// </summary>
        private IList<dic_machine> list = null;
        private SysLogBLL bllLog = new SysLogBLL();
        /// <summary>
        /// Set from Tag on load and then overwritten by each button. When Tag is null it stays
        /// empty, no job branch in DoWork matches, and each device is only connected, released and
        /// logged.
        /// </summary>
        private string macOperTypeID = string.Empty;

        /// <summary>
        /// Filled on the worker thread by DoWork. After saving, DoWorkerCompleted replaces it with
        /// a new list so the next run starts empty.
        /// </summary>
        private IList<sys_log> logList = new List<sys_log>();

        private FpDataBLL bllFpData = new FpDataBLL();
        /// <summary>
        /// Reused for every enrollment record in the getfp job and holds the last entity fetched or
        /// created.
        /// </summary>
        private mj_fpdata mFpData = null;

        private IContainer components = null;

        public FMacOper()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, after FormOnLoad has read the Tag. In getfp mode it hides the button panel
        /// and the checkbox column, because the device comes from the active row instead.
        /// </summary>
        private void Init()
        {
            if (macOperTypeID == "getfp")
            {
                pnlMsg.Visible = false;
                grid.PrimaryGrid.Columns[0].Visible = false;
                this.Text = "读取指纹";
            }
            else
            {
                this.Text = "设备维护";
            }
            this.InitGrid(grid);

            list = bllMac.GetList();
            grid.PrimaryGrid.DataSource = list;

            // Each call adds another subscription, so these lines must run only once; FormOnLoad
            // is the only caller.
            BWorker.DoWork += DoWork;
            BWorker.ProgressChanged += DoProgressChanged;
            BWorker.RunWorkerCompleted += DoWorkerCompleted;

            cBar.Visible = false;
        }

        /// <summary>
        /// Builds the device list for one run and starts the worker. It does nothing while a run is
        /// in progress, and it starts nothing when no device is picked, for example when no box is
        /// ticked or there is no active row.
        /// </summary>
        private void DoMacOper()
        {
            if (BWorker.isBusyEx())
            {
                return;
            }
            BWorker.CurMacList.Clear();
            // The checkbox loop reads rows 0 to VisibleRowCount - 1 by index.
            int count = grid.PrimaryGrid.VisibleRowCount;
            if (macOperTypeID == "getfp")
            {
                if (grid.ActiveRow == null)
                {
                    return;
                }
                // The device bound to the active row is looked up in list.
                int index = list.IndexOf(((GridRow)grid.ActiveRow).DataItem as dic_machine);
                // IndexOf gives -1 when the row's item is not a dic_machine in list, and then
                // nothing is added.
                if (index >= 0 && list.Count > index)
                {
                    if (list[index] != null)
                    {
                        BWorker.CurMacList.Add(list[index]);
                    }
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    // Column 0 is the checkbox column, and the device is taken from the data item
                    // bound to the same row.
                    GridCell cell = grid.PrimaryGrid.GetCell(i, 0);
                    if (Encode.ConvertBoolean(cell.Value))
                    {
                        dic_machine rowMac = cell.GridRow.DataItem as dic_machine;
                        if (rowMac != null)
                        {
                            BWorker.CurMacList.Add(rowMac);
                        }
                    }
                }
            }

            // DoWork reads the job from the worker, not from macOperTypeID, which the buttons keep
            // changing.
            BWorker.TaskCode = macOperTypeID;
            if (BWorker.CurMacList.Count > 0)
            {
                // The progress ring is reset and shown only when a run actually starts.
                cBar.Visible = true;
                cBar.IsRunning = true;
                cBar.Value = 0;
                BWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread and handles devices one after another. Each connected device
        /// is disabled with EnableDevice(0) while its job runs, then re-enabled and disconnected.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            bool res = false;
            // Out values for GetAllUserID. They are shared across loops and devices, and each
            // successful call overwrites them.
            int iPIN = 0;
            int iPIN2 = 0;
            int iVerifyFingerID = 0;
            int iPrivilege = 0;
            int iRet = 0;
            foreach (dic_machine mac in BWorker.CurMacList)
            {
                sys_log log = new sys_log();
                log.OperUser = DoorKq.Common.User.CurLoginUser.userid;
                log.CreateTime = Utils.GetCurDateTime();
                res = FKAttendHelper.Connect(mac);
                if (res)
                {
                    FKAttendHelper.EnableDevice(0);
                }

                
                // A failed connection marks the device "n", logs the failure and skips to the next
                // device without the release at the end.
                if (!res)
                {
                    log.OperCmd = "连接设备";
                    log.OperObj = "连接设备";
                    mac.status = "n";
                    log.OperResult = "连接设备<" + mac.mac_no + ">失败";
                    log.OperUser = Common.User.CurLoginUser.userid;
                    logList.Add(log);
                    continue;
                }
                else if (BWorker.TaskCode == "initmac")
                {
                    log.OperCmd = "初始化设备";
                    log.OperObj = "初始化设备";
                    mac.status = "y";
                    if (FKAttendHelper.ClearKeeperData())
                    {   
                        log.OperResult = "初始化设备<" + mac.mac_no + ">成功";
                    }
                    else
                    {
                        log.OperResult = "初始化设备<" + mac.mac_no + ">失败";
                    }
                }
                else if (BWorker.TaskCode == "settime")
                {
                    if (FKAttendHelper.SetDeviceTime())
                    {
                        log.OperResult = "同步时间<" + mac.mac_no + ">成功";
                    }
                    else
                    {
                        log.OperResult = "同步时间<" + mac.mac_no + ">失败";
                    }
                    log.OperCmd = "同步时间";
                    log.OperObj = "同步时间";
                }
                else if (BWorker.TaskCode == "deldata")
                {
                    if (FKAttendHelper.EmptyGeneralLogData())
                    {
                        log.OperResult = "删除数据<" + mac.mac_no + ">成功";
                    }
                    else
                    {
                        log.OperResult = "删除数据<" + mac.mac_no + ">失败";
                    }
                    log.OperCmd = "删除数据";
                    log.OperObj = "删除数据";
                }
                else if (BWorker.TaskCode == "cancelmgr")
                {
                    // ReadAllUserID must succeed before GetAllUserID can walk the users. On
                    // failure the device is released here, because continue skips the shared
                    // release at the end of the loop.
                    if (!FKAttendHelper.ReadAllUserID()) 
                    {
                        FKAttendHelper.EnableDevice(1);
                        FKAttendHelper.Disconnect();
                        log.OperCmd = "取消管理员权限";
                        log.OperObj = "取消管理员权限";
                        log.OperResult = "取消管理员权限<" + mac.mac_no + ">失败";
                        logList.Add(log);
                        continue;
                    }
                    // Walks the user records until GetAllUserID returns anything other than
                    // RUN_SUCCESS. Each record with privilege 1 is set to 0.
                    while ((iRet = FKAttendHelper.GetAllUserID(ref iPIN, ref iPIN2, ref iPrivilege, ref iVerifyFingerID)) == (int)FKAttendHelper.RUNNERR.RUN_SUCCESS)
                    {
                        if (iPrivilege == 1)
                        {
                            FKAttendHelper.ModifyPrivilege(iPIN, iPIN2, 0);
                        }
                    }
                }
                else if (BWorker.TaskCode == "getfp")
                {
                    int iTimeOut = 0;
                    FKAttendHelper.GetDeviceStatus(3, ref iTimeOut);
                    if (!FKAttendHelper.ReadAllUserID())
                    {
                        FKAttendHelper.EnableDevice(1);
                        FKAttendHelper.Disconnect();
                        // In getfp mode CurMacList holds at most one device, so return ends the
                        // run. No log entry is added for that device.
                        return;
                    }
                    string fp = string.Empty;

                    while ((iRet = FKAttendHelper.GetAllUserID(ref iPIN, ref iPIN2, ref iPrivilege, ref iVerifyFingerID)) == (int)FKAttendHelper.RUNNERR.RUN_SUCCESS)
                    {
                        // fp is reset to FKAttendHelper.DATASIZE spaces before each read, so every
                        // record starts from the same length.
                        fp = new string(' ', FKAttendHelper.DATASIZE);

                        if (FKAttendHelper.GetEnrollDataWithString(iPIN, iPIN2, ref iPrivilege, ref fp))
                        {

                            // Records are keyed by employee number (iPIN as a string) and by
                            // iPIN2, which is stored as fpIndex. An existing row is updated;
                            // otherwise a new one is inserted.
                            mFpData = bllFpData.GetEntity(iPIN.ToString(), iPIN2);
                            if (mFpData != null)
                            {
                                mFpData.power = iPrivilege;
                                // Index 10 or 11 stores the data in pwd, and any other index
                                // stores it in fpdata. For example, iPIN2 = 3 writes fpdata and
                                // iPIN2 = 10 writes pwd.
                                if (iPIN2 == 10 || iPIN2 == 11)
                                {
                                    mFpData.pwd = fp;
                                }
                                else
                                {
                                    mFpData.fpdata = fp;
                                }
                                bllFpData.UpdateEntity(mFpData);
                            }
                            else
                            {
                                mFpData = new mj_fpdata();
                                mFpData.emp_no = iPIN.ToString();
                                mFpData.fpIndex = iPIN2;
                                mFpData.power = iPrivilege;
                                if (iPIN2 == 10)
                                {
                                    mFpData.pwd = fp;
                                }
                                else if (iPIN2 == 11)
                                {
                                    mFpData.pwd = fp;
                                }
                                else
                                {
                                    mFpData.fpdata = fp;
                                }
                                bllFpData.InsertEntity(mFpData);
                            }
                        }
                    }
                }

                // res is always true here, since the failed-connect path has already continued, so
                // every device that reaches this point is released before the next one.
                if (res)
                {
                    FKAttendHelper.EnableDevice(1);
                    FKAttendHelper.Disconnect();
                }
                logList.Add(log);
            }
        }

        /// <summary>
        /// Runs after DoWork ends, including after the getfp early return, and saves the collected
        /// entries in a single call.
        /// </summary>
        private void DoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            cBar.IsRunning = false;
            cBar.Visible = false;
            bllLog.InsertEntities(logList);
            logList = new List<sys_log>();
        }

        private void DoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            cBar.Value = e.ProgressPercentage;
        }

        #region override methods
        /// <summary>
        /// Tag is cast directly to string, so a Tag of any other type throws InvalidCastException.
        /// </summary>
        protected override void FormOnLoad()
        {
            if (this.Tag != null)
            {
                macOperTypeID = (string)this.Tag;
            }
            Init();
        }
        #endregion

        #region events

        /// <summary>
        /// A double-click starts the read only in getfp mode, using the active row as the device.
        /// </summary>
        private void grid_DoubleClick(object sender, EventArgs e)
        {
            if (macOperTypeID == "getfp")
            {
                this.DoMacOper();
            }
        }

        /// <summary>
        /// 设备初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMacInit_Click(object sender, EventArgs e)
        {
            // The code is set before DoMacOper, even while a run is busy. The running job is
            // unaffected, because it reads BWorker.TaskCode.
            macOperTypeID = "initmac";
            this.DoMacOper();
        }
        #region 清除数据
        private void buttonX1_Click(object sender, EventArgs e)
        {
            macOperTypeID = "deldata";
            this.DoMacOper();
        }
        #endregion
        #region 同步时间
        private void btnSetTime_Click(object sender, EventArgs e)
        {
            macOperTypeID = "settime";
            this.DoMacOper();
        }
        #endregion
        private void btnCancelManager_Click(object sender, EventArgs e)
        {
            macOperTypeID = "cancelmgr";
            this.DoMacOper();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column 0 is the checkbox column that DoMacOper reads with GetCell(i, 0) and that Init
        /// hides in getfp mode. The other columns bind by DataPropertyName to dic_machine
        /// properties, so moving column 0 would break both.
        /// </summary>
        private void InitializeComponent()
        {
            GridColumn colCheck = new GridColumn();
            GridColumn colMacSn = new GridColumn();
            GridColumn colMacNo = new GridColumn();
            GridColumn colComType = new GridColumn();
            GridColumn colIpAddr = new GridColumn();
            GridColumn colPort = new GridColumn();
            GridColumn colRemark = new GridColumn();
            this.pnlMsg = new PanelEx();
            this.btnSetTime = new ButtonX();
            this.btnCancelManager = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.btnMacInit = new ButtonX();
            this.grid = new SuperGridControl();
            this.cBar = new CircularProgress();
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.pnlMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.cBar);
            this.pnlBottom.Location = new Point(0, 380);
            this.pnlBottom.Size = new Size(766, 40);
            this.pnlBottom.Style.Alignment = StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.Border = eBorderType.SingleLine;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            this.pnlBottom.Controls.SetChildIndex(this.btnConfirm, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnClose, 0);
            this.pnlBottom.Controls.SetChildIndex(this.cBar, 0);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.grid);
            this.pnlEdit.Controls.Add(this.pnlMsg);
            this.pnlEdit.Size = new Size(766, 380);
            this.pnlEdit.Style.Alignment = StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.Border = eBorderType.SingleLine;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(651, 6);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new Point(522, 6);
            // 
            // pnlMsg
            // 
            this.pnlMsg.CanvasColor = SystemColors.Control;
            this.pnlMsg.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlMsg.Controls.Add(this.btnSetTime);
            this.pnlMsg.Controls.Add(this.btnCancelManager);
            this.pnlMsg.Controls.Add(this.buttonX1);
            this.pnlMsg.Controls.Add(this.btnMacInit);
            this.pnlMsg.Dock = DockStyle.Bottom;
            this.pnlMsg.Location = new Point(0, 311);
            this.pnlMsg.Name = "pnlMsg";
            this.pnlMsg.Size = new Size(766, 69);
            this.pnlMsg.Style.Alignment = StringAlignment.Center;
            this.pnlMsg.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlMsg.Style.Border = eBorderType.SingleLine;
            this.pnlMsg.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnlMsg.Style.GradientAngle = 90;
            this.pnlMsg.TabIndex = 19;
            // 
            // btnSetTime
            // 
            this.btnSetTime.AccessibleRole = AccessibleRole.PushButton;
            this.btnSetTime.ColorTable = eButtonColor.BlueWithBackground;
            this.btnSetTime.Location = new Point(522, 18);
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new Size(150, 36);
            this.btnSetTime.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSetTime.TabIndex = 30;
            this.btnSetTime.Text = "同步时间";
            this.btnSetTime.Click += new EventHandler(this.btnSetTime_Click);
            // 
            // btnCancelManager
            // 
            this.btnCancelManager.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancelManager.ColorTable = eButtonColor.BlueWithBackground;
            this.btnCancelManager.Location = new Point(349, 18);
            this.btnCancelManager.Name = "btnCancelManager";
            this.btnCancelManager.Size = new Size(150, 36);
            this.btnCancelManager.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelManager.TabIndex = 29;
            this.btnCancelManager.Text = "取消管理员权限";
            this.btnCancelManager.Click += new EventHandler(this.btnCancelManager_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new Point(185, 18);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(150, 36);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 28;
            this.buttonX1.Text = "清除数据";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // btnMacInit
            // 
            this.btnMacInit.AccessibleRole = AccessibleRole.PushButton;
            this.btnMacInit.ColorTable = eButtonColor.BlueWithBackground;
            this.btnMacInit.Location = new Point(22, 18);
            this.btnMacInit.Name = "btnMacInit";
            this.btnMacInit.Size = new Size(150, 36);
            this.btnMacInit.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnMacInit.TabIndex = 27;
            this.btnMacInit.Text = "设备初始化";
            this.btnMacInit.Click += new EventHandler(this.btnMacInit_Click);
            // 
            // grid
            // 
            this.grid.BackColor = Color.FromArgb(255, 255, 255);
            this.grid.Dock = DockStyle.Fill;
            this.grid.FilterExprColors.SysFunction = Color.DarkRed;
            this.grid.ForeColor = Color.Black;
            this.grid.Location = new Point(0, 0);
            this.grid.Name = "grid";
            this.grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            colCheck.EditorType = typeof(GridCheckBoxXEditControl);
            colCheck.Name = "";
            colCheck.RenderType = typeof(GridCheckBoxXEditControl);
            colCheck.Width = 40;
            colMacSn.DataPropertyName = "mac_sn";
            colMacSn.HeaderText = "设备编号";
            colMacSn.Name = "mac_sn";
            colMacSn.Width = 120;
            colMacNo.DataPropertyName = "mac_no";
            colMacNo.HeaderText = "设备机号";
            colMacNo.Name = "mac_no";
            colComType.DataPropertyName = "com_type";
            colComType.HeaderText = "连接类型";
            colComType.Name = "com_type";
            colComType.Width = 120;
            colIpAddr.DataPropertyName = "ipaddr";
            colIpAddr.HeaderText = "IP地址";
            colIpAddr.Name = "ipaddr";
            colIpAddr.Width = 200;
            colPort.DataPropertyName = "port";
            colPort.HeaderText = "端口号";
            colPort.Name = "port";
            colPort.Width = 80;
            colRemark.DataPropertyName = "remark";
            colRemark.HeaderText = "说明";
            colRemark.Name = "remark";
            colRemark.Width = 200;
            this.grid.PrimaryGrid.Columns.Add(colCheck);
            this.grid.PrimaryGrid.Columns.Add(colMacSn);
            this.grid.PrimaryGrid.Columns.Add(colMacNo);
            this.grid.PrimaryGrid.Columns.Add(colComType);
            this.grid.PrimaryGrid.Columns.Add(colIpAddr);
            this.grid.PrimaryGrid.Columns.Add(colPort);
            this.grid.PrimaryGrid.Columns.Add(colRemark);
            this.grid.PrimaryGrid.ShowRowGridIndex = true;
            this.grid.Size = new Size(766, 311);
            this.grid.TabIndex = 20;
            this.grid.Text = "superGridControl1";
            this.grid.DoubleClick += new EventHandler(this.grid_DoubleClick);
            // 
            // cBar
            // 
            this.cBar.BackgroundStyle.CornerType = eCornerType.Square;
            this.cBar.Location = new Point(12, 3);
            this.cBar.Name = "cBar";
            this.cBar.ProgressBarType = eCircularProgressType.Donut;
            this.cBar.ProgressTextVisible = true;
            this.cBar.Size = new Size(75, 34);
            this.cBar.Style = eDotNetBarStyle.OfficeXP;
            this.cBar.TabIndex = 6;
            // 
            // FMacOper
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(766, 420);
            this.DoubleBuffered = true;
            this.Name = "FMacOper";
            this.Text = "";
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.pnlMsg.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
