/*
 * Reads door settings back from controller MacNo and lists them in lbResult. On load it connects
 * through FKAttendHelper and reads the time zones (1-50), the time groups (1-5) and the unlock
 * match table in that order, then disconnects. Each reader adds one line per set entry and a
 * closing count. All three reads use the connection opened here, so they must stay between Connect
 * and Disconnect. If connecting fails, only the failure line is shown and nothing is read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DoorKq.Common;
using DoorKq.Intf;
using DoorKq.Lang;

namespace DoorKq.Door
{
    /// <summary>
    /// 从控制器 MacNo 读回门禁设置：时区(1-50)、时区组(1-5)和开门组合表，逐条列出
    /// </summary>
    public partial class FReadDoorSettings : FBaseDialog
    {
        public FReadDoorSettings()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            lbResult.Items.Clear();
            Model.dic_machine mac = new BLL.dic_machine().GetModel(MacNo);
            // ResultMsg supplies a format string filled with the machine number and a message.
            lbResult.Items.Add(string.Format(UIHelper.ResultMsg(), MacNo, LangConsts.ConnectingMac));
            if (!FKAttendHelper.Connect(mac))
            {
                lbResult.Items.Add(string.Format(UIHelper.ResultMsg(), MacNo, LangConsts.ConnectMacFail));
                return;
            }
            ReadMacTime();
            ReadMacTimeGroup();
            ReadUnlockMatch();
            FKAttendHelper.Disconnect();
        }

        private void ReadMacTime()
        {
            lbResult.Items.Add(LangConsts.IsGettingMacTime);
            // The buffer is the marshalled size of PASSCTRLTIME, so the device call can fill it
            // and the bytes can be mapped back onto the structure.
            int size = Marshal.SizeOf(typeof(PASSCTRLTIME));
            byte[] arr = new byte[size];
            int count = 0;
            for (int sn = 1; sn <= 50; sn++)
            {
                // Numbers the device fails to return are skipped and not counted.
                if (FKAttendHelper.GetPassTime(sn, arr, size) != R_S.RUN_SUCCESS)
                {
                    continue;
                }
                PASSCTRLTIME info = (PASSCTRLTIME)FKAttendHelper.ConvertByteArrayToStructure(arr, typeof(PASSCTRLTIME));
                IList<string> times = new List<string>();
                bool isSet = false;
                // 第0项为星期日，按星期一至日列出
                for (int i = 1; i <= GlobalConstants.MAX_PASSCTRL_COUNT; i++)
                {
                    // With seven slots, i runs 1-7 and reads indexes 1-6 and then 7 % 7 = 0, so
                    // Sunday is listed last.
                    PASSTIME t = info.mPassCtrlTime[i % GlobalConstants.MAX_PASSCTRL_COUNT];
                    // A zone counts as set when the four fields of any day sum to more than zero.
                    // Zones where every day is all zero are not listed.
                    isSet = isSet || t.StartHour + t.StartMinute + t.EndHour + t.EndMinute > 0;
                    times.Add(string.Format("{0:00}:{1:00}-{2:00}:{3:00}", t.StartHour, t.StartMinute, t.EndHour, t.EndMinute));
                }
                if (isSet)
                {
                    // For example, zone 3 prints as "3: " followed by seven "HH:mm-HH:mm" ranges.
                    lbResult.Items.Add(sn + ": " + string.Join(" ", times));
                    count++;
                }
            }
            lbResult.Items.Add(LangConsts.GetMacTimeOk + "," + LangConsts.MacTimeCount + count);
        }

        private void ReadMacTimeGroup()
        {
            lbResult.Items.Add(LangConsts.IsGettingMacTimeGroup);
            int size = Marshal.SizeOf(typeof(GROUPPASSINFO));
            byte[] arr = new byte[size];
            int count = 0;
            for (int sn = 1; sn <= 5; sn++)
            {
                // The first three bytes are read directly as the group's three time zone numbers.
                // A group whose three bytes are all zero is treated as unset. For example, "2:
                // 1,3,0" lists group 2.
                if (FKAttendHelper.GetGroupPassTime(sn, arr, size) != R_S.RUN_SUCCESS || (arr[0] | arr[1] | arr[2]) == 0)
                {
                    continue;
                }
                lbResult.Items.Add(string.Format("{0}: {1},{2},{3}", sn, arr[0], arr[1], arr[2]));
                count++;
            }
            lbResult.Items.Add(LangConsts.GetMacTimeGroupOk + "," + LangConsts.MacTimeGroupCount + count);
        }

        private void ReadUnlockMatch()
        {
            lbResult.Items.Add(LangConsts.IsGettingUnlockMatch);
            int size = Marshal.SizeOf(typeof(GROUPMATCHINFO));
            byte[] arr = new byte[size];
            int count = 0;
            // The whole table comes from one call. If it fails, the count stays 0 and only the
            // total line is added.
            if (FKAttendHelper.GetGroupMatch(arr, size) == R_S.RUN_SUCCESS)
            {
                GROUPMATCHINFO info = (GROUPMATCHINFO)FKAttendHelper.ConvertByteArrayToStructure(arr, typeof(GROUPMATCHINFO));
                for (int i = 0; i < info.GroupMatch.Length; i++)
                {
                    if (info.GroupMatch[i] != 0)
                    {
                        // Entries are numbered from 1, and zero entries are left out.
                        lbResult.Items.Add(string.Format("{0}: {1}", i + 1, info.GroupMatch[i]));
                        count++;
                    }
                }
            }
            lbResult.Items.Add(LangConsts.GetUnlockMatchOk + "," + LangConsts.Total + count);
        }
    }
}
