/*
 * Bridges the application to door and attendance terminals through two back ends: native FK_
 * exports imported from FKAttend.dll, and the THLib.fpClock object used whenever the current
 * machine's mac_type is "TH". Connect records the target in the shared static curMac and sets
 * CurHandleIndex. Almost every wrapper below reads both fields, so Connect must succeed before any
 * other call. For native machines CurHandleIndex holds the handle the FK_ connect function
 * returned; for "TH" machines it is -1 once the port is open. The class also converts device
 * structures to and from byte arrays and spaced hex strings, and turns result codes into English
 * text.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DoorKq.Intf
{
    public class FKAttendHelper
    {
        #region 变量声明
        public const int DATASIZE = 7354;
        public const int FP_DATA_SIZE = 1680;//指纹数据大小.
        public const int FACE_DATA_SIZE = 20080;  //人脸模板数据大小
        public const int PALMVEIN_DATA_SIZE = 20080;//掌静脉模板数据大小
        public const int VFACE_DATA_SIZE = 40080;  //FP+face2模板数据大小
        public const int PWD_DATA_SIZE = 40;           //人员密码数据大小
        /// <summary>
        /// Shared static buffer of 602400 bytes, which is exactly 30 × FACE_DATA_SIZE (30 × 20080);
        /// nothing in this class reads or writes it.
        /// </summary>
        public static byte[] mbytCurEnrollData = new byte[602400];

        public static bool isOpenMonitor = false;
        /// <summary>
        /// Handle passed as nHandleIndex to every native call. A value above zero is a live native
        /// connection, -1 means a "TH" port opened by Connect, and 0 is the starting value and the
        /// value Connect resets to before switching "TH" machines. Disconnect acts only on values
        /// above zero, and DisconnectMacEx only on -1.
        /// </summary>
        public static int CurHandleIndex = 0;

        /// <summary>
        /// Descriptor of the machine all wrappers act on; Connect replaces it with the caller's
        /// object. Most methods call mac_type.Equals without a null check, so mac_type must be set,
        /// as Connect does, before they run.
        /// </summary>
        public static Model.dic_machine curMac = new Model.dic_machine();

        /// <summary>
        /// One-member enum whose only value is tied to R_S.RUN_SUCCESS, so it always stays equal to
        /// that code.
        /// </summary>
        public enum RUNNERR { RUN_SUCCESS = R_S.RUN_SUCCESS }
        #endregion

        #region 导入SDK函数

        /// <summary>
        /// The three FK_Connect* imports return the handle that every later FK_ call takes as
        /// nHandleIndex; Connect stores it in CurHandleIndex and counts any value above zero as a
        /// connection.
        /// </summary>
        [DllImport("FKAttend.dll")]
        public static extern int FK_ConnectComm(int nMachineNo, int nComPort, int nBaudRate, string pstrTelNumber, int nWaitDialTime, int nLicense, int nComTimeOut);

        [DllImport("FKAttend.dll")]
        public static extern int FK_ConnectNet(int nMachineNo, string strIpAddress, int nNetPort, int nTimeOut, int nProtocolType, int nNetPassword, int nLicense);

        [DllImport("FKAttend.dll")]
        public static extern int FK_ConnectUSB(int nMachineNo, int nLicense);

        [DllImport("FKAttend.dll")]
        public static extern void FK_DisConnect(int nHandleIndex);

        /// <summary>
        /// Most FK_ functions here return an int status code; the bool wrappers below treat any
        /// value above zero as success, and the int wrappers hand the raw code back to the caller.
        /// </summary>
        [DllImport("FKAttend.dll")]
        public static extern int FK_EnableDevice(int nHandleIndex, Byte nEnableFlag);

        [DllImport("FKAttend.dll")]
        public static extern void FK_PowerOnAllDevice(int nHandleIndex);

        [DllImport("FKAttend.dll")]
        public static extern int FK_PowerOffDevice(int nHandleIndex);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetDeviceStatus(int nHandleIndex, int nStatusIndex, ref int pnValue);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetDeviceTime(int nHandleIndex, ref DateTime pnDateTime);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetDeviceTime(int nHandleIndex, DateTime nDateTime);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetDeviceInfo(int nHandleIndex, int nInfoIndex, ref int pnValue);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetDeviceInfo(int nHandleIndex, int nInfoIndex, int nValue);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetProductData(int nHandleIndex, int nDataIndex, string pstrValue);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetProductDataWithString(int nHandleIndex, int nDataIndex, ref string pstrValue);

        /// <summary>
        /// Super-log records are read in two steps: FK_LoadSuperLogData fetches the records on the
        /// device side, then repeated FK_GetSuperLogData calls return them one at a time.
        /// </summary>
        [DllImport("FKAttend.dll")]
        public static extern int FK_LoadSuperLogData(int nHandleIndex, int nReadMark);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBLoadSuperLogDataFromFile(int nHandleIndex, string astrFilePath);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetSuperLogData(int nHandleIndex, ref int pnSEnrollNumber, ref int pnGEnrollNumber, ref int nManipulation, ref int pnBackupNumber, ref DateTime pnDateTime);

        [DllImport("FKAttend.dll")]
        public static extern int FK_EmptySuperLogData(int nHandleIndex);

        /// <summary>
        /// Pairs with FK_GetGeneralLogData in the same load-then-iterate pattern;
        /// LoadGeneralLogData and GetGeneralLogData below wrap the two steps.
        /// </summary>
        [DllImport("FKAttend.dll")]
        public static extern int FK_LoadGeneralLogData(int nHandleIndex, int nReadMark);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBLoadGeneralLogDataFromFile(int nHandleIndex, string astrFilePath);

        [DllImport("FKAttend.dll")]
        // out, not ref: Mono cannot marshal a ref DateTime (it throws before the call).
        public static extern int FK_GetGeneralLogData(int nHandleIndex, ref int pnEnrollNumber, ref int pnVerifyMode, ref int pnInOutMode, out DateTime pnDateTime);

        [DllImport("FKAttend.dll")]
        public static extern int FK_EmptyGeneralLogData(int nHandleIndex);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetBellTimeWithString(int nHandleIndex, ref int pnBellCount, ref string apstrBellInfo);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetBellTimeWithString(int nHandleIndex, int nBellCount, string apstrBellInfo);

        /// <summary>
        /// The *WithString imports carry enroll data, bell times and pass times as strings; the
        /// plain-named variants further down carry the same data in caller-supplied byte arrays
        /// with an explicit size.
        /// </summary>
        [DllImport("FKAttend.dll")]
        public static extern int FK_GetEnrollDataWithString(int nHandleIndex, int nEnrollNumber, int nBackupNumber, ref int pnMachinePrivilege, ref string pnEnrollData);

        [DllImport("FKAttend.dll")]
        public static extern int FK_PutEnrollDataWithString(int nHandleIndex, int nEnrollNumber, int nBackupNumber, int nMachinePrivilege, string pnEnrollData);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SaveEnrollData(int nHandleIndex);

        [DllImport("FKAttend.dll")]
        public static extern int FK_DeleteEnrollData(int nHandleIndex, int nEnrollNumber, int nBackupNumber);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBReadAllEnrollDataFromFile(int nHandleIndex, string pstrFilePath);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBReadAllEnrollDataCount(int nHandleIndex, int pnValue);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBGetOneEnrollDataWithString(int nHandleIndex, ref int pnEnrollNumber, ref int pnBackupNumber, ref int pnMachinePrivilege, ref string apstrEnrollData, ref int pnEnableFlag, ref string pnEnrollName);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBSetOneEnrollDataWithString(int nHandleIndex, int nEnrollNumber, int nBackupNumber, int nMachinePrivilege, string apstrEnrollData, int nEnableFlag, string pnEnrollName);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBWriteAllEnrollDataToFile(int nHandleIndex, string pstrFilePath);

        [DllImport("FKAttend.dll")]
        public static extern int FK_EnableUser(int nHandleIndex, int nEnrollNumber, int nBackupNumber, int nEnableFlag);

        [DllImport("FKAttend.dll")]
        public static extern int FK_ModifyPrivilege(int nHandleIndex, int nEnrollNumber, int nBackupNumber, int nMachinePrivilege);

        /// <summary>
        /// FK_ReadAllUserID prepares the user list on the device side; FK_GetAllUserID then returns
        /// one user per call through its ref parameters.
        /// </summary>
        [DllImport("FKAttend.dll")]
        public static extern int FK_ReadAllUserID(int nHandleIndex);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetAllUserID(int nHandleIndex, ref int pnEnrollNumber, ref int pnBackupNumber, ref int pnMachinePrivilege, ref int pnEnable);

        [DllImport("FKAttend.dll")]
        public static extern int FK_EmptyEnrollData(int nHandleIndex);

        [DllImport("FKAttend.dll")]
        public static extern int FK_ClearKeeperData(int nHandleIndex);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetUserName(int nHandleIndex, int nEnrollNumber, ref string pstrUserName);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetUserName(int nHandleIndex, int nEnrollNumber, string pstrUserName);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetNewsMessage(int nHandleIndex, int nNewsId, ref string pstrNews);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetNewsMessage(int nHandleIndex, int nNewsId, string pstrNews);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetUserNewsID(int nHandleIndex, int nEnrollNumber, ref int pnNewsId);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetUserNewsID(int nHandleIndex, int nEnrollNumber, int nNewsId);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetDoorStatus(int nHandleIndex, ref int apnStatusVal);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetDoorStatus(int nHandleIndex, int anStatusVal);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetPassTimeWithString(int nHandleIndex, int anPassTimeID, ref string apstrPassTime);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetPassTimeWithString(int nHandleIndex, int anPassTimeID, string apstrPassTime);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetUserPassTimeWithString(int nHandleIndex, int anEnrollNumber, ref int apnGroupID, ref string apstrPassTimeID);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetUserPassTimeWithString(int nHandleIndex, int anEnrollNumber, int anGroupID, string apstrPassTimeID);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetGroupPassTimeWithString(int nHandleIndex, int anGroupID, ref string apstrPassTimeID);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetGroupPassTimeWithString(int nHandleIndex, int anGroupID, string apstrPassTimeID);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetGroupMatchWithString(int nHandleIndex, ref string apstrGroupMatch);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetGroupMatchWithString(int nHandleIndex, string apstrGroupMatch);

        [DllImport("FKAttend.dll")]
        public static extern int FK_BenumbAllManager(int nHandleIndex);

        [DllImport("FKAttend.dll")]
        public static extern int FK_ConnectGetIP(ref string apnComName);

        /// <summary>
        /// Adjust and restore settings are passed as separate month, day, hour and minute integers,
        /// with one state flag for each group.
        /// </summary>
        [DllImport("FKAttend.dll")]
        public static extern int FK_GetAdjustInfo(int nHandleIndex, ref int dwAdjustedState, ref int dwAdjustedMonth, ref int dwAdjustedDay, ref int dwAdjustedHour, ref int dwAdjustedMinute, ref int dwRestoredState, ref int dwRestoredMonth, ref int dwRestoredDay, ref int dwRestoredHour, ref int dwRestoredMinte);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetAdjustInfo(int nHandleIndex, int dwAdjustedState, int dwAdjustedMonth, int dwAdjustedDay, int dwAdjustedHour, int dwAdjustedMinute, int dwRestoredState, int dwRestoredMonth, int dwRestoredDay, int dwRestoredHour, int dwRestoredMinte);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBReadAllEnrollDataFromFile_Color(int nHandleIndex, string apstrFilePath);

        /// <summary>
        /// anNewsKind is declared long here, while the other _Color imports declare the same-named
        /// parameter as int.
        /// </summary>
        [DllImport("FKAttend.dll")]
        public static extern int FK_USBWriteAllEnrollDataToFile_Color(int nHandleIndex, string apstrFilePath, long anNewsKind);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBGetOneEnrollData_Color(int nHandleIndex, ref int apnEnrollNumber, ref int apnBackupNumber, ref int apnMachinePrivilege, ref int apnEnrollData, ref int apnPassWord, ref int apnEnableFlag, ref string dwEnrollName, int anNewsKind);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBSetOneEnrollData_Color(int nHandleIndex, int anEnrollNumber, int anBackupNumber, int anMachinePrivilege, ref int apnEnrollData, int anPassWord, int anEnableFlag, string dwEnrollName, int anNewsKind);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBGetOneEnrollDataWithString_Color(int nHandleIndex, ref int apnEnrollNumber, ref int apnBackupNumber, ref int apnMachinePrivilege, ref string apstrEnrollData, ref int apnEnableFlag, ref string dwEnrollName, int anNewsKind);

        [DllImport("FKAttend.dll")]
        public static extern int FK_USBSetOneEnrollDataWithString_Color(int nHandleIndex, int anEnrollNumber, int anBackupNumber, int anMachinePrivilege, string apstrEnrollData, int anEnableFlag, string dwEnrollName, int anNewsKind);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetAccessTime(int nHandleIndex, int anEnrollNumber, ref int apnAccessTime);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetAccessTime(int nHandleIndex, int anEnrollNumber, int anAccessTime);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetFontName(int nHandleIndex, string aStrFontName, int anFontType);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetRealTimeInfo(int nHandleIndex, ref int apGetRealTime);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetRealTimeInfo(int nHandleIndex, ref int apSetRealTime);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetServerNetInfo(int nHandleIndex, ref string astrServerIPAddress, ref int apServerPort, ref int apServerRequest);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetServerNetInfo(int nHandleIndex, string astrServerIPAddress, int anServerPort, int apServerReques);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetUSBModel(int nHandleIndex, int anModel);

        /// <summary>
        /// The byte-array variants take the buffer and its length separately. The caller sizes the
        /// buffer, for example with Marshal.SizeOf of the matching structure, as GetUserMacPower
        /// does for USERPASSINFO.
        /// </summary>
        [DllImport("FKAttend.dll")]
        public static extern int FK_GetPassTime(int nHandleIndex, int anPassTimeID, Byte[] apnPassTime, int anPassTimeSize);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetPassTime(int nHandleIndex, int anPassTimeID, Byte[] apnPassTime, int anPassTimeSize);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetUserPassTime(int nHandleIndex, int anEnrollNumber, ref int apnGroupID, Byte[] apnPassTimeID, int anPassTimeIDSize);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetUserPassTime(int nHandleIndex, int anEnrollNumber, int anGroupID, Byte[] apnPassTimeID, int anPassTimeIDSize);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetGroupPassTime(int nHandleIndex, int anGroupID, Byte[] apnPassTimeID, int anPassTimeIDSize);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetGroupPassTime(int nHandleIndex, int anGroupID, Byte[] apnPassTimeID, int anPassTimeIDSize);

        [DllImport("FKAttend.dll")]
        public static extern int FK_GetGroupMatch(int nHandleIndex, Byte[] apnGroupMatch, int anGroupMatchSize);

        [DllImport("FKAttend.dll")]
        public static extern int FK_SetGroupMatch(int nHandleIndex, Byte[] apnGroupMatch, int anGroupMatchSize);

        /// <summary>
        /// CharSet.Ansi with an LPStr ref string marshals the enroll name as a narrow,
        /// null-terminated string in both directions; the template bytes go into the caller's
        /// apnEnrollData array.
        /// </summary>
        [DllImport("FKAttend.dll", CharSet = CharSet.Ansi)]
        public static extern int FK_USBGetOneEnrollData(int anHandleIndex,
            ref int apnEnrollNumber,
            ref int apnBackupNumber,
            ref int apnMachinePrivilege,
            byte[] apnEnrollData,
            ref int apnPassword,
            ref int apnEnableFlag,
            [MarshalAs(UnmanagedType.LPStr)] ref string apstrEnrollName);

        /// <summary>
        /// Byte-array form of enroll-data transfer; the caller must supply apnEnrollData large
        /// enough for the template the device returns.
        /// </summary>
        [DllImport("FKAttend.dll", CharSet = CharSet.Ansi)]
        public static extern int FK_GetEnrollData(int anHandleIndex, 
            int anEnrollNumber, 
            int anBackupNumber, 
            ref int apnMachinePrivilege, 
            byte[] apnEnrollData, 
            ref int apnPassword);

        [DllImport("FKAttend.dll", CharSet = CharSet.Ansi)]
        public static extern int FK_PutEnrollData(int anHandleIndex,
                                                       int anEnrollNumber,
                                                       int anBackupNumber,
                                                       int anMachinePrivilege,
                                                       byte[] apnEnrollData,
                                                       int anPassword);

        /// <summary>
        /// apnPhotoLength is ref, so the caller passes the buffer length in and reads the photo
        /// length back.
        /// </summary>
        [DllImport("FKAttend.dll", CharSet = CharSet.Ansi)]
        public static extern int FK_GetEnrollPhoto(int anHandleIndex, 
                                                  int apEnrollNumber, 
                                                  byte[] apPhotoImage, 
                                                  ref int apnPhotoLength);

        [DllImport("FKAttend.dll", CharSet = CharSet.Ansi)]
        public static extern int FK_SetEnrollPhoto(int anHandleIndex,
                                                       int apEnrollNumber,
                                                       byte[] apPhotoImage,
                                                       int apnPhotoLength);

        [DllImport("FKAttend.dll", CharSet = CharSet.Ansi)]
        public static extern int FK_DeleteEnrollPhoto(int anHandleIndex,
                                                       int apEnrollNumber);

        /// <summary>
        /// Imported from CreateEnrollData.dll instead of FKAttend.dll; it builds or reads card data
        /// in an enroll-data byte array for the given device kind and backup number.
        /// </summary>
        [DllImport("CreateEnrollData.dll", CharSet = CharSet.Ansi)]
        public static extern int CreateEnrollData(int aDeviceKind, int aBackupNum, string apPassCard, int aPassCardLen, byte[] apEnrollData);

        [DllImport("CreateEnrollData.dll", CharSet = CharSet.Ansi)]
        public static extern int GetPassCard(int aDeviceKind, int aBackupNum, byte[] apEnrollData, byte[] apPassCard, ref int aPassCardLen);

        /// <summary>
        /// Encrypt and Decrypt declare the Cdecl calling convention explicitly, while the FK_
        /// imports use the DllImport default.
        /// </summary>
        [DllImport("Encrypt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Encrypt(byte[] buff, int anLen);

        [DllImport("Encrypt.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Decrypt(byte[] buff, int anLen);

        #endregion

        #region 函数声明
        /// <summary>
        /// 将字符串转换为结构
        /// </summary>
        /// <param name="astrBuff"></param>
        /// <returns></returns>
        public static object ConvertStringToMarshalStructure(string astrBuff, int anTypeNumber)
        {
            // Input is two-digit hex tokens with one separator between them, three characters per
            // byte, as ConvertMarshalStructureToString produces. For "0A 1B 2C" (8 characters) the
            // length is 8/3+1 = 3 bytes; the +1 covers the last token, which has no separator
            // after it. Each token must be exactly two hex digits. PtrToStructure reads
            // Marshal.SizeOf of the target type, so the string must encode at least that many
            // bytes. An empty string yields a single zero byte.
            int intLen = astrBuff.Length / 3 + 1;
            IntPtr lPIntPtr;
            Byte[] bytBuff = new Byte[intLen];
            lPIntPtr = Marshal.AllocCoTaskMem(intLen);

            // Reads the two characters at positions 0, 3, 6, … and stores them in byte i/3,
            // skipping the separator each time.
            for (int i = 0; i < astrBuff.Length; i += 3)
            {
                String strTemp = astrBuff.Substring(i, 2);
                bytBuff[i / 3] = Convert.ToByte(strTemp, 16);
            }

            // Copies the decoded bytes into unmanaged memory because PtrToStructure reads only
            // from a pointer.
            Marshal.Copy(bytBuff, 0, lPIntPtr, intLen);

            object obj;

            // Type numbers 1–5 select BELLINFO, GROUPMATCHINFO, GROUPPASSINFO, USERPASSINFO and
            // PASSTIME; any other number returns null. The caller casts the returned object back
            // to the type it asked for.
            switch (anTypeNumber)
            {
                case 1:
                    obj = (BELLINFO)Marshal.PtrToStructure(lPIntPtr, typeof(BELLINFO));
                    break;
                case 2:
                    obj = (GROUPMATCHINFO)Marshal.PtrToStructure(lPIntPtr, typeof(GROUPMATCHINFO));
                    break;
                case 3:
                    obj = (GROUPPASSINFO)Marshal.PtrToStructure(lPIntPtr, typeof(GROUPPASSINFO));
                    break;
                case 4:
                    obj = (USERPASSINFO)Marshal.PtrToStructure(lPIntPtr, typeof(USERPASSINFO));
                    break;
                case 5:
                    obj = (PASSTIME)Marshal.PtrToStructure(lPIntPtr, typeof(PASSTIME));
                    break;
                default:
                    obj = null;
                    break;
            }

            // Freeing the block here is safe because PtrToStructure has already built a managed
            // copy of the structure.
            Marshal.FreeCoTaskMem(lPIntPtr);
            return obj;
        }

        /// <summary>
        /// 将结构转换为字符串
        /// </summary>
        /// <param name="aptrVal"></param>
        /// <returns></returns>
        public static string ConvertMarshalStructureToString(object aptrVal)
        {
            IntPtr lPIntPtr;
            // aptrVal must be a structure with a marshalable layout so that Marshal.SizeOf and
            // StructureToPtr can use it. fDeleteOld is false because the block has just been
            // allocated and holds no earlier structure.
            int intLen = Marshal.SizeOf(aptrVal);
            lPIntPtr = Marshal.AllocCoTaskMem(intLen);
            Marshal.StructureToPtr(aptrVal, lPIntPtr, false);

            string strHex, strTemp;
            byte[] bytBuff = new byte[intLen];
            //将创建的结构从内存中拷贝到结构中.
            Marshal.Copy(lPIntPtr, bytBuff, 0, intLen);   //拷贝结果

            Marshal.FreeCoTaskMem(lPIntPtr);

            strHex = "";

            // Each byte becomes two lowercase hex digits followed by a space, and Trim removes the
            // final space. For the bytes {5, 0xAB} the result is "05 ab". n bytes give 3n−1
            // characters, which ConvertStringToMarshalStructure decodes back to n bytes.
            for (int i = 0; i < intLen; i++)
            {
                strTemp = Convert.ToString(bytBuff[i], 16);
                // Convert.ToString(byte, 16) drops the leading zero, so values below 0x10 are
                // padded here to keep every token three characters wide.
                if (strTemp.Length == 1)
                    strTemp = "0" + strTemp;

                strHex = strHex + strTemp + " ";
            }
            return strHex.Trim();
        }

        public static string ReturnResultPrint(long anResultCode)
        {
            // Maps the R_S result constants to English messages. RUN_FAIL and any code not listed
            // both return "Unknown error", so the text cannot tell them apart.
            switch (anResultCode)
            {
                case R_S.RUN_SUCCESS: return("Successful!");
                case R_S.RUN_NSUPPORT: return("No support");
                case R_S.RUN_FAIL: return("Unknown error");
                case R_S.RUN_NOTCONNECT: return("No Open Comm");
                case R_S.RUN_WRITEERR: return("Write Error");
                case R_S.RUN_READERR: return("Read Error");
                case R_S.RUN_PARAMETER: return("Parameter Error");
                case R_S.RUN_FAIL_EXECUCMD: return("execution of command failed");
                case R_S.RUN_DATAARRAYEND: return("End of data");
                case R_S.RUN_DATAARRAYNONE: return("Nonexistence data");
                case R_S.RUN_MEMORYERR: return("Memory Allocating Error");
                case R_S.RUN_LICENSEERR: return("License Error");
                case R_S.RUN_FULLENROLLDATA: return("full enrolldata & can`t put enrolldata");
                case R_S.RUN_ALLREADYEXIST: return("this ID is already  existed.");
                case R_S.RUN_FULLMANAGER: return("full manager & can`t put manager.");
                case R_S.RUN_FPVERSIONERR: return("mistake fp data version.");
                default: return("Unknown error");
            }
        }

        /// <summary>
        /// 使能终端.
        /// </summary>
        /// <param name="enableFlag">是否使能</param>
        /// <returns></returns>
        public static bool EnableDevice(byte enableFlag)
        {            
            // "TH" machines are addressed by curMac.mac_no through fpClock; the other machines go
            // through the native handle stored by Connect.
            if (curMac.mac_type.Equals("TH"))
            {
                return DoorKq.Intf.THLib.fpClock.EnableDevice(curMac.mac_no, enableFlag);
            }
            else
            {
                return FK_EnableDevice(CurHandleIndex, enableFlag) > 0;
            }
        }    

        /// <summary>
        /// 连接设备
        /// </summary>
        /// <param name="mMac">单位设备IP信息</param>
        /// <returns></returns>
        public static bool Connect(DoorEF.dic_machine mMac)
        {
            // Only mac_no, mac_type, com_type, port and ipaddr are copied into the Model object.
            // license and pwd keep their Model defaults, so the overload below applies its default
            // license and converts whatever pwd holds.
            return Connect(new Model.dic_machine { mac_no = CommonLib.Encode.ConvertInt(mMac.mac_no), mac_type = mMac.mactype, com_type = mMac.com_type, port = mMac.port, ipaddr = mMac.ipaddr });
        }

        public static bool Connect(Model.dic_machine mMac)
        {
            // Returns false when com_type matches none of tcp, com or usb for a native machine;
            // curMac has already been replaced by then.
            bool vResult = false;
            if (mMac.mac_type.Equals("TH"))
            {//天合的通讯框架设计与硬性门禁的设计不一样，所谓的连接只是对连接参数的一个保存，在下载和上传资料时才真正的连接设备
                // Asking for the "TH" machine that is already open, with CurHandleIndex at -1,
                // returns true at once without touching the port.
                if (mMac.mac_no == curMac.mac_no && curMac.mac_type.Equals(mMac.mac_type))
                {
                    if (CurHandleIndex == -1) { return true; }
                }
                else if (curMac.mac_no > 0 && curMac.mac_type.Equals(mMac.mac_type))
                {                    
                    if (CurHandleIndex == -1)
                    {
                        CurHandleIndex = 0; //天合
                        THLib.fpClock.CloseCommPort();
                    }
                }
            }
            // curMac now refers to the caller's object itself, so the license defaults written
            // just below also change the caller's instance.
            curMac = mMac;
            // A blank license, or one equal to "0", becomes "1263". SetPassTime checks for this
            // exact string. The native connect calls below pass the literal 1263, not
            // curMac.license.
            curMac.license = !string.IsNullOrEmpty(curMac.license) ? curMac.license : "1263";
            if (curMac.license.Trim() == "0") {
                curMac.license = "1263";
            }

            if (mMac.com_type.ToLower() == "tcp")
            {
                string mTw;
                if (curMac.mac_type == "TH")
                {
                    mTw = curMac.ipaddr;                    
                    // For "TH" over TCP, SetIPAddress only records the address, port and password.
                    // A false result returns at once; a true result is overwritten by the
                    // OpenCommPort result at the end.
                    vResult = DoorKq.Intf.THLib.fpClock.SetIPAddress(ref mTw, CommonLib.Encode.ConvertInt(curMac.port), CommonLib.Encode.ConvertInt(curMac.pwd));
                    if (!vResult) { return vResult; }
                }
                else
                {
                    mTw = GetIpAddr(mMac.ipaddr);
                    CurHandleIndex = FK_ConnectNet(CommonLib.Encode.ConvertInt(mMac.mac_no), mTw, CommonLib.Encode.ConvertInt(mMac.port), 5000, 0, CommonLib.Encode.ConvertInt(mMac.pwd), 1263);
                    // A failed native connect still leaves its return value (zero or below) in
                    // CurHandleIndex.
                    if (CurHandleIndex > 0)
                    {
                        vResult = true;
                    }
                }
            }
            else if (mMac.com_type.ToLower() == "com")
            {
                string tmpConn = mMac.port;     //主机端口
                // Drops the first three characters of the port name, so "COM3" becomes "3" for the
                // "TH" CommPort; a value of three characters or fewer is used as it stands.
                if (tmpConn.Length > 3)
                {
                    tmpConn = tmpConn.Substring(3);
                }
                if (curMac.mac_type.Equals("TH"))
                {
                    DoorKq.Intf.THLib.fpClock.CommPort = CommonLib.Encode.ConvertInt(tmpConn);
                    // "TH" serial links always use 38400 baud, whatever the record holds.
                    DoorKq.Intf.THLib.fpClock.Baudrate = 38400;
                }
                else
                {
                    // For native serial links the COM name comes from ipaddr, with its first three
                    // characters cut ("COM2" gives 2), and the port field is passed as the
                    // baud-rate argument. ipaddr must therefore hold at least three characters
                    // here.
                    int iComPort = CommonLib.Encode.ConvertInt(mMac.ipaddr.Substring(3));
                    CurHandleIndex = FK_ConnectComm(CommonLib.Encode.ConvertInt(mMac.mac_no), iComPort, CommonLib.Encode.ConvertInt(mMac.port), "", 10000, 1263, 10000);
                    if (CurHandleIndex > 0)
                    {
                        vResult = true;
                    }
                }
            }
            else if (mMac.com_type.ToLower() == "usb")
            {
                if (curMac.mac_type.Equals("TH"))
                {
                    DoorKq.Intf.THLib.fpClock.IsUSB = true;
                }
                else
                {
                    CurHandleIndex = FK_ConnectUSB(CommonLib.Encode.ConvertInt(mMac.mac_no), 1263);
                    if (CurHandleIndex > 0)
                    {
                        vResult = true;
                    }
                }
            }
            // For "TH" machines this is the step that actually opens the connection, whatever
            // com_type was. On success CurHandleIndex is set to -1, the marker that the early
            // checks above and DisconnectMacEx test for.
            if(curMac.mac_type.Equals("TH")){
                vResult = DoorKq.Intf.THLib.fpClock.OpenCommPort(curMac.mac_no);
                if (vResult) {
                    CurHandleIndex = -1;
                }
            }
            return vResult;
        }

        private static string GetIpAddr(string ipAddr)
        {
            string tmpTw = "0.0.0.0";
            try
            {
                string[] ip = ipAddr.Split('.');
                tmpTw = Convert.ToInt32(ip[0]).ToString() + "."
                      + Convert.ToInt32(ip[1]).ToString() + "."
                      + Convert.ToInt32(ip[2]).ToString() + "."
                      + Convert.ToInt32(ip[3]).ToString();
            }
            catch
            {
            }
            return tmpTw;
        }

        /// <summary>
        /// 断开设备
        /// </summary>
        public static void Disconnect()
        {
            try
            {
                // Only native handles above zero are closed here; an open "TH" port (-1) is closed
                // by DisconnectMacEx. CurHandleIndex is left unchanged, and any exception from the
                // native call is swallowed.
                if (CurHandleIndex > 0)
                {
                    FK_DisConnect(CurHandleIndex);
                }
            }
            catch
            {
            }
        }

        public static void DisconnectMacEx()
        {
            // Checks curMac and mac_type for null first, so it can run even when no Connect has
            // happened. It closes the port only when a numbered "TH" machine holds the -1 open
            // marker.
            if (curMac != null && curMac.mac_type != null && curMac.mac_type.Equals("TH"))
            {
                if (curMac.mac_no > 0 && CurHandleIndex == -1)
                {
                    try
                    {
                        DoorKq.Intf.THLib.fpClock.CloseCommPort();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 设置终端时间
        /// </summary>
        /// <returns></returns>
        public static bool SetDeviceTime()
        {
            bool IValue = false;
            // The native branch sends the PC's local DateTime.Now; the "TH" branch passes only the
            // machine number to fpClock.
            if(curMac.mac_type.Equals("TH")){
                IValue = DoorKq.Intf.THLib.fpClock.SetDeviceTime(curMac.mac_no);
            }else{
                 IValue = FK_SetDeviceTime(CurHandleIndex, System.DateTime.Now) > 0;
            }
            return IValue;
        }        

        /// <summary>
        /// 获取时间段.
        /// </summary>
        public static int GetPassTime(int anPassTimeID, Byte[] apnPassTime, int anPassTimeSize)
        {
            // The pass-time and group wrappers from here on have no "TH" branch, so they need a
            // native handle from Connect and return the raw native code.
            return FK_GetPassTime(CurHandleIndex, anPassTimeID, apnPassTime, anPassTimeSize);
        }

        /// <summary>
        /// 4.5.4. 设置时间段.
        /// </summary>
        /// <param name="mactime_sn"></param>
        /// <param name="mactime"></param>
        /// <returns></returns>
        public static int SetPassTimeWithString(int mactime_sn, string mactime)
        {
            return FK_SetPassTimeWithString(CurHandleIndex, mactime_sn, mactime);
        }

        /// <summary>
        /// 4.5.5.获取人员组时间段.
        /// </summary>
        public static int GetGroupPassTime(int anGroupID, Byte[] apnPassTimeID, int anPassTimeIDSize)
        {
            return FK_GetGroupPassTime(CurHandleIndex, anGroupID, apnPassTimeID, anPassTimeIDSize);
        }

        /// <summary>
        /// 4.5.6.设置时间段组.
        /// </summary>
        /// <param name="group_sn"></param>
        /// <param name="group_mactime"></param>
        /// <returns></returns>
        public static int SetGroupPassTimeWithString(int group_sn, string group_mactime)
        {
            return FK_SetGroupPassTimeWithString(CurHandleIndex, group_sn, group_mactime);
        }

        /// <summary>
        /// 4.5.7.获取组合开门组配置.
        /// </summary>
        public static int GetGroupMatch(Byte[] apnGroupMatch, int anGroupMatchSize)
        {
            return FK_GetGroupMatch(CurHandleIndex, apnGroupMatch, anGroupMatchSize);
        }

        /// <summary>
        /// 4.5.8.设置组合开门组配置.
        /// </summary>
        /// <param name="group_match"></param>
        /// <returns></returns>
        public static int SetGroupMatchWithString(string group_match)
        {
            return FK_SetGroupMatchWithString(CurHandleIndex, group_match);
        }

        /// <summary>
        /// 4.6.8 获取时间段详细信息.
        /// </summary>
        public static int GetUserPassTime(int anEnrollNumber, ref int apnGroupID, Byte []apnPassTimeID, int anPassTimeIDSize)
        {
            return FK_GetUserPassTime(CurHandleIndex, anEnrollNumber, ref apnGroupID, apnPassTimeID, anPassTimeIDSize);
        }

        /// <summary>
        /// 4.6.10 设置时间段详细信息.
        /// </summary>
        public static int SetUserPassTime(int anEnrollNumber, int anGroupID, Byte[] apnPassTimeID, int anPassTimeIDSize)
        {
            return FK_SetUserPassTime(CurHandleIndex, anEnrollNumber, anGroupID, apnPassTimeID, anPassTimeIDSize);
        }

        /// <summary>
        /// 4.6.12 设置通行权限详细信息.
        /// </summary>
        /// <param name="emp_no"></param>
        /// <param name="group_sn"></param>
        /// <param name="mactime"></param>
        /// <returns></returns>
        public static int SetUserPassTimeWithString(string emp_no, int group_sn, string mactime)
        {
            // emp_no arrives as a string and is turned into the device enroll number with
            // CommonLib.Encode.ConvertInt before the call.
            return FK_SetUserPassTimeWithString(CurHandleIndex, CommonLib.Encode.ConvertInt(emp_no), group_sn, mactime);
        }      

        #region 控制锁定
        /// <summary>
        /// 获取门当前状态
        /// </summary>
        /// <param name="vnState"></param>
        /// <returns></returns>
        public static bool GetDoorStatus(ref int vnState)
        {
            // vnState receives the status value read from the device; the return value reports
            // only whether the call succeeded.
            return FK_GetDoorStatus(CurHandleIndex, ref vnState) > 0;
        }

        public static bool SetDoorStatus(int vnState)
        {
            return FK_SetDoorStatus(CurHandleIndex, vnState) > 0;
        }
        #endregion

        /// <summary>
        /// 清除终端中的所有特权人员.
        /// </summary>
        /// <returns></returns>
        public static bool ClearKeeperData()
        {
            if (curMac.mac_type.Equals("TH"))
            {
                return DoorKq.Intf.THLib.fpClock.ClearKeeperData(curMac.mac_no);
            }
            else
            {
                return FK_ClearKeeperData(CurHandleIndex) > 0;
            }
        }

        /// <summary>
        /// 终端启动
        /// </summary>
        public static void PowerOnAllDevice()
        {
            // Returns nothing, so the caller cannot tell whether the device accepted the command.
            FK_PowerOnAllDevice(CurHandleIndex);
        }

        /// <summary>
        /// 流保存掉电
        /// </summary>
        /// <returns></returns>
        public static bool PowerOffDevice()
        {
            return FK_PowerOffDevice(CurHandleIndex) > 0;
        }


        /// <summary>
        /// 设置新闻内容.
        /// </summary>
        public static bool SetNewsMessage(int newsID, string news)
        {
            return FK_SetNewsMessage(CurHandleIndex, newsID, news) > 0;
        }

        public static bool SetServerNetInfo(string ipAddr, int port)
        {
            // The server request argument is always sent as 0.
            return FK_SetServerNetInfo(CurHandleIndex, ipAddr, port, 0) > 0;
        }

        /// <summary>
        /// 重新读取所有人员的资料
        /// </summary>
        /// <returns></returns>
        public static bool ReadAllUserID()
        {
            // Must run before the GetAllUserID loop below, on either back end, so that each later
            // GetAllUserID call has a user to return.
            if (curMac.mac_type.Equals("TH"))
            {
                return THLib.fpClock.ReadAllUserID(curMac.mac_no);
            }
            return FK_ReadAllUserID(CurHandleIndex) > 0;
        }

        /// <summary>
        /// 逐个读取考勤人员资料
        /// </summary>
        /// <param name="emp_no"></param>
        /// <param name="fpindex"></param>
        /// <param name="power"></param>
        /// <returns></returns>
        public static int GetAllUserID(ref int emp_no, ref int fpindex, ref int power, ref int enableFlag)
        {
            // The "TH" branch turns the fpClock result into 1 or 0 and discards the password it
            // returns into iPwd; the native branch returns the raw status code. The caller keeps
            // calling until the result shows no more users.
            if (curMac.mac_type.Equals("TH"))
            {
                int iPwd = 0;
                return DoorKq.Intf.THLib.fpClock.GetAllUserID(curMac.mac_no, ref emp_no, ref iPwd, ref fpindex, ref power, ref enableFlag) ? 1 : 0;
            }
            return FK_GetAllUserID(CurHandleIndex, ref emp_no, ref fpindex, ref power, ref enableFlag);
        }   

        /// <summary>
        /// 获取指纹特征字符串
        /// </summary>
        /// <param name="emp_no"></param>
        /// <param name="fpindex"></param>
        /// <param name="power">返回人员权限</param>
        /// <param name="fpdata">人员指纹资料</param>
        /// <returns></returns>
        public static bool GetEnrollDataWithString(int emp_no, int fpindex, ref int power, ref string fpdata)
        {
            return FK_GetEnrollDataWithString(CurHandleIndex, emp_no, fpindex, ref power, ref fpdata) > 0;
        }

        /// <summary>
        /// 获取指纹特征
        /// </summary>
        /// <param name="emp_no"></param>
        /// <param name="fpindex"></param>
        /// <param name="power">返回人员权限</param>
        /// <param name="fpdata">人员指纹资料</param>
        /// <returns></returns>
        public static bool GetEnrollData(int emp_no, int fpindex, ref int power, byte[] fpdata, ref int pwd)
        {
            // The "TH" branch hands fpClock a 355-int array wrapped in VariantWrapper so that it
            // is passed by reference as a VARIANT. On success the returned array is copied byte by
            // byte into fpdata: 1420 bytes if it still has 355 elements. fpdata must be at least
            // that long. curMac.mac_no fills both the first and third machine arguments.
            if (curMac.mac_type.Equals("TH"))
            {
                int[] DataBuffArray = new int[355];
                object FpData = new VariantWrapper(DataBuffArray);
                bool ok = THLib.fpClock.GetEnrollData(curMac.mac_no, emp_no, curMac.mac_no, fpindex, ref power, ref FpData, ref pwd);//pwd
                if (ok)
                {
                    int[] resultArray = (int[])FpData;
                    Buffer.BlockCopy(resultArray, 0, fpdata, 0, Buffer.ByteLength(resultArray));
                }
                return ok;
            }
            else
            {
                return FK_GetEnrollData(CurHandleIndex, emp_no, fpindex, ref power, fpdata, ref pwd) > 0;
            }
        }

        /// <summary>
        /// 获取照片
        /// </summary>
        public static int GetEnrollPhoto(int apEnrollNumber, Byte[] apPhotoImage, ref int apnPhotoLength)
        {
            // Returns the raw native code; apnPhotoLength goes in as the buffer size and comes
            // back as the photo length.
            return FK_GetEnrollPhoto(CurHandleIndex, apEnrollNumber, apPhotoImage, ref apnPhotoLength);
        }

        /// <summary>
        /// 设置照片
        /// </summary>
        public static bool SetEnrollPhoto(int apEnrollNumber, Byte[] apPhotoImage, int apnPhotoLength)
        {
            return FK_SetEnrollPhoto(CurHandleIndex, apEnrollNumber, apPhotoImage, apnPhotoLength) > 0;
        }

        public static int SetUSBModel()
        {
            // On "TH" machines this starts the USB enroll-data mode and always reports 1; on
            // native machines it passes the model value 5002 and returns the native code.
            if (curMac.mac_type.Equals("TH"))
            {
                THLib.fpClock.UsbEnrollDataStart();
                return 1;
            }
            else
            {
                return FK_SetUSBModel(CurHandleIndex, 5002);
            }
        }
        /// <summary>
        /// u盘状态下读取数据
        /// </summary>
        /// <param name="pstrFilePath">文件路径</param>
        /// <returns></returns>
        public static int USBReadAllEnrollDataFromFile(string pstrFilePath)
        {
            // Gives 1 or 0 on "TH" machines to match the int codes of the native branch, so
            // callers can test one result for both back ends.
            if (curMac.mac_type.Equals("TH"))
            {
                if (THLib.fpClock.EnrollDataReadFromFile(pstrFilePath))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return FK_USBReadAllEnrollDataFromFile(CurHandleIndex, pstrFilePath);
            }
        }

        /// <summary>
        /// 获取一条指纹数据
        /// </summary>
        /// <returns></returns>
        public static int USBGetOneEnrollDataWithString(ref int pnEnrollNumber,
            ref int pnBackupNumber,
            ref int pnMachinePrivilege,
            ref string apstrEnrollData,
            ref int pnEnableFlag,
            ref string pnEnrollName)
        {
            // Native only; each call returns the next record loaded by
            // USBReadAllEnrollDataFromFile.
            return FK_USBGetOneEnrollDataWithString(CurHandleIndex, ref pnEnrollNumber, ref pnBackupNumber, ref pnMachinePrivilege, ref apstrEnrollData, ref pnEnableFlag, ref pnEnrollName);
        }

        public static int USBGetOneEnrollData(ref int pnEnrollNumber,
            ref int pnBackupNumber,
            ref int pnMachinePrivilege,
            Byte[] apstrEnrollData,
            ref int pwd,
            ref int pnEnableFlag,
            ref string pnEnrollName)
        {
            // On "TH" machines the template comes back as an int array and is copied into
            // apstrEnrollData, which must hold its full byte length. The password-card VARIANT is
            // filled by fpClock but never read. pnEnableFlag and pnEnrollName are not set in this
            // branch.
            if (curMac.mac_type.Equals("TH"))
            {
                int[] DataBuffArray = new int[355];
                object FpData = new VariantWrapper(DataBuffArray);
                
                string strPasswordCard = "";
                object PasswordCard = new VariantWrapper(strPasswordCard);

                bool ok = THLib.fpClock.GetUsbEnrollData(ref pnEnrollNumber, ref pnBackupNumber, ref pnMachinePrivilege,ref FpData, ref pwd, ref PasswordCard);//pwd
                if (ok)
                {
                    int[] resultArray = (int[])FpData;
                    Buffer.BlockCopy(resultArray, 0, apstrEnrollData, 0, Buffer.ByteLength(resultArray));
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return FK_USBGetOneEnrollData(CurHandleIndex, ref pnEnrollNumber, ref pnBackupNumber, ref pnMachinePrivilege,apstrEnrollData, ref pwd, ref pnEnableFlag, ref pnEnrollName);
            }
        }

        /// <summary>
        /// 保存指纹及密码
        /// </summary>
        /// <returns></returns>
        public static bool PutEnrollDataWithString(int emp_no, int fpindex, int power, string fpdata)
        {
            // Native only; the string form carries the template as text rather than bytes.
            return FK_PutEnrollDataWithString(CurHandleIndex, emp_no, fpindex, power, fpdata) > 0;
        }

        /// <summary>
        /// 保存指纹及密码
        /// </summary>
        /// <returns></returns>
        public static bool PutFpCardAndPwdData(int emp_no, int fpindex, int power, int pwd)
        {
            // Always calls fpClock, whatever mac_type is. It writes privilege and password with a
            // newly zeroed 355-int template, so no fingerprint bytes are sent.
            int[] DataBuffArray = new int[355];
            object FpData = new VariantWrapper(DataBuffArray);
            return THLib.fpClock.SetEnrollData(curMac.mac_no, emp_no, curMac.mac_no, fpindex, power, ref FpData, pwd);//pwd
        }


        /// <summary>
        /// 复制指纹及密码
        /// </summary>
        /// <param name="anEnrollNumber"></param>
        /// <param name="anBackupNumber"></param>
        /// <param name="anMachinePrivilege"></param>
        /// <param name="apnEnrollData"></param>
        /// <param name="anPassword"></param>
        /// <returns></returns>
        public static int PutEnrollData(int anEnrollNumber,
                                         int anBackupNumber,
                                         int anMachinePrivilege,
                                         Byte[] apnEnrollData,
                                         int anPassword)
        {
            if (curMac.mac_type.Equals("TH"))
            {
                // Turns the byte template into ints for the VARIANT that fpClock expects: 1420
                // bytes give 355 ints. BlockCopy copies the full byte length into (Length/4)×4
                // bytes of space, so the length must be a multiple of 4 or the copy throws.
                int[] tempBuffer1 = new int[apnEnrollData.Length/ 4];
                System.Buffer.BlockCopy(apnEnrollData, 0, tempBuffer1, 0, apnEnrollData.Length);
                object FpData = new VariantWrapper(tempBuffer1);

                return DoorKq.Intf.THLib.fpClock.SetEnrollData(curMac.mac_no, anEnrollNumber, curMac.mac_no, anBackupNumber, anMachinePrivilege, ref FpData, anPassword) ? 1 : 0;
            }
            else
            {
                return FK_PutEnrollData(CurHandleIndex, anEnrollNumber, anBackupNumber, anMachinePrivilege, apnEnrollData, anPassword);
            }
        }

        public static bool SaveEnrollData()
        {
            // Native only; calls FK_SaveEnrollData so the device stores the enroll data sent to
            // it.
            return FK_SaveEnrollData(CurHandleIndex) > 0;
        }


        public static bool DeleteEnrollData(int nEnrollNumber, int nBackupNumber)
        {
            if (curMac.mac_type.Equals("TH"))
            {
                // Like the other fpClock calls, the "TH" delete passes curMac.mac_no in both the
                // first and third positions.
                return DoorKq.Intf.THLib.fpClock.DeleteEnrollData(curMac.mac_no, nEnrollNumber, curMac.mac_no, nBackupNumber);
            }
            else
            {
                return FK_DeleteEnrollData(CurHandleIndex, nEnrollNumber, nBackupNumber) > 0;
            }
        }

        public static bool DeleteEnrollPhoto(int apEnrollNumber)
        {
            return FK_DeleteEnrollPhoto(CurHandleIndex, apEnrollNumber) > 0;
        }

        public static bool GetUserName(int emp_no, ref string emp_name)
        {
            return FK_GetUserName(CurHandleIndex, emp_no, ref emp_name) > 0;
        }

        public static bool SetUserName(int emp_no, string emp_name)
        {
            if (curMac.mac_type.Equals("TH"))
            {
                // fpClock takes the name as a VARIANT passed by reference, hence the
                // VariantWrapper; the first argument is always 0 here.
                object Buffer = new VariantWrapper(emp_name);//emp_name 为指标的字符串
                return DoorKq.Intf.THLib.fpClock.SetUserName(0, curMac.mac_no, emp_no, curMac.mac_no, ref Buffer);
            }
            return FK_SetUserName(CurHandleIndex, emp_no, emp_name) > 0;
        }


        public static bool GetDeviceStatus(int vnStatusIndex, ref int vnValue)
        {
            if (curMac.mac_type.Equals("TH"))
            {
                // On "TH" machines status index 8 is answered locally with 0 and success, without
                // asking the device, and index 9 is read as index 7. All other indexes pass
                // through unchanged.
                if (vnStatusIndex == 8) { vnValue = 0; return true; }
                if (vnStatusIndex == 9) { vnStatusIndex = 7; }
                return DoorKq.Intf.THLib.fpClock.GetDeviceStatus(curMac.mac_no, vnStatusIndex, ref vnValue);
            }
            else
            {
                return FK_GetDeviceStatus(CurHandleIndex, vnStatusIndex, ref vnValue) > 0;
            }
        }        

        public static bool LoadGeneralLogData(int vnReadMark)
        {
            if (curMac.mac_type.Equals("TH"))
            {
                // Read mark 1 sets fpClock.ReadMark and reads new records only; any other value
                // reads all records. ReadMark is never set back to false here. GetGeneralLogData
                // must then be called with the same vnReadMark, since it picks the matching
                // fpClock reader.
                if (vnReadMark == 1)
                {
                    THLib.fpClock.ReadMark = true;
                    return THLib.fpClock.ReadGeneralLogData(curMac.mac_no);
                }
                else
                {
                    return THLib.fpClock.ReadAllGLogData(curMac.mac_no);
                }
            }
            else
            {
                return FK_LoadGeneralLogData(CurHandleIndex, vnReadMark) > 0;
            }
        }

        /// <summary>
        /// u盘状态依据路径取出
        /// </summary>
        /// <param name="astrFilePath"></param>
        /// <returns></returns>
        public static int USBLoadGeneralLogDataFromFile(string astrFilePath)
        {
            // Turns the fpClock result into 1 or 0 so that both back ends return an int code.
            if (curMac.mac_type.Equals("TH"))
            {
                if (THLib.fpClock.USBReadGeneralLogData(astrFilePath))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return FK_USBLoadGeneralLogDataFromFile(CurHandleIndex, astrFilePath);
            }
        }

        public static bool GetGeneralLogData(int vnReadMark, ref int emp_no, ref int pnVerifyMode, ref int pnInOutMode, ref DateTime dtSwipeTime)
        {
            if (curMac.mac_type.Equals("TH"))
            {
                bool bRet = false;
                // punNum is given to fpClock twice, as the card-number slot and another slot, and
                // its value is thrown away. pnInOutMode is not set in this branch.
                int punNum=0;  //保存刷卡号码
                int year=0,month=0,day=0,hour=0,minute=0;
                if (vnReadMark == 1)
                {
                    bRet = THLib.fpClock.GetGeneralLogData(curMac.mac_no, ref punNum, ref emp_no, ref punNum, ref pnVerifyMode, ref year, ref month, ref day, ref hour, ref minute);
                }
                else
                {
                    bRet = THLib.fpClock.GetAllGLogData(curMac.mac_no, ref punNum, ref emp_no, ref punNum, ref pnVerifyMode, ref year, ref month, ref day, ref hour, ref minute);
                }
                if (bRet)
                {
                    // "TH" records carry no seconds, so the time is built with second 0. If the
                    // device returns out-of-range parts such as month 0, the DateTime constructor
                    // throws.
                    dtSwipeTime = new DateTime((Int32)year, (Int32)month, (Int32)day, (Int32)hour, (Int32)minute,0);
                }
                return bRet;
            }
            else
            {
                return FK_GetGeneralLogData(CurHandleIndex, ref emp_no, ref pnVerifyMode, ref pnInOutMode, out dtSwipeTime) > 0;
            }
        }

        public static bool EmptyGeneralLogData()
        {
            if (curMac.mac_type.Equals("TH"))
            {
                // Passes only the machine number; the native branch clears the log through the
                // stored handle.
                return THLib.fpClock.EmptyGeneralLogData(curMac.mac_no);
            }
            else
            {
                return FK_EmptyGeneralLogData(CurHandleIndex) > 0;
            }
        }


        /// <summary>
        /// 根据指纹号修改权限
        /// </summary>
        /// <param name="emp_no">人员编号</param>
        /// <param name="fpindex">指纹号</param>
        /// <param name="power">权限</param>
        /// <returns></returns>
        public static bool ModifyPrivilege(int emp_no, int fpindex, int power)
        {
            if (curMac.mac_type.Equals("TH"))
            {
                // On "TH" machines an fpindex of 12 or more returns false without contacting the
                // device.
                if (fpindex < 12)
                {
                    return THLib.fpClock.ModifyPrivilege(curMac.mac_no, emp_no, curMac.mac_no, fpindex, power);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return FK_ModifyPrivilege(CurHandleIndex, emp_no, fpindex, power) > 0;
            }
        }

        #region 统一数据格式.

        //统一数据格式
        public static object ConvertByteArrayToStructure(byte[] aByteArray, Type aType)
        {
            try
            {
                object tempObject;
                IntPtr tempIntPtr;

                // Returns null when the array is shorter than the structure; extra bytes past
                // Marshal.SizeOf(aType) are ignored. The bytes are copied into unmanaged memory
                // because PtrToStructure reads only from a pointer.
                int iSize = Marshal.SizeOf(aType);
                if (aByteArray.Length < iSize) return null;

                tempIntPtr = Marshal.AllocHGlobal(iSize);

                Marshal.Copy(aByteArray, 0, tempIntPtr, iSize);
                tempObject = Marshal.PtrToStructure(tempIntPtr, aType);

                Marshal.FreeHGlobal(tempIntPtr);

                return tempObject;
            }
            catch (Exception)
            {
                // Any conversion exception shows a message through UIHelper.MsgOk and returns
                // null, so callers that cast the result straight to a structure type must allow
                // for null.
                DoorKq.Common.UIHelper.MsgOk("Fail to convert byte array to structure");
                return null;
            }
        }

        #endregion

        /// <summary>
        /// 获取用户权限时段
        /// </summary>
        /// <param name="vUserID"></param>
        /// <param name="vGroupID"></param>
        /// <param name="vMacTime1"></param>
        /// <param name="vMacTime2"></param>
        /// <param name="vMacTime3"></param>
        public static void GetUserMacPower(int vUserID, ref int vGroupID, ref int vMacTime1, ref int vMacTime2, ref int vMacTime3)
        {
            // vGroupID is reset to 0 before the read. The three vMacTime values are written only
            // when the native call returns exactly 1; otherwise they keep what the caller passed
            // in. There is no "TH" branch.
            vGroupID = 0;
            int tmpTw;
            // The buffer is exactly the size of USERPASSINFO, so the length check in
            // ConvertByteArrayToStructure passes and the first three UserPassID entries can be
            // read.
            int iSize = Marshal.SizeOf(typeof(USERPASSINFO));
            byte[] bytBuff1 = new byte[iSize];
            
            tmpTw = GetUserPassTime(vUserID, ref vGroupID, bytBuff1, iSize);
            if (tmpTw == 1)
            {
                USERPASSINFO tmpUTE1 = (USERPASSINFO)FKAttendHelper.ConvertByteArrayToStructure(bytBuff1, typeof(USERPASSINFO));
                vMacTime1 = tmpUTE1.UserPassID[0];
                vMacTime2 = tmpUTE1.UserPassID[1];
                vMacTime3 = tmpUTE1.UserPassID[2];
            }
        }

        public static int SetPassTime(int nHandleIndex, int anPassTimeID, Byte[] apnPassTime, int anPassTimeSize)
        {
            // Calls the device only when curMac.license is exactly "1263", which is what Connect
            // stores when the license is blank or "0". It uses the nHandleIndex argument, not
            // CurHandleIndex, ignores the native result and always returns 1.
            if (curMac.license == "1263")
            {
                FK_SetPassTime(nHandleIndex, anPassTimeID, apnPassTime, anPassTimeSize);
            }
            return 1;
        }

        #endregion
    }
}
