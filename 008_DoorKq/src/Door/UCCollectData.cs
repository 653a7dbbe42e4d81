/*
 * Lets the user tick devices in the grid and then, on a background worker, test connections,
 * collect swipe records from the devices, or import a log file from a USB drive. DoMacOper runs on
 * the UI thread: it fills BWorker with the chosen devices, the task code and the date filter, then
 * starts the worker. DoWork reads swipe records one at a time, skips any already stored under the
 * same employee number and second, inserts the rest, and appends one sys_log entry to logList for
 * each device. DoWorkerCompleted saves logList and shows it in gridLog. Init must run first,
 * because it binds the device grid and attaches the worker's handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using DoorKq.Common;
using System.ComponentModel;
using DevComponents.DotNetBar.SuperGrid;

namespace DoorKq.Door
{
    public partial class UCCollectData : Common.UCBaseEdit
    {
        /// <summary>
        /// Carries the run's device list, task code, new-or-history flag and date range from
        /// DoMacOper to DoWork.
        /// </summary>
        DoorKq.Intf.BackgroundWorkerEx BWorker = new Intf.BackgroundWorkerEx();
        /// <summary>
        /// Set by the stop button and checked only at the start of each device in DoWork, so the
        /// device being read when it is set is read to the end.
        /// </summary>
        bool isStop = false;
        //U盘导入时的当前设备编号
        int UMac_No = 0;
        DoorBLL.MachineBLL bllMac = new DoorBLL.MachineBLL();
        /// <summary>
        /// Bound to the device grid, and also searched by device number for a USB import.
        /// </summary>
        IList<DoorEF.dic_machine> list = null;
        DoorBLL.SysLogBLL bllLog = new DoorBLL.SysLogBLL();
        /// <summary>
        /// Replaced by DoMacOper at each run start, filled by DoWork on the worker thread, and
        /// saved and displayed by DoWorkerCompleted.
        /// </summary>
        IList<DoorEF.sys_log> logList = new List<DoorEF.sys_log>();
        DoorBLL.SwipeTimeBLL bllSwipe = new DoorBLL.SwipeTimeBLL();

        public UCCollectData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置按钮状态，如果是未采集状态，则允许点击检测设备"开始采集"按钮，否则反之。
        /// </summary>
        /// <param name="flag"></param>
        private void SetButtonStatus(bool flag)
        {
            btnCheckMac.Enabled = flag;
            btnStart.Enabled = flag;
            btnReadFromU.Enabled = flag;
            btnStop.Enabled = flag ? false : true;
        }

        /// <summary>
        /// Called once from FormOnLoad; calling it again would attach the worker handlers a second
        /// time, so each event would run twice.
        /// </summary>
        private void Init()
        {
            BaseMenu();

            //绑定设备
            InitGrid(grid);
            InitGrid(gridLog);
            list = bllMac.GetList();
            grid.PrimaryGrid.DataSource = list;
            dtbegin.Value = DateTime.Now;
            dtend.Value = DateTime.Now;

            // Both radio buttons share one handler, so checking either one enables or disables the
            // date inputs.
            rbHis.Click += new EventHandler(rbNew_Click);

            BWorker.WorkerReportsProgress = true;
            BWorker.DoWork += new DoWorkEventHandler(DoWork);
            BWorker.ProgressChanged += new ProgressChangedEventHandler(DoProgressChanged);
            BWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DoWorkerCompleted);
        }

        protected override void FormOnLoad()
        {
            Init();
        }

        /// <param name="taskCode">检测设备=connect,采集=collect</param>
        private void DoMacOper(string taskCode)
        {
            // Returns silently while a run is still busy, so repeated clicks cannot start a second
            // worker.
            if (BWorker.isBusyEx()) { return; }

            BWorker.CurMacList.Clear();
            // A USB import targets only the first device whose mac_no string equals UMac_No's
            // text; for example, 3 matches "3" but not "03". If no device matches, the list stays
            // empty and the message below is shown.
            if (taskCode.Equals("importrecord"))
            {
                foreach (DoorEF.dic_machine m in list)
                {
                    if (m.mac_no == UMac_No.ToString())
                    {
                        BWorker.CurMacList.Add(m);
                        break;
                    }
                }

            }
            else
            {
                // Only the visible rows are scanned; column 0 holds the check box, and each row's
                // data item is its dic_machine.
                int size = grid.PrimaryGrid.VisibleRowCount;
                
                for (int i = 0; i < size; i++)
                {
                    // The check box is column 0, and the device is the data item bound to the row.
                    GridCell cell = ((GridContainer)grid.PrimaryGrid).GetCell(i, 0);
                    if (Encode.ConvertBoolean(cell.Value) == true)
                    {
                        BWorker.CurMacList.Add((DoorEF.dic_machine)cell.GridRow.DataItem);
                    }
                }
            }
            BWorker.TaskCode = taskCode;
            if (taskCode == "collect" || taskCode == "importrecord")
            {
                lblCurCount.Text = string.Empty;
                BWorker.isNewData = rbNew.Checked;
                // Empty date texts fall back to today. Dates are kept as yyyy-MM-dd strings so
                // that DoWork's ordinal string comparison orders them the same way as the dates
                // themselves.
                if (rbHis.Checked)
                {
                    if (dtbegin.Text.Trim() == string.Empty) dtbegin.Value = DateTime.Now;
                    if (dtend.Text.Trim() == string.Empty) dtend.Value = DateTime.Now;
                    BWorker.BeginDate = dtbegin.Value.ToString("yyyy-MM-dd");
                    BWorker.EndDate = dtend.Value.ToString("yyyy-MM-dd");
                }
            }

            // The stop flag, the log list and the button state are reset only once at least one
            // device has been selected.
            if (BWorker.CurMacList.Count > 0)
            {
                isStop = false;
                logList = new List<DoorEF.sys_log>();
                SetButtonStatus(false);
                cBar.Visible = true;
                cBar.IsRunning = true;
                BWorker.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("请选择一台设备!");
            }
        }

        /// <summary>
        /// Runs on the worker thread and must not touch controls; it reports counts through
        /// ReportProgress instead.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            bool ret = false;
            //员工号一定是数字
            int dwEnrollNumber = 0, verifyMode = 0, inOutMode = 0;            
            DateTime dt = DateTime.Now;
            DoorEF.sys_log log = null;
            int recordCount = 0;
           
            foreach (DoorEF.dic_machine m in BWorker.CurMacList)
            {
                if (isStop) return;
                recordCount = 0;
                #region 先连接设备
                // An import reads records that btnReadFromU_Click already loaded from the file, so
                // it never connects. The break ends the loop after the first device, before
                // Connect and Disconnect.
                if (BWorker.TaskCode == "importrecord")
                {
                    log = new DoorEF.sys_log();
                    log.OperUser = User.CurLoginUser.userid;
                    log.CreateTime = Utils.GetCurDateTime();
                    while (Intf.FKAttendHelper.GetGeneralLogData(BWorker.isNewData ? 1 : 0, ref dwEnrollNumber, ref verifyMode, ref inOutMode, ref dt))
                    {
                        // In new-data mode every record is accepted. In history mode a record is
                        // kept only if its day falls within BeginDate and EndDate, both ends
                        // included.
                        if (BWorker.isNewData ||
                            (!BWorker.isNewData &&
                            string.Compare(dt.ToString("yyyy-MM-dd"), BWorker.BeginDate) >= 0 &&
                            string.Compare(dt.ToString("yyyy-MM-dd"), BWorker.EndDate) <= 0))
                        {

                            // Duplicates are detected by employee number plus time to the second.
                            // recordCount still counts records that are skipped as already stored.
                            if (!bllSwipe.Exists(dwEnrollNumber.ToString(), dt.ToString("yyyy-MM-dd HH:mm:ss")))
                            {
                                DoorEF.mj_swipetime time = new DoorEF.mj_swipetime();
                                time.emp_no = dwEnrollNumber.ToString();
                                time.mac_no = m.mac_no;
                                time.ipaddr = m.ipaddr;
                                time.port = Encode.ConvertInt(m.port);
                                time.swipetime = dt.ToString("yyyy-MM-dd HH:mm:ss");
                                time.createtime = Utils.GetCurDateTime();
                                time.operuser = User.CurLoginUser.userid;
                                time.status = "m";
                                time.verifymode = verifyMode;
                                time.inoutmode = inOutMode;
                                bllSwipe.InsertEntity(time);
                            }
                            recordCount++;
                            // The percentage argument is always 1; the running count travels in
                            // UserState, which DoProgressChanged shows.
                            BWorker.ReportProgress(1, recordCount);
                        }
                    }

                    log.OperCmd = "U盘导入";
                    log.OperObj = "盘导入";
                    log.OperResult = "本次共导入" + recordCount.ToString() + "记录【" + m.mac_no + "】";
                    logList.Add(log);
                    break;
                }
                ret = Intf.FKAttendHelper.Connect(m);
                // Sets the status on the same dic_machine object that is bound to the grid row.
                m.status = ret ? "y" : "n";
                //记录log
                log = new DoorEF.sys_log();
                log.OperUser = User.CurLoginUser.userid;
                log.CreateTime = Utils.GetCurDateTime();
                #endregion
                // A failed connection is logged for every task, so a collect on an unreachable
                // device records only the connection failure.
                if (!ret || BWorker.TaskCode == "connect")
                {
                    log.OperCmd = "连接设备";
                    log.OperObj = "连接设备";
                    if (ret)
                    {
                        log.OperResult = "连接设备<" + m.ipaddr + ">成功!";
                    }
                    else
                    {
                        log.OperResult = "连接设备<" + m.ipaddr + ">失败!";
                    }
                    logList.Add(log);
                }
                else if (BWorker.TaskCode == "collect")
                {
                    #region 从设备导入               
                    // The device is switched off with EnableDevice(0) while its log is read, and
                    // switched back on with EnableDevice(1) after either branch.
                    Intf.FKAttendHelper.EnableDevice(0);               
                    // When loading fails, the result is logged as the device having no data, and
                    // no records are read.
                    if (!Intf.FKAttendHelper.LoadGeneralLogData(BWorker.isNewData ? 1 : 0))
                    {
                        log.OperCmd = "数据采集";
                        log.OperObj = "数据采集";
                        log.OperResult = "设备无数据";
                        logList.Add(log);
                    }
                    else
                    {
                        while (Intf.FKAttendHelper.GetGeneralLogData(BWorker.isNewData ? 1 : 0, ref dwEnrollNumber, ref verifyMode, ref inOutMode, ref dt))
                        {
                            if (BWorker.isNewData ||
                            (!BWorker.isNewData &&
                            string.Compare(dt.ToString("yyyy-MM-dd"), BWorker.BeginDate) >= 0 &&
                            string.Compare(dt.ToString("yyyy-MM-dd"), BWorker.EndDate) <= 0))
                            {

                                if (!bllSwipe.Exists(dwEnrollNumber.ToString(), dt.ToString("yyyy-MM-dd HH:mm:ss")))
                                {
                                    DoorEF.mj_swipetime time = new DoorEF.mj_swipetime();
                                    time.emp_no = dwEnrollNumber.ToString();
                                    time.mac_no = m.mac_no;
                                    time.ipaddr = m.ipaddr;
                                    time.port = Encode.ConvertInt(m.port);
                                    time.swipetime = dt.ToString("yyyy-MM-dd HH:mm:ss");
                                    time.createtime = Utils.GetCurDateTime();
                                    time.operuser = User.CurLoginUser.userid;
                                    time.status = "m";
                                    time.verifymode = verifyMode;
                                    time.inoutmode = inOutMode;
                                    bllSwipe.InsertEntity(time);
                                }
                                recordCount++;
                                BWorker.ReportProgress(1, recordCount);
                            }
                        }

                        log.OperCmd = "数据采集";
                        log.OperObj = "数据采集";
                        log.OperResult = "本次共采集" + recordCount.ToString() +"记录【"+m.mac_no+"】";
                        logList.Add(log);

                    }
                    Intf.FKAttendHelper.EnableDevice(1);
                    #endregion
                }
                //断开连接
                Intf.FKAttendHelper.Disconnect();
            }
            // Carries no UserState, so DoProgressChanged ignores it.
            BWorker.ReportProgress(100);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. The whole log list is inserted in one call,
        /// then the same list is bound to gridLog.
        /// </summary>
        private void DoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //记录日志
            bllLog.InsertEntities(logList);
            gridLog.PrimaryGrid.DataSource = logList;

            cBar.IsRunning = false;
            cBar.Visible = false;
            SetButtonStatus(true);
        }

        private void DoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only integer counts sent during a collect or import update the label; the final
            // report and connect runs change nothing.
            if (e.UserState == null) return;
            if ((BWorker.TaskCode == "collect" || BWorker.TaskCode == "importrecord") &&
                e.UserState is int)
            {
                lblCurCount.Text = Encode.ConvertInt(e.UserState).ToString();
            }

        }

        private void btnCheckMac_Click(object sender, EventArgs e)
        {
            DoMacOper("connect");
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            DoMacOper("collect");
        }

        private void pnlInfo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by both radio buttons: the date inputs are editable only in history mode.
        /// </summary>
        private void rbNew_Click(object sender, EventArgs e)
        {
            dtbegin.Enabled = rbHis.Checked;
            dtend.Enabled = rbHis.Checked;
        }

        /// <summary>
        /// Only raises the flag and re-enables the buttons. The worker may still be finishing a
        /// device, and DoMacOper's busy check ignores clicks until it ends.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            isStop = true;
            SetButtonStatus(true);
        }

        private void btnReadFromU_Click(object sender, EventArgs e)
        {
            // The handle index is reset to 0 before the USB load, because the file load goes
            // through FKAttendHelper instead of a connected device.
            Intf.FKAttendHelper.CurHandleIndex = 0;
            int dwError = 0;
            string tempstring;
            string FileName;
            DriveInfo[] dri = DriveInfo.GetDrives();
            // The dialog opens at the root of the first removable drive found, if there is one.
            foreach (DriveInfo d in dri)
            {
                if (d.DriveType == DriveType.Removable)
                {
                    dlgOpen.InitialDirectory = d.RootDirectory.ToString();
                    break;
                }
            }

            dlgOpen.Filter = "GLog Files (*.txt)|*.txt|All Files (*.*)|*.*";
            dlgOpen.FilterIndex = 1;

            if (dlgOpen.ShowDialog() != DialogResult.OK) return;
            FileName = dlgOpen.SafeFileName;
            tempstring = dlgOpen.FileName;
            dlgOpen.FileName = "";

            this.Cursor = Cursors.WaitCursor;
            try
            {

                Application.DoEvents();
                // Only a return value of 1 counts as a successful load; any other value stops the
                // import.
                dwError = Intf.FKAttendHelper.USBLoadGeneralLogDataFromFile(tempstring);

                if (dwError != 1)
                {
                    MessageBox.Show("U盘导入数据数据失败!");
                    return;
                }

                Application.DoEvents();

                try
                {
                    // The device number is the file name text before the first underscore; for
                    // example, "5_log.txt" gives 5. With no underscore, IndexOf returns -1,
                    // Substring throws, and the grid selection is used instead.
                    UMac_No = Encode.ConvertInt(FileName.Substring(0, FileName.IndexOf('_')));
                }
                catch
                {
                    UMac_No = GetCurMacNo();
                }

                // DoMacOper only starts the worker, so the finally block restores the cursor right
                // away, not when the import finishes.
                DoMacOper("importrecord");
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the number of the first ticked visible row. If no row is ticked it uses the
        /// first device in the list, and if the list is empty it returns -1. A -1 selects a device
        /// only if one has that number; otherwise DoMacOper shows the selection message.
        /// </summary>
        private int GetCurMacNo()
        {
            //需要根据当前设备选择的采集设备
            int mac_no = -1;
            int size = grid.PrimaryGrid.VisibleRowCount;

            for (int i = 0; i < size; i++)
            {
                GridCell cell = ((GridContainer)grid.PrimaryGrid).GetCell(i, 0);
                if (Encode.ConvertBoolean(cell.Value) == true)
                {
                    mac_no = Encode.ConvertInt(((DoorEF.dic_machine)cell.GridRow.DataItem).mac_no);
                    break;
                }
            }
            if (mac_no == -1)
            {
                if (list != null && list.Count > 0)
                {
                    mac_no = Encode.ConvertInt(list[0].mac_no);
                }
            }
            return mac_no;
        }
    }
}
