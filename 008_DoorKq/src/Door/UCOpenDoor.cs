/*
 * Shows the doors of a selected floor as checkable icons, and lets the user test the connection to
 * each checked door's machine or open it remotely in a background worker, logging each attempt.
 * FormOnLoad loads the machine list, fills the floor tree and the icon list, and wires the
 * worker's handlers. Both toolbar buttons then go through DoMacOper, which gathers the checked
 * items' machines and starts DoWork. DoWork builds one sys_log per machine into logList, and
 * DoWorkerCompleted binds that list to the grid and saves it. Machine records are shared:
 * LoadDoorIconList stores them in item tags, and DoWork writes status on them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonLib;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.AdvTree;
using DevComponents.Editors;
using DevComponents.DotNetBar.Editors;
using DoorBLL;
using DoorEF;
using DoorKq.Common;
using DoorKq.Intf;


namespace DoorKq.Door
{
    /// <summary>
    /// 远程开门
    /// </summary>
    public partial class UCOpenDoor : UCBaseEdit
    {
        private DoorInfoBLL bllDoor = new DoorInfoBLL();
        /// <summary>
        /// Null until FormOnLoad fills it. LoadDoorIconList looks up machines here by mac_sn, so it
        /// must not run any earlier.
        /// </summary>
        IList<dic_machine> macList = null;
        SysLogBLL bllLog = new SysLogBLL();
        /// <summary>
        /// Replaced with a new list at the start of each run, so the grid and the saved log hold
        /// only the latest run's entries.
        /// </summary>
        IList<sys_log> logList = new List<sys_log>();
        BackgroundWorkerEx BWorker = new BackgroundWorkerEx();

        public UCOpenDoor()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();

            BaseMenu();

            InitGrid(gridLog);

            MachineBLL bllMac = new MachineBLL();
            // Loaded before the icon list below, because LoadDoorIconList reads macList.
            macList = bllMac.GetList();

            Helper.DictHelper.LoadFloor(tvFloor, null, true);

            LoadDoorIconList(Helper.TreeHelper.GetSelectedNodeID(tvFloor));

            // The handlers are attached only here, so DoMacOper depends on FormOnLoad having run
            // before any button click.
            BWorker.WorkerReportsProgress = true;//设置后台进度指示
            BWorker.DoWork += DoWork;
            BWorker.ProgressChanged += DoProgressChanged;
            BWorker.RunWorkerCompleted += DoWorkerCompleted;
        }


        /// <summary>
        /// 设备操作
        /// </summary>
        /// <param name="taskCode">connect：检测设备；opendoor：远程开门</param>
        void DoMacOper(string taskCode)
        {
            // A click while a run is still in progress is ignored without notice.
            if (BWorker.isBusyEx())
            {
                return;
            }

            BWorker.CurMacList.Clear();

            foreach (ListViewItem item in lvDoor.Items)
            {
                if (item.Checked)
                {
                    // Doors with no matching machine have a null Tag and are skipped even when
                    // checked. If two checked doors map to the same machine, it is added twice and
                    // handled twice.
                    if (item.Tag != null && item.Tag is dic_machine)
                    {
                        BWorker.CurMacList.Add((dic_machine)item.Tag);
                    }
                }
            }

            BWorker.TaskCode = taskCode;

            // With nothing checked, no spinner is shown, no work runs and the grid keeps its
            // previous log.
            if (BWorker.CurMacList.Count > 0)
            {
                cBar.Visible = true;
                cBar.IsRunning = true;
                cBar.Value = 0;
                logList = new List<sys_log>();
                BWorker.RunWorkerAsync();//调用RunWorkerAsync启动DoWork事件      
            }
        }

        void DoWork(object sender, DoWorkEventArgs e)
        {
            bool isConnect = false;
            sys_log item;
            foreach (dic_machine rec in BWorker.CurMacList)
            {
                item = new sys_log();

                // Connect is attempted for each machine whatever the task code is, and its result
                // decides both the status flag and the log message.
                isConnect = FKAttendHelper.Connect(rec);//创建标准口连接
                // Any other task code produces no log entry for that machine.
                if (BWorker.TaskCode == "connect")
                {
                    item.OperCmd = "检测设备";
                    item.OperObj = "检测设备";
                    item.CreateTime = Utils.GetCurDateTime();

                    if (isConnect)
                    {
                        item.OperResult = "连接设备<" + rec.door_name + ">成功";
                        rec.status = "y";
                        FKAttendHelper.Disconnect();//执行完之后断开连接
                    }
                    else
                    {
                        rec.status = "n";
                        item.OperResult = "连接设备<" + rec.door_name + ">失败";
                    }
                    item.OperUser = User.CurLoginUser.userid;
                    logList.Add(item);
                }
                else if (BWorker.TaskCode == "opendoor")
                {
                    item.OperCmd = "远程开门";
                    item.OperObj = "远程开门";
                    item.CreateTime = Utils.GetCurDateTime();

                    // The device is disabled around the door command and re-enabled before
                    // disconnecting, whatever SetDoorStatus returns.
                    if (isConnect)
                    {
                        rec.status = "y";
                        FKAttendHelper.EnableDevice(0);//禁用设备
                        if (FKAttendHelper.SetDoorStatus(3))//控制继电器
                        {
                            item.OperResult = "远程开门<" + rec.door_name + ">成功";
                        }
                        else
                        {
                            item.OperResult = "远程开门<" + rec.door_name + ">失败";
                        }
                        FKAttendHelper.EnableDevice(1);//启用设备
                        FKAttendHelper.Disconnect();//执行完之后断开连接
                    }
                    else
                    {
                        // A failed connection logs the connect message rather than an open
                        // failure, so the grid shows which step failed.
                        rec.status = "n";
                        item.OperResult = "连接设备<" + rec.door_name + ">失败";
                    }
                    item.OperUser = User.CurLoginUser.userid;
                    logList.Add(item);
                }                
            }
        }

        void DoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork has finished, so logList is complete when it is bound and saved.
            gridLog.PrimaryGrid.DataSource = logList;
            cBar.IsRunning = false;
            cBar.Visible = false;
            bllLog.InsertEntities(logList);
        }

        void DoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //进度信息显示
            cBar.Value = e.ProgressPercentage;
            if (e.UserState != null)
            {
                if (BWorker.TaskCode == "connect" && e.UserState is dic_machine)
                {
                    dic_machine rec = (dic_machine)e.UserState;
                }
            }
        }

        #region 控件事件
        /// <summary>
        /// 加载门图标
        /// </summary>
        /// <param name="floor_sn"></param>
        void LoadDoorIconList(string floor_sn)
        {
            IList<mj_doorinfo> doorList = bllDoor.GetList(floor_sn, string.Empty);
            ImageList imglist = new ImageList();
            List<string> errDoorSn = new List<string>();

            imglist.ImageSize = new Size(48, 48);
            imglist.ColorDepth = ColorDepth.Depth32Bit;
            imglist.Images.Add((Image)Properties.Resources.ResourceManager.GetObject("lockdoor"));
            imglist.Images.Add((Image)Properties.Resources.ResourceManager.GetObject("opendoor"));

            lvDoor.View = View.LargeIcon;
            lvDoor.LargeImageList = imglist;
            lvDoor.BeginUpdate();
            try
            {
                lvDoor.Items.Clear();
                dic_machine rec = null;
                ListViewItem item;
                foreach (mj_doorinfo door in doorList)
                {
                    item = new ListViewItem();
                    item.ImageIndex = 0;
                    item.Text = door.door_sn;
                    // When several doors share a mac_sn, each one overwrites door_name on the
                    // matching record, so the last door in doorList wins. For example, doors A
                    // then B on machine M leave door_name as B's name.
                    rec = macList.Where(t => t.mac_sn == door.mac_sn).FirstOrDefault();
                    if (rec != null)
                    {
                        rec.door_name = door.name;
                    }
                    item.Tag = rec;
                    item.ToolTipText = door.door_sn;
                    lvDoor.Items.Add(item);
                }
            }
            finally
            {
                lvDoor.EndUpdate();
            }
        }

        private void tvFloor_Click(object sender, EventArgs e)
        {
            // Reloads the icons for whichever floor node is selected after the click, which clears
            // all check marks.
            LoadDoorIconList(Helper.TreeHelper.GetSelectedNodeID(tvFloor));
        }

        private void btnOpenDoor_Click(object sender, EventArgs e)
        {
            DoMacOper("opendoor");
        }

        private void btnCheckMac_Click(object sender, EventArgs e)
        {
            DoMacOper("connect");
        }
        #endregion
    }
}
