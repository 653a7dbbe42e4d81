/*
 * Adapts the static AST2600N API to the IAST interface. Every member forwards its arguments
 * unchanged to the AST2600N method of the same name and returns that method's int status as is.
 * The class has no fields, so any context, device or template-array state lives behind AST2600N.
 * That state is reached only through the contextId the caller passes in. Byte arrays are handed
 * over exactly as supplied. Nothing here allocates, sizes or checks them, apart from the text
 * buffer built inside pisDeviceControl.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Globalization;//设置时间格式的引用
using DoorKq.AST.SafeClockInf;

namespace DoorKq.Intf
{
    public class AST2600NImpl : IAST
    {
        public int pisEnumerateDevice(int devOrderNumber, byte[] devID, byte[] devName)
        {
            return AST2600N.pisEnumerateDevice(devOrderNumber, devID, devName);
        }
        /// <summary>
        /// contextId is passed by reference, so the value AST2600N writes into it reaches the
        /// caller's variable.
        /// </summary>
        public int pisCreateContext(ref int contextId)
        {
            return AST2600N.pisCreateContext(ref contextId);
        }
        public int pisDestroyContext(int contextId)
        {
            return AST2600N.pisDestroyContext(contextId);
        }
        public int pisOpenDevice(int contextId, string devID)
        {
            return AST2600N.pisOpenDevice(contextId, devID);
        }
        public int pisCloseDevice(int contextId)
        {
            return AST2600N.pisCloseDevice(contextId);
        }
        /// <summary>
        /// The image and data sizes come back through the ref parameters. engineInfo is the
        /// caller's own array, passed through without any length check.
        /// </summary>
        public int pisGetInfo(int contextId, Byte[] engineInfo, ref int imaWidth, ref int imaHeight, ref int imaRes, ref int featureSize, ref int templateSize)
        {
            return AST2600N.pisGetInfo(contextId, engineInfo, ref imaWidth, ref imaHeight, ref imaRes, ref featureSize, ref templateSize);
        }

        public int pisCapture(int contextId, byte[] imaBuffer)
        {
            return AST2600N.pisCapture(contextId, imaBuffer);
        }

        /// <summary>
        /// The check result and area come back through isCheckFp and fpArea. The return value is
        /// only AST2600N's status code.
        /// </summary>
        public int pisCheckFp(int LongInt, byte[] imaBuffer, int imaWidth, int imaHeight, int imaRes, ref int isCheckFp, ref int fpArea)
        {
            return AST2600N.pisCheckFp(LongInt, imaBuffer, imaWidth, imaHeight, imaRes, ref isCheckFp, ref fpArea);
        }
        public int pisProcess(int contextId, byte[] imaBuffer, int imaWidth, int imaHeight, int imaRes, byte[] featureData)
        {
            return AST2600N.pisProcess(contextId, imaBuffer, imaWidth, imaHeight, imaRes, featureData);
        }

        /// <summary>
        /// Both arrays are passed by reference, so if AST2600N assigns a different array, it
        /// replaces the caller's variable rather than only changing its contents.
        /// </summary>
        public int pisProcessImport(int contextId, ref byte[] importedImaBuffer, long imaWidth, long imaHeight, long imaRes, ref byte[] featureData)
        {
            return AST2600N.pisProcessImport(contextId, ref  importedImaBuffer, imaWidth, imaHeight, imaRes, ref featureData);
        }

        public int pisCreateTemplate(int contextId, byte[] featureData1, byte[] featureData2, byte[] featureData3, byte[] templateData)
        {

            return AST2600N.pisCreateTemplate(contextId, featureData1, featureData2, featureData3, templateData);
        }

        public int pisSetMatchParameter(int contextId, int rotationRange, int threshold)
        {

            return AST2600N.pisSetMatchParameter(contextId, rotationRange, threshold);
        }

        /// <summary>
        /// updatedFlag is a long here but an int in pisIdentify. Each matches the AST2600N
        /// signature it forwards to.
        /// </summary>
        public int pisVerify(int contextId, byte[] queryFeatureData, byte[] enrollTemplateData, byte[] updatedTemplateData, ref long updatedFlag)
        {
            return AST2600N.pisVerify(contextId, queryFeatureData, enrollTemplateData, updatedTemplateData, ref  updatedFlag);
        }

        public int pisIdentify(int contextId, byte[] queryFeatureData, ref int identifiedTID, byte[] updatedTemplateData, ref int updatedFlag)
        {
            return AST2600N.pisIdentify(contextId, queryFeatureData, ref identifiedTID, updatedTemplateData, ref updatedFlag);
        }
       
        /// <summary>
        /// Both template arrays go by reference, with the same replace-the-caller's-array effect as
        /// in pisProcessImport.
        /// </summary>
        public int pisVerifyTpl(int contextId, ref Byte[] queryTemplateData, ref Byte[] enrollTemplateData)
        {
            return AST2600N.pisVerifyTpl(contextId, ref queryTemplateData, ref enrollTemplateData);
        }
        public int pisIdentifyTpl(int contextId, ref Byte[] queryTemplateData, ref Int64 identifiedTID)
        {
            return AST2600N.pisIdentifyTpl(contextId, ref queryTemplateData, ref identifiedTID);
        }

        public int pisGetCountTptArray(int contextId, ref Int64 totalCounts)
        {
            return AST2600N.pisGetCountTptArray(contextId, ref totalCounts);
        }

        public int pisAddTptArray(int contextId, int templateID, byte[] templateData)
        {
            return AST2600N.pisAddTptArray(contextId, templateID, templateData);
        }

        public int pisDeleteAtTptArray(int contextId, int templateID)
        {
            return AST2600N.pisDeleteAtTptArray(contextId, templateID);
        }
        public int pisGetAtTptArray(int contextId, int templateID, byte[] templateData)
        {
            return AST2600N.pisGetAtTptArray(contextId, templateID, templateData) ;
        }
        public int pisSetAtTptArray(int contextId, int templateID, byte[] templateData)
        {
            return AST2600N.pisSetAtTptArray(contextId, templateID, templateData);
        }
        public int pisClearTptArray(int contextId)
        {
            return AST2600N.pisClearTptArray(contextId);
        }
        /// <summary>
        /// The reply buffer is created here with an initial capacity of 1024 characters, so callers
        /// only ever receive a plain string.
        /// </summary>
        public int pisDeviceControl(int contextId, string strCmd, ref string strResult)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder(1024);
            int ret = AST2600N.pisDeviceControl(contextId, strCmd, result);
            // strResult is assigned whatever the buffer holds even when ret reports a failure.
            // Callers should test ret before trusting the text.
            strResult = result.ToString();
            return ret;
        }

        /// <summary>
        /// Passes pEnrollData straight through, so any conversion is done in place on the caller's
        /// array or reported through the return code.
        /// </summary>
        public int AST2500_ToFK(byte[] pEnrollData)
        {
            return AST2600N.AST2500_ToFK(pEnrollData);
        }

        public int AST2500_FromFK(byte[] pEnrollData)
        {
         
            return AST2600N.AST2500_FromFK(pEnrollData);
        }
    }
}
