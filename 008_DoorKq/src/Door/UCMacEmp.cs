/*
 * Shows device-employee records in a grid that can be filtered by employee number, name,
 * department, install location and IP address, and exports that grid to XLS, XLSX or text. On load
 * the grid is set up, the department tree is bound, and the location and IP combos are filled from
 * the machine list. Searching joins the filled-in fields into a string of " and ..." SQL
 * conditions and binds the table that bllMacEmp.getList returns. MacThread polls one machine in
 * its own task. It waits while stopped, and otherwise reads new log records under the shared
 * MacLock, saves them, notifies listeners and sleeps one second.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Model;
using DoorKq.Common;
using DoorKq.Lang;
using BLL;
using CommonLib;
using DoorKq.Intf;
namespace DoorKq.Door
{
    public partial class UCMacEmp : UCBaseEdit
    {
        private BLL.kq_mac_emp bllMacEmp = new BLL.kq_mac_emp();

        public UCMacEmp()
        {
            InitializeComponent();
        }

        protected override void FormOnLoad()
        {
            InitGrid(vEmp, false);
            // Set again after InitGrid so that the columns keep fixed widths, whatever InitGrid
            // applied.
            vEmp.OptionsView.ColumnAutoWidth = false;

            Init();
        }

        private void Init()
        {
            // The export menu and department list are set up before BindMacList fills the two
            // machine combos.
            ExportMenu();

            string cmdText = string.Empty;
            UIHelper.BindDeptList(tvDept, string.Empty, false);            
            
            BindMacList();
        }

        protected override void DoExportToXLS(string fileName)
        {
            // The base call runs first, then the grid writes its rows to the same file name.
            base.DoExportToXLS(fileName);

            vEmp.ExportToXls(fileName);
        }

        protected override void DoExportToXLSX(string fileName)
        {
            base.DoExportToXLSX(fileName);

            vEmp.ExportToXlsx(fileName);
        }

        protected override void DoExportToTXT(string fileName)
        {
            base.DoExportToTXT(fileName);

            vEmp.ExportToText(fileName);
        }

        /// <summary>
        /// Each combo gets an item with an empty value at index 0, then one item per machine.
        /// Location and IP are added separately, so two machines with the same remark give two
        /// identical location entries.
        /// </summary>
        public void BindMacList()
        {
            BLL.dic_machine bllDevice = new BLL.dic_machine();
            IList<Model.dic_machine> lstdic_machine = bllDevice.GetModelList(string.Empty);

            cbLocation.Properties.Items.Clear();
            cbLocation.Properties.Items.Insert(0, new ComboxData("",LangConsts.PleaseSelect));
            cbIpAddr.Properties.Items.Clear();
            cbIpAddr.Properties.Items.Insert(0, new ComboxData("", LangConsts.PleaseSelect));
            foreach (Model.dic_machine view in lstdic_machine)
            {
                cbLocation.Properties.Items.Add(new ComboxData(view.remark, view.remark));
                cbIpAddr.Properties.Items.Add(new ComboxData(view.ipaddr, view.ipaddr));
            }
        }

        protected override void OnSearch()
        {
            base.OnSearch();
        }
        /// <summary>
        /// Every non-empty filter appends one AND condition to sql. With no filters, getList
        /// receives an empty string.
        /// </summary>
        private void btnTopSearch_Click(object sender, EventArgs e)
        {
            string sql = string.Empty;

            string lEmpNo = string.Empty;
            string lEmpName = string.Empty;
            string lDept = string.Empty;
            string lFingerNum = string.Empty;
            //员工编号
            lEmpNo = txtemp_no.Text.Trim();
            if (!String.IsNullOrEmpty(lEmpNo))
            {
                long lEmpNoValue;
                // A numeric number is compared unquoted: "0012" parses to 12 and gives " and
                // a.emp_no = 12". A value such as "A12" is quoted, with any single quotes doubled.
                if (long.TryParse(lEmpNo, out lEmpNoValue))
                    sql += string.Format(" and a.emp_no = {0}", lEmpNoValue);
                else
                    sql += string.Format(" and a.emp_no = '{0}'", lEmpNo.Replace("'", "''"));
            }

            lEmpName = txtemp_name.Text.Trim();
            if (!String.IsNullOrEmpty(lEmpName))
            {
                // Matches the name anywhere in emp_name.
                sql += string.Format(" and a.emp_name like '%{0}%'", lEmpName.Replace("'", "''"));
            }

            //部门
            if (tvDept.EditValue != null && tvDept.EditValue.ToString() != string.Empty)
            {
                // The department is filtered by its tree EditValue, compared with a.dept_sn.
                lDept = tvDept.EditValue.ToString();
            }
            if (!String.IsNullOrEmpty(lDept))
            {
                sql += string.Format(" and a.dept_sn = '{0}'", lDept.Replace("'", "''"));
            }

            //安装位置
            string location = UIHelper.GetComboboxStrValue(cbLocation);
            if (!string.IsNullOrEmpty(location))
            {
                sql += string.Format(" and a.remark = '{0}'", location.Replace("'", "''"));
            }
            //IP地址
            string ipaddr = UIHelper.GetComboboxStrValue(cbIpAddr);
            if (!string.IsNullOrEmpty(ipaddr))
            {
                sql += string.Format(" and a.ipaddr = '{0}'", ipaddr.Replace("'", "''"));
            }

            DataTable lTable = bllMacEmp.getList(sql);
            grdEmp.DataSource = lTable;
        }
    }

    public class MacThread
    {
        /// <summary>
        /// Raised with a status string on each poll and with each saved mj_swipetime record.
        /// </summary>
        public event MacDelegate MacEvent;
        /// <summary>
        /// Starts true, so a new thread waits until Start runs.
        /// </summary>
        private bool isStop = true;
        private Model.dic_machine mMac;
        /// <summary>
        /// Counts polls for the status message.
        /// </summary>
        private int k = 0;
        private Task task = null;
        private AutoResetEvent areReset = new AutoResetEvent(false);
        private BLL.mj_swipetime bllSwipe = new BLL.mj_swipetime();

        /// <summary>
        /// FKAttendHelper 只连一台设备：各设备的线程与界面上的设备操作依次使用它
        /// </summary>
        public static readonly object MacLock = new object();

        public MacThread(Model.dic_machine mMac)
        {
            isStop = true;
            this.mMac = mMac;
        }

        public void OnNotify(object o)
        {
            if (MacEvent != null)
                MacEvent(o);
        }

        private void Execute()
        {
            // The loop never ends. isStop is checked only at its top, so Stop takes effect after
            // the current poll and its one-second sleep.
            while (true)
            {
                if (isStop)
                {
                    areReset.WaitOne();
                }

                // GetMacTime runs only when GetNewInoutData returns false, that is when the
                // device could not be read or gave no new record.
                if (!GetNewInoutData())
                {
                    GetMacTime();
                }
                System.Threading.Thread.Sleep(1000);
            }
        }

        private bool GetNewInoutData()
        {
            // For example, the third poll of a machine named "Gate" sends "Gate 3".
            k++;
            OnNotify(mMac.name + " " + k.ToString());
            // 读设备的新记录，存入 mj_swipetime（同一员工同一时间只存一次），每条记录通知界面
            int count = 0;
            // The helper keeps a single connection, so connect, read and disconnect all stay
            // inside this lock.
            lock (MacLock)
            {
                if (!FKAttendHelper.Connect(mMac))
                {
                    // Returns before Disconnect when the connection fails.
                    return false;
                }
                int emp_no = 0, verifyMode = 0, inOutMode = 0;
                DateTime dt = DateTime.Now;
                if (FKAttendHelper.LoadGeneralLogData(1))
                {
                    while (FKAttendHelper.GetGeneralLogData(1, ref emp_no, ref verifyMode, ref inOutMode, ref dt))
                    {
                        // swipetime is stored as text in "yyyy-MM-dd HH:mm:ss" format.
                        Model.mj_swipetime m = new Model.mj_swipetime { emp_no = emp_no, mac_no = mMac.mac_no, mac_name = mMac.name, swipetime = dt.ToString("yyyy-MM-dd HH:mm:ss"), ipaddr = mMac.ipaddr, port = Encode.ConvertInt(mMac.port), iomode = inOutMode, verifymode = verifyMode, operuser = string.Empty, status = string.Empty, remark = string.Empty, createtime = Encode.GetCurDateTime() };
                        // 与提取记录相同：同一员工同一时间的记录只保存一次
                        bllSwipe.AddNewList(new List<Model.mj_swipetime> { m });
                        OnNotify(m);
                        count++;
                    }
                }
                FKAttendHelper.Disconnect();
            }
            // True only if at least one record was read during this poll.
            return count > 0;
        }
        private bool GetMacTime()
        {
            // Always true, and Execute ignores the result.
            return true;
        }

        /// <summary>
        /// Creates the task on the first start and releases the existing loop after Stop. Repeated
        /// calls while running do nothing.
        /// </summary>
        public void Start()
        {
            if (isStop)
            {
                isStop = false;
                if (task == null)
                {
                    task = new Task(Execute);
                    task.Start();
                }
                else
                {
                    Reset();
                }
            }
        }

        /// <summary>
        /// Only sets the flag. The task keeps running until it next reaches the wait in Execute.
        /// </summary>
        public void Stop()
        {
            isStop = true;
        }

        /// <summary>
        /// Clears the stop flag and signals areReset so that a waiting Execute loop resumes. Start
        /// also calls this after the first run.
        /// </summary>
        public void Reset()
        {
            isStop = false;
            areReset.Set();
        }

        public delegate void MacDelegate(object o);
    }
}
