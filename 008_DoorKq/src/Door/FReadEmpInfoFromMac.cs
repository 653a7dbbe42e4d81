/*
 * Reads every user record from one attendance device on a background worker, matches each against
 * employees already in the system, and shows the result in a grid for the operator to save.
 * FormOnLoad calls Init, which loads the machine, employees and departments, then starts DoWork.
 * DoWork connects, walks the device's user list into macEmpList, rewrites the kq_mac_emp table and
 * disconnects. DoWorkerCompleted binds macEmpList to the grid. Picking a department assigns it to
 * unmatched rows, and SaveAddNew then inserts those rows as employees or updates the matched ones.
 */
using BLL;
using DoorKq.Common;
using DoorKq.Intf;
using DoorKq.Lang;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace DoorKq.Door
{
    /// <summary>
    /// 从设备中读取人员到系统
    /// </summary>
    public partial class FReadEmpInfoFromMac : FBaseDialog
    {
        /// <summary>
        /// 多线程操作窗口
        /// </summary>
        private BackgroundWorkerEx BWorker = new BackgroundWorkerEx();
        /// <summary>
        /// Device being read; replaced in Init by the record looked up through MacNo, and its
        /// mac_type decides how card and password bytes are decoded.
        /// </summary>
        private Model.dic_machine mMac = new Model.dic_machine();
        private BLL.dic_employee bllEmp = new BLL.dic_employee();
        private BLL.kq_mac_emp bllMacEmp = new BLL.kq_mac_emp();
        /// <summary>
        /// Every employee in the system, loaded once in Init; DoWork scans it to tell a known user
        /// from a new one.
        /// </summary>
        private IList<Model.dic_employee> empList = new List<Model.dic_employee>();
        /// <summary>
        /// Filled only by DoWork and read by the grid and SaveAddNew, so the grid is bound to it
        /// only after the worker completes.
        /// </summary>
        private IList<view_mac_employee> macEmpList = new List<view_mac_employee>();
        /// <summary>
        /// Maps dept_sn to department name, so matched users can show their department without
        /// another query per row.
        /// </summary>
        private IDictionary<string, string> deptList = new Dictionary<string, string>();
        public FReadEmpInfoFromMac()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is configured before Init starts the background read, so the view is ready when
        /// DoWorkerCompleted binds the data.
        /// </summary>
        protected override void FormOnLoad()
        {
            InitGrid(vEmp);
            Init();
        }
        #region 基本流程
        private void Init()
        {
            // The machine, employee list and department map are all loaded on the UI thread before
            // the worker starts, so DoWork only reads them.
            BLL.dic_machine macBll = new BLL.dic_machine();
            mMac = macBll.GetModel(MacNo);
            empList = bllEmp.GetModelList(string.Empty);

            UIHelper.BindDeptList(tvDept,string.Empty, true);
            BLL.dic_dept deptbll = new BLL.dic_dept();
            IList<Model.dic_dept> allDeptList = deptbll.GetModelList(string.Empty);
            // dept_sn must be unique here, since Dictionary.Add throws on a repeated key and Init
            // would stop before the read starts.
            foreach(Model.dic_dept d in allDeptList)
            {
                deptList.Add(d.dept_sn, d.name);
            }

            // The wait form stays up until DoWorkerCompleted closes it, including when DoWork
            // returns early.
            splashScreenManager1.ShowWaitForm();
            BWorker.DoWork += new DoWorkEventHandler(this.DoWork);
            BWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.DoWorkerCompleted);
            UIHelper.FillEmpTypeList();//加载人员类型
            // Handlers are attached before RunWorkerAsync so the completion event cannot be
            // missed.
            BWorker.RunWorkerAsync();
        }
        /// <summary>
        /// 从后台读取数据
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            bool rt = false;
            // On a failed connect the method returns before disabling the device, so there is
            // nothing to re-enable.
            rt = FKAttendHelper.Connect(mMac);
            if (!rt)
            {
                UIHelper.MsgOk(LangConsts.ConnectMacFail);
                return;
            }
            // The device is disabled while its users are read; every path after this point sets
            // EnableDevice(1) again, either in the failure branch below or in the finally block.
            FKAttendHelper.EnableDevice(0);
            //使设备禁止使用  

            rt = FKAttendHelper.ReadAllUserID();//重新读取机器内相关数据到内存  
            if (!rt)//读取机器里全部用户记录数据
            {
                FKAttendHelper.EnableDevice(1);//使设备能使用  
                return;
            }
            // Everything from here to the save is wrapped so the finally block always re-enables
            // and disconnects, even if parsing or the database write throws.
            try
            {
                Int32 iMachinePrivilege, iEnrollNumber, idwEnrollNumber;
                Int32 iTmpData;
                string strInfo, sName;
                int datbmp_hm, datwork_hm;
                int datgateropentime, gateropentime, mgateropentime;
                UIHelper.FillEmpTypeList();//加载人员类型
                strInfo = string.Empty;
                idwEnrollNumber = 0;
                iEnrollNumber = 0;
                iMachinePrivilege = 0;
                iTmpData = 0;
                datbmp_hm = 0;
                datwork_hm = 0;
                datgateropentime = gateropentime = mgateropentime = 0;
                sName = string.Empty;
                sName = new string(' ', 256);
                // Clearing here keeps a second run from stacking rows on top of the first.
                macEmpList.Clear();
                string pwdStr = string.Empty;
                string cardnostr = string.Empty;
                byte[] bytEnroll = new byte[64];
                Int32 dwRetLen = 0;
                byte[] data = new byte[64];
                int ipos;
                // Each call returns one user number (idwEnrollNumber) with its enroll type
                // (iEnrollNumber); 1 means a record was returned, -7 means the list is exhausted,
                // and any other value also ends the loop.
                while (true)//一个个读取数据
                {
                    strInfo = new string(' ', FKAttendHelper.DATASIZE);
                    ipos = FKAttendHelper.GetAllUserID(ref idwEnrollNumber, ref iEnrollNumber, ref iMachinePrivilege, ref iTmpData);
                    //读取机内的所有用户资料 

                    if (ipos != 1)
                    {
                        if (ipos == -7)//读完所有记录
                        { 
                            ipos = 1;
                        }
                        break;
                    }
                    // Card and password are reset for every record so a value from the previous
                    // user is never carried over.
                    pwdStr = string.Empty;
                    Int32 iEnableFlag = 0;
                    cardnostr = string.Empty;

                        // ''从机内取出密码并显示到总记录
                        // ''此段代码只限取出指纹机或两者均有的机器里的密码或卡号
                        for (int i = 0; i < FKAttendHelper.FACE_DATA_SIZE; i++)
                        {
                            FKAttendHelper.mbytCurEnrollData[i] = (byte)0;
                        }
                        // The buffer is zeroed first so bytes left from the previous user's data
                        // cannot show up in this one.
                        if (FKAttendHelper.GetEnrollData((Int32)idwEnrollNumber, (Int32)iEnrollNumber, ref iMachinePrivilege, FKAttendHelper.mbytCurEnrollData, ref iEnableFlag))
                        {
                            // Only enroll types 11 (card) and 10 (password) are decoded; any other
                            // type leaves card and password empty for this record.
                            if (iEnrollNumber == 11 || iEnrollNumber == 10)
                            {
                                //'刷卡 或密码
                                if (mMac.mac_type == "M9")
                                {
                                    // For M9 devices, 8 bytes starting at offset 8 of the enroll
                                    // data hold the value.
                                    byte[] bt2 = new byte[8];

                                    for (int i = 0; i < 8; i++)
                                    {
                                        bt2[i] = FKAttendHelper.mbytCurEnrollData[i + 8];
                                    }
                                    if (iEnrollNumber == 11)
                                    {
                                        // The 8 bytes are ASCII hex; for example "00A1B2C3" parses
                                        // to 0xA1B2C3 and is stored as "10597059". Text that is
                                        // not hex leaves the card number empty.
                                        cardnostr = System.Text.Encoding.ASCII.GetString(bt2);
                                        try
                                        {
                                            cardnostr = Convert.ToInt64(cardnostr, 16).ToString();
                                        }
                                        catch
                                        {
                                            cardnostr = string.Empty;
                                        }
                                    }
                                    else if (iEnrollNumber == 10)
                                    {

                                        for (int i = 0; i < 64; i++)
                                        {
                                            bytEnroll[i] = FKAttendHelper.mbytCurEnrollData[i];
                                        }
                                        dwRetLen = 0;

                                        // The password comes back in data, with dwRetLen giving
                                        // its length, and each byte is turned into one digit by
                                        // subtracting 48 ('0').
                                        ipos = FKAttendHelper.GetPassCard(1, iEnrollNumber, bytEnroll, data, ref dwRetLen);

                                        pwdStr = string.Empty;
                                        // Worked example: bytes 49, 50, 51 then 0 give digits 1,
                                        // 2, 3 and stop at the 0, so pwdStr becomes "123".
                                        for (int i = 0; i < dwRetLen; i++)
                                        {
                                            if (data[i] - 48 < 0)
                                            {
                                                break;
                                            }
                                            if (pwdStr == string.Empty)
                                            {
                                                pwdStr = (data[i] - 48).ToString();

                                            }
                                            else
                                            {
                                                pwdStr += (data[i] - 48).ToString();
                                            }
                                        }
                                    }
                                }
                                // Face and DF devices keep 32 bytes at offset 8 that are decrypted
                                // in place and then parsed as a decimal number.
                                if (mMac.mac_type == "Face" || mMac.mac_type == "DF")
                                {
                                    //' 人脸机密码和卡号的解密后32个字符，机器里原数据有128位
                                    byte[] bt2 = new byte[32];

                                    for (int i = 0; i < 32; i++)
                                    {
                                        bt2[i] = FKAttendHelper.mbytCurEnrollData[i + 8];
                                    }
                                    if (iEnrollNumber == 11)
                                    {
                                        // If the decoded text is not a number, the catch leaves
                                        // cardnostr holding the decoded text from the line before,
                                        // or empty if decryption itself threw.
                                        try
                                        {
                                            FKAttendHelper.Decrypt(bt2, 32);
                                            cardnostr = System.Text.Encoding.ASCII.GetString(bt2);
                                            cardnostr = Convert.ToInt64(cardnostr).ToString();
                                        }
                                        catch
                                        {

                                        }
                                       
                                    }
                                    else if (iEnrollNumber == 10)
                                    {
                                        // Same rule as for the card: a failed parse keeps the
                                        // decoded text, and a failed decrypt keeps the empty
                                        // string.
                                        try
                                        {
                                            FKAttendHelper.Decrypt(bt2, 32);
                                            pwdStr = System.Text.Encoding.ASCII.GetString(bt2);
                                            pwdStr = Convert.ToInt64(pwdStr).ToString();
                                        }
                                        catch
                                        {

                                        }
                                       
                                    }
                                }

                                // TH devices return the card number or password as the integer in
                                // iEnableFlag, so it is stored as its decimal text.
                                if(mMac.mac_type=="TH")
                                {
                                    if (iEnrollNumber == 11)
                                    {
                                        cardnostr =iEnableFlag.ToString();
                                      
                                    }
                                    else if (iEnrollNumber == 10)
                                    {
                                        
                                        pwdStr =iEnableFlag.ToString();

                                       
                                    }
                                }
                            }
                        }
                        // A fresh 256-space buffer is passed by ref for the device to write the
                        // name into.
                        sName = new string(' ', 256);
                        FKAttendHelper.GetUserName(idwEnrollNumber, ref sName);
                        //''*******获得此工号的用户在此机器上的管理权限********************
                        FKAttendHelper.GetUserMacPower(idwEnrollNumber, ref datgateropentime, ref gateropentime, ref mgateropentime, ref datwork_hm);

                        // The same user number can come back again with another enroll type; a
                        // negative index means this is the first time it is seen.
                        datbmp_hm = macEmpList.FindIndex(t => t.emp_no == idwEnrollNumber);

                        view_mac_employee vme = new view_mac_employee();
                        vme.mac_no = mMac.mac_no;
                        vme.timegroup = datgateropentime;
                        vme.mactime = string.Empty;
                        // mactime joins the non-zero access values with commas. For example, 3, 0
                        // and 5 give "3,5", while 0, 2 and 0 give ",2", because the first value is
                        // the only one added without a comma.
                        if (gateropentime > 0)
                        {
                            vme.mactime = gateropentime.ToString();
                        }
                        if (mgateropentime > 0)
                        {
                            vme.mactime = vme.mactime + "," + mgateropentime.ToString();
                        }
                        if (datwork_hm > 0)
                        {
                            vme.mactime = vme.mactime + "," + datwork_hm.ToString();
                        }
                        // Only the first record for a user number adds a row. Later records for
                        // that number only copy a non-empty card or password onto the existing
                        // row.
                        if (datbmp_hm < 0)
                        {
                            vme.emp_no = idwEnrollNumber;
                            vme.card_no = cardnostr;
                            vme.emp_name = sName;
                            vme.emp_macpower = iMachinePrivilege;
                            vme.pwd = pwdStr;
                            vme.isnew = true;

                            // Privileges with no entry in the type list leave emp_typename unset.
                            if(UIHelper.dictEmpTypeList.ContainsKey(iMachinePrivilege))
                            {
                                vme.emp_typename = UIHelper.dictEmpTypeList[iMachinePrivilege];
                            }

                            // A user found in the system is marked not new and takes the system
                            // name and department in place of the device name; the first matching
                            // emp_no wins.
                            foreach (Model.dic_employee emp in empList)
                            {
                                if(emp.emp_no==vme.emp_no)
                                {
                                    vme.isnew = false;
                                    vme.emp_no = emp.emp_no;
                                    vme.emp_name = emp.emp_name;
                                    vme.dept_sn = emp.dept_sn;

                                    if(deptList.ContainsKey(emp.dept_sn))
                                    {
                                        vme.dept_name = deptList[emp.dept_sn];
                                    }
                                   
                                    break;
                                }
                            }
                            macEmpList.Add(vme);
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(cardnostr))
                            {

                                vme.card_no = cardnostr;
                                // view_mac_employee is used by reference here, so setting
                                // temp.card_no changes the row already in macEmpList.
                                foreach (view_mac_employee m in macEmpList)
                                { 
                                    view_mac_employee temp = m;
                                    if (temp.emp_no == idwEnrollNumber)
                                    {
                                        temp.card_no = cardnostr;
                                        break;
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(pwdStr))
                            {
                                vme.pwd = pwdStr;
                                foreach (view_mac_employee m in macEmpList)
                                {
                                    view_mac_employee temp = m;
                                    if (temp.emp_no == idwEnrollNumber)
                                    {
                                        temp.pwd = pwdStr;
                                        break;
                                    }
                                }
                            }
                        }
                }
                //读取的人员存入kq_mac_emp（机器设置）：clear 清空全表，其他机器的人员一并存回
                List<Model.kq_mac_emp> lstMacEmp = CommonLib.DbHelperSQL.CreateObject<Model.kq_mac_emp>(bllMacEmp.getList("")).FindAll(m => m.mac_no != mMac.mac_no);
                foreach (view_mac_employee m in macEmpList)
                {
                    lstMacEmp.Add(new Model.kq_mac_emp { mac_no = m.mac_no, emp_no = m.emp_no, ipaddr = mMac.ipaddr, emp_name = m.emp_name, card_no = m.card_no, pwd = m.pwd, emp_type = m.emp_typename, timegroup = m.timegroup, mactime = m.mactime });
                }
                // The other machines' rows are read first and kept in lstMacEmp, so clearing the
                // whole table and re-adding the list replaces only this machine's rows. Reversing
                // the read and the clear would lose them.
                bllMacEmp.clear();
                bllMacEmp.AddList(lstMacEmp);
            }
            finally
            {
                FKAttendHelper.EnableDevice(1);//使设备能使用
                FKAttendHelper.Disconnect();
            }

        }
        /// <summary>
        /// 读取完成后系统默认相关信息
        /// </summary>
        private void DoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork finishes, even when it returned early, in which
            // case the grid shows whatever macEmpList already held.
            grdEmp.DataSource = macEmpList;
            splashScreenManager1.CloseWaitForm();
        }
        #endregion
        
        /// <summary>
        /// Picking a department copies its sn and display text onto every new (unmatched) row only,
        /// so matched users keep their own department. An empty selection does nothing.
        /// </summary>
        private void tvDept_EditValueChanged(object sender, EventArgs e)
        {
            string deptsn = string.Empty;
            if(tvDept.EditValue!=null)
            {
                deptsn = tvDept.EditValue.ToString();
            }
            if(deptsn==string.Empty)
            {
                return;
            }

            try
            {
                foreach(view_mac_employee m in macEmpList)
                {
                    if(m.isnew)
                    {
                        m.dept_sn = deptsn;
                        m.dept_name = tvDept.Text.Trim();
                    }
                }
                // The rows are changed in place, so the grid must be refreshed to show the new
                // department; any exception while doing so is ignored.
                grdEmp.RefreshDataSource();
            }
            catch
            {

            }
        }

        #region 保存数据(新增)
        /// <summary>
        /// Writes every row of macEmpList to dic_employee. New rows are inserted with the chosen
        /// department, and matched rows have only their device-related fields updated. Returning
        /// false keeps the dialog open.
        /// </summary>
        protected override bool SaveAddNew()
        {
            string deptsn = string.Empty;
            if (tvDept.EditValue != null)
            {
                deptsn = tvDept.EditValue.ToString();
            }

            // A department is required only when at least one row is new; if every user already
            // exists, saving goes ahead without one.
            if (deptsn == string.Empty)
            {
                int index = macEmpList.FindIndex(t => t.isnew);
                if (index >= 0)
                { 
                    MessageBox.Show(LangConsts.PleaseSelectDefaultDept);
                    return false;
                }
            }
            

            try
            {
                foreach (view_mac_employee m in macEmpList)
                {
                    if(m.isnew)//不存在
                    {
                        // A new employee gets empty defaults for the personal fields, and a device
                        // name that is empty becomes LangConsts.AddEmployee.
                        Model.dic_employee model = new Model.dic_employee();
                        model.emp_no = m.emp_no;
                        model.dept_sn = deptsn;
                        model.mjtime = m.mactime;
                        model.photopath = string.Empty;
                        model.emp_name = string.IsNullOrEmpty(m.emp_name) ? LangConsts.AddEmployee : m.emp_name;
                        model.sex = string.Empty;
                        model.emp_macpower = m.emp_macpower;
                        model.shiftid = string.Empty;
                        model.isfxp = false;
                        model.mac_no = m.mac_no;
                        // isregcard and isregpwd follow whether a card number or password was read
                        // from the device.
                        model.isregcard = !string.IsNullOrEmpty(m.card_no);
                        model.isregpwd = !string.IsNullOrEmpty(m.pwd);
                        model.card_no = m.card_no;
                        model.pwd = m.pwd;
                        model.isusemj = false;
                        model.remark = string.Empty;
                        model.timegroup = m.timegroup.ToString();
                        model.isleave = false;
                        model.leavedate = string.Empty;
                        model.status = "y";
                        model.remark = string.Empty;
                        model.telephone = string.Empty;
                        model.status = string.Empty;
                        // The pinyin code is built from the final name, after the empty-name
                        // default has been applied.
                        model.pycode = CommonLib.PyHelper.GetPyCode(model.emp_name);
                        model.createtime =CommonLib. Encode.GetCurDateTime();
                        model.nation = string.Empty;
                        model.birthday = string.Empty;
                        model.idcardno = string.Empty;
                        model.address = string.Empty;
                       

                        bllEmp.Add(model);
                       
                        
                    }
                    else
                    {
                        // Matched rows reload the stored employee so name, department and other
                        // fields stay as they are; only card, password, privilege, machine, time
                        // group and access times are overwritten.
                        Model.dic_employee model = bllEmp.GetModel(m.emp_no);
                        model.mjtime = m.mactime;
                        model.emp_macpower = m.emp_macpower;
                        model.mac_no = m.mac_no;
                       
                        model.isregcard = !string.IsNullOrEmpty(m.card_no);
                        model.isregpwd = !string.IsNullOrEmpty(m.pwd);
                        model.card_no = m.card_no;
                        model.pwd = m.pwd;
                        model.timegroup = m.timegroup.ToString();

                        bllEmp.Update(model);
                       
                    }
                }
            }
            finally
            {
                
            }
            // The success message and true are reached only if every Add and Update completed; an
            // exception leaves the loop and skips both.
            UIHelper.MsgOk(LangConsts.SaveOk);
            return true;
        }
        #endregion

        private void btnConfirm_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void FReadEmpInfoFromMac_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }
    }
}
