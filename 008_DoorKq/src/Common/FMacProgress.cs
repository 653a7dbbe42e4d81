/*
 * Runs one device operation, chosen by MacOperType, on each machine given to SetMacList. The work
 * runs on a BackgroundWorkerEx started when the form loads. For each machine, DoWork connects
 * (except for USB-file imports), disables the device, calls DoMacOper, re-enables the device,
 * disconnects, and reports a MacProgressState. DoProgressChanged turns each state into a line in
 * lbResult, and completion re-enables the Close button. DoMacOper and its helpers work through the
 * static FKAttendHelper (handle index, current machine, shared enrollment buffer), so they rely on
 * the connection DoWork has just opened. Set MacOperType, empList, the dates and FileName before
 * the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using CommonLib;
using DoorKq.Intf;
using DoorKq.Lang;

namespace DoorKq.Common
{
    /// <summary>
    /// 对所选的每台设备依次执行 MacOperType（设备操作、员工与门权限的上传和删除、时区、时区组、开门组合），
    /// 在后台线程中运行，显示进度和每台设备的结果；连不上的设备报告后继续下一台
    /// </summary>
    public partial class FMacProgress : FBaseDialog
    {
        /// <summary>
        /// CurMacIndex holds the index of the machine being processed. The helpers use it to work
        /// out a progress percentage and to look up the current machine.
        /// </summary>
        private BackgroundWorkerEx BWorker = new BackgroundWorkerEx();
        /// <summary>
        /// Starts empty. With no machines the loop is skipped, and only the final total (0) is
        /// reported.
        /// </summary>
        private IList<Model.dic_machine> macList = new List<Model.dic_machine>();

        /// <summary>
        /// Selects one branch of DoMacOper and the matching message in DoProgressChanged.
        /// </summary>
        public TMacOperType MacOperType = TMacOperType.otUploadMacTime;

        /// <summary>
        /// Starts as null. The employee-based branches (door power, delete user, templates, names,
        /// card, password, manager) loop over it directly, so it must be set before those
        /// operations.
        /// </summary>
        public IList<Model.dic_employee> empList = null;

        /// <summary>
        /// 提取全部记录时的日期范围（yyyy-MM-dd，空为不限），来自 FDateCondition
        /// </summary>
        public string StartDate = string.Empty;
        /// <summary>
        /// Both bounds are compared as yyyy-MM-dd text and are inclusive. Only SaveInoutRecord uses
        /// them.
        /// </summary>
        public string EndDate = string.Empty;

        /// <summary>
        /// U盘导入的数据文件
        /// </summary>
        public string FileName = string.Empty;

        public FMacProgress()
        {
            InitializeComponent();
            // This must be true, or the ReportProgress calls in DoWork throw
            // InvalidOperationException.
            BWorker.WorkerReportsProgress = true;
            BWorker.DoWork += new DoWorkEventHandler(DoWork);
            BWorker.ProgressChanged += new ProgressChangedEventHandler(DoProgressChanged);
            BWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DoWorkerCompleted);
        }

        public void SetMacList(IList<Model.dic_machine> list)
        {
            // The caller's list is kept by reference and read on the worker thread, so it should
            // not be changed while the run is in progress.
            macList = list;
        }

        protected override void FormOnLoad()
        {
            // Close stays disabled until DoWorkerCompleted, and the designer hides the control
            // box, so the dialog cannot be closed during a run.
            btnCancel.Enabled = false;
            lbResult.Items.Clear();
            BWorker.RunWorkerAsync();
        }

        #region 后台执行
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // Progress is computed with integer division. With 4 machines, index 1 reports 25 at
            // start and (1+1)*100/4 = 50 when finished.
            int total = macList.Count;
            for (int i = 0; i < total; i++)
            {
                Model.dic_machine mac = macList[i];
                // Set before anything else, because ReportOnline, SaveInoutRecord and the mrNoData
                // report all read it.
                BWorker.CurMacIndex = i;
                BWorker.ReportProgress(i * 100 / total, new MacProgressState(mac.mac_no, total, false, MacOperType, TMacOperResult.mrConnect));
                // U盘文件的导入不连接设备，导入的数据记在所选的设备上
                if (MacOperType == TMacOperType.otImportUInoutRecord || MacOperType == TMacOperType.otImportUTemplate)
                {
                    // 读U盘文件用0号句柄（上次连接的句柄已断开）
                    FKAttendHelper.curMac = mac;
                    // Any non-zero handle index is reset to 0, so the file reads use handle 0.
                    if (FKAttendHelper.CurHandleIndex > 0) FKAttendHelper.CurHandleIndex = 0;
                    // The result of DoMacOper goes into the state's count. A USB import returns -1
                    // on failure, which DoProgressChanged shows as an import failure.
                    BWorker.ReportProgress((i + 1) * 100 / total, new MacProgressState(mac.mac_no, DoMacOper(mac.mac_no), false, MacOperType, TMacOperResult.mrFinish));
                    continue;
                }
                BWorker.ReportProgress(i * 100 / total, new MacProgressState(mac.mac_no, total, false, MacOperType, TMacOperResult.mrConnect));
                // A machine that cannot be reached is reported as mrOffline and skipped, and the
                // loop moves to the next machine.
                if (!FKAttendHelper.Connect(mac))
                {
                    BWorker.ReportProgress(i * 100 / total, new MacProgressState(mac.mac_no, total, false, MacOperType, TMacOperResult.mrOffline));
                    continue;
                }
                // 写入期间设备处于禁用状态，写完再启用
                FKAttendHelper.EnableDevice(0);
                // If DoMacOper throws, the enable and disconnect calls are skipped, the rest of
                // the run stops, and the exception appears in DoWorkerCompleted.
                int count = DoMacOper(mac.mac_no);
                FKAttendHelper.EnableDevice(1);
                FKAttendHelper.Disconnect();
                // mrFinish carries the count returned by DoMacOper for this machine.
                BWorker.ReportProgress((i + 1) * 100 / total, new MacProgressState(mac.mac_no, count, false, MacOperType, TMacOperResult.mrFinish));
            }
            // A final state with istotalprogress set and mac_no 0 makes DoProgressChanged print
            // the total number of machines.
            BWorker.ReportProgress(100, new MacProgressState(0, total, true, MacOperType, TMacOperResult.mrFinish));
        }

        /// <summary>
        /// 把本地数据库中该设备的设置写入已连接的设备，返回写入的条数
        /// </summary>
        private int DoMacOper(int mac_no)
        {
            int count = 0;
            // Filter text passed to the BLL GetModelList calls, selecting rows for this machine
            // only.
            string where = string.Format(" mac_no={0}", mac_no);
            if (MacOperType == TMacOperType.otUploadMacTime)
            {
                PASSCTRLTIME info = new PASSCTRLTIME();
                // Each time-zone record is written as one PASSCTRLTIME struct. The loop indexes
                // both this array and the seven-entry starts and ends arrays, so the two sizes
                // have to agree.
                info.mPassCtrlTime = new PASSTIME[GlobalConstants.MAX_PASSCTRL_COUNT];
                foreach (Model.mj_mactime m in new BLL.mj_mactime().GetModelList(where))
                {
                    // 第0项为星期日(第7天)，第1-6项为星期一至六；使用全局时间时七天相同
                    string[] starts = { m.starttime7, m.starttime1, m.starttime2, m.starttime3, m.starttime4, m.starttime5, m.starttime6 };
                    string[] ends = { m.endtime7, m.endtime1, m.endtime2, m.endtime3, m.endtime4, m.endtime5, m.endtime6 };
                    for (int i = 0; i < GlobalConstants.MAX_PASSCTRL_COUNT; i++)
                    {
                        // When isuseglobal is set, every day gets gstarttime and gendtime.
                        SetPassTime(ref info.mPassCtrlTime[i], m.isuseglobal ? m.gstarttime : starts[i], m.isuseglobal ? m.gendtime : ends[i]);
                    }
                    byte[] arr = StructToBytes(info);
                    // Each record is written under its mactime_sn. The count only includes writes
                    // that return RUN_SUCCESS.
                    if (FKAttendHelper.SetPassTime(FKAttendHelper.CurHandleIndex, m.mactime_sn, arr, arr.Length) == R_S.RUN_SUCCESS)
                    {
                        count++;
                    }
                }
            }
            else if (MacOperType == TMacOperType.otUploadMacTimeGroup)
            {
                GROUPPASSINFO info = new GROUPPASSINFO();
                foreach (Model.mj_mactimegroup m in new BLL.mj_mactimegroup().GetModelList(where))
                {
                    // The three time-zone numbers are cast to byte. The struct is reused, and this
                    // array is replaced for each group.
                    info.GroupPassID = new byte[] { (byte)m.mactime_sn1, (byte)m.mactime_sn2, (byte)m.mactime_sn3 };
                    byte[] arr = StructToBytes(info);
                    if (FKAttendHelper.FK_SetGroupPassTime(FKAttendHelper.CurHandleIndex, m.group_sn, arr, arr.Length) == R_S.RUN_SUCCESS)
                    {
                        count++;
                    }
                }
            }
            else if (MacOperType == TMacOperType.otUploadUnlockMatch)
            {
                // 设备上只有一张10项的组合表：第 match_sn 项为所含时区组号依次连成的数，如组1、组2为12
                GROUPMATCHINFO info = new GROUPMATCHINFO();
                // Slots with no record stay 0 and are still written, because the whole table is
                // sent in one call.
                info.GroupMatch = new short[GlobalConstants.MAX_GROUPMATCHINFO_COUNT];
                IList<Model.mj_unlockmatch> list = new BLL.mj_unlockmatch().GetModelList(where);
                foreach (Model.mj_unlockmatch m in list)
                {
                    string match = string.Empty;
                    foreach (int g in new int[] { m.group_sn1, m.group_sn2, m.group_sn3, m.group_sn4, m.group_sn5 })
                    {
                        if (g > 0)
                        {
                            // Group numbers are joined as digits. For group_sn1=1, group_sn2=2 and
                            // the rest 0, match is "12", which becomes 12.
                            match += g.ToString();
                        }
                    }
                    // match_sn must be between 1 and the table size. A record with every group 0
                    // leaves match empty, and Convert.ToInt16("") throws FormatException. A result
                    // above 32767 throws OverflowException.
                    info.GroupMatch[m.match_sn - 1] = Convert.ToInt16(match);
                }
                byte[] arr = StructToBytes(info);
                if (FKAttendHelper.FK_SetGroupMatch(FKAttendHelper.CurHandleIndex, arr, arr.Length) == R_S.RUN_SUCCESS)
                {
                    // On success the count is the number of records, not the number of table
                    // slots. On failure it stays 0.
                    count = list.Count;
                }
            }
            else if (MacOperType == TMacOperType.otUploadUserDoorPower)
            {
                // 员工在本设备上的门权限：时区组及最多3个时区（mjtime 如 "1,3"），没有权限的员工跳过
                ReportOnline(mac_no);
                foreach (Model.dic_employee emp in empList)
                {
                    // One database lookup per employee for this machine.
                    Model.mj_emp_power p = new BLL.mj_emp_power().GetModel(emp.emp_no, mac_no);
                    if (p == null)
                    {
                        continue;
                    }
                    USERPASSINFO info = new USERPASSINFO();
                    info.UserPassID = new byte[GlobalConstants.MAX_USERPASSINFO_COUNT];
                    // Empty entries are dropped, so "1,,3" sets UserPassID[0]=1 and [1]=3. Entries
                    // beyond the array length are ignored.
                    string[] sns = p.mjtime.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < sns.Length && i < info.UserPassID.Length; i++)
                    {
                        // Each number is narrowed to a byte.
                        info.UserPassID[i] = (byte)Encode.ConvertInt(sns[i]);
                    }
                    if (FKAttendHelper.SetUserPassTimeWithString(emp.emp_no.ToString(), Encode.ConvertInt(p.timegroup), FKAttendHelper.ConvertMarshalStructureToString(info)) == R_S.RUN_SUCCESS)
                    {
                        count++;
                    }
                }
            }
            else if (MacOperType == TMacOperType.otDeleteUserDoorPower)
            {
                // 时区组与时区都为0：员工在设备上没有门权限
                ReportOnline(mac_no);
                USERPASSINFO info = new USERPASSINFO();
                // The zero-filled struct is built once and sent for every employee, together with
                // time group 0.
                info.UserPassID = new byte[GlobalConstants.MAX_USERPASSINFO_COUNT];
                string st = FKAttendHelper.ConvertMarshalStructureToString(info);
                foreach (Model.dic_employee emp in empList)
                {
                    if (FKAttendHelper.SetUserPassTimeWithString(emp.emp_no.ToString(), 0, st) == R_S.RUN_SUCCESS)
                    {
                        count++;
                    }
                }
            }
            else if (MacOperType == TMacOperType.otDeleteMacEmp)
            {
                // 删除员工在设备上的全部登记数据：指纹0-9、密码10、卡11、人脸12
                ReportOnline(mac_no);
                foreach (Model.dic_employee emp in empList)
                {
                    bool deleted = false;
                    // Indexes 0 through 12 inclusive, 13 calls per employee. The employee is
                    // counted if any one deletion succeeds.
                    for (int b = 0; b <= 12; b++)
                    {
                        deleted |= FKAttendHelper.DeleteEnrollData(emp.emp_no, b);
                    }
                    if (deleted)
                    {
                        count++;
                    }
                }
            }
            else if (MacOperType == TMacOperType.otUploadTemplate)
            {
                // 本地库中所选员工的指纹（0-9号）以员工的设备权限写入设备
                BLL.mj_fpdata bllFpData = new BLL.mj_fpdata();
                foreach (Model.dic_employee emp in empList)
                {
                    for (int fpindex = 0; fpindex <= 9; fpindex++)
                    {
                        Model.mj_fpdata fp = bllFpData.GetModel(emp.emp_no, fpindex);
                        // A write counts when PutEnrollData returns a positive value. Each finger
                        // is counted on its own, so one employee can add up to 10.
                        if (fp != null && FKAttendHelper.PutEnrollData(emp.emp_no, fpindex, emp.emp_macpower, FpDataFromDb(fp.fpdata), 0) > 0)
                        {
                            count++;
                        }
                    }
                }
                // Called once after all the puts, not once per finger.
                FKAttendHelper.SaveEnrollData();
            }
            else if (MacOperType == TMacOperType.otUploadUserName)
            {
                foreach (Model.dic_employee emp in empList)
                {
                    if (FKAttendHelper.SetUserName(emp.emp_no, emp.emp_name))
                    {
                        count++;
                    }
                }
            }
            else if (MacOperType == TMacOperType.otRegisterCard || MacOperType == TMacOperType.otUploadPwd)
            {
                // 卡号登记为11号，密码登记为10号；先删除设备上原有的再写入
                bool isCard = MacOperType == TMacOperType.otRegisterCard;
                int fpindex = isCard ? 11 : 10;
                foreach (Model.dic_employee emp in empList)
                {
                    string text = isCard ? emp.card_no : emp.pwd;
                    long value;
                    // Card numbers and passwords that are empty or not numeric are skipped without
                    // a device call.
                    if (!long.TryParse(text, out value))
                    {
                        continue;
                    }
                    // The earlier entry is deleted first so the new one replaces it. The result of
                    // the delete is ignored.
                    FKAttendHelper.DeleteEnrollData(emp.emp_no, fpindex);
                    // A password also passes its numeric value, cast from long to int. A card
                    // passes 0.
                    if (FKAttendHelper.PutEnrollData(emp.emp_no, fpindex, emp.emp_macpower, PassCardData(text, isCard), isCard ? 0 : (int)value) > 0)
                    {
                        count++;
                    }
                }
            }
            else if (MacOperType == TMacOperType.otDeleteTemplate)
            {
                foreach (Model.dic_employee emp in empList)
                {
                    bool isDeleted = false;
                    for (int fpindex = 0; fpindex <= 9; fpindex++)
                    {
                        // Only finger indexes 0 through 9 are removed. Password, card and face
                        // entries stay.
                        isDeleted |= FKAttendHelper.DeleteEnrollData(emp.emp_no, fpindex);
                    }
                    if (isDeleted)
                    {
                        count++;
                    }
                }
            }
            else if (MacOperType == TMacOperType.otUploadManager || MacOperType == TMacOperType.otClearManager)
            {
                // 设备权限：0 用户，1 管理员（UIHelper.FillEmpTypeList）；改该员工在设备上的每条登记
                int power = MacOperType == TMacOperType.otUploadManager ? (int)enumMachinePrivilege.MP_ALL : (int)enumMachinePrivilege.MP_NONE;
                // Password and card slots (10 and 11) are included, index 12 is not. An employee
                // counts if any change succeeds.
                foreach (Model.dic_employee emp in empList)
                {
                    bool isModified = false;
                    for (int fpindex = 0; fpindex <= 11; fpindex++)
                    {
                        isModified |= FKAttendHelper.ModifyPrivilege(emp.emp_no, fpindex, power);
                    }
                    if (isModified)
                    {
                        count++;
                    }
                }
            }
            else if (MacOperType == TMacOperType.otConnectMac)
            {
                // Reaching this branch means Connect already succeeded, so the count is set to 1
                // and DoProgressChanged shows the connected message.
                count = 1;
            }
            else if (MacOperType == TMacOperType.otSyncTime)
            {
                // A count of 1 or 0 is used as success or failure. DoProgressChanged picks its
                // message on count > 0.
                count = FKAttendHelper.SetDeviceTime() ? 1 : 0;
            }
            else if (MacOperType == TMacOperType.otNewInoutRecord || MacOperType == TMacOperType.otAllInoutRecord)
            {
                // 读标记1只取上次提取之后的新记录，0取机器中的全部记录
                int readMark = MacOperType == TMacOperType.otNewInoutRecord ? 1 : 0;
                // If loading fails, mrNoData is reported here and count stays 0, so the mrFinish
                // line that follows shows 0 records.
                if (FKAttendHelper.LoadGeneralLogData(readMark))
                {
                    // This is the number of records actually saved, after AddNewList removes
                    // duplicates, so it can be lower than the read count reported inside
                    // SaveInoutRecord.
                    count = SaveInoutRecord(readMark);
                }
                else
                {
                    BWorker.ReportProgress(BWorker.CurMacIndex * 100 / macList.Count, new MacProgressState(mac_no, 0, false, MacOperType, TMacOperResult.mrNoData));
                }
            }
            else if (MacOperType == TMacOperType.otClearInoutData)
            {
                count = FKAttendHelper.EmptyGeneralLogData() ? 1 : 0;
                // The outcome is also written to the system log, with the failure text when count
                // is 0.
                UIHelper.AddSysLog(UIHelper.CmdType.CMD_DEVICE_DELETE_INOUT_RECORD, mac_no.ToString(), count > 0 ? LangConsts.DeleteInOutRecord : UIHelper.GetResValueEx("CallIntfException"));
            }
            else if (MacOperType == TMacOperType.otInitMac)
            {
                // 清空机器中的人员、指纹与进出记录
                count = FKAttendHelper.ClearKeeperData() ? 1 : 0;
                UIHelper.AddSysLog(UIHelper.CmdType.CMD_DEVICE_INIT, mac_no.ToString(), count > 0 ? LangConsts.InitMac : UIHelper.GetResValueEx("CallIntfException"));
            }
            else if (MacOperType == TMacOperType.otImportUInoutRecord)
            {
                // 打不开数据文件时为-1
                count = FKAttendHelper.USBLoadGeneralLogDataFromFile(FileName) == R_S.RUN_SUCCESS ? SaveInoutRecord(0) : -1;
            }
            else if (MacOperType == TMacOperType.otImportUTemplate)
            {
                // Stays -1 if the file cannot be read. DoProgressChanged shows the failure message
                // for a negative count.
                count = -1;
                FKAttendHelper.SetUSBModel();
                if (FKAttendHelper.USBReadAllEnrollDataFromFile(FileName) == R_S.RUN_SUCCESS)
                {
                    int emp_no = 0, fpindex = 0, power = 0, pwd = 0, enable = 0;
                    string emp_name = string.Empty;
                    count = 0;
                    // Each successful read fills the shared mbytCurEnrollData buffer, which
                    // SaveFpData then copies. The loop stops at the first non-success result.
                    while (FKAttendHelper.USBGetOneEnrollData(ref emp_no, ref fpindex, ref power, FKAttendHelper.mbytCurEnrollData, ref pwd, ref enable, ref emp_name) == R_S.RUN_SUCCESS)
                    {
                        SaveFpData(emp_no, fpindex, power, emp_name);
                        count++;
                    }
                    // Runs once after all enrollment records are saved.
                    new BLL.dic_employee_extend().batchUpdate();
                }
            }
            else if (MacOperType == TMacOperType.otDownloadTemplate)
            {
                if (FKAttendHelper.ReadAllUserID())
                {
                    int emp_no = 0, fpindex = 0, power = 0, pwd = 0, enable = 0;
                    // Enumerates the device's enrollment entries. Each one is counted only if its
                    // data can be fetched.
                    while (FKAttendHelper.GetAllUserID(ref emp_no, ref fpindex, ref power, ref enable) == R_S.RUN_SUCCESS)
                    {
                        // The name is reset for each entry, so a failed GetUserName does not carry
                        // over the previous entry's name.
                        string emp_name = string.Empty;
                        if (FKAttendHelper.GetEnrollData(emp_no, fpindex, ref power, FKAttendHelper.mbytCurEnrollData, ref pwd))
                        {
                            FKAttendHelper.GetUserName(emp_no, ref emp_name);
                            SaveFpData(emp_no, fpindex, power, emp_name);
                            count++;
                        }
                    }
                    new BLL.dic_employee_extend().batchUpdate();
                }
            }
            else if (MacOperType == TMacOperType.otOpenDoor)
            {
                count = FKAttendHelper.SetDoorStatus((int)enumDoorStatus.DOOR_OPEND) ? 1 : 0;
            }
            return count;
        }

        /// <summary>
        /// 报告已连上设备、开始操作
        /// </summary>
        private void ReportOnline(int mac_no)
        {
            // Reports the progress value for the current machine's start, because the operation
            // has not finished yet.
            BWorker.ReportProgress(BWorker.CurMacIndex * 100 / macList.Count, new MacProgressState(mac_no, 0, false, MacOperType, TMacOperResult.mrOnline));
        }

        /// <summary>
        /// 库中5字节存储格式的指纹（每4字节加1个符号字节）还原成设备的原始数据，至少1680字节
        /// </summary>
        private static byte[] FpDataFromDb(byte[] src)
        {
            // Each 5-byte group becomes 4 bytes. Groups left over after a short source, and any
            // remaining part of a minimum-size buffer, stay zero. Bytes after the last full group
            // of 5 are ignored.
            byte[] dest = new byte[Math.Max(src.Length / 5 * 4, FKAttendHelper.FP_DATA_SIZE)];
            byte[] item = new byte[4];
            for (int i = 0; i < src.Length / 5; i++)
            {
                // Bytes 1 to 4 of the group are reversed, so source byte 1 ends up most
                // significant. On a little-endian machine, the group {1,0,0,1,0} gives item
                // [0,1,0,0], which is 256.
                item[0] = src[i * 5 + 4];
                item[1] = src[i * 5 + 3];
                item[2] = src[i * 5 + 2];
                item[3] = src[i * 5 + 1];
                int value = BitConverter.ToInt32(item, 0);
                // Byte 0 of the group is the sign: 0 negates the value (256 becomes -256), 2 means
                // the minimum value, and any other value leaves it as is.
                if (src[i * 5] == 0)
                {
                    value = -value; //符号为负数
                }
                else if (src[i * 5] == 2)
                {
                    value = Int32.MinValue; //最小负数
                }
                BitConverter.GetBytes(value).CopyTo(dest, i * 4);
            }
            return dest;
        }

        /// <summary>
        /// 卡号、密码的40字节登记数据：M9 以 "PWD_GEN:" 开头，卡号为8位大写16进制、密码为数字串；
        /// 其他机型以 "IDC_HS1:" 开头，卡号或密码加密后占32字节
        /// </summary>
        private static byte[] PassCardData(string text, bool isCard)
        {
            // Layout: an 8-byte ASCII prefix at offset 0, then the 32-byte buf at offset 8.
            // Remaining bytes up to PWD_DATA_SIZE stay zero.
            byte[] data = new byte[FKAttendHelper.PWD_DATA_SIZE];
            byte[] buf = new byte[32];
            // The device type comes from the static FKAttendHelper.curMac, so that field must be
            // set for the current machine.
            if (FKAttendHelper.curMac.mac_type == "M9")
            {
                System.Text.Encoding.ASCII.GetBytes("PWD_GEN:").CopyTo(data, 0);
                // A decimal card number is written as uppercase hexadecimal, padded to 8
                // characters: "255" becomes "000000FF". Passwords are copied as they are.
                string s = isCard ? Convert.ToString(Convert.ToInt64(text), 16).ToUpper().PadLeft(8, '0') : text;
                byte[] b = System.Text.Encoding.ASCII.GetBytes(s);
                // Text longer than 32 bytes is cut to 32.
                Array.Copy(b, buf, Math.Min(b.Length, 32));
            }
            else
            {
                System.Text.Encoding.ASCII.GetBytes("IDC_HS1:").CopyTo(data, 0);
                byte[] b = System.Text.Encoding.ASCII.GetBytes(text);
                Array.Copy(b, buf, Math.Min(b.Length, 32));
                // The 32-byte block is encrypted in place before it is copied after the prefix.
                FKAttendHelper.Encrypt(buf, 32);
            }
            buf.CopyTo(data, 8);
            return data;
        }

        /// <summary>
        /// 逐条读出已载入的进出记录（全部记录时按日期范围），只把新的保存到 mj_swipetime，返回保存的条数
        /// </summary>
        private int SaveInoutRecord(int readMark)
        {
            // The current machine is found through CurMacIndex. Its number, address and port are
            // stored with every record.
            Model.dic_machine mac = macList[BWorker.CurMacIndex];
            IList<Model.mj_swipetime> list = new List<Model.mj_swipetime>();
            int emp_no = 0, verifymode = 0, iomode = 0;
            DateTime dtSwipeTime = DateTime.MinValue;
            while (FKAttendHelper.GetGeneralLogData(readMark, ref emp_no, ref verifymode, ref iomode, ref dtSwipeTime))
            {
                string date = dtSwipeTime.ToString("yyyy-MM-dd");
                // An empty bound leaves that side open. With only StartDate set, records dated
                // before it are skipped and later ones are kept.
                if ((!string.IsNullOrEmpty(StartDate) && string.CompareOrdinal(date, StartDate) < 0) ||
                    (!string.IsNullOrEmpty(EndDate) && string.CompareOrdinal(date, EndDate) > 0))
                {
                    continue;
                }
                Model.mj_swipetime m = new Model.mj_swipetime();
                m.emp_no = emp_no;
                m.mac_no = mac.mac_no;
                // Uses the same text format that AddNewList cuts to 10 characters for its date
                // range and uses in its duplicate keys.
                m.swipetime = dtSwipeTime.ToString("yyyy-MM-dd HH:mm:ss");
                m.ipaddr = mac.ipaddr ?? string.Empty;
                m.port = Encode.ConvertInt(mac.port);
                m.iomode = iomode;
                m.verifymode = verifymode;
                m.operuser = string.Empty;
                m.status = string.Empty;
                m.remark = string.Empty;
                m.createtime = Encode.GetCurDateTime();
                list.Add(m);
            }
            // Reports how many records were read from the device, before removing duplicates. Zero
            // records are reported as mrNoData.
            BWorker.ReportProgress(BWorker.CurMacIndex * 100 / macList.Count, new MacProgressState(mac.mac_no, list.Count, false, MacOperType,
                list.Count == 0 ? TMacOperResult.mrNoData : (readMark == 1 ? TMacOperResult.mrGetNewCount : TMacOperResult.mrGetAllCout)));
            // Returns only the number of new rows saved, which becomes this machine's mrFinish
            // count.
            return new BLL.mj_swipetime().AddNewList(list);
        }

        /// <summary>
        /// 把 mbytCurEnrollData 中的一条登记数据（指纹、密码、卡或人脸）存入 mj_fpdata
        /// </summary>
        private static void SaveFpData(int emp_no, int fpindex, int power, string emp_name)
        {
            // 0-9为指纹，10为密码，11为卡，其余为人脸等模板
            byte[] data = new byte[fpindex <= 9 ? FKAttendHelper.FP_DATA_SIZE : (fpindex <= 11 ? FKAttendHelper.PWD_DATA_SIZE : FKAttendHelper.FACE_DATA_SIZE)];
            // Copies only the first data.Length bytes of the shared buffer. For example, fpindex
            // 11 copies PWD_DATA_SIZE bytes.
            Array.Copy(FKAttendHelper.mbytCurEnrollData, data, data.Length);
            BLL.mj_fpdata bll = new BLL.mj_fpdata();
            Model.mj_fpdata m = bll.GetModel(emp_no, fpindex);
            // Decides between inserting a new row and updating the stored one for the same
            // employee and index.
            bool isNew = m == null;
            if (isNew)
            {
                m = new Model.mj_fpdata();
                m.emp_no = emp_no;
                m.fpindex = fpindex;
            }
            m.power = power;
            // The password field is always cleared, and the data itself goes into fpdata.
            m.pwd = string.Empty;
            m.emp_name = (emp_name ?? string.Empty).Trim();
            m.fpdata = data;
            if (isNew)
            {
                bll.Add(m);
            }
            else
            {
                bll.Update(m);
            }
        }

        /// <summary>
        /// "HH:mm" 转为时段的时、分；空串为0
        /// </summary>
        private static void SetPassTime(ref PASSTIME t, string start, string end)
        {
            DateTime dt;
            // Everything is zeroed first, so a value that cannot be parsed (including an empty
            // one) gives 0:00.
            t.StartHour = t.StartMinute = t.EndHour = t.EndMinute = 0;
            if (DateTime.TryParse(start, out dt))
            {
                // "08:30" is parsed as a time and gives hour 8, minute 30. Values are narrowed to
                // bytes.
                t.StartHour = (byte)dt.Hour;
                t.StartMinute = (byte)dt.Minute;
            }
            if (DateTime.TryParse(end, out dt))
            {
                t.EndHour = (byte)dt.Hour;
                t.EndMinute = (byte)dt.Minute;
            }
        }

        private static byte[] StructToBytes(object obj)
        {
            // The size comes from the struct's marshalling layout, so fixed-size arrays in the
            // struct must be filled to their declared length.
            int size = Marshal.SizeOf(obj);
            byte[] arr = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            // fDeleteOld is false because the memory has just been allocated and holds no earlier
            // structure.
            Marshal.StructureToPtr(obj, ptr, false);
            Marshal.Copy(ptr, arr, 0, size);
            // The unmanaged block is freed once the bytes have been copied to the managed array.
            Marshal.FreeHGlobal(ptr);
            return arr;
        }

        /// <summary>
        /// Raised on the UI thread, so lbResult and pBar can be changed here directly.
        /// </summary>
        private void DoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pBar.Position = e.ProgressPercentage;
            MacProgressState state = e.UserState as MacProgressState;
            string msg = string.Empty;
            // The order of checks matters. Total, connecting and offline states are tested before
            // any operation type, so an mrConnect state shows the connecting text whatever the
            // operation.
            if (state.istotalprogress)
            {
                msg = LangConsts.Total + state.totalcount;
            }
            else if (state.opresult == TMacOperResult.mrConnect)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.ConnectingMac);
            }
            else if (state.opresult == TMacOperResult.mrOffline)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.ConnectMacFail);
            }
            else if (state.macopertype == TMacOperType.otUploadMacTime)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.UploadMacTimeOk + "," + LangConsts.MacTimeCount + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otUploadMacTimeGroup)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.UploadMacTimeGroupOk + "," + LangConsts.MacTimeGroupCount + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otUploadUnlockMatch)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.UploadUnlockMatchOk + "," + LangConsts.Total + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otUploadUserDoorPower)
            {
                // The door-power, delete-power and delete-user branches show a start message for
                // mrOnline (from ReportOnline) and the result with a count for any other state.
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, state.opresult == TMacOperResult.mrOnline ? LangConsts.UploadUserDoorPower : LangConsts.UploadUserDoorPowerOk + "," + LangConsts.Total + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otDeleteUserDoorPower)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, state.opresult == TMacOperResult.mrOnline ? LangConsts.DeleteUserDoorPower : LangConsts.DeleteUserDoorPowerOk + "," + LangConsts.Total + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otDeleteMacEmp)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, state.opresult == TMacOperResult.mrOnline ? LangConsts.DeleteMacEmployee : LangConsts.DeleteMacEmployeeOk + "," + LangConsts.Total + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otUploadTemplate)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.UploadFingerPringOk + "," + LangConsts.FingerPrintCount + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otUploadUserName)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.UploadEmployeeNameOk + "," + LangConsts.Total + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otRegisterCard)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.UploadEmployeeCardNoOk + "," + LangConsts.Total + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otUploadPwd)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.UploadEmployeePasswordOk + "," + LangConsts.Total + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otDeleteTemplate)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.DeleteFingerPintOk + "," + LangConsts.Total + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otUploadManager)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.UploadManagerPowerOk + "," + LangConsts.Total + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otClearManager)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.CancelManagerPowerOk + "," + LangConsts.Total + state.totalcount);
            }
            else if (state.opresult == TMacOperResult.mrNoData)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.NoRecordInMac);
            }
            else if (state.opresult == TMacOperResult.mrGetNewCount || state.opresult == TMacOperResult.mrGetAllCout)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.TotalRead + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otConnectMac)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.ConnectMacOk);
            }
            else if (state.macopertype == TMacOperType.otSyncTime)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, state.totalcount > 0 ? LangConsts.SyncMacTime : UIHelper.GetResValueEx("CallIntfException"));
            }
            else if (state.macopertype == TMacOperType.otNewInoutRecord || state.macopertype == TMacOperType.otAllInoutRecord)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.TotalInOutRecord + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otClearInoutData)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, state.totalcount > 0 ? LangConsts.DeleteInOutRecord : UIHelper.GetResValueEx("CallIntfException"));
            }
            else if (state.macopertype == TMacOperType.otInitMac)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, state.totalcount > 0 ? LangConsts.InitMac : UIHelper.GetResValueEx("CallIntfException"));
            }
            else if (state.macopertype == TMacOperType.otImportUInoutRecord)
            {
                // A negative count, the -1 from a failed file read, shows the import failure text
                // instead of a record count.
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, state.totalcount < 0 ? LangConsts.InfoForImportDataFailureFormU : LangConsts.TotalInOutRecord + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otImportUTemplate)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, state.totalcount < 0 ? LangConsts.FingerPrintImportFailFromU : LangConsts.ImportFingerPrintOkFromU + "," + LangConsts.FingerPrintCount + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otDownloadTemplate)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, LangConsts.DownloadFingerPringOk + "," + LangConsts.FingerPrintCount + state.totalcount);
            }
            else if (state.macopertype == TMacOperType.otOpenDoor)
            {
                msg = string.Format(UIHelper.ResultMsg(), state.mac_no, state.totalcount > 0 ? LangConsts.RemoteOpenDoor : UIHelper.GetResValueEx("CallIntfException"));
            }
            // Each report adds one line, so a machine can produce several lines, such as
            // connecting, read count and final count.
            lbResult.Items.Add(msg);
        }

        private void DoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error, and its message is shown.
            if (e.Error != null)
            {
                lbResult.Items.Add(e.Error.Message);
            }
            // Re-enabled whether the run succeeded or failed, so the user can always close the
            // dialog afterwards.
            btnCancel.Enabled = true;
        }
        #endregion
    }
}
