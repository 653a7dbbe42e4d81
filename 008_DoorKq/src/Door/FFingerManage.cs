/*
 * Moves per-employee enrollment records (fingerprint templates for indices 0 to 9, ID card data
 * for 10 and 11, and index 12 data) between devices, a USB export file and the database behind
 * FpDataBLL. The user checks employees in a department tree and devices in a list. Each button
 * calls DoMacOper with a task code, which copies the selection into the shared BackgroundWorkerEx
 * and starts it. DoWork branches on that code and visits devices one after another through
 * FKAttendHelper, passing every record through its buffer mbytCurEnrollData. Fingerprint templates
 * are kept in the database as Base64 of a five-bytes-per-integer layout, which the two conversion
 * methods produce and reverse.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DoorKq.Common;
using DoorKq.Helper;
using CommonLib;
using DoorEF;
using DoorBLL;
using HREF;
using HRBLL;
using DoorKq.Intf;
namespace DoorKq.Door
{
    /// <summary>
    /// Edit form derived from FBaseEdit. FormOnLoad triggers Init, and InitializeComponent hides
    /// the inherited confirm button, so tasks start only from the buttons in the top panel.
    /// </summary>
    public class FFingerManage : FBaseEdit
    {
        private AdvTree tvEmp;
        private Node node1;
        private NodeConnector nodeConnector1;
        private ElementStyle elementStyle1;
        private ListView lvMac;
        private PanelEx pnlTop;
        private ButtonX buttonX3;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        private ButtonX btnReadFinger;
        private CheckBoxX ckisAll;
        private CircularProgress cBar;
        /// <summary>
        /// One worker serves every task. DoMacOper fills its TaskCode and its device and employee
        /// lists on the UI thread before starting it, and DoWork only reads them. DoMacOper ignores
        /// a request while a task is running.
        /// </summary>
        BackgroundWorkerEx BWorker = new BackgroundWorkerEx();
        /// <summary>
        /// Set in Init; its GetCheckedList supplies the employees for every task.
        /// </summary>
        private TreeHelper treeEmp = null;
        EmpDoorPowerBLL bll = new EmpDoorPowerBLL();
        FpDataBLL bllFpData = new FpDataBLL();
        /// <summary>
        /// Record being inserted or updated in DoWork. It is fetched or created again for each
        /// matched enrollment, so no field value carries over from one record to the next.
        /// </summary>
        mj_fpdata mFpData = null;
        /// <summary>
        /// Filled once at the start of each "setfp" run with every stored record, then filtered per
        /// employee into userFpDataList.
        /// </summary>
        IList<mj_fpdata> fpDataList = null; //某类指纹数据列表
        System.Collections.Generic.IList<mj_fpdata> userFpDataList = null;//某个人员指纹数据列表
        ButtonX btnUImport;
        internal System.Windows.Forms.OpenFileDialog dlgOpen;
        /// <summary>
        /// Machine number taken from the import file name in btnUImport_Click, or from GetCurMacNo
        /// when the name cannot be parsed.
        /// </summary>
        int UMac_No = 0;

        ButtonX buttonX4;
        private System.ComponentModel.IContainer components = null;
       
        public FFingerManage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 进行属性等初始化操作
        /// </summary>
        private void Init()
        {
            // Runs from FormOnLoad after the base load. It builds the employee tree and the device
            // list, then wires the worker events. DoMacOper only sets the task code and starts the
            // worker, so it relies on these handlers being attached here.
            this.Text = "指纹管理";
            treeEmp = DictHelper.LoadDeptAndEmp(tvEmp, null);
            LoadMacListView();
            // DoWork reports progress for every processed record, so reporting has to be enabled
            // before any task starts.
            BWorker.WorkerReportsProgress = true;
            BWorker.DoWork += DoWork;
            BWorker.ProgressChanged += DoProgressChanged;
            BWorker.RunWorkerCompleted += DoWorkerCompleted;
            // The bar stays hidden until DoMacOper shows it, and DoWorkerCompleted hides it again.
            cBar.Visible = false;
        }
        /// <summary>
        /// 将原始指纹数据转换成5字节存储格式
        /// </summary>
        private void convFpDataToSaveInDbForCompatibility(byte[] abytSrc, ref byte[] abytDest)
        {
            // Rewrites each 32-bit integer of a raw template, as read by BitConverter, into five
            // bytes. The first byte holds the sign: 1 for positive, 0 for negative, 2 for
            // Int32.MinValue. The other four hold the magnitude, most significant byte first. On a
            // little-endian machine the value -5 becomes 0,0,0,0,5 and the value 5 becomes
            // 1,0,0,0,5.
            int i;
            int iReadLen, iSaveLen;
            byte[] bytdataItem = new byte[4]; //定义4字节的整型数据union
            byte[] bytSaveBuf4 = null; //定义4字节转5字节结果缓存
          

            // Integer division: a 1001-byte source is treated as 250 integers, so the last byte is
            // ignored and the result is 1250 bytes long.
            iReadLen = abytSrc.Length / 4;
            iSaveLen = iReadLen * 5; //每4个字节加1个符号位
            bytSaveBuf4 = new byte[iSaveLen];

            for (i = 0; i < iReadLen; i++) //转换5字节存储格式
            {
                //拆4字节存储格式
                bytdataItem[0] = abytSrc[i * 4];
                bytdataItem[1] = abytSrc[i * 4 + 1];
                bytdataItem[2] = abytSrc[i * 4 + 2];
                bytdataItem[3] = abytSrc[i * 4 + 3];
                int iSrc = BitConverter.ToInt32(bytdataItem, 0);
                bytSaveBuf4[i * 5] = 1; //默认符号为正数
                if (iSrc < 0)
                {
                    // Negating Int32.MinValue overflows back to itself, so it cannot be stored as
                    // a magnitude. It gets sign 2 with MaxValue in the magnitude bytes, and the
                    // reverse conversion restores it from the sign alone.
                    if (iSrc == Int32.MinValue) //最小负数
                    {
                        bytSaveBuf4[i * 5] = 2; //设置符号为最小负数
                        iSrc = Int32.MaxValue;
                    }
                    else
                    {
                        bytSaveBuf4[i * 5] = 0; //设置符号为负数
                        iSrc = -iSrc;
                    }
                }
                //转换为5字节存储格式
                bytdataItem = BitConverter.GetBytes(iSrc);
                // BitConverter.GetBytes returns machine byte order, so writing index 3 first
                // stores the high byte first on a little-endian machine. The reverse conversion
                // reads the bytes back in the mirrored order.
                bytSaveBuf4[i * 5 + 1] = bytdataItem[3];
                bytSaveBuf4[i * 5 + 2] = bytdataItem[2];
                bytSaveBuf4[i * 5 + 3] = bytdataItem[1];
                bytSaveBuf4[i * 5 + 4] = bytdataItem[0];
            }
            // The caller's array is replaced rather than filled, so the size of the array a caller
            // passes in does not matter.
            abytDest = bytSaveBuf4;
        }
        /// <summary>
        /// 将5字节存储格式还原成原始指纹数据
        /// </summary>
        private void convFpDataAfterReadFromDbForCompatibility(byte[] abytSrc, ref byte[] abytDest)
        {
            // Reverses convFpDataToSaveInDbForCompatibility: every five bytes become one integer,
            // written back in BitConverter byte order. Sign byte 0 negates the magnitude. Sign
            // byte 2 yields Int32.MinValue whatever magnitude follows. Any other value leaves the
            // magnitude positive.
            int i;
            int iReadLen, iSaveLen;
            byte[] bytdataItem = new byte[4]; //定义4字节的整型数据union
            byte[] bytSaveBuf4 = null; //定义5字节转4字节结果缓存

            iReadLen = abytSrc.Length / 5; //每5个字节表示4个字节的数据
            iSaveLen = iReadLen * 4;
            // The result is never shorter than FP_DATA_SIZE, so a short stored record comes back
            // zero-padded and the caller can always copy FP_DATA_SIZE bytes from it. Example: 1250
            // stored bytes give 250 integers, which is 1000 bytes before any padding.
            if (iSaveLen < FKAttendHelper.FP_DATA_SIZE)
                iSaveLen = FKAttendHelper.FP_DATA_SIZE; //获取数据字节长度
            bytSaveBuf4 = new byte[iSaveLen];
            for (i = 0; i < iReadLen; i++) //转换4字节存储格式
            {
                //拆5字节存储格式
                bytdataItem[0] = abytSrc[i * 5 + 4];
                bytdataItem[1] = abytSrc[i * 5 + 3];
                bytdataItem[2] = abytSrc[i * 5 + 2];
                bytdataItem[3] = abytSrc[i * 5 + 1];
                int iSrc = BitConverter.ToInt32(bytdataItem, 0);
                if (abytSrc[i * 5] == 0)
                {
                    iSrc = -iSrc; //符号为负数
                }
                else if (abytSrc[i * 5] == 2)
                {
                    iSrc = Int32.MinValue; //最小负数
                }
                //转换为原始格式
                bytdataItem = BitConverter.GetBytes(iSrc);
                bytSaveBuf4[i * 4 + 3] = bytdataItem[3];
                bytSaveBuf4[i * 4 + 2] = bytdataItem[2];
                bytSaveBuf4[i * 4 + 1] = bytdataItem[1];
                bytSaveBuf4[i * 4] = bytdataItem[0];
            }
            abytDest = bytSaveBuf4;
        }
        /// <summary>
        /// Runs on the worker thread and branches on BWorker.TaskCode. "getufp" parses the USB data
        /// already loaded into memory. "getfp" reads every enrollment from each device into the
        /// database. The other codes loop over the selected employees for each device. Each device
        /// connection is closed in the finally block before the next device is tried. Results reach
        /// the form only through ReportProgress.
        /// </summary>
        private void DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int iManageNo = 0;
            int iEnrollNo = 0;
            int iMachinePrivilege = 0;
            int iBackupNum = 0;
            int iIsSupportStringID = 0;
            int iDataLen = 0;
            if (BWorker.TaskCode == "setfp")
            {
                // Loaded once per run, before the device loop, so every device receives the same
                // stored records.
                fpDataList = bllFpData.GetList();
            }
            //导入卡号到设备
            DicEmployeeBLL bllDicEmp = null;
            if (BWorker.TaskCode == "regcard")
            {
                // Only the card task needs employee lookups, because card numbers come from the
                // employee records.
                bllDicEmp = new DicEmployeeBLL();
            }
            int iCount = 0;
            // Progress is measured in employee-device pairs. Example: 3 employees on 2 devices
            // give iPW 6 and a step of 100/6 = 16, so the bar shows 16, 32 and so on up to 96,
            // then the final 100. With more than 100 pairs the integer step is 0, and the bar
            // stays at 0 until the end.
            int iPW = BWorker.CurEmpTreeList.Count * BWorker.CurMacList.Count;
            if (iPW == 0)
            {
                // Keeps the 100 / iPW step division from dividing by zero.
                iPW = 1;
            }
            foreach (dic_machine oMac in BWorker.CurMacList)
            {
                // This branch never connects to a device. It reads records from the data that
                // btnUImport_Click loaded from the file, and DoMacOper puts exactly one machine in
                // the list for this task.
                if (BWorker.TaskCode == "getufp") //读取U盘中的指纹
                {
                    string pszEnrollData = string.Empty;
                    string pszEmpName = string.Empty;
                    iDataLen = 0;
                    bool isAdd = false; //是否新指纹
                    try
                    {
                        // Reads records until USBGetOneEnrollData returns zero or less, which
                        // marks the end of the loaded data.
                        while (true)
                        {
                            pszEnrollData = new string(' ', FKAttendHelper.FACE_DATA_SIZE);
                            // The name buffer is refilled with 256 spaces before each call. The
                            // record's bytes arrive in FKAttendHelper.mbytCurEnrollData, not in a
                            // string.
                            pszEmpName = new string(' ', 256);
                            isAdd = false;
                            if (FKAttendHelper.USBGetOneEnrollData(ref iManageNo, ref iEnrollNo, ref iMachinePrivilege, FKAttendHelper.mbytCurEnrollData,
                                ref iDataLen, ref iBackupNum, ref pszEmpName) > 0)
                            {
                                // A record whose manage number matches no checked employee is
                                // skipped, but it still counts toward progress.
                                foreach (dic_employee_treelistview empTree in BWorker.CurEmpTreeList)
                                {
                                    var oEmpTree = empTree;
                                    if (oEmpTree.emp_no == iManageNo.ToString())
                                    {
                                        // Looks up an existing row by employee number and
                                        // enrollment index, so importing the same record again
                                        // updates that row instead of adding another.
                                        mFpData = bllFpData.GetEntity(iManageNo.ToString(), iEnrollNo);
                                        if (mFpData == null)
                                        {
                                            isAdd = true;
                                            mFpData = new mj_fpdata();
                                        }

                                        // The index decides how many bytes are kept. Indices 10
                                        // and 11 keep PWD_DATA_SIZE bytes, 0 to 9 keep
                                        // FP_DATA_SIZE bytes in the five-byte form, and 12 keeps
                                        // FACE_DATA_SIZE bytes. Any other index leaves fpdata as
                                        // fetched, or unset for a new row, yet the row is still
                                        // saved.
                                        if (iEnrollNo == 10 || iEnrollNo == 11) //读取ID卡数据
                                        {
                                            byte[] tmpBuffer = new byte[FKAttendHelper.PWD_DATA_SIZE];
                                            Array.Copy(FKAttendHelper.mbytCurEnrollData, tmpBuffer, FKAttendHelper.PWD_DATA_SIZE);
                                            mFpData.fpdata = Convert.ToBase64String(tmpBuffer);//将二进制数据转换为base64字符串
                                        }
                                        else if (iEnrollNo >= 0 && iEnrollNo <= 9) //读取原始指纹数据
                                        {
                                            byte[] tmpBuffer = new byte[FKAttendHelper.FP_DATA_SIZE];
                                            Array.Copy(FKAttendHelper.mbytCurEnrollData, tmpBuffer, FKAttendHelper.FP_DATA_SIZE);
                                            byte[] tmpSaveBuffer = new byte[1]; //定义保存存数缓存
                                            convFpDataToSaveInDbForCompatibility(tmpBuffer, ref tmpSaveBuffer);
                                            mFpData.fpdata = Convert.ToBase64String(tmpSaveBuffer);//将二进制数据转换为base64字符串
                                        }
                                        else if (iEnrollNo == 12) //通用口令
                                        {
                                            byte[] tmpBuffer = new byte[FKAttendHelper.FACE_DATA_SIZE];
                                            Array.Copy(FKAttendHelper.mbytCurEnrollData, tmpBuffer, FKAttendHelper.FACE_DATA_SIZE);
                                            mFpData.fpdata = Convert.ToBase64String(tmpBuffer);//将二进制数据转换为base64字符串
                                        }
                                        mFpData.power = iMachinePrivilege;
                                        // Only this USB branch stores the name read with the
                                        // record; the device-read branch further down leaves
                                        // emp_name untouched.
                                        mFpData.emp_name = pszEmpName;
                                        if (isAdd == true)
                                        {
                                            // Key fields are set only on new rows; an existing row
                                            // already carries them.
                                            mFpData.emp_no = iManageNo.ToString();
                                            mFpData.fpIndex = iEnrollNo;
                                            bllFpData.InsertEntity(mFpData);
                                        }
                                        else
                                        {
                                            bllFpData.UpdateEntity(mFpData);
                                        }
                                        // Stops scanning employees after the first match, because
                                        // one record belongs to one employee number.
                                        break;
                                    }
                                }
                                iCount++;
                                BWorker.ReportProgress(iCount * (100 / iPW));
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    catch { return; }
                    // Once the loaded data is exhausted the method returns at once, so the final
                    // ReportProgress(100) below is not sent for this task. An exception also ends
                    // the task here, without a log entry.
                    return;
                }
                // An unreachable device counts as fully processed for every selected employee. It
                // is passed to DoProgressChanged with status "n", which switches its icon to the
                // offline image.
                if (!FKAttendHelper.Connect(oMac))
                {
                    iCount += BWorker.CurEmpTreeList.Count;
                    oMac.status = "n";//离线
                    BWorker.ReportProgress(iCount * (100 / iPW), oMac);
                    continue;
                }
                try
                {
                    Log.Save("机号=" + oMac.mac_no + "建立连接");
                    // EnableDevice(0) is called before any transfer and paired with
                    // EnableDevice(1) in the finally block. If this call fails, the device is
                    // skipped, but the finally block still runs.
                    if (!FKAttendHelper.EnableDevice(0))
                    {
                        iCount += BWorker.CurEmpTreeList.Count;
                        BWorker.ReportProgress(iCount * (100 / iPW));
                        continue;
                    }
                    if (BWorker.TaskCode == "getfp") //从终端上读数据并保存
                    {
                        //读取设备
                        iIsSupportStringID = 0;
                        FKAttendHelper.GetDeviceStatus(3, ref iIsSupportStringID);
                        // ReadAllUserID prepares the list that GetAllUserID walks. If it fails,
                        // the whole task ends here instead of moving on to the next device.
                        if (!FKAttendHelper.ReadAllUserID())
                        {
                            FKAttendHelper.EnableDevice(1);
                            FKAttendHelper.Disconnect();
                            return;
                        }
                        else
                        {
                            string pszEnrollData = string.Empty;
                            iDataLen = 0;
                            bool isAdd = false; //是否新指纹
                            while (true)
                            {
                                isAdd = false;
                                pszEnrollData = new string(' ', FKAttendHelper.DATASIZE);
                                int iRet = R_S.RUN_DATAARRAYEND;
                                // Each call yields the next pair of manage number and enrollment
                                // index. RUN_DATAARRAYEND marks a normal end, and any other code
                                // besides success also stops the loop.
                                iRet = FKAttendHelper.GetAllUserID(ref iManageNo, ref iEnrollNo, ref iMachinePrivilege, ref iBackupNum);
                                if (iRet != R_S.RUN_SUCCESS)
                                {
                                    if (iRet == R_S.RUN_DATAARRAYEND)
                                        iRet = R_S.RUN_SUCCESS;
                                    break;
                                }
                                // Fetches the enrollment bytes for the pair into the shared
                                // buffer. A pair whose data cannot be read is skipped and does not
                                // count toward progress.
                                if (FKAttendHelper.GetEnrollData(iManageNo, iEnrollNo, ref iMachinePrivilege, FKAttendHelper.mbytCurEnrollData, ref iDataLen))
                                {
                                    foreach (dic_employee_treelistview empTree in BWorker.CurEmpTreeList)
                                    {
                                        var oEmpTree = empTree;
                                        if (oEmpTree.emp_no == iManageNo.ToString())
                                        {
                                            mFpData = bllFpData.GetEntity(iManageNo.ToString(), iEnrollNo);
                                            if (mFpData == null)
                                            {
                                                isAdd = true;
                                                mFpData = new mj_fpdata();
                                            }
                                            if (iEnrollNo == 10 || iEnrollNo == 11) //读取ID卡数据
                                            {
                                                byte[] tmpBuffer = new byte[FKAttendHelper.PWD_DATA_SIZE];
                                                Array.Copy(FKAttendHelper.mbytCurEnrollData, tmpBuffer, FKAttendHelper.PWD_DATA_SIZE);
                                                mFpData.fpdata = Convert.ToBase64String(tmpBuffer);//将二进制数据转换为base64字符串
                                                Log.Save("ID卡:已读取,人员=" + iManageNo.ToString());
                                            }
                                            else if (iEnrollNo >= 0 && iEnrollNo <= 9) //读取原始指纹数据
                                            {
                                                byte[] tmpBuffer = new byte[FKAttendHelper.FP_DATA_SIZE];
                                                Array.Copy(FKAttendHelper.mbytCurEnrollData, tmpBuffer, FKAttendHelper.FP_DATA_SIZE);
                                                byte[] tmpSaveBuffer = new byte[1]; //定义保存存数缓存
                                                convFpDataToSaveInDbForCompatibility(tmpBuffer, ref tmpSaveBuffer);
                                                mFpData.fpdata = Convert.ToBase64String(tmpSaveBuffer);//将二进制数据转换为base64字符串
                                            }
                                            else if (iEnrollNo == 12) //通用口令
                                            {
                                                byte[] tmpBuffer = new byte[FKAttendHelper.FACE_DATA_SIZE];
                                                Array.Copy(FKAttendHelper.mbytCurEnrollData, tmpBuffer, FKAttendHelper.FACE_DATA_SIZE);
                                                mFpData.fpdata = Convert.ToBase64String(tmpBuffer);//将二进制数据转换为base64字符串
                                            }
                                            mFpData.power = iMachinePrivilege;
                                            if (isAdd == true)
                                            {
                                                mFpData.emp_no = iManageNo.ToString();
                                                mFpData.fpIndex = iEnrollNo;
                                                bllFpData.InsertEntity(mFpData);
                                            }
                                            else
                                            {
                                                bllFpData.UpdateEntity(mFpData);
                                            }
                                        }
                                    }
                                    // Progress in this branch counts records read from the device,
                                    // not employee-device pairs.
                                    iCount++;
                                    BWorker.ReportProgress(iCount * (100 / iPW));
                                    Log.Save("机号=" + oMac.mac_no + ",已读取指纹:" + iManageNo.ToString() + ",进度=" + (iCount * (100 / iPW)));
                                }
                            }
                        }
                    }
                    else //批量操作
                    {
                        // Batch tasks make one pass over the selected employees per device and
                        // count one step per employee.
                        foreach (dic_employee_treelistview empTree in BWorker.CurEmpTreeList)
                        {
                            var oEmpTree = empTree;
                            iCount++;
                            if (BWorker.TaskCode == "setfp") //传指纹数据
                            {
                                // Only the stored records for this employee are sent; an employee
                                // with none has nothing uploaded.
                                userFpDataList = fpDataList.Where(t => t.emp_no == oEmpTree.emp_no).ToList();
                                foreach (mj_fpdata fp in userFpDataList)
                                {
                                    if (fp.fpIndex >= 0 && fp.fpIndex <= 9)
                                    {
                                        // Stored records are Base64 text. Fingerprint rows hold
                                        // the five-byte form and are converted back to raw bytes
                                        // before upload.
                                        byte[] tmpBuffer = Convert.FromBase64String(fp.fpdata); //将base64还原成二进制数据
                                        byte[] tmpDataBuffer = new byte[FKAttendHelper.FP_DATA_SIZE];
                                        // A stored fingerprint record shorter than FP_DATA_SIZE is
                                        // not converted; the shared buffer is cleared and sent as
                                        // it is.
                                        if (tmpBuffer.Length < FKAttendHelper.FP_DATA_SIZE)
                                        {
                                            Array.Clear(FKAttendHelper.mbytCurEnrollData, 0, FKAttendHelper.mbytCurEnrollData.Length);
                                        }
                                        else
                                        {
                                            convFpDataAfterReadFromDbForCompatibility(tmpBuffer, ref tmpDataBuffer);
                                            Array.Copy(tmpDataBuffer, FKAttendHelper.mbytCurEnrollData, FKAttendHelper.FP_DATA_SIZE);
                                        }
                                    }
                                    else if (fp.fpIndex == 10 || fp.fpIndex == 11)
                                    {
                                        byte[] tmpBuffer = Convert.FromBase64String(fp.fpdata); //将base64还原成二进制数据
                                        if (tmpBuffer.Length < FKAttendHelper.PWD_DATA_SIZE)
                                            Array.Clear(FKAttendHelper.mbytCurEnrollData, 0, FKAttendHelper.mbytCurEnrollData.Length);
                                        else
                                            Array.Copy(tmpBuffer, FKAttendHelper.mbytCurEnrollData, FKAttendHelper.PWD_DATA_SIZE);
                                       
                                    }
                                    else if (fp.fpIndex == 12)
                                    {
                                        byte[] tmpBuffer = Convert.FromBase64String(fp.fpdata); //将base64还原成二进制数据
                                        if (tmpBuffer.Length < FKAttendHelper.FACE_DATA_SIZE)
                                            Array.Clear(FKAttendHelper.mbytCurEnrollData, 0, FKAttendHelper.mbytCurEnrollData.Length);
                                        else
                                            Array.Copy(tmpBuffer, FKAttendHelper.mbytCurEnrollData, FKAttendHelper.FACE_DATA_SIZE);
                                    }
                                    iDataLen = 0;
                                    // The return value does not affect the flow, so a rejected
                                    // record does not stop the rest of the batch.
                                    if (FKAttendHelper.PutEnrollData(Encode.ConvertInt(fp.emp_no), fp.fpIndex, Encode.ConvertInt(fp.power), 
                                        FKAttendHelper.mbytCurEnrollData, iDataLen) > 0)
                                    {
                                    }
                                }
                            }
                            else if (BWorker.TaskCode == "delfp") //删除指纹数据
                            {
                                // Clears enrollment indices 0 through 12 for the employee. This
                                // covers the fingerprint, card and index-12 ranges used elsewhere
                                // in this method.
                                FKAttendHelper.DeleteEnrollData(Encode.ConvertInt(oEmpTree.emp_no), 0);
                                FKAttendHelper.DeleteEnrollData(Encode.ConvertInt(oEmpTree.emp_no), 1);
                                FKAttendHelper.DeleteEnrollData(Encode.ConvertInt(oEmpTree.emp_no), 2);
                                FKAttendHelper.DeleteEnrollData(Encode.ConvertInt(oEmpTree.emp_no), 3);
                                for (int k = 4; k <= 9; k++) FKAttendHelper.DeleteEnrollData(Encode.ConvertInt(oEmpTree.emp_no), k);
                                FKAttendHelper.DeleteEnrollData(Encode.ConvertInt(oEmpTree.emp_no), 10);
                                FKAttendHelper.DeleteEnrollData(Encode.ConvertInt(oEmpTree.emp_no), 11);
                                FKAttendHelper.DeleteEnrollData(Encode.ConvertInt(oEmpTree.emp_no), 12);
                            }
                            else if (BWorker.TaskCode == "setusername") //只上传姓名
                            {
                                // Sends only the name from the employee tree; no enrollment data
                                // changes.
                                FKAttendHelper.SetUserName(Encode.ConvertInt(oEmpTree.emp_no), oEmpTree.emp_name);
                            }
                            else if (BWorker.TaskCode == "regcard") //注册ID卡
                            {
                                // The card number comes from the employee record, not from the
                                // tree node. An employee with no card number is skipped but still
                                // counted.
                                var card_no = bllDicEmp.GetEntity(oEmpTree.emp_sid).card_no;
                                if (!string.IsNullOrEmpty(card_no))
                                {
                                    byte[] btData = new byte[FKAttendHelper.PWD_DATA_SIZE];
                                    // Devices of type "M9" get the card number as eight upper-case
                                    // hex digits after a fixed 8-byte header. All other devices
                                    // get the card's ASCII text, encrypted into 32 bytes, after a
                                    // different header.
                                    if (oMac.mactype == "M9")
                                    {
                                        //M9注册的是16进制,字母为大写
                                        Int64 cardNo = Convert.ToInt64(card_no);
                                        // Example: card "255" becomes "FF" and then "000000FF". A
                                        // non-numeric card makes Convert.ToInt64 throw; the catch
                                        // below logs it and moves on to the next device. A value
                                        // needing more than eight hex digits keeps only its first
                                        // eight.
                                        string hexCardNo = System.Convert.ToString(cardNo, 16).ToUpper().PadLeft(8, '0');
                                        btData[0] = 0x50;
                                        btData[1] = 0x57;
                                        btData[2] = 0x44;
                                        btData[3] = 0x5F;
                                        btData[4] = 0x47;
                                        btData[5] = 0x45;
                                        btData[6] = 0x4E;
                                        btData[7] = 0x3A;
                                        byte[] btCardData = new byte[8];
                                        btCardData = System.Text.Encoding.ASCII.GetBytes(hexCardNo);
                                        // Copies exactly eight characters; PadLeft guarantees the
                                        // hex string is at least that long.
                                        for (int n = 0; n < 8; n++)
                                        {
                                            btData[n + 8] = btCardData[n];
                                        }
                                    }
                                    else
                                    {
                                        btData[0] = (byte)Convert.ToChar("I"); // 以IDC_HS1:开始的40字节二进制
                                        btData[1] = (byte)Convert.ToChar("D");
                                        btData[2] = (byte)Convert.ToChar("C");
                                        btData[3] = (byte)Convert.ToChar("_");
                                        btData[4] = (byte)Convert.ToChar("H");
                                        btData[5] = (byte)Convert.ToChar("S");
                                        btData[6] = (byte)Convert.ToChar("1");
                                        btData[7] = (byte)Convert.ToChar(":");
                                        //卡号从8开始放32个字节
                                        byte[] EncryptBuf = new byte[32];
                                        byte[] bytStrID;
                                        bytStrID = System.Text.Encoding.ASCII.GetBytes(card_no);
                                        // The card text goes at the start of the zeroed 32-byte
                                        // buffer, and the remaining bytes stay zero before
                                        // encryption. Text longer than 32 bytes throws, and the
                                        // catch below handles it.
                                        for (int n = 0; n < bytStrID.Length; n++)
                                        {
                                            EncryptBuf[n] = bytStrID[n];
                                        }
                                        // EncryptBuf is read again after this call, so the 32-byte
                                        // buffer is encrypted in place before being copied in
                                        // behind the header.
                                        FKAttendHelper.Encrypt(EncryptBuf, 32);
                                        for (int n = 0; n < 32; n++)
                                        {
                                            btData[n + 8] = EncryptBuf[n];
                                        }
                                    }
                                    if (btData.Length < FKAttendHelper.PWD_DATA_SIZE)
                                        Array.Clear(FKAttendHelper.mbytCurEnrollData, 0, FKAttendHelper.mbytCurEnrollData.Length);
                                    else
                                        Array.Copy(btData, FKAttendHelper.mbytCurEnrollData, FKAttendHelper.PWD_DATA_SIZE);
                                    iDataLen = 0;
                                    // The old card record at index 11 is deleted first, so the new
                                    // one replaces it. The new card is uploaded with privilege 0.
                                    FKAttendHelper.DeleteEnrollData(Encode.ConvertInt(oEmpTree.emp_no), 11);
                                    if (FKAttendHelper.PutEnrollData(Encode.ConvertInt(oEmpTree.emp_no), 11, 0, FKAttendHelper.mbytCurEnrollData, iDataLen) > 0)
                                    {                                        
                                    }
                                }
                            }
                            // One step per employee, reported after whatever the task did for that
                            // employee.
                            BWorker.ReportProgress(iCount * (100 / iPW));
                        }
                        // Uploaded fingerprints are committed with SaveEnrollData once per device,
                        // after all employees, not after each record.
                        if (BWorker.TaskCode == "setfp") //保存指纹数据
                        {
                            if (FKAttendHelper.SaveEnrollData())
                            {                               
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure abandons the rest of this device's employees and moves on to the
                    // next device; the finally block still re-enables and disconnects it.
                    Log.Save(BWorker.TaskCode + "异常:" + ex.Message);
                    continue;
                }
                finally
                {
                    //结束
                    FKAttendHelper.EnableDevice(1);
                    // Runs for every connected device, including after the continue statements
                    // above.
                    FKAttendHelper.Disconnect();
                    Log.Save("断开设备,机号=" + oMac.mac_no);
                }
            }
            // Ensures the bar ends at 100, whatever value the rounded steps reached.
            BWorker.ReportProgress(100);
        }
        /// <summary>
        /// Runs when DoWork ends, including after an early return, and hides the bar until the next
        /// task.
        /// </summary>
        private void DoWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            cBar.IsRunning = false;
            cBar.Visible = false;
        }
        private void DoProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // UserState is set only when a device could not be connected, so device icons change
            // only in that case.
            cBar.Value = e.ProgressPercentage;
            if (e.UserState != null)
            {
                if (e.UserState is dic_machine)
                {
                    dic_machine oMac1 = (dic_machine)e.UserState;
                    if (oMac1 == null)
                    {
                        return;
                    }
                    dic_machine oMac2 = null;
                    ListViewItem oItem = null;
                    foreach (object item in lvMac.Items)
                    {
                        oItem = (ListViewItem)item;
                        if (oItem.Tag != null)
                        {
                            if (oItem.Tag is dic_machine)
                            {
                                oMac2 = (dic_machine)oItem.Tag;
                                if (oMac2 != null)
                                {
                                    // Devices are matched by mac_sn. Icon 1 is the offline image
                                    // and icon 0 the online image, in the order LoadMacListView
                                    // loads them.
                                    if (oMac2.mac_sn == oMac1.mac_sn)
                                    {
                                        if (oMac1.status == "n")
                                        {
                                            oItem.ImageIndex = 1;
                                        }
                                        else
                                        {
                                            oItem.ImageIndex = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the device and employee lists for one task and starts the worker. A request made
        /// while a task runs is ignored without a message. For "getufp" the first device in the
        /// list is taken whether it is checked or not, and the loop stops there.
        /// </summary>
        private void DoMacOper(string taskCode)
        {
            if (BWorker.isBusyEx())
            {
                return;
            }
            BWorker.CurMacList.Clear();
            BWorker.CurEmpDoorPowerList.Clear();
            BWorker.CurEmpTreeList.Clear();
            IList<object> CheckedEmp = treeEmp.GetCheckedList();
            dic_machine oMac = null;
            dic_employee_treelistview oEmp = null;
            foreach (object item in lvMac.Items)
            {
                ListViewItem oItem = (ListViewItem)item;
                if (oItem.Checked || taskCode == "getufp")
                {
                    if (oItem.Tag != null)
                    {
                        if (oItem.Tag is dic_machine)
                        {
                            oMac = (dic_machine)oItem.Tag;
                            BWorker.CurMacList.Add(oMac);

                            // Employees are added only together with the first device, so each
                            // checked employee appears once no matter how many devices are
                            // selected.
                            if (BWorker.CurMacList.Count == 1)
                            foreach (object treeItem in CheckedEmp)
                            {
                                if (treeItem is dic_employee_treelistview)
                                {
                                    oEmp = (dic_employee_treelistview)treeItem;
                                    if (oEmp != null)
                                    {
                                        BWorker.CurEmpTreeList.Add(oEmp);
                                    }
                                }
                            }
                            if (taskCode == "getufp")
                            {
                                break;
                            }
                        }
                    }
                }
            }
            // These checks run after the lists are built, so a missing device or employee stops
            // the task before the bar is shown.
            if (BWorker.CurMacList.Count == 0)
            {
                MessageBox.Show("请选择设备!");
                return;
            }
            if (BWorker.CurEmpTreeList.Count == 0)
            {
                MessageBox.Show("请选择人员!");
                return;
            }
            cBar.Visible = true;
            cBar.Value = 0;
            // TaskCode must be set before RunWorkerAsync, because DoWork branches on it.
            BWorker.TaskCode = taskCode;
            BWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Fills the device list from MachineBLL. The image order matters: index 0 is the online
        /// icon and index 1 the offline icon that DoProgressChanged switches to. Each item's Tag
        /// holds its dic_machine, which every other method reads back.
        /// </summary>
        private void LoadMacListView()
        {
            MachineBLL bll = new MachineBLL();
            IList<dic_machine> MacList = bll.GetList();
            ImageList ImgList = new ImageList();
            List<string> noInList = new List<string>();
            ImgList.ImageSize = new System.Drawing.Size(32, 32);
            ImgList.ColorDepth = ColorDepth.Depth32Bit;
            ImgList.Images.Add((System.Drawing.Image)DoorKq.Properties.Resources.ResourceManager.GetObject("inline"));
            ImgList.Images.Add((System.Drawing.Image)DoorKq.Properties.Resources.ResourceManager.GetObject("offline"));
            lvMac.View = View.LargeIcon;
            lvMac.LargeImageList = ImgList;
            lvMac.BeginUpdate();
            try
            {
                lvMac.Items.Clear();
                ListViewItem oItem = null;
                foreach (dic_machine Mac in MacList)
                {
                    oItem = new ListViewItem();
                    // Every device starts with the online icon until a task finds it unreachable.
                    oItem.ImageIndex = 0;
                    oItem.Text = Mac.mac_no;
                    oItem.Tag = Mac;
                    oItem.ToolTipText = Mac.remark;
                    lvMac.Items.Add(oItem);
                }
            }
            finally
            {
                lvMac.EndUpdate();
            }
        }
        /// <summary>
        /// The base load runs first, so its setup is done before Init fills the controls.
        /// </summary>
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            this.Init();
        }
        protected override bool SaveAddNew()
        {
            bool bln = base.SaveAddNew();

            IList<object> CheckedEmp = treeEmp.GetCheckedList();
            dic_machine mac = null;
            IList<mj_empdoorpower> EmpDoorPower = null;
            dic_employee_treelistview oTree = null;
            foreach (object item in lvMac.Items)
            {
                ListViewItem oItem = (ListViewItem)item;
                if (oItem.Checked)
                {
                    if (oItem.Tag != null)
                    {
                        if (oItem.Tag is dic_machine)
                        {
                            mac = (dic_machine)oItem.Tag;
                            EmpDoorPower = bll.GetList(mac.mac_sn);
                            foreach (object treeItem in CheckedEmp)
                            {
                                if (treeItem is dic_employee_treelistview)
                                {
                                    oTree = (dic_employee_treelistview)treeItem;
                                    if (oTree != null)
                                    {

                                    }
                                }
                            }

                        }
                    }
                }
            }
            return bln;
        }

        /// <summary>
        /// Checks or unchecks every device to match the select-all box.
        /// </summary>
        private void ckisAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (object item in lvMac.Items)
            {
                ListViewItem oItem = (ListViewItem)item;
                oItem.Checked = ckisAll.Checked;
            }
        }

        /// <summary>
        /// Each task button maps to one task code that DoWork handles; the button captions are set
        /// in InitializeComponent.
        /// </summary>
        private void btnReadFinger_Click(object sender, EventArgs e)
        {
            DoMacOper("getfp");
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            DoMacOper("setfp");
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            DoMacOper("setusername");
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            DoMacOper("delfp");
        }
        //获取指纹机号
        private int GetCurMacNo()
        {
            // Returns the number of the first checked device, or of the first device when none is
            // checked, or -1 when the list is empty.
            int iMac_No = -1;
            ListViewItem oItem;
            foreach (object item in lvMac.Items)
            {
                oItem = (ListViewItem)item;
                if (oItem.Checked)
                {
                    if (oItem.Tag != null)
                    {
                        if (oItem.Tag is dic_machine)
                        {
                            iMac_No = Encode.ConvertInt(((dic_machine)oItem.Tag).mac_no);
                            break;
                        }
                    }
                }
            }
            if (iMac_No == -1)
            {
                foreach (object item in lvMac.Items)
                {
                    oItem = (ListViewItem)item;
                    if (oItem.Tag != null)
                    {
                        if (oItem.Tag is dic_machine)
                        {
                            iMac_No = Encode.ConvertInt(((dic_machine)oItem.Tag).mac_no);
                            break;
                        }
                    }
                }
            }
            return iMac_No;
        }
        /// <summary>
        /// Imports an enrollment file exported to removable media. The file is read into memory on
        /// the UI thread, then DoMacOper("getufp") hands parsing of the individual records to the
        /// worker.
        /// </summary>
        private void btnUImport_Click(object sender, EventArgs e)
        {
            FKAttendHelper.CurHandleIndex = 0;
            int iRet = 0;
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                // Opens the dialog at the first removable drive found; otherwise the dialog keeps
                // its default folder.
                if (drive.DriveType == System.IO.DriveType.Removable)
                {
                    dlgOpen.InitialDirectory = drive.RootDirectory.ToString();
                    break;
                }
            }
            dlgOpen.Filter = "AFP Files (*.txt)|*.dat|All Files (*.*)|*.*";
            dlgOpen.FilterIndex = 1;
            if (dlgOpen.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            string negotiationPackage = dlgOpen.SafeFileName;
            string result = dlgOpen.FileName;
            // Clearing FileName stops the next dialog from opening with this file preselected.
            dlgOpen.FileName = "";
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Lets the wait cursor paint before the blocking read starts.
                System.Windows.Forms.Application.DoEvents();
                FKAttendHelper.SetUSBModel();
                iRet = FKAttendHelper.USBReadAllEnrollDataFromFile(result);//从文件读取指纹到内存
                if (iRet != R_S.RUN_SUCCESS)
                {
                    MessageBox.Show("U盘指纹数据导入失败!");
                    return;
                }
                try
                {
                    // Expects names such as "3_xxx.dat", which give machine 3. A name without '_'
                    // makes Substring throw, and the catch falls back to GetCurMacNo.
                    UMac_No = Encode.ConvertInt(negotiationPackage.Substring(0, negotiationPackage.IndexOf('_')));
                }
                catch
                {
                    UMac_No = GetCurMacNo();
                }
                DoMacOper("getufp");
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            DoMacOper("regcard");
        }

        /// <summary>
        /// Disposes the designer container if one exists, then releases the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the employee tree fills the edit panel, and the device list, with check
        /// boxes, docks to its right. The top panel holds the task buttons, the select-all box and
        /// the circular progress bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvEmp = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.lvMac = new System.Windows.Forms.ListView();
            this.pnlTop = new DevComponents.DotNetBar.PanelEx();
            this.btnUImport = new DevComponents.DotNetBar.ButtonX();
            this.cBar = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.ckisAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnReadFinger = new DevComponents.DotNetBar.ButtonX();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvEmp)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 437);
            this.pnlBottom.Size = new System.Drawing.Size(606, 40);
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.tvEmp);
            this.pnlEdit.Controls.Add(this.lvMac);
            this.pnlEdit.Controls.Add(this.pnlTop);
            this.pnlEdit.Size = new System.Drawing.Size(606, 437);
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(514, 6);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(345, 6);
            this.btnConfirm.Visible = false;
            // 
            // tvEmp
            // 
            this.tvEmp.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvEmp.AllowDrop = true;
            this.tvEmp.BackColor = System.Drawing.SystemColors.Window;
            this.tvEmp.BackgroundStyle.Class = "TreeBorderKey";
            this.tvEmp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tvEmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvEmp.Location = new System.Drawing.Point(0, 101);
            this.tvEmp.Name = "tvEmp";
            this.tvEmp.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.tvEmp.NodesConnector = this.nodeConnector1;
            this.tvEmp.NodeStyle = this.elementStyle1;
            this.tvEmp.PathSeparator = ";";
            this.tvEmp.Size = new System.Drawing.Size(418, 336);
            this.tvEmp.Styles.Add(this.elementStyle1);
            this.tvEmp.TabIndex = 11;
            this.tvEmp.Text = "advTree1";
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "node1";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // lvMac
            // 
            this.lvMac.CheckBoxes = true;
            this.lvMac.Dock = System.Windows.Forms.DockStyle.Right;
            this.lvMac.Location = new System.Drawing.Point(418, 101);
            this.lvMac.Name = "lvMac";
            this.lvMac.ShowItemToolTips = true;
            this.lvMac.Size = new System.Drawing.Size(188, 336);
            this.lvMac.TabIndex = 10;
            this.lvMac.UseCompatibleStateImageBehavior = false;
            // 
            // pnlTop
            // 
            this.pnlTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop.Controls.Add(this.buttonX4);
            this.pnlTop.Controls.Add(this.btnUImport);
            this.pnlTop.Controls.Add(this.cBar);
            this.pnlTop.Controls.Add(this.ckisAll);
            this.pnlTop.Controls.Add(this.buttonX3);
            this.pnlTop.Controls.Add(this.buttonX2);
            this.pnlTop.Controls.Add(this.buttonX1);
            this.pnlTop.Controls.Add(this.btnReadFinger);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(606, 101);
            this.pnlTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTop.Style.GradientAngle = 90;
            this.pnlTop.TabIndex = 9;
            // 
            // btnUImport
            // 
            this.btnUImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUImport.Location = new System.Drawing.Point(149, 54);
            this.btnUImport.Name = "btnUImport";
            this.btnUImport.Size = new System.Drawing.Size(122, 40);
            this.btnUImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUImport.TabIndex = 35;
            this.btnUImport.Text = "U盘导入";
            this.btnUImport.Click += new System.EventHandler(this.btnUImport_Click);
            // 
            // cBar
            // 
            this.cBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cBar.Location = new System.Drawing.Point(514, 0);
            this.cBar.Name = "cBar";
            this.cBar.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.cBar.ProgressColor = System.Drawing.Color.DarkGreen;
            this.cBar.ProgressTextVisible = true;
            this.cBar.Size = new System.Drawing.Size(92, 101);
            this.cBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.cBar.TabIndex = 34;
            // 
            // ckisAll
            // 
            this.ckisAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckisAll.Location = new System.Drawing.Point(490, 18);
            this.ckisAll.Name = "ckisAll";
            this.ckisAll.Size = new System.Drawing.Size(26, 23);
            this.ckisAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckisAll.TabIndex = 33;
            this.ckisAll.CheckedChanged += new System.EventHandler(this.ckisAll_CheckedChanged);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(293, 54);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(122, 40);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 3;
            this.buttonX3.Text = "删除指纹";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(294, 8);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(122, 40);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "上传姓名";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(150, 8);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(122, 40);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "上传指纹";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnReadFinger
            // 
            this.btnReadFinger.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadFinger.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReadFinger.Location = new System.Drawing.Point(7, 8);
            this.btnReadFinger.Name = "btnReadFinger";
            this.btnReadFinger.Size = new System.Drawing.Size(122, 40);
            this.btnReadFinger.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadFinger.TabIndex = 0;
            this.btnReadFinger.Text = "读指纹";
            this.btnReadFinger.Click += new System.EventHandler(this.btnReadFinger_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(7, 54);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(122, 40);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 36;
            this.buttonX4.Text = "注册ID卡";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // FFingerManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(606, 477);
            this.DoubleBuffered = true;
            this.Name = "FFingerManage";
            this.Text = "";
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvEmp)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
