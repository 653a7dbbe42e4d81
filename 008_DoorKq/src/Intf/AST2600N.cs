// Bindings of the AST2600N fingerprint scanner SDK (AST2600N.dll; here the native stand-in stubs/Devices/native/astscanner.c).
using System.Runtime.InteropServices;

namespace DoorKq.AST.SafeClockInf
{
    /// <summary>
    /// AST2600N指纹仪SDK
    /// </summary>
    public static class AST2600N
    {
        /// <summary>
        /// Every entry point binds to this one native library by name, so it must be found on the
        /// process's DLL search path at the first call; with default DllImport settings the string
        /// parameters are marshalled as ANSI.
        /// </summary>
        private const string Dll = "AST2600N.dll";

        /// <summary>
        /// The byte[] arguments are pinned and passed as plain pointers, so the caller must
        /// allocate them at full size beforehand; the int return is the SDK's status code.
        /// </summary>
        [DllImport(Dll)] public static extern int pisEnumerateDevice(int devOrderNumber, byte[] devID, byte[] devName);
        /// <summary>
        /// contextId is passed by reference so the created context's id comes back in it; that id
        /// is the first argument of the later calls and is handed back to pisDestroyContext.
        /// </summary>
        [DllImport(Dll)] public static extern int pisCreateContext(ref int contextId);
        [DllImport(Dll)] public static extern int pisDestroyContext(int contextId);
        [DllImport(Dll)] public static extern int pisOpenDevice(int contextId, string devID);
        [DllImport(Dll)] public static extern int pisCloseDevice(int contextId);
        /// <summary>
        /// Image width, height, resolution and the feature and template sizes all come back through
        /// ref ints; pisCheckFp and pisProcess then take the same width, height and resolution as
        /// plain ints.
        /// </summary>
        [DllImport(Dll)] public static extern int pisGetInfo(int contextId, byte[] engineInfo, ref int imaWidth, ref int imaHeight, ref int imaRes, ref int featureSize, ref int templateSize);
        [DllImport(Dll)] public static extern int pisCapture(int contextId, byte[] imaBuffer);
        /// <summary>
        /// isCheckFp and fpArea are returned through ref; the image is passed with its width,
        /// height and resolution.
        /// </summary>
        [DllImport(Dll)] public static extern int pisCheckFp(int LongInt, byte[] imaBuffer, int imaWidth, int imaHeight, int imaRes, ref int isCheckFp, ref int fpArea);
        [DllImport(Dll)] public static extern int pisProcess(int contextId, byte[] imaBuffer, int imaWidth, int imaHeight, int imaRes, byte[] featureData);
        /// <summary>
        /// Here the arrays are passed by ref and the image sizes as long, so this marshalled
        /// signature differs from pisProcess's.
        /// </summary>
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
        /// The StringBuilder is marshalled as a writable character buffer, and its Capacity sets
        /// how much room the native side gets for the result.
        /// </summary>
        [DllImport(Dll)] public static extern int pisDeviceControl(int contextId, string strCmd, System.Text.StringBuilder strResult);
        [DllImport(Dll)] public static extern int AST2500_ToFK(byte[] pEnrollData);
        [DllImport(Dll)] public static extern int AST2500_FromFK(byte[] pEnrollData);
    }
}
