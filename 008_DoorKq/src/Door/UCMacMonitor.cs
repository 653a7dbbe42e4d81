/*
 * Lets the user pick devices in a grid, start one background MacThread per device, and show each
 * new swipe record the threads report in a second grid. Threads are kept in threadList by device
 * number, so a later start resets an existing thread instead of creating another.
 * FKAttendHelper.isOpenMonitor blocks a second start while monitoring runs, and it is cleared
 * under MacThread.MacLock. The remote door buttons use the same lock for each selected device:
 * connect, set the status, read it back, disconnect, and log the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DoorKq.Common;
using DoorKq.Intf;
using DoorKq.Lang;
using CommonLib;

namespace DoorKq.Door
{
    /// <summary>
    /// 实时监控：所选设备各由一个 MacThread 读新的签到记录（存入 mj_swipetime）并显示；
    /// 远程开门、关门、重置门，显示设备回报的门状态
    /// </summary>
    public partial class UCMacMonitor : UCBaseEdit
    {
        /// <summary>
        /// All devices from ReloadData, bound to grdMac; GetSelectedMacs indexes it with the
        /// focused data source row index, so it must stay the grid's data source.
        /// </summary>
        private IList<Model.dic_machine> macList = new List<Model.dic_machine>();
        /// <summary>
        /// Bound once in FormOnLoad; OnMacEvent changes this same list on the UI thread and
        /// refreshes the grid instead of rebinding it.
        /// </summary>
        private IList<Model.mj_swipetime> swipeList = new List<Model.mj_swipetime>();
        /// <summary>
        /// 每台设备一个线程，停止后留在这里等待下次开始
        /// </summary>
        private IDictionary<int, MacThread> threadList = new Dictionary<int, MacThread>();
        /// <summary>
        /// Devices started by the last start; DoStop stops exactly these and clears the list, so a
        /// second stop finds nothing to stop.
        /// </summary>
        private IList<Model.dic_machine> monitorList = new List<Model.dic_machine>();
        private BLL.dic_employee bllEmp = new BLL.dic_employee();

        public UCMacMonitor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// swipeList is bound before ReloadData so the swipe grid has its source before any thread
        /// can add records.
        /// </summary>
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            InitGrid(vMac, true);
            InitGrid(vSwipe, false);
            btnOpenDoor.Caption = LangConsts.RemoteOpenDoor;
            btnCloseDoor.Caption = LangConsts.RemoteCloseDoor;
            btnResetDoor.Caption = LangConsts.RemoteResetDoor;
            grdSwipe.DataSource = swipeList;
            ReloadData();
            SetBtnPower();
        }

        protected override void ReloadData()
        {
            base.ReloadData();
            // Replaces the list with every row returned for an empty condition; monitorList may
            // still hold older objects, which is harmless because threads are found by mac_no.
            macList = new BLL.dic_machine().GetModelList(string.Empty);
            grdMac.DataSource = macList;
        }

        /// <summary>
        /// 勾选的设备，未勾选时为焦点行的设备
        /// </summary>
        private IList<Model.dic_machine> GetSelectedMacs()
        {
            IList<int> macNos = vMac.GetSelectedRows().Select(row => Encode.ConvertInt(vMac.GetRowCellValue(row, "mac_no"))).ToList();
            // Fallback when no box is ticked: the focused row; the bounds check covers a negative
            // index when no row has focus.
            int i = vMac.GetFocusedDataSourceRowIndex();
            if (macNos.Count == 0 && i >= 0 && i < macList.Count)
            {
                macNos.Add(macList[i].mac_no);
            }
            // Filtering macList keeps its order and drops numbers that match no device.
            IList<Model.dic_machine> list = macList.Where(m => macNos.Contains(m.mac_no)).ToList();
            // An empty result shows the message and still returns the empty list, which each
            // caller must handle.
            if (list.Count == 0)
            {
                UIHelper.MsgOk(LangConsts.SelectMachineInfo);
            }
            return list;
        }

        #region 监控
        private void btnStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FKAttendHelper.isOpenMonitor)
            {
                UIHelper.MsgOk(LangConsts.PleaseStopMonitor);
                return;
            }
            monitorList = GetSelectedMacs();
            // With nothing selected the flag stays false, so start can be pressed again.
            FKAttendHelper.isOpenMonitor = monitorList.Count > 0;
            foreach (Model.dic_machine mac in monitorList)
            {
                MacThread thread;
                if (threadList.TryGetValue(mac.mac_no, out thread))
                {
                    thread.Reset();
                }
                else
                {
                    thread = new MacThread(mac);
                    // The handler is attached before Start so records from the first read are not
                    // raised with no listener.
                    thread.MacEvent += OnMacEvent;
                    threadList.Add(mac.mac_no, thread);
                    thread.Start();
                }
                lbLog.Items.Add(LangConsts.StartMonitor + mac.name);
            }
        }

        private void btnStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            lbLog.Items.Add(LangConsts.StopingMonitor);
            DoStop();
        }

        private void DoStop()
        {
            foreach (Model.dic_machine mac in monitorList)
            {
                // Every device in monitorList has an entry, because the start loop adds one for
                // each device it puts in monitorList; the thread is stopped but kept for reuse.
                threadList[mac.mac_no].Stop();
                lbLog.Items.Add(LangConsts.StopMonitor + mac.name);
            }
            // Clearing here makes a stop followed by OnDestroy harmless.
            monitorList.Clear();
            // 等正在读设备的线程读完
            lock (MacThread.MacLock)
            {
                FKAttendHelper.isOpenMonitor = false;
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Stops the running threads when the control is destroyed; OnMacEvent also checks
            // IsDisposed for events already in flight.
            DoStop();
        }

        /// <summary>
        /// 在设备线程中调用：新的签到记录转到界面线程加入列表（每轮的计数文字不显示）
        /// </summary>
        private void OnMacEvent(object o)
        {
            // The payload is object; any non-mj_swipetime value becomes null and is dropped, and
            // BeginInvoke needs a created handle.
            Model.mj_swipetime m = o as Model.mj_swipetime;
            if (m == null || IsDisposed || !IsHandleCreated)
            {
                return;
            }
            // BeginInvoke does not block the device thread; the name lookup and list change run on
            // the UI thread, and RefreshDataSource is needed because a plain List raises no change
            // events.
            BeginInvoke(new MethodInvoker(() =>
            {
                Model.dic_employee emp = bllEmp.GetModel(m.emp_no);
                // An unknown employee number gives an empty name rather than failing.
                m.emp_name = emp == null ? string.Empty : emp.emp_name;
                swipeList.Insert(0, m);
                grdSwipe.RefreshDataSource();
            }));
        }
        #endregion

        #region 远程开关门
        /// <summary>
        /// 设置所选设备的门状态，再读回门状态显示
        /// </summary>
        private void DoSetDoorStatus(enumDoorStatus status, string operName)
        {
            IList<Model.dic_machine> list = GetSelectedMacs();
            // Returns without touching any device when UIHelper.CheckIsOnlyKq reports true for the
            // selection.
            if (UIHelper.CheckIsOnlyKq(list))
            {
                return;
            }
            foreach (Model.dic_machine mac in list)
            {
                // Stays the connection-failure text unless Connect succeeds.
                string result = LangConsts.ConnectMacFail;
                // SetDoorStatus and GetDoorStatus take no device, so they act on the connection
                // Connect opened; holding MacLock for the whole session keeps monitor threads that
                // use the lock from interleaving.
                lock (MacThread.MacLock)
                {
                    if (FKAttendHelper.Connect(mac))
                    {
                        int door = -1;
                        FKAttendHelper.SetDoorStatus((int)status);
                        FKAttendHelper.GetDoorStatus(ref door);
                        // Disconnecting per device lets the next loop pass connect to its own
                        // device.
                        FKAttendHelper.Disconnect();
                        result = operName + "," + GetDoorStatusText(door);
                    }
                }
                lbLog.Items.Add(string.Format(UIHelper.ResultMsg(), mac.mac_no, result));
            }
        }

        /// <summary>
        /// 门状态的文字：常开、常闭、开一次；出厂（受控）状态为关门
        /// </summary>
        private static string GetDoorStatusText(int door)
        {
            // Any value matching none of the three cases, including one GetDoorStatus never wrote,
            // falls to the default text.
            switch ((enumDoorStatus)door)
            {
                case enumDoorStatus.DOOR_OPEND:
                    return LangConsts.LOG_FORCE_OPEN_DOOR;
                case enumDoorStatus.DOOR_CLOSED:
                    return LangConsts.LOG_FORCE_CLOSE_DOOR;
                case enumDoorStatus.DOOR_COMMNAD:
                    return LangConsts.LOG_OPEN_HAND;
                default:
                    return LangConsts.LOG_CLOSE_DOOR;
            }
        }

        /// <summary>
        /// Each button passes its status and its caption, which DoSetDoorStatus puts in the log
        /// line.
        /// </summary>
        private void btnOpenDoor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoSetDoorStatus(enumDoorStatus.DOOR_OPEND, LangConsts.RemoteOpenDoor);
        }

        private void btnCloseDoor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoSetDoorStatus(enumDoorStatus.DOOR_CLOSED, LangConsts.RemoteCloseDoor);
        }

        private void btnResetDoor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoSetDoorStatus(enumDoorStatus.DOOR_CONROLRESET, LangConsts.RemoteResetDoor);
        }
        #endregion
    }
}
