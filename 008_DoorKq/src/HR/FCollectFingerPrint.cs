/*
 * Enrolls an employee's fingerprint through a sensor driver picked in a combo box and stores the
 * result in the fingerprint table, keyed by employee number and finger index. Choosing a device
 * type creates the IAST driver and enumerates devices, then InitMac opens a context, reads the
 * image geometry, loads stored templates into the driver's search pool, and starts enrollment of
 * finger 0. Enrollment runs on nEnrollTimer: each tick captures one frame, checks it, and advances
 * the vCapFpStatus state machine until three feature sets are extracted. The first extraction is
 * identified against the pool, and a match arms tmReEnroll to start over. After three extractions
 * a template is built, added to the pool, converted, re-encoded five bytes per integer, and saved
 * through BLL.mj_fpdata. Closing the form closes the device and runs the employee batch update;
 * all steps share the context handle and buffers held in fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DoorKq.Common;
using DoorKq.Intf;
using DoorKq.Lang;
using System.Net.NetworkInformation;
using System.Reflection;
using AxFP_CLOCKLib;
using AxRealSvrOcxTcpLib;
using CommonLib;

namespace DoorKq.HR
{
    /// <summary>
    /// Dialog hosting the enrollment flow; callers set EmpNo and EmpName before a device type is
    /// chosen, because the cbType handler copies them into the text boxes that enrollment and
    /// saving read.
    /// </summary>
    public class FCollectFingerPrint : DoorKq.Common.FBaseDialog
    {

        #region define
        private enum EOperationMode
        {
            omNone = 1,
            omEnroll,
            omIdentify,
            omVerify,
            omFpImage,
            omRawImage
        };

        /// <summary>
        /// Compared with m_nUpdatedFlag after pisIdentify to decide whether the driver's updated
        /// template replaces the stored one in the pool.
        /// </summary>
        private const int PIS_ACT = 1;
        /// <summary>
        /// Also used as the byte length of the device-name buffers passed to pisEnumerateDevice and
        /// pisGetInfo.
        /// </summary>
        private const int ColorTableEntries = 256;
        
        /// <summary>
        /// Every copy of a captured frame into m_pMemMaxAreaFpBuffer moves exactly this many bytes,
        /// so both image buffers must be at least this long.
        /// </summary>
        private const int IMAGE_SIZE = 65536;     //定义指纹图像大小 
        private const int TEMPLATE_SIZE = 720;     //定义指纹模板大小
        private const int FEATURE_SIZE = 4816;     //定义指纹特征(原始纹路)大小
        /// <summary>
        /// Byte2Image writes 54 + 3 × n bytes for an n-byte image, so a 65536-byte image needs
        /// 196662 bytes and fits in this buffer.
        /// </summary>
        private const int BITMAP_SIZE = 391788;  // (1078 + (X*Y)/2) 希望指纹显示图像大小 

        //采集指纹状态
        private int vCapFpStatus = 0;
        /// <summary>
        /// States of vCapFpStatus: Init waits until no finger is on the sensor, WaitPressFinger
        /// counts consecutive valid frames, GoodFpCaptured triggers feature extraction,
        /// PromptTakeoffFinger waits for the finger to lift between presses, and Identify_OK marks
        /// a finished identify capture.
        /// </summary>
        private const int CapFp_Init = 0;
        private const int CapFp_WaitPressFinger = 1;
        private const int CapFp_GoodFpCaptured = 2;
        private const int CapFp_PromptTakeoffFinger = 3;
        private const int CapFp_Identify_OK = 4;
        /// <summary>
        /// Minimum fingerprint area: during enrollment a smaller frame resets the consecutive
        /// count, and in both timers a frame under three quarters of the best area is accepted only
        /// when it exceeds this value.
        /// </summary>
        private const int GoodEnrollFpArea = 46;

        //记录是第几个指纹
        private int fFingerIndex = 0;
        #endregion

        /// <summary>
        /// The three timers are created with this container, so disposing it in Dispose also
        /// disposes the timers.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtemp_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtemp_no;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private DevExpress.XtraEditors.SimpleButton btnBak1;
        private DevExpress.XtraEditors.SimpleButton btnBak2;
        private DevExpress.XtraEditors.PanelControl pnlMsg;
        /// <summary>
        /// nEnrollTimer runs the enrollment state machine one frame per tick, nIdentifyTimer runs
        /// the identify loop, and tmReEnroll restarts enrollment once after a duplicate is found.
        /// </summary>
        private System.Windows.Forms.Timer nEnrollTimer;
        private System.Windows.Forms.Timer nIdentifyTimer;
        private System.Windows.Forms.Timer tmReEnroll;
        private System.Windows.Forms.Panel FpImagePanel;
        private System.Windows.Forms.PictureBox fpImage;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblMsg2;
        private DevExpress.XtraEditors.LabelControl lblMsg;
        private DevExpress.XtraEditors.PanelControl pnlSelect;
        private DevExpress.XtraEditors.ComboBoxEdit cbType;
        private DevExpress.XtraEditors.LabelControl labelControl5;


        /// <summary>
        /// Driver interface, null until a device type is chosen; InitMac enables the three finger
        /// buttons only after the device has opened through it.
        /// </summary>
        DoorKq.Intf.IAST ast = null;
        /// <summary>
        /// Created in FormOnLoad and used for every finger prompt, so promptPressFinger needs
        /// FormOnLoad to have run first.
        /// </summary>
        System.Resources.ResourceManager rm = null;
        BLL.mj_fpdata bllFpData = new BLL.mj_fpdata();
        /// <summary>
        /// Row being written by SaveFingerData: either the existing record for the employee and
        /// finger index, or a new one.
        /// </summary>
        Model.mj_fpdata mFpData = null;


        /// <summary>
        /// Employee number must convert to a positive integer for DoEnroll to start, and
        /// SaveFingerData parses it again with int.Parse as the record key.
        /// </summary>
        public string EmpNo = string.Empty;
        public string EmpName = string.Empty;

        /// <summary>
        /// Set by btnQuit_Click so pending timer ticks return immediately during shutdown; cleared
        /// again when a device type is chosen.
        /// </summary>
        bool isStop = false;
        /// <summary>
        /// Driver context handle filled by pisCreateContext and passed to every later driver call.
        /// </summary>
        private int m_nContextID = 0;
        /// <summary>
        /// Last driver return code, shared and overwritten by all methods that call the driver.
        /// </summary>
        private int vnRet = 0;
        /// <summary>
        /// Id of the first device that enumerated successfully; keeps its previous value if no
        /// index from 0 to 3 succeeds, and is passed to pisOpenDevice either way.
        /// </summary>
        private string vDevId = string.Empty;
        private string vDevName = string.Empty;

        /// <summary>
        /// Overwritten by every pisCapture call; pisCheckFp reads it on the same tick.
        /// </summary>
        private byte[] m_pMemImgBuffer = new byte[IMAGE_SIZE];                                //缓存从芯片取到的指纹图像数据
        /// <summary>
        /// Enrollment fills buffers 1, 2 and 3 in the order of vnFpExtractCount; the identify loop
        /// uses buffer 1; the cbType handler reallocates all three at the selected device's size.
        /// </summary>
        private byte[] m_pMemFeatureBuffer_1 = new byte[FEATURE_SIZE];                //算法提供的可能是16组特征数据
        private byte[] m_pMemFeatureBuffer_2 = new byte[FEATURE_SIZE];                //算法提供的可能是16组特征数据
        private byte[] m_pMemFeatureBuffer_3 = new byte[FEATURE_SIZE];                //算法提供的可能是16组特征数据
        private byte[] m_pMemTemplateBuffer = new byte[TEMPLATE_SIZE];              //缓存指纹模板数据
        /// <summary>
        /// Filled by pisIdentify; its contents matter only when the returned update flag equals
        /// PIS_ACT.
        /// </summary>
        private byte[] m_pMemTemplateUpdateBuffer = new byte[TEMPLATE_SIZE];    //缓存指纹模板更新数据            
        /// <summary>
        /// Holds the frame with the largest area since the last reset of vnMaxFpArea; pisProcess
        /// always extracts features from this buffer, not from the latest frame.
        /// </summary>
        private byte[] m_pMemMaxAreaFpBuffer = new byte[IMAGE_SIZE];                 //缓存采到的最大指纹图像数据
        /// <summary>
        /// Bitmap header is loaded from 1.bmp by GetBitmapToByteArray; Byte2Image overwrites only
        /// the pixel bytes after offset 54 on each redraw.
        /// </summary>
        private byte[] m_pBmpByteBuffer = new byte[BITMAP_SIZE];                              //缓存要保存的BITMAP指纹图像数据        

        /// <summary>
        /// Image geometry reported by pisGetInfo and passed unchanged to pisCheckFp and pisProcess.
        /// </summary>
        private int m_nImaWidth;
        private int m_nImaHeight;
        private int m_nImaRes;
        /// <summary>
        /// Device-reported feature length; sizes the temporary buffer of each enrollment tick and
        /// the copies into the three feature buffers.
        /// </summary>
        private int m_nFeatureSize;
        private int m_nTemplateSize;
        private int m_nUpdatedFlag;

        /// <summary>
        /// When set, the next tick disables its timer and finishes the current pass instead of
        /// capturing.
        /// </summary>
        private bool mStopFlag;                                                                     //标记登记或寻优是否结束
        /// <summary>
        /// Both set by pisCheckFp on every capture: nonzero means a valid fingerprint image, and
        /// the area drives frame selection.
        /// </summary>
        private int vnIsFpImg;                                                                          //指纹图像是否为有效指纹图像
        private int vnFpArea;                                                                            //当前指纹图像的指纹面积

        private int vnMaxFpArea;                                                                   //登记过程中采集到的指纹图像的最大指纹面积值       
        /// <summary>
        /// Enrollment needs this to reach 5 and the identify loop 2 before a frame is accepted;
        /// reset after each extraction and by small or invalid frames.
        /// </summary>
        private int vnContinuosFpPressCount;                                             //连续提取两次最大指纹图像后，开始提取指纹算法特征数据        
        private int vnFpExtractCount;                                                       //记录登记过程中成功提取指纹算法特征的次数             
        /// <summary>
        /// Taken from the employee number in DoEnroll and used as the template's key in the search
        /// pool.
        /// </summary>
        private int vnID;                                                                         //登记的指纹编号         
        private int nIdentifiedID;                                                               //寻优到的指纹编号        
        /// <summary>
        /// True at the start of enrollment and cleared after the first extraction fails to match,
        /// so only the first extracted feature set is checked for duplicates.
        /// </summary>
        private bool vDoubleCheckFlag;                            //复核操作标记变量         

        /// <summary>
        /// Builds only the controls; the device is not touched until a type is chosen in cbType.
        /// </summary>
        public FCollectFingerPrint()
            : base()
        {
            InitializeComponent();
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
        /// Layout and texts come from the form's resources; beyond that it wires the event
        /// handlers, with btnCancel routed to the same handler as btnConfirm and cbType given its
        /// two items from resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCollectFingerPrint));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtemp_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtemp_no = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btnBak1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBak2 = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMsg = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblMsg2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMsg = new DevExpress.XtraEditors.LabelControl();
            this.pnlSelect = new DevExpress.XtraEditors.PanelControl();
            this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.nEnrollTimer = new System.Windows.Forms.Timer(this.components);
            this.nIdentifyTimer = new System.Windows.Forms.Timer(this.components);
            this.tmReEnroll = new System.Windows.Forms.Timer(this.components);
            this.FpImagePanel = new System.Windows.Forms.Panel();
            this.fpImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMsg)).BeginInit();
            this.pnlMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelect)).BeginInit();
            this.pnlSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            this.FpImagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            // 
            // pnlRight
            // 
            resources.ApplyResources(this.pnlRight, "pnlRight");
            // 
            // btnConfirm
            // 
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtemp_name);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtemp_no);
            this.panelControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // txtemp_name
            // 
            resources.ApplyResources(this.txtemp_name, "txtemp_name");
            this.txtemp_name.Name = "txtemp_name";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // txtemp_no
            // 
            resources.ApplyResources(this.txtemp_no, "txtemp_no");
            this.txtemp_no.Name = "txtemp_no";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // btnDefault
            // 
            resources.ApplyResources(this.btnDefault, "btnDefault");
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnBak1
            // 
            resources.ApplyResources(this.btnBak1, "btnBak1");
            this.btnBak1.Name = "btnBak1";
            this.btnBak1.Click += new System.EventHandler(this.btnBak1_Click);
            // 
            // btnBak2
            // 
            resources.ApplyResources(this.btnBak2, "btnBak2");
            this.btnBak2.Name = "btnBak2";
            this.btnBak2.Click += new System.EventHandler(this.btnBak2_Click);
            // 
            // pnlMsg
            // 
            this.pnlMsg.Controls.Add(this.panelControl2);
            this.pnlMsg.Controls.Add(this.pnlSelect);
            resources.ApplyResources(this.pnlMsg, "pnlMsg");
            this.pnlMsg.Name = "pnlMsg";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblMsg2);
            this.panelControl2.Controls.Add(this.lblMsg);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // lblMsg2
            // 
            this.lblMsg2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMsg2.Appearance.Font")));
            this.lblMsg2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblMsg2.Appearance.ForeColor")));
            this.lblMsg2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblMsg2, "lblMsg2");
            this.lblMsg2.Name = "lblMsg2";
            // 
            // lblMsg
            // 
            this.lblMsg.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMsg.Appearance.Font")));
            this.lblMsg.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblMsg.Appearance.ForeColor")));
            this.lblMsg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.lblMsg, "lblMsg");
            this.lblMsg.Name = "lblMsg";
            // 
            // pnlSelect
            // 
            this.pnlSelect.Controls.Add(this.cbType);
            this.pnlSelect.Controls.Add(this.labelControl5);
            resources.ApplyResources(this.pnlSelect, "pnlSelect");
            this.pnlSelect.Name = "pnlSelect";
            // 
            // cbType
            // 
            resources.ApplyResources(this.cbType, "cbType");
            this.cbType.Name = "cbType";
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbType.Properties.Buttons"))))});
            this.cbType.Properties.Items.AddRange(new object[] {
            resources.GetString("cbType.Properties.Items"),
            resources.GetString("cbType.Properties.Items1")});
            this.cbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbType.SelectedValueChanged += new System.EventHandler(this.cbType_SelectedValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // nEnrollTimer
            // 
            this.nEnrollTimer.Tick += new System.EventHandler(this.nEnrollTimer_Tick);
            // 
            // nIdentifyTimer
            // 
            this.nIdentifyTimer.Tick += new System.EventHandler(this.nIdentifyTimer_Tick);
            // 
            // tmReEnroll
            // 
            this.tmReEnroll.Tick += new System.EventHandler(this.tmReEnroll_Tick);
            // 
            // FpImagePanel
            // 
            this.FpImagePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FpImagePanel.Controls.Add(this.fpImage);
            resources.ApplyResources(this.FpImagePanel, "FpImagePanel");
            this.FpImagePanel.Name = "FpImagePanel";
            // 
            // fpImage
            // 
            this.fpImage.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.fpImage, "fpImage");
            this.fpImage.Name = "fpImage";
            this.fpImage.TabStop = false;
            // 
            // FCollectFingerPrint
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.FpImagePanel);
            this.Controls.Add(this.pnlMsg);
            this.Controls.Add(this.btnBak2);
            this.Controls.Add(this.btnBak1);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.panelControl1);
            this.Name = "FCollectFingerPrint";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FCollectFingerPrint_FormClosed);
            this.Load += new System.EventHandler(this.FCollectFingerPrint_Load);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.btnDefault, 0);
            this.Controls.SetChildIndex(this.btnBak1, 0);
            this.Controls.SetChildIndex(this.btnBak2, 0);
            this.Controls.SetChildIndex(this.pnlMsg, 0);
            this.Controls.SetChildIndex(this.FpImagePanel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRight)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtemp_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMsg)).EndInit();
            this.pnlMsg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelect)).EndInit();
            this.pnlSelect.ResumeLayout(false);
            this.pnlSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            this.FpImagePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpImage)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Loads the prompt strings by resource name from the entry assembly; promptPressFinger and
        /// the enrollment result read from it.
        /// </summary>
        protected override void FormOnLoad()
        {
            rm = new System.Resources.ResourceManager("DoorKq.HR.FCollectFingerPrint", Assembly.GetEntryAssembly());
        }

        /// <summary>
        /// lblMsg2 carries status and error text, while lblMsg carries the finger prompts, so the
        /// two can show at once.
        /// </summary>
        private void ShowStatusMsg(string astrMsg)
        {
            lblMsg2.Text = astrMsg;
        }

        /// <summary>
        /// Maps a driver code to a message: -102, -201 and -202 give the connection-failure text,
        /// every other code the generic interface text; for example vnRet -201 shows
        /// "ConnectMacFail".
        /// </summary>
        private void ShowErrorMsg(int anErrCode, string aProcDesc, string aFuncDesc)
        {
            string tmpError =  UIHelper.GetResValue("CallIntfException");

            switch (anErrCode)
            {
                // AST2500 错误代码
                case -102:
                case -201:
                case -202: { tmpError = UIHelper.GetResValue("ConnectMacFail"); } break;
            }

            ShowStatusMsg(tmpError);
        }

        /// <summary>
        /// Tries device indices 0 through 3 and keeps the first that succeeds; each whole byte
        /// buffer is decoded with the system default encoding, so the strings keep the buffer's
        /// full length including trailing zero bytes.
        /// </summary>
        private void EnumastDevices()
        {
            byte[] szId = new byte[36];                  
            byte[] szNm = new byte[ColorTableEntries];

            for (int i = 0; i < 4; i++)
            {
                vnRet = ast.pisEnumerateDevice(i, szId, szNm);
                if (vnRet == (int)EPISResult.PIS_NOERROR)
                {
                    vDevId = System.Text.Encoding.Default.GetString(szId);
                    vDevName = System.Text.Encoding.Default.GetString(szNm);
                    break;
                }
            }
        }

        /// <summary>
        /// Reads the first TEMPLATE_SIZE bytes of one template file and adds them to the search
        /// pool under an ID taken from the file name.
        /// </summary>
        private void LoadFpTemplate(String fpDir, String fpFileName)
        {
            byte[] byteData = new byte[TEMPLATE_SIZE];
            int nRet = 0;
            try
            {
                FileStream stream = new FileStream(fpDir + fpFileName, FileMode.Open);
                stream.Seek(0, SeekOrigin.Begin);
                stream.Read(byteData, 0, TEMPLATE_SIZE);

                // For example "12.dat" becomes "12", so the template is added under ID 12.
                int nID = Encode.ConvertInt(fpFileName.Replace(".dat", ""));
                nRet = ast.pisAddTptArray(m_nContextID, nID, byteData);
                stream.Close();
            }
            catch (IOException e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Removes a template from the search pool using the same file-name-to-ID rule as
        /// LoadFpTemplate.
        /// </summary>
        private void DeleteFpTemplate(String fpDir, String fpFileName)
        {
            int nRet = 0;  
            try
            {
                int nID = Encode.ConvertInt(fpFileName.Replace(".dat", ""));
                nRet = ast.pisDeleteAtTptArray(m_nContextID, nID);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Scans only the first level of subfolders under templateDB; .dat files placed directly in
        /// templateDB are not loaded. The folder is created when missing, so a fresh install loads
        /// nothing.
        /// </summary>
        private void LoadAllFpTemplate()
        {
            //
            // 加载 BaseDirectory/templateDB/{ID}/{fpindex}.dat
            //     
            string fpdbDir = System.AppDomain.CurrentDomain.BaseDirectory + "templateDB";
            if (!System.IO.Directory.Exists(fpdbDir))
            {
                System.IO.Directory.CreateDirectory(fpdbDir);
            }
            System.IO.DirectoryInfo rootDI = new System.IO.DirectoryInfo(fpdbDir);
            System.IO.DirectoryInfo[] subDirs = rootDI.GetDirectories();

            foreach (System.IO.DirectoryInfo subDi in subDirs)
            {
                System.IO.FileInfo[] fpFi = subDi.GetFiles("*.dat");
                foreach (System.IO.FileInfo fp in fpFi)
                {
                    LoadFpTemplate(subDi.FullName + System.IO.Path.DirectorySeparatorChar, fp.Name);
                }
            }
        }

        /// <summary>
        /// Runs the driver setup in a fixed order: create context, open device, read geometry, set
        /// match parameters, load templates, then enable the finger buttons. Each failure after the
        /// context exists destroys it and reports the code; any exception returns false without a
        /// message.
        /// </summary>
        private bool InitMac()
        {
            bool result = true;
            try
            {
                vnRet = ast.pisCreateContext(ref m_nContextID);
                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    ShowErrorMsg(vnRet, "Init", "pisCreateContext");
                    return false;
                }

                vnRet = ast.pisOpenDevice(m_nContextID, vDevId);
                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    ast.pisDestroyContext(m_nContextID);
                    ShowErrorMsg(vnRet, "Init", "pisOpenDevice");
                    return false;
                }

                byte[] szNm = new byte[ColorTableEntries];
               
                vnRet = ast.pisGetInfo(m_nContextID, szNm, ref m_nImaWidth, ref m_nImaHeight, ref m_nImaRes, ref m_nFeatureSize, ref m_nTemplateSize);
                // Runs before pisGetInfo's result is checked, so the bitmap header is loaded even
                // when the call fails.
                GetBitmapToByteArray();
                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    ast.pisDestroyContext(m_nContextID);
                    ShowErrorMsg(vnRet, "Init", "pisGetInfo");
                    return false;
                }

                vnRet = ast.pisSetMatchParameter(m_nContextID, 180, 44);
                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    ast.pisDestroyContext(m_nContextID);
                    ShowErrorMsg(vnRet, "Init", "pisGetInfo");
                    return false;
                }
                // Templates are loaded only after the context is open, because the duplicate check
                // in enrollment identifies against this pool.
                LoadAllFpTemplate();
                this.lblMsg2.Text = string.Empty;
                this.btnDefault.Enabled = true;
                this.btnBak1.Enabled = true;
                this.btnBak2.Enabled = true;
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Called from FormClosed. Sets isStop so ticks do nothing, then makes up to 10 attempts
        /// 100 ms apart to close the device and destroy the context, blocking the UI thread for
        /// about a second at most; after the tenth failure it returns silently.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            isStop = true;
            int i = 0;
            while (true)
            {
                i++;
                System.Threading.Thread.Sleep(100);
                // Short-circuit evaluation: the context is destroyed only after the device closed,
                // and both must succeed in the same attempt to stop retrying.
                if (ast != null && ast.pisCloseDevice(m_nContextID) == (int)EPISResult.PIS_NOERROR && ast.pisDestroyContext(m_nContextID) == (int)EPISResult.PIS_NOERROR)
                {
                    break;
                }
                if (i == 10) return;
            }
        }     

        /// <summary>
        /// Starts a fresh enrollment for the chosen finger; a number under 1 shows a prompt and
        /// starts nothing. It resets all counters and the state, then hands the work to
        /// nEnrollTimer.
        /// </summary>
        private void DoEnroll()
        {
            vnID = Encode.ConvertInt(this.txtemp_no.Text);
            if (vnID < 1) //验证编号是否有效
            {
                ShowStatusMsg(LangConsts.PleaseImportEmployeeNo);
                return;
            }
            // Emptying the pool first makes the reload start from only what is stored under
            // templateDB.
            ast.pisClearTptArray(m_nContextID);
            // The stored templates are loaded again, for the duplicate check to identify against.
            LoadAllFpTemplate();

            // mStopFlag must be false or the first tick would end enrollment; vDoubleCheckFlag
            // arms the duplicate check for the first extraction.
            mStopFlag = false;
            vDoubleCheckFlag = true;

            vnFpExtractCount = 0;                                         //记录登记过程中成功提取指纹算法特征数据的次数
            vnContinuosFpPressCount = 0;                                  //连续采集到的有效指纹图像的个数
            vnFpExtractCount = 0;                                         //记录登记过程中成功提取指纹算法特征数据的次数
            vCapFpStatus = CapFp_Init;                                     //采集指纹图像状态变量(提示操作者按压指纹)
            vnMaxFpArea = 0;                                              //当前登记过程中采集到的指纹图像的最大指纹面积值

            // Returns at once; all capture work happens in nEnrollTimer_Tick.
            nEnrollTimer.Enabled = true;                                 //开始执行指纹图像登记
        }

        private void SaveFpTemplate(int anTmplId, byte[] abyteFpTmpl)
        {
        }

        /// <summary>
        /// Replaces the picture box image with a bitmap rebuilt from the raw buffer.
        /// </summary>
        private void DrawFpImage(byte[] byteFpImage, bool IsSaved)
        {
            fpImage.Image = Byte2Image(byteFpImage);
        }

        /// <summary>
        /// Expands each grey byte into three equal bytes after the 54-byte BMP header, reading the
        /// source from its last byte backwards; for a 4-byte source, byte 3 fills offsets 54–56 and
        /// byte 0 fills 63–65. The header and dimensions come from 1.bmp.
        /// </summary>
        private System.Drawing.Image Byte2Image(byte[] byteFpImage)
        {
            int index = 54;
            for (int i = 0; i < byteFpImage.Length; i++)
            {
                m_pBmpByteBuffer[index + i * 3] = (byte)byteFpImage[byteFpImage.Length - i - 1];
                m_pBmpByteBuffer[index + i * 3 + 1] = (byte)byteFpImage[byteFpImage.Length - i - 1];
                m_pBmpByteBuffer[index + i * 3 + 2] = (byte)byteFpImage[byteFpImage.Length - i - 1];
            }

            System.Drawing.Image img;
            // GetUpperBound(0) > 0 needs at least two elements; a shorter source returns null and
            // the picture box is cleared.
            if (byteFpImage.GetUpperBound(0) > 0)
            {
                MemoryStream stream = new MemoryStream(m_pBmpByteBuffer);
                img = System.Drawing.Image.FromStream(stream);
            }
            else
                img = null;
            return img;
        }

        /// <summary>
        /// Re-encodes each 4-byte integer as 5 bytes: a sign flag then the magnitude high byte
        /// first. Flag 1 means non-negative, 0 negative (stored as its absolute value), and 2
        /// int.MinValue (stored as int.MaxValue). A 1680-byte source gives 420 integers and 2100
        /// bytes; trailing bytes beyond a multiple of 4 are dropped.
        /// </summary>
        private void convFpDataToSaveInDbForCompatibility(byte[] abytSrc, ref byte[] abytDest)
        {
            int nItemCount = abytSrc.Length / 4;
            int nDestLen = nItemCount * 5;

            byte[] abytResult = new byte[nDestLen];
            byte[] abyt = new byte[4];

            for (int i = 0; i < nItemCount; i++)
            {
                System.Array.Copy(abytSrc, i * 4, abyt, 0, 4);
                int nValue = System.BitConverter.ToInt32(abyt, 0);

                // Default flag for non-negative values, for example 258 becomes 01 00 00 01 02.
                abytResult[i * 5] = 1;
                if (nValue < 0)
                {
                    // int.MinValue has no positive counterpart, so negating it would overflow; it
                    // gets its own flag instead; for example -5 becomes 00 00 00 00 05.
                    if (nValue == int.MinValue)
                    {
                        abytResult[i * 5] = 2;
                        nValue = int.MaxValue;
                    }
                    else
                    {
                        abytResult[i * 5] = 0;
                        nValue = -nValue;
                    }
                }

                // On a little-endian machine GetBytes puts the low byte first, so copying indices
                // 3, 2, 1, 0 stores the value high byte first.
                abyt = System.BitConverter.GetBytes(nValue);
                abytResult[i * 5 + 1] = abyt[3];
                abytResult[i * 5 + 2] = abyt[2];
                abytResult[i * 5 + 3] = abyt[1];
                abytResult[i * 5 + 4] = abyt[0];
            }
            abytDest = abytResult;
        }

        /// <summary>
        /// -2 writes the press prompt to the status line, -1 asks the user to lift the finger, 0
        /// shows the press prompt, and a positive n also shows "No n Times" as the status;
        /// enrollment passes the extraction count plus one, so n runs from 1 to 3.
        /// </summary>
        private void promptPressFinger(int fingerCount)
        {
            //指纹提取次数为0时提示按压指纹
            if (fingerCount == -2)
            {
                ShowStatusMsg(rm.GetString("PressFinger"));
                return;
            }
             if (fingerCount == -1)
            {
                lblMsg.Text = rm.GetString("LeaveFinger");
                return;
            }

            if (fingerCount == 0)
            {
                lblMsg.Text = rm.GetString("PressFinger");
            }
            else
            {
                ShowStatusMsg(rm.GetString("No") + " " + fingerCount + " " + rm.GetString("Times"));
                lblMsg.Text = rm.GetString("PressFinger");
            }
        }

        /// <summary>
        /// Reads the template just added under the employee number back from the pool, converts it
        /// with AST2500_ToFK, re-encodes it, then updates the row for this employee and finger
        /// index or adds one; power is set to 0 and the password cleared.
        /// </summary>
        private void SaveFingerData(int findex)
        {
            // 2 × 720 + 240 = 1680 bytes, which the five-byte encoding turns into 2100 bytes.
            byte[] abarrModel = new byte[TEMPLATE_SIZE * 2 + 240];

            int nID = Encode.ConvertInt(this.txtemp_no.Text);
            if (nID < 0) //验证编号是否有效
                return;

            // Same key as the pisAddTptArray call in nEnrollTimer_Tick, since both come from the
            // employee-number box.
            int nRet = ast.pisGetAtTptArray(m_nContextID, nID, abarrModel);
            if (nRet != (int)EPISResult.PIS_NOERROR)
            {
                ShowErrorMsg(nRet, "FKDevice", "SetEnrollData");
                return;
            }

            // The converted data is read back from the same array, so conversion happens in place;
            // on failure nothing is saved and no message is shown.
            nRet = ast.AST2500_ToFK(abarrModel);

            if (nRet != (int)EPISResult.PIS_NOERROR)
            {
                // 2500转换到FK失败
                return;
            }

            byte[] abarr = new byte[1];
            convFpDataToSaveInDbForCompatibility(abarrModel, ref abarr);

            bool isNew = false;
            // A null result means no row yet for this employee and finger, so a new model is
            // filled with both key fields before Add.
            this.mFpData = this.bllFpData.GetModel(int.Parse(this.txtemp_no.Text), this.fFingerIndex);
            if (this.mFpData == null)
            {
                isNew = true;
                this.mFpData = new Model.mj_fpdata();
            }

            this.mFpData.fpdata = abarr;
            this.mFpData.power = 0;
            this.mFpData.pwd = string.Empty;
            this.mFpData.emp_name = this.txtemp_name.Text;

            if (isNew)
            {
                this.mFpData.emp_no = int.Parse(this.txtemp_no.Text);
                this.mFpData.fpindex = fFingerIndex;
                this.bllFpData.Add(this.mFpData);
            }
            else
            {
                this.bllFpData.Update(this.mFpData);
            }
            this.lblMsg2.Text = string.Empty;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {

        }

        private void FCollectFingerPrint_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads 1.bmp from the current working directory, re-saves it as BMP, and copies at most
        /// the buffer's length into m_pBmpByteBuffer; mstream.Length limits the copy to valid bytes
        /// although GetBuffer may be longer. Any failure leaves the buffer as it was.
        /// </summary>
        private void GetBitmapToByteArray()
        {
            try
            {
                string path = System.IO.Directory.GetCurrentDirectory() + "\\1.bmp";
                // 经托管的文件读取：Mono 的 MONO_IOMAP 不映射 GDI+ 的 FromFile 路径
                System.Drawing.Image img = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
                MemoryStream mstream = new MemoryStream();
                img.Save(mstream, System.Drawing.Imaging.ImageFormat.Bmp);
                byte[] data = mstream.GetBuffer();
                Array.Copy(data, this.m_pBmpByteBuffer, (int)Math.Min(mstream.Length, this.m_pBmpByteBuffer.Length));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Identify loop: capture ticks run every 10 ms, and once a feature set is extracted into
        /// buffer 1 the next tick runs a 1:N identify, resets the state, and restarts after 1000 ms
        /// whether or not it matched.
        /// </summary>
        private void nIdentifyTimer_Tick(object sender, EventArgs e)
        {
            if (isStop) return;
            // Reset each tick, so the 1000 ms pause set after an identify applies only to the
            // following tick.
            nIdentifyTimer.Interval = 10;
            if (mStopFlag)                       //如果中止标志有效，结束当前寻优过程
            {
                nIdentifyTimer.Enabled = false; //结束寻优
                if (vCapFpStatus == CapFp_Identify_OK)
                {
                    vnRet = ast.pisIdentify(m_nContextID, m_pMemFeatureBuffer_1, ref nIdentifiedID,
                                           m_pMemTemplateUpdateBuffer, ref m_nUpdatedFlag);         //进行1:N指纹寻优操作
                    if (vnRet != (int)EPISResult.PIS_NOERROR)
                    {
                        ShowErrorMsg(vnRet, "Identify", "pisIdentify");
                        nIdentifyTimer.Interval = 1000;
                        nIdentifyTimer.Enabled = true;  //启动下一个寻优过程   
                        vnContinuosFpPressCount = 0;//连续采集到的有效指纹图像的个数
                        vCapFpStatus = CapFp_Init;    //采集一个指纹图像的状态                                
                        vnMaxFpArea = 0;              //当前采集过程中指纹图像的最大指纹面积
                        mStopFlag = false;
                    }
                    else
                    {
                        nIdentifyTimer.Interval = 1000;
                        //到此即明确，必定完成了一次寻优过程，并获得匹配成功的记录ID编号
                        nIdentifyTimer.Enabled = true;                 //启动下一个寻优过程   
                        vnContinuosFpPressCount = 0;//连续采集到的有效指纹图像的个数
                        vCapFpStatus = CapFp_Init;    //采集一个指纹图像的状态                                
                        vnMaxFpArea = 0;              //当前采集过程中指纹图像的最大指纹面积
                        mStopFlag = false;

                        // When the driver reports an updated template, it replaces the matched
                        // entry in the pool under the same ID.
                        if (m_nUpdatedFlag == PIS_ACT)
                        {
                            //如果m_nUpdatedFlag等于1，则搜索算法执行数据更新，此时比对成功的指纹建模数据需要覆盖之前的数据  
                            ast.pisSetAtTptArray(m_nContextID, nIdentifiedID, m_pMemTemplateUpdateBuffer);
                            SaveFpTemplate(nIdentifiedID, m_pMemTemplateUpdateBuffer);
                        }
                    }
                }
            }
            else
            {
                vnRet = ast.pisCapture(m_nContextID, m_pMemImgBuffer);           //连续采集指纹图像，并返回图像数据缓存区的指针

                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    ShowErrorMsg(vnRet, "Enroll", "pisCapture");
                    mStopFlag = true;           //设置寻优的结束标志 
                }
                else
                {
                    DrawFpImage(m_pMemMaxAreaFpBuffer, false);               //在屏幕上重画连续采集到的指纹图像     

                    vnRet = ast.pisCheckFp(m_nContextID, m_pMemImgBuffer, m_nImaWidth, m_nImaHeight, m_nImaRes,
                                          ref vnIsFpImg, ref vnFpArea);  //判断当前采集到的指纹图像是否为有效指纹图像   

                    if (vCapFpStatus == CapFp_Init) //如果为寻优过程的第一次采集指纹，提示操作者按压指纹
                    {
                        if (vnIsFpImg != 0)        //当前指纹图像为有效指纹图像
                        {
                            promptPressFinger(-1);    //提示操作者离开手指    
                        }
                    }
                    else
                    {
                        vCapFpStatus = CapFp_WaitPressFinger;   //采集指纹图像的状态意义变量
                        vnContinuosFpPressCount = 0;			    //连续采集到的有效指纹图像的个数
                    }

                    if (vCapFpStatus == CapFp_WaitPressFinger)
                    {
                        if (vnIsFpImg == 0)            //当前指纹图像不是有效指纹图像
                        {
                            promptPressFinger(0);     //提示操作者按指纹         
                            // Once two or more valid frames are counted, an invalid frame no
                            // longer resets the count.
                            if (vnContinuosFpPressCount < 2) //如果已经收集到2个以上的有效指纹图像，则不考虑无效指纹图像
                            {
                                vnContinuosFpPressCount = 0;	//连续采集到的有效指纹图像的个数             
                                return;
                            }
                        }

                        vnContinuosFpPressCount++;

                        if (vnMaxFpArea < vnFpArea)
                        {
                            vnMaxFpArea = vnFpArea;
                            Array.Copy(m_pMemImgBuffer, m_pMemMaxAreaFpBuffer, IMAGE_SIZE); //保存面积最大的图像指纹                            
                            if (vnContinuosFpPressCount < 2)
                            {
                                return;
                            }
                            vCapFpStatus = CapFp_GoodFpCaptured;
                        }
                        else if ((3 * vnMaxFpArea) / 4 > vnFpArea)
                        {
                            // For example with a best area of 80 the threshold is 60, so a frame
                            // of area 50 (below 60 but above 46) is accepted.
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

                    // Features come from the best-area frame; success sets Identify_OK and the
                    // stop flag so the next tick performs the identify.
                    if (vCapFpStatus == CapFp_GoodFpCaptured)
                    {
                        vnRet = ast.pisProcess(m_nContextID, m_pMemMaxAreaFpBuffer, m_nImaWidth, m_nImaHeight,
                                               m_nImaRes, m_pMemFeatureBuffer_1);           //向算法输入有效指纹图像以获取算法特征数据

                        if (vnRet != (int)EPISResult.PIS_NOERROR)
                        {
                            ShowErrorMsg(vnRet, "Enroll", "pisProcess");
                            mStopFlag = true;
                        }
                        else
                        {
                            DrawFpImage(m_pMemMaxAreaFpBuffer, false);     //重画指纹图像                
                            vCapFpStatus = CapFp_Identify_OK;           //改变状态变量
                            mStopFlag = true;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Fires once: it disables itself before restarting enrollment, and any exception from
        /// DoEnroll is ignored.
        /// </summary>
        private void tmReEnroll_Tick(object sender, EventArgs e)
        {
            if (isStop) return;
            tmReEnroll.Enabled = false;
            try
            {
                DoEnroll();
            }
            catch 
            {
                
            }
        }

        /// <summary>
        /// Enrollment step, one frame per tick. While capturing it selects a good frame, extracts
        /// features into the slot for the current count, and after the third sets the stop flag;
        /// the next tick then builds the template, adds it to the pool and saves it to the
        /// database.
        /// </summary>
        private void nEnrollTimer_Tick(object sender, EventArgs e)
        {
            if (isStop) return;
            
            int vnIdentifiedID = 0;
            // Allocated each tick at the device's reported feature size.
            byte[] pMemFeatureBufferTmp = new byte[m_nFeatureSize];

            if (mStopFlag)                        //如果中止标志有效，结束当前寻优过程
            {
                nEnrollTimer.Enabled = false;    //结束寻优
                // A stop with fewer than three extractions, after a driver error or a duplicate
                // match, only disables the timer.
                if (vnFpExtractCount == 3)    //vnFpExtractCount为3表示成功提取了3指纹算法特征数据，结束采集
                {
                    vnRet = ast.pisCreateTemplate(m_nContextID, m_pMemFeatureBuffer_1, m_pMemFeatureBuffer_2,
                                                  m_pMemFeatureBuffer_3, m_pMemTemplateBuffer);

                    if (vnRet != (int)EPISResult.PIS_NOERROR)
                    {
                        // The context is destroyed here, and only InitMac, run from the
                        // device-type handler, creates a new one.
                        ast.pisDestroyContext(m_nContextID);
                        ShowErrorMsg(vnRet, "Enroll", "pisCreateTemplate");
                    }
                    else
                    {
                        SaveFpTemplate(vnID, m_pMemTemplateBuffer);

                        vnRet = ast.pisAddTptArray(m_nContextID, vnID, m_pMemTemplateBuffer);//把采到的指纹模板数据加入到二叉树搜索池中  

                        if (vnRet != (int)EPISResult.PIS_NOERROR)
                        {
                            ast.pisDestroyContext(m_nContextID);
                            ShowErrorMsg(vnRet, "Enroll", "pisAddTptArray");
                        }
                        else
                        {
                            lblMsg.Text = rm.GetString("EnrollOK");      //登记成功
                            // Saved only after the template is in the pool, because SaveFingerData
                            // reads it back from there.
                            SaveFingerData(fFingerIndex);
                        }
                    }
                }
            }
            else
            {
                vnRet = ast.pisCapture(m_nContextID, m_pMemImgBuffer);           //连续采集指纹图像，并返回图像数据缓存区的指针

                if (vnRet != (int)EPISResult.PIS_NOERROR)
                {
                    ShowErrorMsg(vnRet, "Enroll", "pisCapture");
                    mStopFlag = true; //设置寻优的结束标志   
                }
                else
                {
                    DrawFpImage(m_pMemImgBuffer, false);         //在屏幕上重画连续采集到的指纹图像     

                    vnRet = ast.pisCheckFp(m_nContextID, m_pMemImgBuffer, m_nImaWidth, m_nImaHeight, m_nImaRes,
                                          ref vnIsFpImg, ref vnFpArea); //判断当前采集到的指纹图像是否为有效指纹图像     

                    // The user must first lift any finger already on the sensor; the state moves
                    // on only on a frame with no valid fingerprint.
                    if (vCapFpStatus == CapFp_Init) //如果为寻优过程的第一次采集指纹，提示操作者按压指纹
                    {
                        if (vnIsFpImg != 0)        //当前指纹图像为有效指纹图像
                        {
                            promptPressFinger(-1);         //提示操作者离开手指
                        }
                        else
                        {
                            vCapFpStatus = CapFp_WaitPressFinger; //采集指纹图像的状态意义变量
                            vnContinuosFpPressCount = 0;          //连续采集到的有效指纹图像的个数
                        }
                    }

                    if (vCapFpStatus == CapFp_WaitPressFinger)
                    {
                        // Only while fewer than two valid frames are counted does an invalid frame
                        // reset the count and end the tick.
                        if (vnIsFpImg == 0)    //当前指纹图像不是有效指纹图像，则提示请按指纹,若最大指纹面积过小则不考虑无效指纹影响               
                        {
                            promptPressFinger(vnFpExtractCount + 1); //提示操作者按指纹
                            if (vnContinuosFpPressCount < 2)
                            {
                                vnContinuosFpPressCount = 0; //连续采集到的有效指纹图像的个数                         
                                return;
                            }
                        }

                        // A small frame resets the count to 0, so the increment below leaves it at
                        // 1 and five good frames are needed again.
                        if (vnFpArea < GoodEnrollFpArea)
                        {
                            vnContinuosFpPressCount = 0;  //指纹面积小于46，不认为当前指纹有效       
                        }

                        vnContinuosFpPressCount++;  //连续采集到的有效指纹图像的个数

                        // A new best area is stored, but extraction waits until five consecutive
                        // frames; for example areas 50, 55, 60, 62, 64 reach the fifth frame and
                        // the 64 image is used.
                        if (vnMaxFpArea < vnFpArea)
                        {
                            vnMaxFpArea = vnFpArea;  //当前采集过程中指纹图像的最大指纹面积 

                            Array.Copy(m_pMemImgBuffer, m_pMemMaxAreaFpBuffer, IMAGE_SIZE);

                            if (vnContinuosFpPressCount < 5)
                            {
                                return;
                            }
                            vCapFpStatus = CapFp_GoodFpCaptured;
                        }
                        else if (((3 * vnMaxFpArea) / 4) > vnFpArea)
                        {
                            // For example with a best of 100 the threshold is 75, so a frame of 60
                            // (above 46) triggers extraction at once, using the stored best frame
                            // as the finger lifts.
                            if (vnFpArea > GoodEnrollFpArea)
                            {
                                vCapFpStatus = CapFp_GoodFpCaptured;  //采集到面积最大的指纹图像   
                            }
                        }
                        else
                        {
                            // Frames between three quarters of the best and the best still need
                            // five in a row.
                            if (vnContinuosFpPressCount < 5)
                            {
                                return;
                            }
                            vCapFpStatus = CapFp_GoodFpCaptured;
                        }
                    }

                    if (vCapFpStatus == CapFp_GoodFpCaptured)
                    {
                        vnRet = ast.pisProcess(m_nContextID, m_pMemMaxAreaFpBuffer, m_nImaWidth,
                                              m_nImaHeight, m_nImaRes, pMemFeatureBufferTmp);        //向算法输入有效指纹图像以获取算法特征数据

                        // The slot is chosen by how many extractions succeeded: 0 fills buffer 1,
                        // 1 buffer 2, any other count buffer 3.
                        if (vnFpExtractCount == 0) Array.Copy(pMemFeatureBufferTmp, m_pMemFeatureBuffer_1, m_nFeatureSize);

                        else if (vnFpExtractCount == 1) Array.Copy(pMemFeatureBufferTmp, m_pMemFeatureBuffer_2, m_nFeatureSize);
                        else Array.Copy(pMemFeatureBufferTmp, m_pMemFeatureBuffer_3, m_nFeatureSize);

                        if (vnRet != (int)EPISResult.PIS_NOERROR)           //获取算法特征数据失败           
                        {
                            ShowErrorMsg(vnRet, "Enroll", "pisProcess");
                            mStopFlag = true;
                            return;
                        }

                        // Only the first extraction is checked, because vDoubleCheckFlag is
                        // cleared once it fails to match.
                        if (vDoubleCheckFlag)             //复核操作(比较复核模板是否已经存在于模板数据库)
                        {
                            vnIdentifiedID = 0;

                            vnRet = ast.pisIdentify(m_nContextID, pMemFeatureBufferTmp, ref vnIdentifiedID,//进行1:N指纹寻优操作
                                                   m_pMemTemplateUpdateBuffer, ref m_nUpdatedFlag);

                            // A match means these features already belong to a stored template;
                            // its ID is shown, enrollment stops, and tmReEnroll restarts it from
                            // the beginning with the duplicate check armed again.
                            if (vnRet == (int)EPISResult.PIS_NOERROR)
                            {
                                ShowStatusMsg(UIHelper.GetResValue("FingerTemplatePrint") + ":" + vnIdentifiedID);
                                mStopFlag = true;
                                tmReEnroll.Enabled = true;
                                return;
                            }

                            vDoubleCheckFlag = false;
                        }

                        // Each success resets the best area and the frame count so the next press
                        // is judged on its own.
                        vnFpExtractCount++;   //记录提取到的有效指纹图像的个数
                        vnMaxFpArea = 0;      //当前采集过程中指纹图像的最大指纹面积

                        vnContinuosFpPressCount = 0; //连续采集到的有效指纹图像的个数

                        // Stopping here lets the next tick take the stop branch and build the
                        // template from the three buffers.
                        if (vnFpExtractCount == 3)
                        {
                            mStopFlag = true; //设置寻优的结束标志   
                            return;
                        }
                        // Checked in this same tick: if no finger is on the sensor the state
                        // returns to WaitPressFinger at once, otherwise the lift prompt is shown.
                        vCapFpStatus = CapFp_PromptTakeoffFinger; //指纹采集过程的状态
                    }

                    if (vCapFpStatus == CapFp_PromptTakeoffFinger)
                    {
                        if (vnIsFpImg != 0)
                        {
                            promptPressFinger(-1);  //提示操作者离开手指
                        }
                        else
                            vCapFpStatus = CapFp_WaitPressFinger;
                    }
                }
            }
        }


        /// <summary>
        /// The three finger buttons differ only in the index they set (0, 1 or 2), which becomes
        /// the record's fpindex; the chosen button is shown in blue before enrollment starts.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            fFingerIndex = 0;
            btnDefault.ForeColor = Color.Blue;
            btnBak1.ForeColor = Color.Black;
            btnBak2.ForeColor = Color.Black;
            DoEnroll();
        }

        private void btnBak1_Click(object sender, EventArgs e)
        {
            fFingerIndex = 1;
            btnDefault.ForeColor = Color.Black;
            btnBak1.ForeColor = Color.Blue;
            btnBak2.ForeColor = Color.Black;
            DoEnroll();
        }

        private void btnBak2_Click(object sender, EventArgs e)
        {
            fFingerIndex = 2;
            btnDefault.ForeColor = Color.Black;
            btnBak1.ForeColor = Color.Black;
            btnBak2.ForeColor = Color.Blue;
            DoEnroll();
        }

        /// <summary>
        /// Closes the dialog with Cancel; saving has already happened inside the enrollment timer.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnConfirm_Click(sender,e);
        }

        /// <summary>
        /// Text "AST2500" selects AST2500Impl with FEATURE_SIZE buffers, and any other choice
        /// AST2600NImpl with 5420-byte buffers. The handler then copies the employee fields, clears
        /// isStop, enumerates devices and runs InitMac, and on success starts enrolling finger 0.
        /// </summary>
        private void cbType_SelectedValueChanged(object sender, EventArgs e)
        {
            int fpArrLen = FEATURE_SIZE;
            if (cbType.EditValue.ToString() == "AST2500")
            {
                ast = new AST2500Impl();
                m_pMemFeatureBuffer_1 = new byte[fpArrLen];
                m_pMemFeatureBuffer_2 = new byte[fpArrLen];
                m_pMemFeatureBuffer_3 = new byte[fpArrLen];
                m_pMemTemplateBuffer = new byte[fpArrLen];
                lblMsg.Text = string.Empty;
                lblMsg2.Text = string.Empty;
            }
            else
            {
                fpArrLen = 5420;
                ast = new AST2600NImpl();
                m_pMemFeatureBuffer_1 = new byte[fpArrLen];
                m_pMemFeatureBuffer_2 = new byte[fpArrLen];
                m_pMemFeatureBuffer_3 = new byte[fpArrLen];
                m_pMemTemplateBuffer = new byte[fpArrLen];
                lblMsg.Text = string.Empty;
                lblMsg2.Text = string.Empty;
            }

            this.txtemp_no.Text = EmpNo;
            this.txtemp_name.Text = EmpName;
            this.isStop = false;

            EnumastDevices();
            if (InitMac())
            {
                this.btnDefault_Click(sender, e);
            }

        }

        /// <summary>
        /// Shuts the device down through btnQuit_Click before the employee batch update runs.
        /// </summary>
        private void FCollectFingerPrint_FormClosed(object sender, FormClosedEventArgs e)
        {
            btnQuit_Click(sender, e);

            BLL.dic_employee_extend dee = new BLL.dic_employee_extend();
            dee.batchUpdate();
        }

    }
}
