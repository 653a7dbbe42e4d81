/*
 * Enrolls a fingerprint for the employee shown in the form on an AST2500 reader and stores it
 * through FpDataBLL. On load the form takes the first device that enumerates without error,
 * creates an SDK context, opens the device, reads the image geometry, sets match parameters and
 * loads the .dat templates under templateDB into the context's template array. Choosing one of
 * three finger slots sets fFingerIndex and starts an enrollment. nEnrollTimer then polls the
 * sensor as a state machine over vCapFpStatus, extracts features three times, builds a template,
 * adds it to the array and saves a converted Base64 copy to the database. The context ID, buffers,
 * counters and flags are fields shared by the WinForms timer ticks on the UI thread, and isStop
 * makes every tick a no-op once the device has been closed.
 */
using System;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DoorKq.Intf;
using DevComponents.DotNetBar;
using DoorEF;

namespace DoorKq.Door
{
    /// <summary>
    /// EmpNo and EmpName must be set before the form loads, because Load copies them into the
    /// read-only text boxes and enrollment parses the enrollment-number box as the template ID.
    /// </summary>
    public class FReadFinger : DoorKq.Common.FBaseForm
    {
        private enum EOperationMode
        {
            omNone = 1,
            omEnroll,
            omIdentify,
            omVerify,
            omFpImage,
            omRawImage
        }

        /// <summary>
        /// Persistence for enrolled fingers; mFpData holds the row that SaveFingerData loaded or
        /// created for the current number and finger slot.
        /// </summary>
        private DoorBLL.FpDataBLL bllFpData = new DoorBLL.FpDataBLL();
        private mj_fpdata mFpData = null;

        public string EmpNo = string.Empty;
        public string EmpName = string.Empty;

        /// <summary>
        /// Set by btnQuit_Click and checked first by every timer tick, so ticks that are still
        /// queued after the device closes do nothing; only Load sets it back to false.
        /// </summary>
        private bool isStop = false;

        /// <summary>
        /// SDK context handle filled by pisCreateContext in btnInit_Click and passed to every later
        /// pis call, including the template-array calls.
        /// </summary>
        private int m_nContextID = 0;
        /// <summary>
        /// Image geometry from pisGetInfo; it is passed back unchanged to pisCheckFp and
        /// pisProcess.
        /// </summary>
        private int m_nImaWidth;
        private int m_nImaHeight;
        private int m_nImaRes;
        private int m_nFeatureSize;
        private int m_nTemplateSize;
        /// <summary>
        /// Set by pisIdentify; in the identify tick a value of 1 replaces the stored template with
        /// vMemTemplateUpdate.
        /// </summary>
        private int m_nUpdatedFlag;
        private int m_nImageType;
        /// <summary>
        /// Return code shared by most SDK calls in the form and compared against
        /// EPISResult.PIS_NOERROR.
        /// </summary>
        private int vnRet = 0;
        /// <summary>
        /// Filled by EnumAst2500Devices from fixed-size byte buffers decoded with the system
        /// default encoding, so any unused buffer bytes stay in the string; vDevId is what
        /// pisOpenDevice receives.
        /// </summary>
        private string vDevId = string.Empty;
        private string vDevName = string.Empty;


        private string mstrCurModule;

        const int PIS_ACT = 1;
        private int PIS_INIT = 0;

        private const int ColorTableEntries = 256;

        /// <summary>
        /// 256 * 256 = 65536 bytes; vMemImg and vMemMaxAreaFp are this size, and Array.Copy always
        /// copies the full length.
        /// </summary>
        private const int IMAGE_SIZE = 256 * 256;
        /// <summary>
        /// Bytes read from each .dat file and the size of the created template buffers.
        /// </summary>
        private const int TEMPLATE_SIZE = 720;
        private const int FEATURE_SIZE = 4816;

        /// <summary>
        /// Ends the capture phase: the next tick disables its timer and runs the finishing step
        /// instead of capturing.
        /// </summary>
        private bool mStopFlag;
        private byte[] vMemImg = new byte[IMAGE_SIZE];
        private byte[] vMemFeature1 = new byte[FEATURE_SIZE];
        private byte[] vMemFeature2 = new byte[FEATURE_SIZE];
        private byte[] vMemFeature3 = new byte[FEATURE_SIZE];
        private byte[] vMemTemplate = new byte[TEMPLATE_SIZE];
        private byte[] vMemTemplateUpdate = new byte[TEMPLATE_SIZE];
        /// <summary>
        /// Copy of the frame with the largest area seen during the current press; features are
        /// extracted from this copy, not from the latest frame.
        /// </summary>
        private byte[] vMemMaxAreaFp = new byte[IMAGE_SIZE];


        /// <summary>
        /// Outputs of pisCheckFp; the tick handlers treat a nonzero vnIsFpImg as a finger on the
        /// sensor and zero as a clear sensor.
        /// </summary>
        private int vnIsFpImg;
        private int vnFpArea;
        private int vnMaxFpArea;
        /// <summary>
        /// Consecutive ticks counted while waiting for a good press; reset on low area, on a clear
        /// sensor and after each extraction.
        /// </summary>
        private int vnContinuosFpPressCount;
        /// <summary>
        /// Feature sets extracted so far, from 0 to 3, which selects vMemFeature1, 2 or 3.
        /// </summary>
        private int vnFpExtractCount;

        /// <summary>
        /// Enrollment number parsed in btnEnroll_Click and used as the template ID when the
        /// template is added.
        /// </summary>
        private int vnID;
        private int nIdentifiedID;

        private int vCapFpStatus = 0;//0 init, 1 wait press finger, 2 capture good fp. 3 waint take off finger;

        private bool vDoubleCheckFlag;//按下手指没有离开前,保存后再确认一次指纹,是否重复

        /// <summary>
        /// Values of vCapFpStatus; Identify_OK is used only by the identify tick.
        /// </summary>
        private const int CapFp_Init = 0;
        private const int CapFp_WaitPressFinger = 1;
        private const int CapFp_GoodFpCaptured = 2;
        private const int CapFp_PromptTakeoffFinger = 3;
        private const int CapFp_Identify_OK = 4;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEnrollID;
        private DevComponents.DotNetBar.PanelEx pnlMsg;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btnQuit;
        private DevComponents.DotNetBar.ButtonX btnInit;
        private DevComponents.DotNetBar.ButtonX btnEnroll;
        private System.Windows.Forms.Timer nEnrollTimer;
        private System.Windows.Forms.Timer nIdentifyTimer;
        private System.Windows.Forms.Timer tmReEnroll;
        private DevComponents.DotNetBar.PanelEx pnlInfo;
        private System.Windows.Forms.Button btnBak2;
        private System.Windows.Forms.Button btnBak1;
        private System.Windows.Forms.Button btnDefault;


        #region Init Arraies
        /// <summary>
        /// Zeroes every feature, template and image buffer so a new enrollment carries no data from
        /// the previous attempt.
        /// </summary>
        private void InitArr()
        {
            int i = 0;
            for (i = 0; i < FEATURE_SIZE; i++)
            {
                vMemFeature1[i] = 0;
                vMemFeature2[i] = 0;
                vMemFeature3[i] = 0;
            }

            for (i = 0; i < TEMPLATE_SIZE; i++)
            {
                vMemTemplate[i] = 0;
                vMemTemplateUpdate[i] = 0;
            }

            for (i = 0; i < IMAGE_SIZE; i++)
            {
                vMemMaxAreaFp[i] = 0;
                vMemImg[i] = 0;
            }
        }
        #endregion Init Arraies

        /// <summary>
        /// Area threshold compared with vnFpArea from pisCheckFp: during enrollment a smaller frame
        /// restarts the press count, and a lift-off frame must exceed it to count as good.
        /// </summary>
        private const int GoodEnrollFpArea = 46;

        
        #region ShowMessage

        #region TextBox Demo
        /// <summary>
        /// pnlMsg is the status and error banner; finger prompts go to pnlInfo instead.
        /// </summary>
        private void ShowStatusMsg(string astrMsg)
        {
            pnlMsg.Text = astrMsg;
        }
        /// <summary>
        /// Maps negative SDK codes to text, and any other code gets "&lt;Fail.&gt;"; for example
        /// -102 from pisOpenDevice shows "Init Fail: (pisOpenDevice: &lt;Device is not connect or
        /// Device is busy.&gt;);".
        /// </summary>
        private void ShowErrorMsg(int anErrCode, string aProcDesc, string aFuncDesc)
        {
            string lstrMsg = "Error!";
            if (anErrCode == -101)
                lstrMsg = aProcDesc + " Fail: (" + aFuncDesc + ": <ContextID is not valid.>);";
            else if (anErrCode == -102)
                lstrMsg = aProcDesc + " Fail: (" + aFuncDesc + ": <Device is not connect or Device is busy.>);";
            else if (anErrCode == -103)
                lstrMsg = aProcDesc + " Fail: (" + aFuncDesc + ": <Function parameter is not valid.>);";
            else if (anErrCode == -104)
                lstrMsg = aProcDesc + " Fail: (" + aFuncDesc + ": <System memory can not alloc.>);";
            else if (anErrCode == -105)
                lstrMsg = aProcDesc + " Fail: (" + aFuncDesc + ": <TptArray is over.>);";
            else if (anErrCode == -201)
                lstrMsg = aProcDesc + " Fail: (" + aFuncDesc + ": <Device is stop.>);";
            else if (anErrCode == -202)
                lstrMsg = aProcDesc + " Fail: (" + aFuncDesc + ": <Device is busy.>);";
            else if (anErrCode == -106)
                lstrMsg = aProcDesc + " Fail: (" + aFuncDesc + ": <Context is over.>);";
            else
                lstrMsg = aProcDesc + " Fail: (" + aFuncDesc + ": <Fail.>);";
            ShowStatusMsg(lstrMsg);
        }
        #endregion test

        
        #endregion ShowMessage

        /// <summary>
        /// Tries device indices 0 to 3 and keeps the first that answers without error; if none
        /// does, vDevId and vDevName keep their previous values.
        /// </summary>
        private void EnumAst2500Devices()
        {
            byte[] lbyteDevId = new byte[36];
            // The name buffer reuses the 256 of ColorTableEntries as its length.
            byte[] lbyteDevName = new byte[ColorTableEntries];
            for (int i = 0; i < 4; i++)
            {
                vnRet = AST2500.pisEnumerateDevice(i, lbyteDevId, lbyteDevName);
                if (vnRet == (int)EPISResult.PIS_NOERROR)
                {
                    vDevId = System.Text.Encoding.Default.GetString(lbyteDevId);
                    vDevName = System.Text.Encoding.Default.GetString(lbyteDevName);
                    return;
                }
            }
        }

        /// <summary>
        /// Reads the first TEMPLATE_SIZE bytes of a template file and adds them to the context's
        /// array under the number in the file name, so "12.dat" becomes ID 12; only IOException is
        /// caught.
        /// </summary>
        private void LoadFpTemplate(string fpDir, string fpFileName)
        {
            byte[] lbyteTemplate = new byte[TEMPLATE_SIZE];
            int lnRet = 0;
            try
            {
                FileStream fs = new FileStream(fpDir + fpFileName, FileMode.Open);
                fs.Seek(0, SeekOrigin.Begin);
                fs.Read(lbyteTemplate, 0, TEMPLATE_SIZE);
                int lnTmplId = CommonLib.Encode.ConvertInt(fpFileName.Replace(".dat", ""));
                lnRet = AST2500.pisAddTptArray(m_nContextID, lnTmplId, lbyteTemplate);
                fs.Close();
            }
            catch (IOException ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Removes only the in-memory array entry, using the same file-name-to-ID rule as
        /// LoadFpTemplate; the file on disk is left as it is.
        /// </summary>
        private void DeleteFpTemplate(string fpDir, string fpFileName)
        {
            int lnRet = 0;
            try
            {
                int lnTmplId = CommonLib.Encode.ConvertInt(fpFileName.Replace(".dat", ""));
                lnRet = AST2500.pisDeleteAtTptArray(m_nContextID, lnTmplId);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// templateDB sits under the application base directory and is created if missing; only
        /// .dat files one level down, in its subdirectories, are loaded, and files directly in
        /// templateDB are not.
        /// </summary>
        private void LoadAllFpTemplate()
        {
            string lsUserDir = AppDomain.CurrentDomain.BaseDirectory + "templateDB";
            if (!Directory.Exists(lsUserDir))
            {
                Directory.CreateDirectory(lsUserDir);
            }
            DirectoryInfo dirInfo = new DirectoryInfo(lsUserDir);
            DirectoryInfo[] subDirs = dirInfo.GetDirectories();
            foreach (DirectoryInfo subDir in subDirs)
            {
                FileInfo[] files = subDir.GetFiles("*.dat");
                foreach (FileInfo file in files)
                {
                    // fpDir ends with a separator because LoadFpTemplate builds the path by plain
                    // concatenation.
                    LoadFpTemplate(subDir.FullName + Path.DirectorySeparatorChar, file.Name);
                }
            }
        }


        public FReadFinger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: context, open device, read geometry, set matching, then load templates,
        /// because each step needs the one before. After the context exists, each failure destroys
        /// it before returning. Any exception is swallowed. The button is hidden, so this runs from
        /// Load.
        /// </summary>
        private void btnInit_Click(object sender, EventArgs e)
        {
            try
            {
                vnRet = AST2500.pisCreateContext(ref m_nContextID);
                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    ShowErrorMsg(vnRet, "Init", "pisCreateContext");
                    return;
                }

                ShowStatusMsg("正在打开设备");
                // Open Device
                vnRet = AST2500.pisOpenDevice(m_nContextID, vDevId);
                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    AST2500.pisDestroyContext(m_nContextID);
                    ShowErrorMsg(vnRet, "Init", "pisOpenDevice");
                    return;
                }
                byte[] lbyteColorTable = new byte[ColorTableEntries];

                // Get Infomation
                vnRet = AST2500.pisGetInfo(m_nContextID, lbyteColorTable,
                ref m_nImaWidth, ref m_nImaHeight, ref m_nImaRes, ref m_nFeatureSize, ref m_nTemplateSize);

                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    AST2500.pisDestroyContext(m_nContextID);
                    ShowErrorMsg(vnRet, "Init", "pisGetInfo");
                    return;
                }

                vnRet = AST2500.pisSetMatchParameter(m_nContextID, 180, 44);
                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    AST2500.pisDestroyContext(m_nContextID);
                    ShowErrorMsg(vnRet, "Init", "pisGetInfo");
                    return;
                }
                // Templates can only be added once the context is open, since LoadFpTemplate
                // writes into m_nContextID's array.
                LoadAllFpTemplate();
                ShowStatusMsg("打开指纹仪成功");
            }
            catch
            {

            }
        }

        /// <summary>
        /// isStop is set first so that no tick touches the device while it closes. The loop sleeps
        /// 100 ms per pass and gives up after 10 passes, so it blocks the UI for about a second at
        /// most. Because of &amp;&amp;, pisDestroyContext is only tried in a pass where
        /// pisCloseDevice returned 0.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            isStop = true;
            // Close Device
            int vnTimes = 0;
            while (true)
            {
                vnTimes++;
                System.Threading.Thread.Sleep(100);
                if ((AST2500.pisCloseDevice(m_nContextID) == 0) && (AST2500.pisDestroyContext(m_nContextID) == 0))
                {
                    break;
                }
                if (vnTimes == 10)
                {
                    break;
                }
            }

            ShowStatusMsg("Exit OK! And Welcome!");
        }

        /// <summary>
        /// Every enrollment starts from zeroed buffers and a template array holding only the stored
        /// templates, which the duplicate check identifies against. Without the reset, features
        /// left from an earlier attempt would be mixed in.
        /// </summary>
        private void btnEnroll_Click(object sender, EventArgs e)
        {
            // Values below 1 are rejected and no enrollment starts.
            vnID = CommonLib.Encode.ConvertInt(txtEnrollID.Text);
            if (vnID < 1)
            {
                ShowStatusMsg("请输入登记号码!");
            }
            else
            {
                InitArr();
                AST2500.pisClearTptArray(m_nContextID);
                LoadAllFpTemplate();

                mStopFlag = false;
                // Makes the first extracted feature set of this enrollment be identified against
                // the loaded templates, to catch an already enrolled finger.
                vDoubleCheckFlag = true;

                vnFpExtractCount = 0;
                vnContinuosFpPressCount = 0;
                vnFpExtractCount = 0;
                vCapFpStatus = CapFp_Init;
                vnMaxFpArea = 0;
                // The designer sets no interval for this timer, so it ticks at the WinForms
                // default of 100 ms.
                nEnrollTimer.Enabled = true;
            }
        }

        //保存指纹模板
        private void SaveFpTemplate(int anTmplId, byte[] abyteFpTmpl)
        {
        }

        private void DrawFpImage(byte[] byteFpImage, bool IsSaved)
        {
        }
        
        //处理，转换大小安全模板
        private void convFpDataToSaveInDbForCompatibility(byte[] abytSrc, ref byte[] abytDest)
        {
            // Turns each 4-byte group into 5 bytes: a marker, then the value's bytes in reverse of
            // BitConverter order. The marker is 1 for a non-negative value, 0 for a negative value
            // stored as its absolute value, and 2 for Int32.MinValue. On a little-endian machine,
            // 05 00 00 00 becomes 01 00 00 00 05 and -5 becomes 00 00 00 00 05. Bytes past the
            // last full group are dropped, so 10 input bytes give 10 output bytes.
            int len = abytSrc.Length / 4;
            int lenDest = len * 5;
            byte[] tmp = new byte[lenDest];
            byte[] arrChange = new byte[4];
            for (int i = 0; i < len; i++)
            {
                arrChange[0] = abytSrc[i * 4];
                arrChange[1] = abytSrc[i * 4 + 1];
                arrChange[2] = abytSrc[i * 4 + 2];
                arrChange[3] = abytSrc[i * 4 + 3];
                Int32 tmp32 = BitConverter.ToInt32(arrChange, 0);
                tmp[i * 5] = 0x01;
                if (tmp32 < 0)
                {
                    // Int32.MinValue has no positive Int32 counterpart and Math.Abs would throw,
                    // so it is written as MaxValue with marker 2.
                    if (tmp32 == Int32.MinValue)
                    {
                        tmp[i * 5] = 0x02;
                        tmp32 = Int32.MaxValue;
                    }
                    else
                    {
                        tmp[i * 5] = 0;
                        tmp32 = Math.Abs(tmp32);
                    }
                }
                arrChange = BitConverter.GetBytes(tmp32);
                tmp[i * 5 + 1] = arrChange[3];
                tmp[i * 5 + 2] = arrChange[2];
                tmp[i * 5 + 3] = arrChange[1];
                tmp[i * 5 + 4] = arrChange[0];
            }
            abytDest = tmp;
        }

        /// <summary>
        /// -1 asks on pnlInfo for the finger to be lifted, 0 asks for a press, and a positive n
        /// also shows the attempt number in the status banner.
        /// </summary>
        private void promptPressFinger(int fingerCount)
        {
            if (fingerCount == -2)
            {
                ShowStatusMsg("FpArea is not enough,Please take off finger, and try again");
            }
            else if (fingerCount == -1)
            {
                pnlInfo.Text = "离开手指";
            }
            else if (fingerCount == 0)
            {
                pnlInfo.Text = "请按手指";
            }
            else
            {
                ShowStatusMsg("第" + fingerCount + "次");
                pnlInfo.Text = "请按指纹";
            }

        }

        /// <summary>
        /// Reads the template just added under the enrollment number back from the array, converts
        /// it in place with AST2500_ToFK, applies the 4-to-5 byte conversion, and inserts or
        /// updates the row keyed by employee number and fFingerIndex.
        /// </summary>
        private void SaveFingerData(int findex)
        {
            byte[] FK_FingerData = new byte[FKAttendHelper.FP_DATA_SIZE];
            int nEnrollNumber = CommonLib.Encode.ConvertInt(this.txtEnrollID.Text);

            // btnEnroll_Click already rejects numbers below 1 before an enrollment can reach this
            // point.
            if (nEnrollNumber < 0)
            {
                ShowStatusMsg("Please select Enroll number for FK.");
                return;
            }

            int vnRet;
            vnRet = AST2500.pisGetAtTptArray(m_nContextID, nEnrollNumber, FK_FingerData);
            if (vnRet != (int)EPISResult.PIS_NOERROR)
            {
                ShowErrorMsg(vnRet, "FKDevice", "SetEnrollData");
                return;
            }

            // A nonzero result returns without saving and without a message.
            vnRet = AST2500.AST2500_ToFK(FK_FingerData);
            if (vnRet != 0)
            {
                return;
            }

            // Placeholder only; the ref call replaces it with the converted array.
            byte[] fpData = new byte[1];

            convFpDataToSaveInDbForCompatibility(FK_FingerData, ref fpData);


            bool vIsAdd = false;
            // If no row exists, a new one is inserted with number and finger index. On both paths
            // the data, the name and power = 0 are overwritten.
            mFpData = bllFpData.GetEntity(this.txtEnrollID.Text, this.fFingerIndex);
            if (mFpData == null)
            {
                vIsAdd = true;
                mFpData = new mj_fpdata();
            }

            mFpData.fpdata = System.Convert.ToBase64String(fpData);
            mFpData.power = 0;
            mFpData.emp_name = txtName.Text;
            if (vIsAdd)
            {
                mFpData.emp_no = this.txtEnrollID.Text;
                mFpData.fpIndex = this.fFingerIndex;
                bllFpData.InsertEntity(mFpData);
            }
            else
            {
                bllFpData.UpdateEntity(mFpData);
            }
        }



        /// <summary>
        /// Runs in two phases. While mStopFlag is false, each tick captures one frame and advances
        /// the capture state machine. Once it is true, the tick turns the timer off and, if three
        /// feature sets exist, builds and stores the template.
        /// </summary>
        private void nEnrollTimer_Tick(object sender, EventArgs e)
        {
            if (isStop) return;
            if (mStopFlag)
            {
                nEnrollTimer.Enabled = false;
                // A capture error, an extraction error or a duplicate also set mStopFlag, but with
                // fewer than three extractions, so the timer just stops and nothing is saved.
                if (vnFpExtractCount == 3)
                {
                    vnRet = AST2500.pisCreateTemplate(m_nContextID, vMemFeature1, vMemFeature2, vMemFeature3, vMemTemplate);
                    if (vnRet != (int)EPISResult.PIS_NOERROR)
                    {
                        AST2500.pisDestroyContext(m_nContextID);
                        ShowErrorMsg(vnRet, "Enroll", "pisCreateTemplate");
                        return;
                    }
                    ShowStatusMsg("Create template OK");
                    SaveFpTemplate(vnID, vMemTemplate);

                    // The template must be in the array before SaveFingerData, which reads it back
                    // by enrollment number; it also makes later duplicate checks see this finger.
                    vnRet = AST2500.pisAddTptArray(m_nContextID, vnID, vMemTemplate);
                    if (vnRet != (int)EPISResult.PIS_NOERROR)
                    {
                        AST2500.pisDestroyContext(m_nContextID);
                        ShowErrorMsg(vnRet, "Enroll", "pisAddTptArray");
                        return;
                    }

                    ShowStatusMsg("登记成功!");
                    this.SaveFingerData(this.fFingerIndex);
                }
            }
            else
            {
                vnRet = AST2500.pisCapture(m_nContextID, vMemImg);
                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    ShowErrorMsg(vnRet, "Enroll", "pisCapture");
                    mStopFlag = true;
                    return;
                }

                DrawFpImage(vMemImg, false);

                AST2500.pisCheckFp(m_nContextID, vMemImg, m_nImaWidth, m_nImaHeight, m_nImaRes, ref vnIsFpImg, ref vnFpArea);

                // Waits for a clear sensor before accepting a press, so a finger still resting
                // from before is not counted as a new one.
                if (vCapFpStatus == CapFp_Init)
                {
                    if (vnIsFpImg != 0)
                    {
                        promptPressFinger(-1);
                    }
                    else
                    {
                        vCapFpStatus = CapFp_WaitPressFinger;
                        vnContinuosFpPressCount = 0;
                    } 
                }

                // The states are separate ifs, not else-ifs, so a state change made above is
                // handled in the same tick.
                if (vCapFpStatus == CapFp_WaitPressFinger)
                {
                    // With a clear sensor and fewer than 2 counted press ticks, the count resets
                    // and the tick waits. Otherwise the tick falls through and handles the sensor
                    // clearing as a lift after a press.
                    if (vnIsFpImg == 0)
                    {
                        promptPressFinger(vnFpExtractCount + 1);
                        if (vnContinuosFpPressCount < 2)
                        {
                            vnContinuosFpPressCount = 0;
                            return;
                        }
                    }

                    if (vnFpArea < GoodEnrollFpArea)
                    {
                        vnContinuosFpPressCount = 0;
                    }

                    vnContinuosFpPressCount += 1;

                    // A growing area keeps the frame and needs 5 counted ticks. For areas 30, 50,
                    // 55, 60, 62, the first frame resets the count and then makes it 1, and the
                    // fifth frame, at 62 with count 5, is taken.
                    if (vnMaxFpArea < vnFpArea)
                    {
                        vnMaxFpArea = vnFpArea;
                        Array.Copy(vMemImg, vMemMaxAreaFp, IMAGE_SIZE);

                        if (vnContinuosFpPressCount < 5)
                        {
                            return;
                        }
                        vCapFpStatus = CapFp_GoodFpCaptured;
                    }
                    else if ((vnMaxFpArea * 3 / 4) > (vnFpArea))//松开了手指
                    {
                        if (vnFpArea > GoodEnrollFpArea)
                        {
                            vCapFpStatus = CapFp_GoodFpCaptured;
                        }
                    }
                    else
                    {
                        if (vnContinuosFpPressCount < 5)
                        {
                            return;
                        }
                        vCapFpStatus = CapFp_GoodFpCaptured;
                    }
                }

                if (vCapFpStatus == CapFp_GoodFpCaptured)
                {
                    // Each extraction goes into the next buffer; pisCreateTemplate later needs all
                    // three.
                    byte[] lMemFeature = vMemFeature1;
                    if (vnFpExtractCount == 0)
                        lMemFeature = vMemFeature1;
                    else if (vnFpExtractCount == 1)
                        lMemFeature = vMemFeature2;
                    else if (vnFpExtractCount == 2)
                        lMemFeature = vMemFeature3;

                    vnRet = AST2500.pisProcess(m_nContextID, vMemMaxAreaFp, m_nImaWidth, m_nImaHeight, m_nImaRes, lMemFeature);
                    if (vnRet != (int)EPISResult.PIS_NOERROR)
                    {
                        ShowErrorMsg(vnRet, "Enroll", "pisProcess");
                        mStopFlag = true;
                        return;
                    }

                    if (vDoubleCheckFlag)//登记第一个手指强行来确认
                    {
                        // This local hides the field vnID inside the block, so the enrollment
                        // number is not changed by the identify result.
                        int vnID = 0;
                        vnRet = AST2500.pisIdentify(m_nContextID, lMemFeature, ref vnID, vMemTemplateUpdate, ref m_nUpdatedFlag);
                        // A match means the finger is already enrolled: capture stops and
                        // tmReEnroll restarts the whole enrollment after 500 ms. Without a match
                        // the check is not run again for this enrollment.
                        if (vnRet == (int)EPISResult.PIS_NOERROR)
                        {
                            ShowStatusMsg("指纹重复:" + vnID);
                            mStopFlag = true;
                            tmReEnroll.Enabled = true;

                            return;
                        }
                        else
                        {
                            vDoubleCheckFlag = false;
                        }
                    }

                    // After the third extraction the next tick builds the template; otherwise the
                    // finger must be lifted before the next press.
                    vnFpExtractCount += 1;
                    vnMaxFpArea = 0;
                    vnContinuosFpPressCount = 0;
                    if (vnFpExtractCount == 3)
                    {
                        mStopFlag = true;
                        return;
                    }
                    vCapFpStatus = CapFp_PromptTakeoffFinger;
                }

                if (vCapFpStatus == CapFp_PromptTakeoffFinger)
                {
                    if (vnIsFpImg != 0)
                    {
                        promptPressFinger(-1);
                    }
                    else
                        vCapFpStatus = CapFp_WaitPressFinger;
                }
            }
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {

        }

        private void btnBak1_Click(object sender, EventArgs e)
        {

        }

        private void btnBak2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the device, then sets DialogResult, which closes a modal form; FormClosing then
        /// sees isStop and does not close the device again.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            btnQuit_Click(sender, e);
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Acts once: it turns itself off, then reruns btnEnroll_Click, which resets all state and
        /// restarts nEnrollTimer for the same finger slot.
        /// </summary>
        private void tmReEnroll_Tick(object sender, EventArgs e)
        {
            if (isStop) return;
            tmReEnroll.Enabled = false;
            try
            {
                btnEnroll_Click(sender, e);
            }
            catch { }
        }

        /// <summary>
        /// Same capture loop as enrollment, but 2 counted ticks are enough, low area does not reset
        /// the count, and only vMemFeature1 is filled. A finished capture is identified against the
        /// array. After a result the timer waits one tick at 1000 ms, and the next tick sets the
        /// interval back to 10 ms.
        /// </summary>
        private void nIdentifyTimer_Tick(object sender, EventArgs e)
        {
            if (isStop) return;
            nIdentifyTimer.Interval = 10;
            if (mStopFlag)
            {
                nIdentifyTimer.Enabled = false;
                if (vCapFpStatus == CapFp_Identify_OK)
                {
                    vnRet = AST2500.pisIdentify(m_nContextID, vMemFeature1, ref nIdentifiedID,
                    				vMemTemplateUpdate, ref m_nUpdatedFlag);
                    if (vnRet != (int)EPISResult.PIS_NOERROR)
                    {
                        ShowErrorMsg(vnRet, "Identify", "pisIdentify");
                        nIdentifyTimer.Interval = 1000;
                        nIdentifyTimer.Enabled = true;
                        vnContinuosFpPressCount = 0;
                        vCapFpStatus = CapFp_Init;
                        vnMaxFpArea = 0;
                        mStopFlag = false;
                    }
                    else
                    {
                        ShowStatusMsg("ID=" + nIdentifiedID + " : Identify OK ");
                        nIdentifyTimer.Interval = 1000;
                        nIdentifyTimer.Enabled = true;
                        vnContinuosFpPressCount = 0;
                        vCapFpStatus = CapFp_Init;
                        vnMaxFpArea = 0;
                        mStopFlag = false;

                        // The SDK produced an updated template for the matched ID, and it replaces
                        // the old one in the array.
                        if (m_nUpdatedFlag == 1)
                        {
                            AST2500.pisSetAtTptArray(m_nContextID, nIdentifiedID, vMemTemplateUpdate);
                            SaveFpTemplate(nIdentifiedID, vMemTemplateUpdate);
                        }
                    }
                }
            }
            else
            {
                vnRet = AST2500.pisCapture(m_nContextID, vMemImg);
                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    ShowErrorMsg(vnRet, "Enroll", "pisCapture");
                    mStopFlag = true;
                    return;
                }

                DrawFpImage(vMemImg, false);

                AST2500.pisCheckFp(m_nContextID, vMemImg, m_nImaWidth, m_nImaHeight, m_nImaRes, ref vnIsFpImg, ref vnFpArea);

                if (vCapFpStatus == CapFp_Init)
                {
                    if (vnIsFpImg != 0)
                    {
                        promptPressFinger(-1);
                    }
                    else
                    {
                        vCapFpStatus = CapFp_WaitPressFinger;
                        vnContinuosFpPressCount = 0;
                    }
                }

                if (vCapFpStatus == CapFp_WaitPressFinger)
                {
                    if (vnIsFpImg == 0)
                    {
                        promptPressFinger(0);
                        if (vnContinuosFpPressCount < 2)
                        {
                            vnContinuosFpPressCount = 0;
                            return;
                        }
                    }

                    vnContinuosFpPressCount += 1;

                    if (vnMaxFpArea < vnFpArea)
                    {
                        vnMaxFpArea = vnFpArea;
                        Array.Copy(vMemImg, vMemMaxAreaFp, IMAGE_SIZE);

                        if (vnContinuosFpPressCount < 2)
                        {
                            return;
                        }
                        vCapFpStatus = CapFp_GoodFpCaptured;
                    }
                    else if ((vnMaxFpArea * 3 / 4) > (vnFpArea))
                    {
                        if (vnFpArea > GoodEnrollFpArea)
                        {
                            vCapFpStatus = CapFp_GoodFpCaptured;
                        }
                    }
                    else
                    {
                        if (vnContinuosFpPressCount < 2)
                        {
                            return;
                        }
                        vCapFpStatus = CapFp_GoodFpCaptured;
                    }
                }

                if (vCapFpStatus == CapFp_GoodFpCaptured)
                {
                    vnRet = AST2500.pisProcess(m_nContextID, vMemMaxAreaFp, m_nImaWidth, m_nImaHeight, m_nImaRes, vMemFeature1);
                    if (vnRet != (int)EPISResult.PIS_NOERROR)
                    {
                        ShowErrorMsg(vnRet, "Enroll", "pisProcess");
                        mStopFlag = true;
                        return;
                    }
                    DrawFpImage(vMemMaxAreaFp, false);
                    vCapFpStatus = CapFp_Identify_OK;

                    mStopFlag = true;

                }
            }
        }

        /// <summary>
        /// The enrollment fields are filled and isStop cleared before the device opens. Selecting
        /// the default slot at the end starts an enrollment right away.
        /// </summary>
        private void FReadFinger_Load(object sender, EventArgs e)
        {
            this.txtEnrollID.Text = EmpNo;
            this.txtName.Text = EmpName;
            isStop = false;
            EnumAst2500Devices();
            btnInit_Click(sender, e);
            this.btnDefault_Click_1(sender, e);
        }

        private void FReadFinger_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Skipped when btnExit_Click has already closed the device.
        /// </summary>
        private void FReadFinger_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isStop)
            {
                btnQuit_Click(sender, e);
            }
        }

        /// <summary>
        /// 0 is the default finger and 1 and 2 are the backups; it is stored as fpIndex and used to
        /// look up the existing row.
        /// </summary>
        private int fFingerIndex = 0;
        /// <summary>
        /// The selected slot's button turns blue; enrollment then restarts for that slot.
        /// </summary>
        private void btnDefault_Click_1(object sender, EventArgs e)
        {
            fFingerIndex = 0;
            btnDefault.ForeColor = Color.Blue;
            btnBak1.ForeColor = Color.Black;
            btnBak2.ForeColor = Color.Black;
            btnEnroll_Click(sender, e);
        }

        private void btnBak1_Click_1(object sender, EventArgs e)
        {
            fFingerIndex = 1;
            btnDefault.ForeColor = Color.Black;
            btnBak1.ForeColor = Color.Blue;
            btnBak2.ForeColor = Color.Black;

            btnEnroll_Click(sender, e);
        }

        private void btnBak2_Click_1(object sender, EventArgs e)
        {
            fFingerIndex = 2;
            btnDefault.ForeColor = Color.Black;
            btnBak1.ForeColor = Color.Black;
            btnBak2.ForeColor = Color.Blue;
            btnEnroll_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Init, Exit and Enroll buttons are hidden, so their handlers run only from code. The
        /// number and name boxes are disabled, so their values come from EmpNo and EmpName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtEnrollID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.pnlMsg = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.btnBak2 = new System.Windows.Forms.Button();
            this.btnBak1 = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.pnlInfo = new DevComponents.DotNetBar.PanelEx();
            this.btnQuit = new DevComponents.DotNetBar.ButtonX();
            this.btnInit = new DevComponents.DotNetBar.ButtonX();
            this.btnEnroll = new DevComponents.DotNetBar.ButtonX();
            this.nEnrollTimer = new System.Windows.Forms.Timer(this.components);
            this.nIdentifyTimer = new System.Windows.Forms.Timer(this.components);
            this.tmReEnroll = new System.Windows.Forms.Timer(this.components);
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.txtName);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.txtEnrollID);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(540, 52);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(432, 14);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 28);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Enabled = false;
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(271, 16);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(116, 21);
            this.txtName.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(224, 16);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "姓名";
            // 
            // txtEnrollID
            // 
            this.txtEnrollID.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtEnrollID.Border.Class = "TextBoxBorder";
            this.txtEnrollID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEnrollID.Enabled = false;
            this.txtEnrollID.ForeColor = System.Drawing.Color.Black;
            this.txtEnrollID.Location = new System.Drawing.Point(91, 16);
            this.txtEnrollID.Name = "txtEnrollID";
            this.txtEnrollID.Size = new System.Drawing.Size(127, 21);
            this.txtEnrollID.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(33, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "登记号码";
            // 
            // pnlMsg
            // 
            this.pnlMsg.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMsg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMsg.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlMsg.Location = new System.Drawing.Point(0, 52);
            this.pnlMsg.Name = "pnlMsg";
            this.pnlMsg.Size = new System.Drawing.Size(540, 46);
            this.pnlMsg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMsg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMsg.Style.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.pnlMsg.Style.BorderColor.Color = System.Drawing.Color.Green;
            this.pnlMsg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMsg.Style.GradientAngle = 90;
            this.pnlMsg.TabIndex = 2;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 98);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(540, 181);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 3;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.btnBak2);
            this.panelEx4.Controls.Add(this.btnBak1);
            this.panelEx4.Controls.Add(this.btnDefault);
            this.panelEx4.Controls.Add(this.pnlInfo);
            this.panelEx4.Controls.Add(this.btnQuit);
            this.panelEx4.Controls.Add(this.btnInit);
            this.panelEx4.Controls.Add(this.btnEnroll);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(540, 181);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // btnBak2
            // 
            this.btnBak2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBak2.Location = new System.Drawing.Point(305, 39);
            this.btnBak2.Name = "btnBak2";
            this.btnBak2.Size = new System.Drawing.Size(100, 43);
            this.btnBak2.TabIndex = 54;
            this.btnBak2.Text = "备份2";
            this.btnBak2.UseVisualStyleBackColor = true;
            this.btnBak2.Click += new System.EventHandler(this.btnBak2_Click_1);
            // 
            // btnBak1
            // 
            this.btnBak1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBak1.Location = new System.Drawing.Point(199, 39);
            this.btnBak1.Name = "btnBak1";
            this.btnBak1.Size = new System.Drawing.Size(100, 43);
            this.btnBak1.TabIndex = 53;
            this.btnBak1.Text = "备份1";
            this.btnBak1.UseVisualStyleBackColor = true;
            this.btnBak1.Click += new System.EventHandler(this.btnBak1_Click_1);
            // 
            // btnDefault
            // 
            this.btnDefault.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDefault.ForeColor = System.Drawing.Color.Black;
            this.btnDefault.Location = new System.Drawing.Point(93, 39);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(100, 43);
            this.btnDefault.TabIndex = 52;
            this.btnDefault.Text = "默认";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click_1);
            // 
            // pnlInfo
            // 
            this.pnlInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInfo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlInfo.Location = new System.Drawing.Point(0, 132);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(540, 49);
            this.pnlInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlInfo.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.pnlInfo.Style.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.pnlInfo.Style.BorderColor.Color = System.Drawing.Color.Green;
            this.pnlInfo.Style.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlInfo.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlInfo.Style.GradientAngle = 90;
            this.pnlInfo.TabIndex = 51;
            // 
            // btnQuit
            // 
            this.btnQuit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuit.Location = new System.Drawing.Point(416, 88);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 35);
            this.btnQuit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuit.TabIndex = 8;
            this.btnQuit.Text = "Exit";
            this.btnQuit.Visible = false;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnInit
            // 
            this.btnInit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnInit.Location = new System.Drawing.Point(416, 39);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(100, 35);
            this.btnInit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInit.TabIndex = 7;
            this.btnInit.Text = "Init";
            this.btnInit.Visible = false;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // btnEnroll
            // 
            this.btnEnroll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEnroll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEnroll.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEnroll.Location = new System.Drawing.Point(93, 88);
            this.btnEnroll.Name = "btnEnroll";
            this.btnEnroll.Size = new System.Drawing.Size(312, 35);
            this.btnEnroll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEnroll.TabIndex = 6;
            this.btnEnroll.Text = "登记指纹";
            this.btnEnroll.Visible = false;
            this.btnEnroll.Click += new System.EventHandler(this.btnEnroll_Click);
            // 
            // nEnrollTimer
            // 
            this.nEnrollTimer.Tick += new System.EventHandler(this.nEnrollTimer_Tick);
            // 
            // nIdentifyTimer
            // 
            this.nIdentifyTimer.Interval = 30;
            this.nIdentifyTimer.Tick += new System.EventHandler(this.nIdentifyTimer_Tick);
            // 
            // tmReEnroll
            // 
            this.tmReEnroll.Interval = 500;
            this.tmReEnroll.Tick += new System.EventHandler(this.tmReEnroll_Tick);
            // 
            // FReadFinger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(540, 279);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.pnlMsg);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FReadFinger";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FReadFinger_FormClosing);
            this.Load += new System.EventHandler(this.FReadFinger_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
