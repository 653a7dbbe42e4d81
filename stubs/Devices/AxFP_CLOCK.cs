// Stand-in for AxFP_CLOCKLib.AxFP_CLOCK, the ActiveX control of the TH time clocks (no COM here): a plain Control
// with the members DoorKq.Intf.FKAttendHelper calls. It keeps its clocks as the same simulated terminals as the
// FKAttend stand-in (native/fkattend.c, folder $DeviceSimDir/<machine number>) and works on them through that library.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxFP_CLOCKLib
{
    /// <summary>
    /// Only the IP address is kept: the port and password are ignored here, and OpenCommPort always
    /// connects over the network with port 0 and password 0, while the real control uses the values
    /// given to it.
    /// </summary>
    public class AxFP_CLOCK : Control
    {
        private string ipAddress;
        private int handle;     // connected terminal, 0 = none
        private int logHandle;  // where GetGeneralLogData reads: the terminal, or 0 after USBReadGeneralLogData

        public int CommPort { get; set; }
        public int Baudrate { get; set; }
        public bool IsUSB { get; set; }
        public bool ReadMark { get; set; }

        public bool SetIPAddress(ref string ipAddr, int port, int password)
        {
            ipAddress = ipAddr;
            return true;
        }

        public bool OpenCommPort(int machineNo)
        {
            CloseCommPort();
            handle = IsUSB ? FK_ConnectUSB(machineNo, 0)
                : ipAddress != null ? FK_ConnectNet(machineNo, ipAddress, 0, 5000, 0, 0, 0)
                : FK_ConnectComm(machineNo, CommPort, Baudrate, "", 0, 0, 0);
            if (handle <= 0) handle = 0;
            return handle > 0;
        }

        public void CloseCommPort()
        {
            if (handle > 0) FK_DisConnect(handle);
            handle = 0;
        }

        public bool EnableDevice(int machineNo, byte flag) { return FK_EnableDevice(handle, flag) > 0; }
        public bool SetDeviceTime(int machineNo) { return FK_SetDeviceTime(handle, DateTime.Now.ToOADate()) > 0; }
        public bool GetDeviceStatus(int machineNo, int index, ref int value) { return FK_GetDeviceStatus(handle, index, ref value) > 0; }
        public bool ClearKeeperData(int machineNo) { return FK_ClearKeeperData(handle) > 0; }
        public bool EmptyGeneralLogData(int machineNo) { return FK_EmptyGeneralLogData(handle) > 0; }

        public bool ReadAllUserID(int machineNo) { return FK_ReadAllUserID(handle) > 0; }

        public bool GetAllUserID(int machineNo, ref int enrollNo, ref int eMachineNo, ref int backupNo, ref int privilege, ref int enable)
        {
            // Nothing is written to eMachineNo here; it keeps whatever value the caller passed in.
            return FK_GetAllUserID(handle, ref enrollNo, ref backupNo, ref privilege, ref enable) > 0;
        }

        public bool GetEnrollData(int machineNo, int enrollNo, int eMachineNo, int backupNo, ref int privilege, ref object enrollData, ref int password)
        {
            byte[] buf = new byte[20080];
            if (FK_GetEnrollData(handle, enrollNo, backupNo, ref privilege, buf, ref password) <= 0) return false;
            enrollData = ToInts(buf);
            return true;
        }

        public bool SetEnrollData(int machineNo, int enrollNo, int eMachineNo, int backupNo, int privilege, ref object enrollData, int password)
        {
            return FK_PutEnrollData(handle, enrollNo, backupNo, privilege, ToBytes(enrollData), password) > 0;
        }

        public bool DeleteEnrollData(int machineNo, int enrollNo, int eMachineNo, int backupNo)
        {
            return FK_DeleteEnrollData(handle, enrollNo, backupNo) > 0;
        }

        public bool ModifyPrivilege(int machineNo, int enrollNo, int eMachineNo, int backupNo, int privilege)
        {
            return FK_ModifyPrivilege(handle, enrollNo, backupNo, privilege) > 0;
        }

        public bool SetUserName(int deviceKind, int machineNo, int enrollNo, int eMachineNo, ref object name)
        {
            object v = name is VariantWrapper w ? w.WrappedObject : name;
            return FK_SetUserName(handle, enrollNo, Convert.ToString(v)) > 0;
        }

        public bool ReadGeneralLogData(int machineNo)
        {
            logHandle = handle;
            return FK_LoadGeneralLogData(handle, ReadMark ? 1 : 0) > 0;
        }

        public bool ReadAllGLogData(int machineNo)
        {
            logHandle = handle;
            return FK_LoadGeneralLogData(handle, 0) > 0;
        }

        /// <summary>
        /// tMachineNo and eMachineNo are set to the requested machine number rather than read from
        /// the log record, and the record's in/out mode is read but dropped. The time comes back
        /// with minute precision, since seconds are not returned.
        /// </summary>
        public bool GetGeneralLogData(int machineNo, ref int tMachineNo, ref int enrollNo, ref int eMachineNo, ref int verifyMode,
            ref int year, ref int month, ref int day, ref int hour, ref int minute)
        {
            int inOut = 0;
            double t;
            if (FK_GetGeneralLogData(logHandle, ref enrollNo, ref verifyMode, ref inOut, out t) <= 0) return false;
            DateTime d = DateTime.FromOADate(t);
            tMachineNo = eMachineNo = machineNo;
            year = d.Year; month = d.Month; day = d.Day; hour = d.Hour; minute = d.Minute;
            return true;
        }

        public bool GetAllGLogData(int machineNo, ref int tMachineNo, ref int enrollNo, ref int eMachineNo, ref int verifyMode,
            ref int year, ref int month, ref int day, ref int hour, ref int minute)
        {
            return GetGeneralLogData(machineNo, ref tMachineNo, ref enrollNo, ref eMachineNo, ref verifyMode, ref year, ref month, ref day, ref hour, ref minute);
        }

        public bool USBReadGeneralLogData(string fileName)
        {
            logHandle = 0;
            return FK_USBLoadGeneralLogDataFromFile(0, fileName) > 0;
        }

        public void UsbEnrollDataStart() { FK_SetUSBModel(0, 0); }

        public bool EnrollDataReadFromFile(string fileName) { return FK_USBReadAllEnrollDataFromFile(0, fileName) > 0; }

        public bool GetUsbEnrollData(ref int enrollNo, ref int backupNo, ref int privilege, ref object enrollData, ref int password, ref object passwordCard)
        {
            byte[] buf = new byte[20080];
            int enable = 0;
            string name = null;
            if (FK_USBGetOneEnrollData(0, ref enrollNo, ref backupNo, ref privilege, buf, ref password, ref enable, ref name) <= 0) return false;
            enrollData = ToInts(buf);
            return true;
        }

        // The clock's template is int[355] (1420 bytes); other data is passed through at the same length.
        private static int[] ToInts(byte[] buf)
        {
            int[] r = new int[355];
            Buffer.BlockCopy(buf, 0, r, 0, 1420);
            return r;
        }

        private static byte[] ToBytes(object data)
        {
            object v = data is VariantWrapper w ? w.WrappedObject : data;
            byte[] buf = new byte[20080];
            if (v is int[] a) Buffer.BlockCopy(a, 0, buf, 0, Math.Min(a.Length * 4, buf.Length));
            return buf;
        }

        [DllImport("FKAttend.dll")] private static extern int FK_ConnectNet(int nMachineNo, string strIpAddress, int nNetPort, int nTimeOut, int nProtocolType, int nNetPassword, int nLicense);
        [DllImport("FKAttend.dll")] private static extern int FK_ConnectComm(int nMachineNo, int nComPort, int nBaudRate, string pstrTelNumber, int nWaitDialTime, int nLicense, int nComTimeOut);
        [DllImport("FKAttend.dll")] private static extern int FK_ConnectUSB(int nMachineNo, int nLicense);
        [DllImport("FKAttend.dll")] private static extern void FK_DisConnect(int nHandleIndex);
        [DllImport("FKAttend.dll")] private static extern int FK_EnableDevice(int nHandleIndex, byte nEnableFlag);
        [DllImport("FKAttend.dll")] private static extern int FK_SetDeviceTime(int nHandleIndex, double nDateTime);
        [DllImport("FKAttend.dll")] private static extern int FK_GetDeviceStatus(int nHandleIndex, int nStatusIndex, ref int pnValue);
        [DllImport("FKAttend.dll")] private static extern int FK_ClearKeeperData(int nHandleIndex);
        [DllImport("FKAttend.dll")] private static extern int FK_EmptyGeneralLogData(int nHandleIndex);
        [DllImport("FKAttend.dll")] private static extern int FK_ReadAllUserID(int nHandleIndex);
        [DllImport("FKAttend.dll")] private static extern int FK_GetAllUserID(int nHandleIndex, ref int pnEnrollNumber, ref int pnBackupNumber, ref int pnMachinePrivilege, ref int pnEnable);
        [DllImport("FKAttend.dll")] private static extern int FK_GetEnrollData(int nHandleIndex, int nEnrollNumber, int nBackupNumber, ref int pnMachinePrivilege, byte[] pnEnrollData, ref int pnPassword);
        [DllImport("FKAttend.dll")] private static extern int FK_PutEnrollData(int nHandleIndex, int nEnrollNumber, int nBackupNumber, int nMachinePrivilege, byte[] pnEnrollData, int nPassword);
        [DllImport("FKAttend.dll")] private static extern int FK_DeleteEnrollData(int nHandleIndex, int nEnrollNumber, int nBackupNumber);
        [DllImport("FKAttend.dll")] private static extern int FK_ModifyPrivilege(int nHandleIndex, int nEnrollNumber, int nBackupNumber, int nMachinePrivilege);
        [DllImport("FKAttend.dll")] private static extern int FK_SetUserName(int nHandleIndex, int nEnrollNumber, string pstrUserName);
        [DllImport("FKAttend.dll")] private static extern int FK_LoadGeneralLogData(int nHandleIndex, int nReadMark);
        [DllImport("FKAttend.dll")] private static extern int FK_GetGeneralLogData(int nHandleIndex, ref int pnEnrollNumber, ref int pnVerifyMode, ref int pnInOutMode, out double pnDateTime);
        [DllImport("FKAttend.dll")] private static extern int FK_USBLoadGeneralLogDataFromFile(int nHandleIndex, string astrFilePath);
        [DllImport("FKAttend.dll")] private static extern int FK_SetUSBModel(int nHandleIndex, int anModel);
        [DllImport("FKAttend.dll")] private static extern int FK_USBReadAllEnrollDataFromFile(int nHandleIndex, string pstrFilePath);
        [DllImport("FKAttend.dll")] private static extern int FK_USBGetOneEnrollData(int nHandleIndex, ref int apnEnrollNumber, ref int apnBackupNumber, ref int apnMachinePrivilege, byte[] apnEnrollData, ref int apnPassword, ref int apnEnableFlag, ref string apstrEnrollName);
    }
}
