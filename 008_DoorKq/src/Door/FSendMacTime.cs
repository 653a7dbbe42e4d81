/*
 * Lets the user tick terminals in a grid and, on a background worker, either uploads the stored
 * door time segments, time groups and unlock combination table to each one, or overwrites them
 * with zeros. DoMacOper collects the ticked rows into the worker's machine list and starts it.
 * DoWork connects to the current machine, disables it, and runs the three send steps or the three
 * clear steps in that order. It then re-enables and disconnects the machine and saves that
 * machine's log rows, after which DoWorkerCompleted moves on to the next machine. The three device
 * payload structs and the shared logList are form state reused by every step. Init, called from
 * FormOnLoad, must run before any button is used, because it allocates those arrays and loads the
 * lists that are sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DoorBLL;
using DoorKq.Common;
using DoorEF;

namespace DoorKq.Door
{
    public partial class FSendMacTime : FBaseEditM
    {
        /// <summary>
        /// Payload for one time segment: seven start/end hour and minute entries, refilled for each
        /// record and marshalled to bytes before each FK_SetPassTime call.
        /// </summary>
        private PASSCTRLTIME mPassCtrlInfo;
        /// <summary>
        /// Payload for one time group, holding three segment IDs; it is reset to zeros before each
        /// group is packed.
        /// </summary>
        private GROUPPASSINFO mGroupPassInfo;
        /// <summary>
        /// Payload for the unlock combination table: ten short values sent together in a single
        /// FK_SetGroupMatch call.
        /// </summary>
        private GROUPMATCHINFO mGroupMatchInfo;
        /// <summary>
        /// Drives the per-machine chain and carries the machine list, the current index and the
        /// task code between DoMacOper, DoWork and DoWorkerCompleted.
        /// </summary>
        private Intf.BackgroundWorkerEx BWorker = new Intf.BackgroundWorkerEx();

        public FSendMacTime()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds both grids and loads the machine list and the three time tables once; DoWork sends
        /// these loaded lists, not fresh reads.
        /// </summary>
        private void Init()
        {
            InitGrid(grid);
            InitGrid(gridLog);
            list = bllMac.GetList();
            grid.PrimaryGrid.DataSource = list;

            macTimeList = bllMacTime.GetList();
            macTimeGroupList = bllMacTimeGroup.GetList();
            macTimeGroupMatchList = bllMacTimeGroupMatch.GetList();

            
            // The payload structs are used in place without construction, so their arrays must be
            // allocated here at the sizes the send and clear loops index: 7 segment entries, 3
            // group IDs and 10 match entries.
            mPassCtrlInfo.mPassCtrlTime = new PASSTIME[7];
            for (int i = 0; i < 7; i++)
            {
                mPassCtrlInfo.mPassCtrlTime[i].StartHour = 0;
                mPassCtrlInfo.mPassCtrlTime[i].StartMinute = 0;
                mPassCtrlInfo.mPassCtrlTime[i].EndHour = 0;
                mPassCtrlInfo.mPassCtrlTime[i].EndMinute = 0;
            }
            mGroupPassInfo.GroupPassID = new byte[3];
            mGroupMatchInfo.GroupMatch = new short[10];

            // The handlers are attached once here; attaching them again would make each worker run
            // execute DoWork twice.
            BWorker.DoWork += new DoWorkEventHandler(DoWork);
            BWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DoWorkerCompleted);   
        }

        DoorBLL.MachineBLL bllMac = new DoorBLL.MachineBLL();
        DoorBLL.MacTimeBLL bllMacTime = new DoorBLL.MacTimeBLL();
        IList<DoorEF.mj_mactime> macTimeList = null;
        DoorBLL.MacTimeGroupBLL bllMacTimeGroup = new DoorBLL.MacTimeGroupBLL();
        IList<DoorEF.mj_mactimegroup> macTimeGroupList = null;
        DoorBLL.MacTimeGroupMatchBLL bllMacTimeGroupMatch = new MacTimeGroupMatchBLL();
        IList<DoorEF.mj_mactimegroup_match> macTimeGroupMatchList = null;
        private IList<DoorEF.dic_machine> list = null;


        #region DoWork
        private DoorBLL.SysLogBLL bllLog = new SysLogBLL();
        private DoorEF.sys_log mLog = null;
        private IList<DoorEF.sys_log> logList = new List<DoorEF.sys_log>();
        private string macOperTypeID = string.Empty;
        /// <summary>
        /// Runs on the worker thread for the machine at CurMacIndex. logStart marks where this
        /// machine's entries begin in the shared logList, so only those entries are written to the
        /// database at the end.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            mLog = new DoorEF.sys_log();
            int logStart = logList.Count;
            // A failed connect or disable only adds an entry to logList; that entry shows in
            // gridLog, but the database insert at the end of the else branch is not reached on
            // this path.
            if (!Intf.FKAttendHelper.Connect(BWorker.CurMacList[BWorker.CurMacIndex]))
            {
                mLog.OperCmd = "连接考勤机";
                mLog.OperObj = "上传时间组";
                mLog.OperResult = "连接考勤机失败";
                mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                logList.Add(mLog);
            }
            else
            {
                if (!Intf.FKAttendHelper.EnableDevice(0))
                {
                    mLog.OperCmd = "连接考勤机";
                    mLog.OperObj = "上传时间组";
                    mLog.OperResult = "连接考勤机失败";
                    mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                    logList.Add(mLog);
                }
                else
                {
                    try
                    {
                        // Any task code other than "clear" runs the upload path. The steps run in
                        // order, and an exception from one skips the rest for this machine; for
                        // example, a stored time of "300:00" overflows Convert.ToByte in
                        // SendMacTime, so the groups and the combination table are not sent.
                        if (BWorker.TaskCode == "clear")
                        {
                            ClearMacTime();
                            ClearMacTimeGroup();
                            ClearMacTimeGroupMatch();
                        }
                        else
                        {
                            SendMacTime();
                            SendMacTimeGroup();
                            SendMacTimeGroupMatch();
                        }
                    }
                    catch (Exception ex)
                    {
                        mLog = new DoorEF.sys_log();
                        mLog.OperCmd = BWorker.TaskCode == "clear" ? "清除时间组" : "上传时间组";
                        mLog.OperObj = mLog.OperCmd;
                        mLog.OperResult = ex.Message;
                        mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                        logList.Add(mLog);
                    }

                    // Reached whether or not a step threw, so the device is re-enabled and
                    // disconnected before the next machine starts.
                    Intf.FKAttendHelper.EnableDevice(1);
                    Intf.FKAttendHelper.Disconnect();

                    bllLog.InsertEntities(logList.Skip(logStart).ToList());
                }
            }
        }

        /// <summary>
        /// Runs after each machine. Rebinding gridLog shows the growing log; if more machines
        /// remain, the index is advanced and the worker restarted, so machines are handled strictly
        /// one at a time. With 3 ticked machines the worker runs for indexes 0, 1 and 2, and the
        /// progress controls are hidden after the third.
        /// </summary>
        private void DoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gridLog.PrimaryGrid.DataSource = logList;
            if (BWorker.CurMacIndex + 1 < BWorker.CurMacList.Count)
            {
                BWorker.CurMacIndex += 1;
                BWorker.RunWorkerAsync();
            }
            else
            {
                cBar.Visible = false;
                cBar.IsRunning = false;
                lblMessage.Visible = false;
            }
        }
        #endregion

        protected override void FormOnLoad()
        {
            Init();
        }

        #region MacTime
        /// <summary>
        /// Parses the part before the colon of an "HH:mm" string. Null, empty, or text without
        /// exactly one colon gives 0: "08:30" gives 8, "8" gives 0, and "8:30:00" gives 0. Values
        /// up to 255 pass unchecked, so "25:00" gives 25, while non-numeric or larger values throw.
        /// </summary>
        private byte GetHour(string mactime)
        {
            byte result = 0;
            if (string.IsNullOrEmpty(mactime))
            {
                return result;
            }

            string[] arr = mactime.Split(':');
            if (arr.Length == 2)
            {
                if (!string.IsNullOrEmpty(arr[0]))
                {
                    result = Convert.ToByte(arr[0]);
                }
            }

            return result;
        }

        /// <summary>
        /// Follows the same rules as GetHour, but for the part after the colon: "08:30" gives 30
        /// and "08:" gives 0.
        /// </summary>
        private byte GetMinute(string mactime)
        {
            byte result = 0;
            if (string.IsNullOrEmpty(mactime))
            {
                return result;
            }

            string[] arr = mactime.Split(':');
            if (arr.Length == 2)
            {
                if (!string.IsNullOrEmpty(arr[1]))
                {
                    result = Convert.ToByte(arr[1]);
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the marshalled layout of aStruct into the front of aByteArray through a temporary
        /// unmanaged buffer. If the array is shorter than the marshalled size, or any marshal call
        /// throws, the method returns without reporting it and the array keeps its previous
        /// contents.
        /// </summary>
        public static void ConvertStructureToByteArray(Object aStruct, Byte[] aByteArray)
        {
            try
            {
                IntPtr lPtrBuff = IntPtr.Zero;
                int lStructSize = System.Runtime.InteropServices.Marshal.SizeOf(aStruct);
                if (aByteArray.Length < lStructSize)
                    return;
                lPtrBuff = System.Runtime.InteropServices.Marshal.AllocHGlobal(lStructSize);
                System.Runtime.InteropServices.Marshal.StructureToPtr(aStruct, lPtrBuff, false);
                System.Runtime.InteropServices.Marshal.Copy(lPtrBuff, aByteArray, 0, lStructSize);
                System.Runtime.InteropServices.Marshal.FreeHGlobal(lPtrBuff);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Sends each time segment record to the device slot given by mactime_sn. The same byte
        /// buffer and mPassCtrlInfo are reused for every record; all seven entries are overwritten
        /// each time, so nothing carries over from the previous record.
        /// </summary>
        private void SendMacTime()
        {
            int length = System.Runtime.InteropServices.Marshal.SizeOf(typeof(PASSCTRLTIME));
            byte[] arr = new byte[length];

            int index, result;
            foreach (var item in macTimeList)
            {
                mLog = new DoorEF.sys_log();
                for (int i = 0; i < 7; i++)
                {
                    // Entry 0 takes the begintime7/endtime7 columns, and entries 1 to 6 take
                    // columns 1 to 6.
                    if (i == 0)
                    {
                        mPassCtrlInfo.mPassCtrlTime[i].StartHour = GetHour(item.begintime7);
                        mPassCtrlInfo.mPassCtrlTime[i].StartMinute = GetMinute(item.begintime7);
                        mPassCtrlInfo.mPassCtrlTime[i].EndHour = GetHour(item.endtime7);
                        mPassCtrlInfo.mPassCtrlTime[i].EndMinute = GetMinute(item.endtime7);
                    }
                    else if (i == 1)
                    {
                        mPassCtrlInfo.mPassCtrlTime[i].StartHour = GetHour(item.begintime1);
                        mPassCtrlInfo.mPassCtrlTime[i].StartMinute = GetMinute(item.begintime1);
                        mPassCtrlInfo.mPassCtrlTime[i].EndHour = GetHour(item.endtime1);
                        mPassCtrlInfo.mPassCtrlTime[i].EndMinute = GetMinute(item.endtime1);
                    }
                    else if (i == 2)
                    {
                        mPassCtrlInfo.mPassCtrlTime[i].StartHour = GetHour(item.begintime2);
                        mPassCtrlInfo.mPassCtrlTime[i].StartMinute = GetMinute(item.begintime2);
                        mPassCtrlInfo.mPassCtrlTime[i].EndHour = GetHour(item.endtime2);
                        mPassCtrlInfo.mPassCtrlTime[i].EndMinute = GetMinute(item.endtime2);
                    }
                    else if (i == 3)
                    {
                        mPassCtrlInfo.mPassCtrlTime[i].StartHour = GetHour(item.begintime3);
                        mPassCtrlInfo.mPassCtrlTime[i].StartMinute = GetMinute(item.begintime3);
                        mPassCtrlInfo.mPassCtrlTime[i].EndHour = GetHour(item.endtime3);
                        mPassCtrlInfo.mPassCtrlTime[i].EndMinute = GetMinute(item.endtime3);
                    }
                    else if (i == 4)
                    {
                        mPassCtrlInfo.mPassCtrlTime[i].StartHour = GetHour(item.begintime4);
                        mPassCtrlInfo.mPassCtrlTime[i].StartMinute = GetMinute(item.begintime4);
                        mPassCtrlInfo.mPassCtrlTime[i].EndHour = GetHour(item.endtime4);
                        mPassCtrlInfo.mPassCtrlTime[i].EndMinute = GetMinute(item.endtime4);
                    }
                    else if (i == 5)
                    {
                        mPassCtrlInfo.mPassCtrlTime[i].StartHour = GetHour(item.begintime5);
                        mPassCtrlInfo.mPassCtrlTime[i].StartMinute = GetMinute(item.begintime5);
                        mPassCtrlInfo.mPassCtrlTime[i].EndHour = GetHour(item.endtime5);
                        mPassCtrlInfo.mPassCtrlTime[i].EndMinute = GetMinute(item.endtime5);
                    }
                    else if (i == 6)
                    {
                        mPassCtrlInfo.mPassCtrlTime[i].StartHour = GetHour(item.begintime6);
                        mPassCtrlInfo.mPassCtrlTime[i].StartMinute = GetMinute(item.begintime6);
                        mPassCtrlInfo.mPassCtrlTime[i].EndHour = GetHour(item.endtime6);
                        mPassCtrlInfo.mPassCtrlTime[i].EndMinute = GetMinute(item.endtime6);
                    }
                }

                ConvertStructureToByteArray(mPassCtrlInfo, arr);

                // Slots outside 1 to 50 are sent to slot 1, while the log text still shows the
                // stored mactime_sn; for example, 60 writes slot 1 and logs 60.
                index = item.mactime_sn;
                if (index < 1 || index > 50)
                    index = 1;
                result = Intf.FKAttendHelper.FK_SetPassTime(Intf.FKAttendHelper.CurHandleIndex, index, arr, length);
                if (result == Intf.R_S.RUN_SUCCESS)
                {
                    mLog.OperCmd = "上传时间段";
                    mLog.OperObj = "上传时间段";
                    mLog.OperResult = "时间段" + item.mactime_sn.ToString() + "上传成功";
                    mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                    logList.Add(mLog);
                }
                else
                {
                    mLog.OperCmd = "上传时间段";
                    mLog.OperObj = "上传时间段";
                    mLog.OperResult = "时间段" + item.mactime_sn.ToString() + "上传失败,原因:" + Intf.FKAttendHelper.ReturnResultPrint(result);
                    mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                    logList.Add(mLog);
                }
            }
        }

        /// <summary>
        /// Overwrites device slots 1 to 50 with a segment whose seven entries are all zero, logging
        /// one entry per slot.
        /// </summary>
        private void ClearMacTime()
        {
            int groupSn;
            int result;
            int length = System.Runtime.InteropServices.Marshal.SizeOf(typeof(PASSCTRLTIME));
            byte[] arr = new byte[length];
            for (int i = 1; i <= 50; i++)
            {
                mLog = new DoorEF.sys_log();
                for (int j = 0; j < 7; j++)
                {
                    mPassCtrlInfo.mPassCtrlTime[j].StartHour = 0;
                    mPassCtrlInfo.mPassCtrlTime[j].StartMinute = 0;
                    mPassCtrlInfo.mPassCtrlTime[j].EndHour = 0;
                    mPassCtrlInfo.mPassCtrlTime[j].EndMinute = 0;
                }

                ConvertStructureToByteArray(mPassCtrlInfo, arr);
                groupSn = i;

                if (groupSn < 1 || groupSn > 50)
                {
                    groupSn = 1;
                }

                result = Intf.FKAttendHelper.FK_SetPassTime(Intf.FKAttendHelper.CurHandleIndex, groupSn, arr, length);
                if (result == Intf.R_S.RUN_SUCCESS)
                {
                    mLog.OperCmd = "清除时间段";
                    mLog.OperObj = "清除时间段";
                    mLog.OperResult = "时间段" + i.ToString() + "清除成功";
                    mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                    logList.Add(mLog);
                }
                else
                {
                    mLog.OperCmd = "清除时间段";
                    mLog.OperObj = "清除时间段";
                    mLog.OperResult = "时间段" + i.ToString() + "清除失败,原因:" + Intf.FKAttendHelper.ReturnResultPrint(result);
                    mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                    logList.Add(mLog);
                }
            }
        }

        #region MacTimeGroup
        /// <summary>
        /// Sends each time group under its group_sn. group_mactime is a comma list of segment IDs,
        /// and empty pieces are skipped without advancing the position: "1,3," gives IDs {1,3,0},
        /// since the three IDs are zeroed first for every group.
        /// </summary>
        private void SendMacTimeGroup()
        {
            string[] arrTemp = null;
            int i = 0;
            int groupSn;
            int result;
            int length = System.Runtime.InteropServices.Marshal.SizeOf(typeof(GROUPPASSINFO));
            byte[] arr = new byte[length];

            Intf.FKAttendHelper.EnableDevice(0);
            foreach (var item in macTimeGroupList)
            {
                mLog = new DoorEF.sys_log();
                for (var j = 0; j < 3; j++)
                {
                    mGroupPassInfo.GroupPassID[j] = 0;
                }

                if (!string.IsNullOrEmpty(item.group_mactime))
                {
                    arrTemp = item.group_mactime.Split(',');
                    i = 0;
                    foreach (string temp in arrTemp)
                    {
                        if (!string.IsNullOrEmpty(temp))
                        {
                            mGroupPassInfo.GroupPassID[i] = Convert.ToByte(temp);
                            i++;
                        }
                    }
                }

                ConvertStructureToByteArray(mGroupPassInfo, arr);

                groupSn = item.group_sn;
                result = Intf.FKAttendHelper.FK_SetGroupPassTime(Intf.FKAttendHelper.CurHandleIndex, groupSn, arr, length);
                if (result == Intf.R_S.RUN_SUCCESS)
                {
                    mLog.OperCmd = "上传时间组";
                    mLog.OperObj = "上传时间组";
                    mLog.OperResult = "时间组" + item.group_sn.ToString() + "上传成功";
                    mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                    logList.Add(mLog);
                }
                else
                {
                    mLog.OperCmd = "上传时间组";
                    mLog.OperObj = "上传时间组";
                    mLog.OperResult = "时间组" + item.group_sn.ToString() + "上传失败,原因:" + Intf.FKAttendHelper.ReturnResultPrint(result);
                    mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                    logList.Add(mLog);
                }
            }
        }

        /// <summary>
        /// Writes a group with three zero IDs to each of device groups 1 to 5.
        /// </summary>
        private void ClearMacTimeGroup()
        {
            int length = System.Runtime.InteropServices.Marshal.SizeOf(typeof(GROUPPASSINFO));
            byte[] arr = new byte[length];

            Intf.FKAttendHelper.EnableDevice(0);
            for (int i = 1; i <= 5; i++)
            {
                mLog = new DoorEF.sys_log();
                for (int j = 0; j < 3; j++)
                {
                    mGroupPassInfo.GroupPassID[j] = 0;
                }

                ConvertStructureToByteArray(mGroupPassInfo, arr);
                int groupSn = i;
                int result;

                result = Intf.FKAttendHelper.FK_SetGroupPassTime(Intf.FKAttendHelper.CurHandleIndex, groupSn, arr, length);
                if (result == Intf.R_S.RUN_SUCCESS)
                {
                    mLog.OperCmd = "清除时间组";
                    mLog.OperObj = "清除时间组";
                    mLog.OperResult = "时间组" + i.ToString() + "清除成功";
                    mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                    logList.Add(mLog);
                }
                else
                {
                    mLog.OperCmd = "清除时间组";
                    mLog.OperObj = "清除时间组";
                    mLog.OperResult = "时间组" + i.ToString() + "清除失败,原因:" + Intf.FKAttendHelper.ReturnResultPrint(result);
                    mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                    logList.Add(mLog);
                }
            }
        }

        #region MacTimeGroupMatch
        /// <summary>
        /// Packs every match row, in list order, into the ten-entry table and sends it in one call.
        /// The position advances even for an empty match_group, so rows "12", "" and "3" give {12,
        /// 0, 3, 0, ...}. Entries are zeroed first, so a shorter list leaves the tail at 0.
        /// </summary>
        private void SendMacTimeGroupMatch()
        {
            int i = 0;
            int length = System.Runtime.InteropServices.Marshal.SizeOf(typeof(GROUPMATCHINFO));
            byte[] arr = new byte[length];
            for (int j = 0; j < 10; j++)
            {
                mGroupMatchInfo.GroupMatch[j] = 0;
            }

            foreach (var item in macTimeGroupMatchList)
            {
                if (!string.IsNullOrEmpty(item.match_group))
                {
                    mGroupMatchInfo.GroupMatch[i] = Convert.ToInt16(item.match_group);
                }
                i++;
            }

            ConvertStructureToByteArray(mGroupMatchInfo, arr);

            int result = Intf.FKAttendHelper.FK_SetGroupMatch(Intf.FKAttendHelper.CurHandleIndex, arr, length);

            // Only one log entry is written for the whole table.
            mLog = new DoorEF.sys_log();
            if (result == Intf.R_S.RUN_SUCCESS)
            {
                mLog.OperCmd = "上传开锁组合";
                mLog.OperObj = "上传开锁组合";
                mLog.OperResult = "上传开锁组合成功";
                mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                logList.Add(mLog);
            }
            else
            {
                mLog.OperCmd = "上传开锁组合";
                mLog.OperObj = "上传开锁组合";
                mLog.OperResult = "上传开锁组合失败,原因:" + Intf.FKAttendHelper.ReturnResultPrint(result);
                mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                logList.Add(mLog);
            }
        }

        /// <summary>
        /// Sends a ten-entry table of zeros in one call.
        /// </summary>
        private void ClearMacTimeGroupMatch()
        {
            int length = System.Runtime.InteropServices.Marshal.SizeOf(typeof(GROUPMATCHINFO));
            byte[] arr = new byte[length];

            for (int j = 0; j < 10; j++)
            {
                mGroupMatchInfo.GroupMatch[j] = 0;
            }

            ConvertStructureToByteArray(mGroupMatchInfo, arr);

            int result = Intf.FKAttendHelper.FK_SetGroupMatch(Intf.FKAttendHelper.CurHandleIndex, arr, length);

            mLog = new DoorEF.sys_log();
            if (result == Intf.R_S.RUN_SUCCESS)
            {
                mLog.OperCmd = "清除开锁组合";
                mLog.OperObj = "清除开锁组合";
                mLog.OperResult = "清除开锁组合成功";
                mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                logList.Add(mLog);
            }
            else
            {
                mLog.OperCmd = "清除开锁组合";
                mLog.OperObj = "清除开锁组合";
                mLog.OperResult = "清除开锁组合失败,原因:" + Intf.FKAttendHelper.ReturnResultPrint(result);
                mLog.CreateTime = CommonLib.Utils.GetCurDateTime();
                logList.Add(mLog);
            }
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Starts a run for every ticked machine. It does nothing when isBusyEx reports true or
        /// when no row is ticked. taskCode is stored on the worker and read by DoWork; the label
        /// text is set once here, using the first machine's IP.
        /// </summary>
        private void DoMacOper(string taskCode)
        {
            if (BWorker.isBusyEx())
            {
                return;
            }

            // Cleared so that machines from an earlier run are not processed again.
            BWorker.CurMacList.Clear();

            DoorEF.dic_machine info = null;
            int count = grid.PrimaryGrid.VisibleRowCount;
            string curMacCode = string.Empty;

            // Each ticked row's terminal is the data item bound to that row.
            for (int i = 0; i < count; i++)
            {
                GridCell gc = (GridCell)grid.PrimaryGrid.GetCell(i, 0);
                if (CommonLib.Encode.ConvertBoolean(gc.Value))
                {
                    info = (DoorEF.dic_machine)gc.GridRow.DataItem;
                    BWorker.CurMacList.Add(info);
                }
            }

            BWorker.TaskCode = taskCode;

            if (BWorker.CurMacList.Count > 0)
            {
                cBar.Visible = true;
                cBar.IsRunning = true;
                lblMessage.Visible = true;
                BWorker.CurMacIndex = 0;
                // Only "upload" selects the upload text, while DoWork tests for "clear"; both
                // checks agree for the two codes the buttons pass.
                if (BWorker.TaskCode == "upload")
                {
                    lblMessage.Text = "正在上传时间组,设备IP为:" + BWorker.CurMacList[BWorker.CurMacIndex].ipaddr;
                }
                else
                {
                    lblMessage.Text = "正在删除时间组,设备IP为:" + BWorker.CurMacList[BWorker.CurMacIndex].ipaddr;
                }
                BWorker.RunWorkerAsync();

            }
        }

        /// <summary>
        /// Uploads the stored segments, groups and combination table to each ticked machine.
        /// </summary>
        private void btnSendTime_Click(object sender, EventArgs e)
        {
            DoMacOper("upload");
        }

        /// <summary>
        /// Zeros segment slots 1 to 50, groups 1 to 5 and the combination table on each ticked
        /// machine.
        /// </summary>
        private void btnClearTime_Click(object sender, EventArgs e)
        {
            DoMacOper("clear");
        }
    }
}
