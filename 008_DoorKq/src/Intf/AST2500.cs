// Bindings of the AST2500 fingerprint scanner SDK (AST2500.dll; here the native stand-in stubs/Devices/native/astscanner.c),
// with the result codes of the scanner (EPISResult) and of the FK terminals (R_S) that the callers compare with.
using System.Runtime.InteropServices;

namespace DoorKq.Intf
{
    /// <summary>
    /// AST2500指纹仪SDK
    /// </summary>
    public static class AST2500
    {
        /// <summary>
        /// Each entry point below is resolved from this library by name on its first call, so a
        /// missing library or export shows up then, not at startup.
        /// </summary>
        private const string Dll = "AST2500.dll";

        /// <summary>
        /// Every function returns an int status. The byte[] arguments are caller-allocated buffers
        /// passed by pointer, so the native side can fill them but cannot grow them.
        /// </summary>
        [DllImport(Dll)] public static extern int pisEnumerateDevice(int devOrderNumber, byte[] devID, byte[] devName);
        /// <summary>
        /// The context ID written here is the one the other context calls take.
        /// </summary>
        [DllImport(Dll)] public static extern int pisCreateContext(ref int contextId);
        [DllImport(Dll)] public static extern int pisDestroyContext(int contextId);
        /// <summary>
        /// The string argument uses DllImport's default ANSI marshaling.
        /// </summary>
        [DllImport(Dll)] public static extern int pisOpenDevice(int contextId, string devID);
        [DllImport(Dll)] public static extern int pisCloseDevice(int contextId);
        /// <summary>
        /// The ref ints come back filled in by the library; engineInfo must be allocated
        /// beforehand.
        /// </summary>
        [DllImport(Dll)] public static extern int pisGetInfo(int contextId, byte[] engineInfo, ref int imaWidth, ref int imaHeight, ref int imaRes, ref int featureSize, ref int templateSize);
        [DllImport(Dll)] public static extern int pisCapture(int contextId, byte[] imaBuffer);
        [DllImport(Dll)] public static extern int pisCheckFp(int LongInt, byte[] imaBuffer, int imaWidth, int imaHeight, int imaRes, ref int isCheckFp, ref int fpArea);
        [DllImport(Dll)] public static extern int pisProcess(int contextId, byte[] imaBuffer, int imaWidth, int imaHeight, int imaRes, byte[] featureData);
        [DllImport(Dll)] public static extern int pisProcessImport(int contextId, ref byte[] importedImaBuffer, long imaWidth, long imaHeight, long imaRes, ref byte[] featureData);
        [DllImport(Dll)] public static extern int pisCreateTemplate(int contextId, byte[] featureData1, byte[] featureData2, byte[] featureData3, byte[] templateData);
        [DllImport(Dll)] public static extern int pisSetMatchParameter(int contextId, int rotationRange, int threshold);
        [DllImport(Dll)] public static extern int pisVerify(int contextId, byte[] queryFeatureData, byte[] enrollTemplateData, byte[] updatedTemplateData, ref long updatedFlag);
        [DllImport(Dll)] public static extern int pisIdentify(int contextId, byte[] queryFeatureData, ref int identifiedTID, byte[] updatedTemplateData, ref int updatedFlag);
        [DllImport(Dll)] public static extern int pisVerifyTpl(int contextId, ref byte[] queryTemplateData, ref byte[] enrollTemplateData);
        [DllImport(Dll)] public static extern int pisIdentifyTpl(int contextId, ref byte[] queryTemplateData, ref long identifiedTID);
        [DllImport(Dll)] public static extern int pisGetCountTptArray(int contextId, ref long totalCounts);
        [DllImport(Dll)] public static extern int pisAddTptArray(int contextId, int templateID, byte[] templateData);
        [DllImport(Dll)] public static extern int pisDeleteAtTptArray(int contextId, int templateID);
        [DllImport(Dll)] public static extern int pisGetAtTptArray(int contextId, int templateID, byte[] templateData);
        [DllImport(Dll)] public static extern int pisSetAtTptArray(int contextId, int templateID, byte[] templateData);
        [DllImport(Dll)] public static extern int pisClearTptArray(int contextId);
        /// <summary>
        /// strResult must have its capacity set before the call, since the native side writes into
        /// that space.
        /// </summary>
        [DllImport(Dll)] public static extern int pisDeviceControl(int contextId, string strCmd, System.Text.StringBuilder strResult);
        /// <summary>
        /// These take only the buffer and return an int, so any output has to come back in the same
        /// array.
        /// </summary>
        [DllImport(Dll)] public static extern int AST2500_ToFK(byte[] pEnrollData);
        [DllImport(Dll)] public static extern int AST2500_FromFK(byte[] pEnrollData);
    }

    /// <summary>
    /// 指纹仪返回值
    /// </summary>
    public enum EPISResult
    {
        /// <summary>
        /// Only success is named; other return values have no member here.
        /// </summary>
        PIS_NOERROR = 0
    }

    /// <summary>
    /// FKAttend.dll 返回值
    /// </summary>
    public static class R_S
    {
        /// <summary>
        /// Success is 1 and not-supported is 0. Every failure code is negative, from -1 to -14, so
        /// a result below zero marks a failure.
        /// </summary>
        public const int RUN_SUCCESS = 1;
        public const int RUN_NSUPPORT = 0;
        public const int RUN_FAIL = -1;
        public const int RUN_NOTCONNECT = -2;
        public const int RUN_WRITEERR = -3;
        public const int RUN_READERR = -4;
        public const int RUN_PARAMETER = -5;
        public const int RUN_FAIL_EXECUCMD = -6;
        public const int RUN_DATAARRAYEND = -7;
        public const int RUN_DATAARRAYNONE = -8;
        public const int RUN_MEMORYERR = -9;
        public const int RUN_LICENSEERR = -10;
        public const int RUN_FULLENROLLDATA = -11;
        public const int RUN_ALLREADYEXIST = -12;
        public const int RUN_FULLMANAGER = -13;
        public const int RUN_FPVERSIONERR = -14;
    }
}
