/*
 * Manages device records and starts operations on chosen devices from one panel. The grid shows
 * every row from bllMac. Clicking a row loads it into the edit panel through OnEdit, and OnAdd
 * resets the panel to defaults for a new device. CheckInput validates the panel, then SaveAddNew
 * or SaveUpdated copies it into mMac through GetInput before writing. The dt field backs the grid
 * and maps the focused row to a machine number, while mMac carries one record from loading to
 * saving. Device actions gather the checked machines, or else the focused one, and run the chosen
 * operation in a modal progress dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BLL;
using CommonLib;
using DoorKq.Common;
using DoorKq.Lang;
using TMacOperType = DoorKq.Common.TMacOperType;

namespace DoorKq.Door
{
    /// <summary>
    /// 机器管理：设备的新增、修改、删除（上方编辑面板），
    /// 以及对所选设备的操作（检查连接、同步时间、提取记录、删除记录、初始化、U盘导入、下载指纹、读取员工、远程开门）
    /// </summary>
    public partial class UCMac : UCBaseEdit
    {
        /// <summary>
        /// mMac is the record being edited: OnAdd replaces it with a new model and OnEdit loads it
        /// from the database, so fields the panel does not show keep their stored values on update.
        /// </summary>
        BLL.dic_machine bllMac = new BLL.dic_machine();
        Model.dic_machine mMac = new Model.dic_machine();
        /// <summary>
        /// dt is the grid's data source and is replaced on each ReloadData; GetCurID reads the
        /// machine number from it by data source row index.
        /// </summary>
        DataTable dt = null;

        public UCMac()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            InitGrid(vMac, true);
            AddDelSaveMenu();
            HideSearch();
            // The combo lists must be filled before OnAdd, because OnAdd picks its defaults by
            // matching values among the combo items.
            BindEditList();
            ReloadData();
            OnAdd();
            SetBtnPower();
        }

        protected override void ReloadData()
        {
            base.ReloadData();
            dt = bllMac.GetAllList();
            grdMac.DataSource = dt;
        }

        #region 编辑面板
        /// <summary>
        /// 机器类型（dic_machine_type）、通讯方式、COM端口与波特率的选择项
        /// </summary>
        private void BindEditList()
        {
            // The empty-value first item is what SelectValue falls back to and what CheckInput
            // treats as "nothing chosen".
            cbmac_type.Properties.Items.Add(new ComboxData("", LangConsts.PleaseSelect));
            foreach (Model.dic_machine_type m in UIHelper.GetMacTypList)
            {
                cbmac_type.Properties.Items.Add(new ComboxData(m.mac_type, m.mac_type));
            }
            cbcom_type.Properties.Items.Add(new ComboxData("tcp", "TCP/IP"));
            cbcom_type.Properties.Items.Add(new ComboxData("com", "RS232/485"));
            cbcom_type.Properties.Items.Add(new ComboxData("usb", "USB"));
            cbcom.Properties.Items.Add(new ComboxData("", LangConsts.PleaseSelect));
            // This offers COM1 through COM16, and the chosen name is later stored in the ipaddr
            // field.
            for (int i = 1; i <= 16; i++)
            {
                cbcom.Properties.Items.Add(new ComboxData("COM" + i, "COM" + i));
            }
            cbbaud.Properties.Items.Add(new ComboxData("", LangConsts.PleaseSelect));
            foreach (string baud in new string[] { "9600", "19200", "38400", "57600", "115200" })
            {
                cbbaud.Properties.Items.Add(new ComboxData(baud, baud));
            }
        }

        private static void SelectValue(DevExpress.XtraEditors.ComboBoxEdit cb, string value)
        {
            // Index 0 is the fallback when no item matches, e.g. a stored baud of "4800" is not in
            // the list, so the placeholder stays selected.
            cb.SelectedIndex = 0;
            for (int i = 0; i < cb.Properties.Items.Count; i++)
            {
                if ((cb.Properties.Items[i] as ComboxData).Value == value)
                {
                    cb.SelectedIndex = i;
                    break;
                }
            }
        }

        private void cbcom_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 网络通讯填IP与端口，串口通讯选COM端口与波特率（分别存入 ipaddr 与 port）
            bool isTcp = UIHelper.GetComboboxStrValue(cbcom_type) == "tcp";
            bool isCom = UIHelper.GetComboboxStrValue(cbcom_type) == "com";
            txtipaddr.Enabled = txtport.Enabled = isTcp;
            cbcom.Enabled = cbbaud.Enabled = isCom;
        }

        protected override void OnAdd()
        {
            base.OnAdd();
            mMac = new Model.dic_machine();
            txtmac_no.Enabled = true;
            txtmac_no.Text = string.Empty;
            txtname.Text = string.Empty;
            SelectValue(cbmac_type, "");
            SelectValue(cbcom_type, "tcp");
            txtipaddr.Text = string.Empty;
            // New devices default to TCP on port 5005 with a password of "0".
            txtport.Text = "5005";
            SelectValue(cbcom, "");
            SelectValue(cbbaud, "");
            txtpwd.Text = "0";
            txtremark.Text = string.Empty;
            UIHelper.SetFocus(txtmac_no);
        }

        protected override string GetCurID()
        {
            string id = base.GetCurID();
            // The data source row index, not the visible row handle, is used so the lookup in dt
            // stays correct after the grid is sorted or filtered.
            int row = vMac.GetFocusedDataSourceRowIndex();
            // If no row is focused or dt is not loaded yet, the base class ID is returned
            // unchanged.
            if (dt != null && row >= 0 && row < dt.Rows.Count)
            {
                id = dt.Rows[row]["mac_no"].ToString();
            }
            return id;
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            // An empty ID leaves the panel as it is; the null check below covers a machine number
            // that no longer exists.
            ID = GetCurID();
            if (string.IsNullOrEmpty(ID))
                return;
            mMac = bllMac.GetModel(Encode.ConvertInt(ID));
            if (mMac == null)
                return;
            // 机号是主键，修改时不可改
            txtmac_no.Enabled = false;
            txtmac_no.Text = mMac.mac_no.ToString();
            txtname.Text = mMac.name;
            SelectValue(cbmac_type, mMac.mac_type);
            SelectValue(cbcom_type, mMac.com_type.ToLower());
            // For serial devices the stored ipaddr and port hold the COM port and baud rate, so
            // they go to the combos and the TCP boxes are cleared.
            bool isCom = mMac.com_type.ToLower() == "com";
            txtipaddr.Text = isCom ? string.Empty : mMac.ipaddr;
            txtport.Text = isCom ? string.Empty : mMac.port;
            SelectValue(cbcom, isCom ? mMac.ipaddr : "");
            SelectValue(cbbaud, isCom ? mMac.port : "");
            txtpwd.Text = mMac.pwd;
            txtremark.Text = mMac.remark;
        }

        /// <summary>
        /// IP 地址为四段 0-255 的数字
        /// </summary>
        private static bool IsIpAddr(string ip)
        {
            string[] parts = ip.Split('.');
            if (parts.Length != 4)
                return false;
            foreach (string p in parts)
            {
                byte b;
                if (!byte.TryParse(p, out b))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false so each validation branch can report, focus the bad control and stop in a
        /// single return statement.
        /// </summary>
        private bool CheckFail(string msg, Control ctrl)
        {
            UIHelper.MsgOk(msg);
            UIHelper.SetFocus(ctrl);
            return false;
        }

        protected override bool CheckInput()
        {
            if (!base.CheckInput())
                return false;
            // A blank or non-numeric entry is read as zero or less here and is rejected.
            if (Encode.ConvertInt(txtmac_no.Text.Trim()) <= 0)
                return CheckFail(LangConsts.PleaseInputMacNo, txtmac_no);
            // The duplicate check runs only while ID is empty, which means a new record is being
            // added; editing keeps its number because the box is disabled.
            if (string.IsNullOrEmpty(ID) && bllMac.Exists(Encode.ConvertInt(txtmac_no.Text.Trim())))
                return CheckFail(LangConsts.MacNoIsRepeat, txtmac_no);
            if (string.IsNullOrEmpty(txtname.Text.Trim()))
                return CheckFail(LangConsts.PleaseInputMacName, txtname);
            if (string.IsNullOrEmpty(UIHelper.GetComboboxStrValue(cbmac_type)))
                return CheckFail(LangConsts.PleaseSelectMacType, cbmac_type);
            string com_type = UIHelper.GetComboboxStrValue(cbcom_type);
            // Address fields are checked only for the chosen transport, and "usb" needs no address
            // at all.
            if (com_type == "tcp")
            {
                if (string.IsNullOrEmpty(txtipaddr.Text.Trim()))
                    return CheckFail(LangConsts.PleaseInputIpAddr, txtipaddr);
                if (!IsIpAddr(txtipaddr.Text.Trim()))
                    return CheckFail(LangConsts.PleaseIpFormatError, txtipaddr);
                if (string.IsNullOrEmpty(txtport.Text.Trim()))
                    return CheckFail(LangConsts.PleaseInputPort, txtport);
            }
            else if (com_type == "com")
            {
                if (string.IsNullOrEmpty(UIHelper.GetComboboxStrValue(cbcom)))
                    return CheckFail(LangConsts.PleaseSelectCom, cbcom);
                if (string.IsNullOrEmpty(UIHelper.GetComboboxStrValue(cbbaud)))
                    return CheckFail(LangConsts.PleaseSelectBaut, cbbaud);
            }
            return true;
        }

        /// <summary>
        /// 编辑面板的值写入 mMac；未编辑的字段（同步标志、状态、服务端口）保持原值
        /// </summary>
        private void GetInput()
        {
            mMac.name = txtname.Text.Trim();
            mMac.mac_type = UIHelper.GetComboboxStrValue(cbmac_type);
            // The license is looked up from the machine type, so changing the type also changes
            // the stored license.
            mMac.license = UIHelper.GetLicense(mMac.mac_type);
            mMac.com_type = UIHelper.GetComboboxStrValue(cbcom_type);
            // 串口通讯时 ipaddr 为COM端口、port 为波特率（FKAttendHelper.Connect 如此读取）
            bool isCom = mMac.com_type == "com";
            mMac.ipaddr = isCom ? UIHelper.GetComboboxStrValue(cbcom) : txtipaddr.Text.Trim();
            mMac.port = isCom ? UIHelper.GetComboboxStrValue(cbbaud) : txtport.Text.Trim();
            mMac.pwd = txtpwd.Text.Trim();
            mMac.remark = txtremark.Text.Trim();
            // A new model has a null status, which is stored as an empty string instead.
            mMac.status = mMac.status ?? string.Empty;
        }

        protected override bool SaveAddNew()
        {
            // The machine number is set only when adding, because in edit mode it is the key of
            // the loaded record.
            mMac.mac_no = Encode.ConvertInt(txtmac_no.Text.Trim());
            GetInput();
            bllMac.Add(mMac);
            ReloadData();
            // Setting ID and locking the number leaves the panel on the saved record, so
            // CheckInput skips the duplicate check that would now match this same row.
            ID = mMac.mac_no.ToString();
            txtmac_no.Enabled = false;
            return true;
        }

        protected override bool SaveUpdated()
        {
            GetInput();
            bllMac.Update(mMac);
            ReloadData();
            return true;
        }

        protected override void OnDel()
        {
            // Nothing is deleted unless the user confirms.
            if (!UIHelper.MsgAnswer(LangConsts.MsgAnswerBeforeDelete))
                return;
            base.OnDel();
            // Every checked machine is deleted, or the focused one if none are checked; afterwards
            // the panel goes back to a blank new record.
            foreach (Model.dic_machine m in GetSelectedMac())
            {
                bllMac.Delete(m.mac_no);
            }
            ReloadData();
            OnAdd();
        }

        private void vMac_Click(object sender, EventArgs e)
        {
            // 单击时把所点的设备载入编辑面板
            OnEdit();
        }
        #endregion

        #region 设备操作
        /// <summary>
        /// 勾选的设备；未勾选时为当前行的设备
        /// </summary>
        private IList<Model.dic_machine> GetSelectedMac()
        {
            IList<Model.dic_machine> list = new List<Model.dic_machine>();
            // Each model is read again from the database by machine number instead of being taken
            // from dt.
            foreach (int row in vMac.GetSelectedRows())
            {
                list.Add(bllMac.GetModel(Encode.ConvertInt(vMac.GetRowCellValue(row, "mac_no"))));
            }
            // The focused row is used only when no rows are checked, so checking rows overrides
            // the highlighted one.
            if (list.Count == 0 && !string.IsNullOrEmpty(GetCurID()))
            {
                list.Add(bllMac.GetModel(Encode.ConvertInt(GetCurID())));
            }
            return list;
        }

        /// <summary>
        /// 在所选设备上执行操作（FMacProgress），answer 不为空时先确认
        /// </summary>
        private void DoMacOper(TMacOperType macOperType, string answer = null, string startDate = "", string endDate = "", string fileName = "")
        {
            IList<Model.dic_machine> list = GetSelectedMac();
            if (list.Count == 0)
            {
                UIHelper.MsgOk(LangConsts.SelectMachineInfo);
                return;
            }
            // A null answer means the operation runs without asking; a message means the user must
            // confirm it first.
            if (answer != null && !UIHelper.MsgAnswer(answer))
                return;
            // ShowDialog blocks until the progress form closes, and the using block disposes the
            // form after that.
            using (FMacProgress frm = new FMacProgress())
            {
                frm.MacOperType = macOperType;
                frm.StartDate = startDate;
                frm.EndDate = endDate;
                frm.FileName = fileName;
                frm.SetMacList(list);
                frm.ShowDialog();
            }
        }

        private void btnConnect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otConnectMac);
        }

        private void btnSyncTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otSyncTime);
        }

        private void btnGetRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 选择提取新记录，或按日期范围提取全部记录
            using (FDateCondition frm = new FDateCondition())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                // The operation type and date range both come from the dialog, so one button
                // covers both ways of fetching records.
                DoMacOper(frm.macOperType, null, frm.dtStart, frm.dtEnd);
            }
        }

        private void btnClearRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otClearInoutData, LangConsts.MsgAnswerForClearMacInoutData);
        }

        private void btnInitMac_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otInitMac, LangConsts.MsgAnswerForInitMac);
        }

        /// <summary>
        /// 选择U盘中的数据文件后导入
        /// </summary>
        private void DoImportFromU(TMacOperType macOperType)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                // No date range is passed; the operation reads only the chosen file.
                DoMacOper(macOperType, null, "", "", dlg.FileName);
            }
        }

        private void btnUImportRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoImportFromU(TMacOperType.otImportUInoutRecord);
        }

        private void btnUImportTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoImportFromU(TMacOperType.otImportUTemplate);
        }

        private void btnDownloadTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoMacOper(TMacOperType.otDownloadTemplate);
        }

        private void btnReadEmp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 读取一台设备中的人员到员工资料
            IList<Model.dic_machine> list = GetSelectedMac();
            if (list.Count == 0)
            {
                UIHelper.MsgOk(LangConsts.SelectMachineInfo);
                return;
            }
            using (FReadEmpInfoFromMac frm = new FReadEmpInfoFromMac())
            {
                // Only the first selected machine is used, even when several are checked.
                frm.MacNo = list[0].mac_no;
                frm.ShowDialog();
            }
        }

        private void btnOpenDoor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 单考勤机型不允许开门
            if (UIHelper.CheckIsOnlyKq(GetSelectedMac()))
                return;
            // The open-door operation runs only when the check on the selected machines does not
            // stop it.
            DoMacOper(TMacOperType.otOpenDoor);
        }
        #endregion
    }
}
