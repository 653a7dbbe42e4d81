/*
 * Exposes the static AST2500 fingerprint calls through the IAST interface, so callers can work
 * against the interface. Each method passes its arguments straight through and returns the AST2500
 * result code as it is. None checks that code, validates input or keeps state. The caller owns the
 * context handle: pisCreateContext takes contextId by ref, and the same value is then handed to
 * every later call until pisDestroyContext. Byte arrays come from the caller, so sizing them is
 * the caller's job, for example from the sizes read back through pisGetInfo's ref parameters.
 */
namespace DoorKq.Intf
{
    /// <summary>
    /// AST2500指纹
    /// </summary>
    public class AST2500Impl:IAST
    {
         /// <summary>
        /// 列出系统中的指纹仪设备
        /// </summary>
        public int pisEnumerateDevice(int devOrderNumber, byte[] devID, byte[] devName)
        {
            // devID and devName are the caller's own arrays; nothing here allocates or resizes
            // them.
            return AST2500.pisEnumerateDevice(devOrderNumber,devID,devName);
        }
        /// <summary>
        /// 创建指纹仪上下文
        /// </summary>
        public int pisCreateContext(ref int contextId)
        {
            return AST2500.pisCreateContext(ref contextId);
        }
        /// <summary>
        /// 销毁指纹仪上下文
        /// </summary>
        public int pisDestroyContext(int contextId)
        {
            return AST2500.pisDestroyContext(contextId);
        }
        /// <summary>
        /// 打开指纹仪
        /// </summary>
        public int pisOpenDevice(int contextId, string devID)
        {
            return AST2500.pisOpenDevice(contextId,devID);
        }
        /// <summary>
        /// 关闭指纹仪
        /// </summary>
        public int pisCloseDevice(int contextId)
        {
            return AST2500.pisCloseDevice(contextId);
        }
        /// <summary>
        /// 获取指纹仪信息
        /// </summary>
        public int pisGetInfo(int contextId, byte[] engineInfo, ref int imaWidth, ref int imaHeight, ref int imaRes, ref int featureSize, ref int templateSize)
        {
            // The five size values travel by ref, so the caller's variables receive whatever the
            // AST2500 call leaves in them.
            return AST2500.pisGetInfo(contextId,engineInfo,ref imaWidth,ref imaHeight,ref imaRes,ref featureSize,ref templateSize);
        }
        /// <summary>
        /// 采集指纹图像
        /// </summary>
        public int pisCapture(int contextId, byte[] imaBuffer)
        {
            return AST2500.pisCapture(contextId,imaBuffer);
        }
        /// <summary>
        /// 识别采集到的图像中是否存在指纹
        /// </summary>
        public int pisCheckFp(int LongInt, byte[] imaBuffer, int imaWidth, int imaHeight, int imaRes, ref int isCheckFp, ref int fpArea)
        {
            // LongInt is forwarded in the first position, where the other methods pass contextId;
            // isCheckFp and fpArea come back by ref.
            return AST2500.pisCheckFp(LongInt, imaBuffer, imaWidth, imaHeight,imaRes,ref isCheckFp,ref fpArea);
        }
        /// <summary>
        /// 提取指纹特征
        /// </summary>
        public int pisProcess(int contextId, byte[] imaBuffer, int imaWidth, int imaHeight, int imaRes, byte[] featureData)
        {
            return AST2500.pisProcess(contextId,imaBuffer,imaWidth,imaHeight,imaRes,featureData);
        }
        /// <summary>
        /// 根据指定的图像文件数据提取指纹特征
        /// </summary>
        public int pisProcessImport(int contextId, ref byte[] importedImaBuffer, long imaWidth, long imaHeight, long imaRes, ref byte[] featureData)
        {
            // Unlike pisProcess, the image and feature arrays go by ref and the sizes are long, so
            // the forwarded call may replace the caller's array references themselves.
            return AST2500.pisProcessImport(contextId,ref importedImaBuffer,imaWidth,imaHeight,imaRes,ref featureData);
        }
        /// <summary>
        /// 建立3特征值模板
        /// </summary>
        public int pisCreateTemplate(int contextId, byte[] featureData1, byte[] featureData2, byte[] featureData3, byte[] templateData)
        {
            return AST2500.pisCreateTemplate(contextId,featureData1,featureData2,featureData3,templateData);
        }
        /// <summary>
        /// 设置指纹匹配参数
        /// </summary>
        public int pisSetMatchParameter(int contextId, int rotationRange, int threshold)
        {
            return AST2500.pisSetMatchParameter(contextId,rotationRange,threshold);
        }
        /// <summary>
        /// 指纹验证模式
        /// </summary>
        public int pisVerify(int contextId, byte[] queryFeatureData, byte[] enrollTemplateData, byte[] updatedTemplateData, ref long updatedFlag)
        {
            // updatedFlag is long here but int in pisIdentify; because ref needs an exact type
            // match, each matches the AST2500 signature it forwards to.
            return AST2500.pisVerify(contextId,queryFeatureData,enrollTemplateData,updatedTemplateData,ref updatedFlag);
        }
        /// <summary>
        /// 指纹识别1:n识别
        /// </summary>
        public int pisIdentify(int contextId, byte[] queryFeatureData, ref int identifiedTID, byte[] updatedTemplateData, ref int updatedFlag)
        {
            return AST2500.pisIdentify(contextId,queryFeatureData,ref identifiedTID,updatedTemplateData,ref updatedFlag);
        }
        /// <summary>
        /// 指纹模板verify操作
        /// </summary>
        public int pisVerifyTpl(int contextId, ref byte[] queryTemplateData, ref byte[] enrollTemplateData)
        {
            return AST2500.pisVerifyTpl(contextId,ref queryTemplateData,ref enrollTemplateData);
        }
        /// <summary>
        /// 指纹模板identify操作
        /// </summary>
        public int pisIdentifyTpl(int contextId, ref byte[] queryTemplateData, ref long identifiedTID)
        {
            return AST2500.pisIdentifyTpl(contextId,ref queryTemplateData,ref identifiedTID);
        }
        /// <summary>
        /// 获取存储在设备中模板数量
        /// </summary>
        public int pisGetCountTptArray(int contextId, ref long totalCounts)
        {
            return AST2500.pisGetCountTptArray(contextId,ref totalCounts);
        }
        /// <summary>
        /// 将指纹模板存储到设备中
        /// </summary>
        public int pisAddTptArray(int contextId, int templateID, byte[] templateData)
        {
            // The same templateID is what pisGetAtTptArray, pisSetAtTptArray and
            // pisDeleteAtTptArray take, so the caller has to keep track of which IDs it has used.
            return AST2500.pisAddTptArray(contextId,templateID,templateData);
        }
        /// <summary>
        /// 删除设备中存储的指纹模板
        /// </summary>
        public int pisDeleteAtTptArray(int contextId, int templateID)
        {
            return AST2500.pisDeleteAtTptArray(contextId,templateID);
        }
        /// <summary>
        /// 获取设备中的指纹模板数据
        /// </summary>
        public int pisGetAtTptArray(int contextId, int templateID, byte[] templateData)
        {
            return AST2500.pisGetAtTptArray(contextId,templateID,templateData);
        }
        /// <summary>
        /// 设置设备中指纹模板数据
        /// </summary>
        public int pisSetAtTptArray(int contextId, int templateID, byte[] templateData)
        {
            return AST2500.pisSetAtTptArray(contextId,templateID,templateData);
        }
        /// <summary>
        /// 清空设备中的指纹模板
        /// </summary>
        public int pisClearTptArray(int contextId)
        {
            return AST2500.pisClearTptArray(contextId);
        }
        /// <summary>
        /// 设备控制
        /// </summary>
        public int pisDeviceControl(int contextId, string strCmd, ref string strResult)
        {
            // The reply comes back through a StringBuilder created with capacity 1024, which is
            // passed as the output argument.
            System.Text.StringBuilder result = new System.Text.StringBuilder(1024);
            int ret = AST2500.pisDeviceControl(contextId, strCmd, result);
            // strResult is assigned whatever ret is, so callers should check ret before using the
            // text.
            strResult = result.ToString();
            return ret;
        }
        /// <summary>
        /// Forwards pEnrollData unchanged and returns the AST2500 result; the array stays the
        /// caller's.
        /// </summary>
        public int AST2500_ToFK(byte[] pEnrollData)
        {
            return AST2500.AST2500_ToFK(pEnrollData);
        }
        /// <summary>
        /// Same pass-through as AST2500_ToFK, in the other direction by name.
        /// </summary>
        public int AST2500_FromFK(byte[] pEnrollData)
        {
            return AST2500.AST2500_FromFK(pEnrollData);
        }
    }
}
