/*
 * Windows form for assigning door-access permissions, either one door to many employees or one
 * employee to many doors, and optionally pushing new assignments to the door devices. The top
 * search fills the left grid with doors or employees; picking a row there sets curDoorInfo or
 * curEmpInfo and fills the middle grid with those not yet granted and the right grid with those
 * already granted. Add and delete actions write records through EmpDoorPowerBLL and then reload
 * both lists. After an add, the new records sit in empDoorPowerList; when the upload box is
 * ticked, DoSetUserPower groups them by machine and a background worker writes them to each device
 * while a circular progress control shows the percentage.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DoorKq.Common;
using DoorKq.Helper;
using CommonLib;

using DoorEF;
using DoorKq.Intf;

using DoorBLL;

namespace DoorKq.Door
{
    public class FEmpDoorPowerEdit : FBaseForm
    {

        #region 变量定义
        /// <summary>
        /// Buffer for one user's three time-slot bytes. FormOnLoad allocates UserPassID, and DoWork
        /// refills it for each record before turning it into the string sent to the device.
        /// </summary>
        private USERPASSINFO mUserPassInfo;

        private DoorInfoBLL bllDoor = new DoorInfoBLL();
        /// <summary>
        /// Result of the last door search in door mode; gridDoor1 is bound to it, and row clicks
        /// look up their item in it by IndexOf.
        /// </summary>
        private IList<mj_doorinfo> doorList = null;
        /// <summary>
        /// Doors the current employee lacks (middle grid) and has (right grid) in employee mode;
        /// the add, delete and bulk handlers read their rows from these lists.
        /// </summary>
        private IList<mj_doorpower_view> doorNoPowerList = null;
        private IList<mj_doorpower_view> doorHasPowerList = null;
        private EmpDoorPowerBLL bll = new EmpDoorPowerBLL();
        /// <summary>
        /// Employees without and with access to the current door, bound to gridEmp2 and gridEmp3 in
        /// door mode.
        /// </summary>
        private IList<dic_employee_doorpowerview> empNoPower = null;
        private IList<dic_employee_doorpowerview> empHasPower = null;

        /// <summary>
        /// Result of the last employee search in employee mode, bound to gridEmp1.
        /// </summary>
        private IList<dic_employee_doorpowerview> empList = null;

        /// <summary>
        /// The door or employee whose permissions the middle and right grids show. Most handlers
        /// return at once while the one for the active mode is null.
        /// </summary>
        private mj_doorinfo curDoorInfo = null;
        private dic_employee_doorpowerview curEmpInfo = null;
        /// <summary>
        /// Runs device uploads off the UI thread. DoSetUserPower fills its CurMacList and
        /// CurEmpDoorPowerList before starting it, and DoWork reads only those two lists.
        /// </summary>
        BackgroundWorkerEx BWorker = new BackgroundWorkerEx();

        /// <summary>
        /// Records from the last successful add. Every add path clears it first, so an upload sends
        /// only the newest batch.
        /// </summary>
        private IList<mj_empdoorpower> empDoorPowerList = new List<mj_empdoorpower>();

        /// <summary>
        /// All machines, loaded once in Init; DoSetUserPower uses it to turn a record's mac_sn into
        /// a machine to connect to.
        /// </summary>
        private IList<dic_machine> macList = null;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造

        public FEmpDoorPowerEdit()
        {
            InitializeComponent();
        }
        #endregion
        #region 初始化
        /// <summary>
        /// Fills the department and floor trees, the three grid pairs and the time-group and
        /// time-slot combos, and loads the machine list. It must run before any search or upload,
        /// because later code reads macList and the combo values.
        /// </summary>
        private void Init()
        {
            //初始化门禁分类
            DictHelper.LoadDept(cbtvdept1.AdvTree, string.Empty, false);
            DictHelper.LoadDept(cbtvdept2.AdvTree, string.Empty, false);
            DictHelper.LoadDept(cbtvdept3.AdvTree, string.Empty, false);

            DictHelper.LoadFloor(cbtvfloor1.AdvTree, string.Empty, false);
            DictHelper.LoadFloor(cbtvfloor2.AdvTree, string.Empty, false);
            DictHelper.LoadFloor(cbtvfloor3.AdvTree, string.Empty, false);

            InitGrid(gridDoor1);
            InitGrid(gridDoor2);
            InitGrid(gridDoor3);

            InitGrid(gridEmp1);
            InitGrid(gridEmp2);
            InitGrid(gridEmp3);

            cbgroup_sn.DataSource = DictHelper.GetMacTimeGroupList();

            cbmactime1.DataSource = DictHelper.GetDbMacTimeList();
            cbmactime2.DataSource = DictHelper.GetDbMacTimeList();
            cbmactime3.DataSource = DictHelper.GetDbMacTimeList();


            MachineBLL b = new MachineBLL();
            macList = b.GetList();

            // The progress ring stays hidden until an upload starts, and DoWorkerCompleted hides
            // it again.
            cBar.Visible = false;
          
        }

        #endregion

        /// <summary>
        /// Runs Init first, then wires the handlers the designer leaves unwired, such as the mode
        /// radios, the lookup buttons, the grid double-clicks and the worker events.
        /// </summary>
        protected override void FormOnLoad()
        {
            Init();
            if (!string.IsNullOrEmpty(ID))
            {
            }
            else
            {
              
            }

            // Both radios share one handler, which reads rbDoor.Checked, so whichever is clicked
            // the layout follows the checked state.
            rbDoor.Click += OnTypeClick;
            rbEmp.Click += OnTypeClick;

            btnemp1.Click += OnEmpClick;
            btnemp2.Click += OnEmpClick;
            btnemp3.Click += OnEmpClick;

            btnDoor1.Click += OnDoorClick;
            btnDoor2.Click += OnDoorClick;
            btnDoor3.Click += OnDoorClick;

            // Double-clicking an employee in the middle grid grants access and double-clicking one
            // in the right grid revokes it; the door grids below behave the same way in employee
            // mode.
            gridEmp2.DoubleClick += OnEmpGrid2Click;
            gridEmp3.DoubleClick += OnEmpGrid3Click;

            gridEmp1.Click += OnEmpGrid1Click;

            gridDoor2.DoubleClick += OnDoorGrid2Click;
            gridDoor3.DoubleClick += OnDoorGrid3Click;

            // Progress reporting must be on, or the ReportProgress calls in DoWork would throw.
            BWorker.WorkerReportsProgress = true;
            BWorker.DoWork += DoWork;
            BWorker.ProgressChanged += DoProgressChanged;
            BWorker.RunWorkerCompleted += DoWorkerCompleted;

            // DoWork writes UserPassID[0..2] without allocating it, so the three-byte array is
            // created here before any upload can run.
            mUserPassInfo.UserPassID = new byte[3];
        }

        /// <summary>
        /// Runs on the worker thread. For each machine it connects and calls EnableDevice(0), sends
        /// every pending record, then calls EnableDevice(1) and disconnects. A machine that fails
        /// to connect or to accept EnableDevice(0) is skipped, and the loop moves on to the next
        /// machine.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            string st = string.Empty;
            string[] sss = null;
            int n = 0;
            int maxNum = BWorker.CurEmpDoorPowerList.Count;
            // Guards the division in the progress formula below when the list is empty.
            if (maxNum == 0)
            {
                maxNum = 1;
            }
            foreach (dic_machine m in BWorker.CurMacList)
            {
                if (!FKAttendHelper.Connect(m))
                {
                    continue;
                }

                if (!FKAttendHelper.EnableDevice(0))
                {
                    continue;
                }
                foreach (mj_empdoorpower p in BWorker.CurEmpDoorPowerList)
                {
                    n = n + 1;
                    st = string.Empty;
                    // A record with an empty mactime is not sent and reports no progress.
                    if (p.mactime != string.Empty)
                    {
                        sss = p.mactime.Split(',');

                        // All three slots start at 1, and each parsed part then overwrites its
                        // slot. For mactime "2,x,5" the part "x" fails Convert.ToByte, the catch
                        // swallows it, and the bytes become 2, 1, 5.
                        for (int i = 0; i < 3; i++) mUserPassInfo.UserPassID[i] = (byte)1;


                        // A fourth or later part indexes past the three-byte array, which throws,
                        // and the empty catch drops it, so only the first three parts count.
                        for (int i = 0; i < sss.Length; i++)
                        {

                            try
                            {
                                mUserPassInfo.UserPassID[i] = Convert.ToByte(sss[i]);
                            }
                            catch
                            { }
                        }

                        st = FKAttendHelper.ConvertMarshalStructureToString(mUserPassInfo);

                        FKAttendHelper.SetUserPassTimeWithString(p.emp_no, Encode.ConvertInt(p.group_sn), st);

                        // Integer division drops the fraction: with 3 records, 100/3 is 33, so the
                        // reports read 33, 66 and 99, and the final ReportProgress(100) fills the
                        // ring.
                        BWorker.ReportProgress(n * (100 / maxNum) );
                    }
                }
                FKAttendHelper.EnableDevice(1);
                FKAttendHelper.Disconnect();

            }
            BWorker.ReportProgress(100);
        }


        /// <summary>
        /// Runs when DoWork ends, whether or not any device was reached, and stops and hides the
        /// progress ring.
        /// </summary>
        private void DoWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            cBar.IsRunning = false;
            cBar.Visible = false;
        }

        private void DoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            cBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Copies empDoorPowerList into the worker's lists and starts the upload. A call made while
        /// an upload is running returns without doing anything, so that batch is not sent.
        /// </summary>
        private void DoSetUserPower()
        {
            if (BWorker.isBusyEx())
            {
                return;
            }

            BWorker.CurMacList.Clear();
            BWorker.CurEmpDoorPowerList.Clear();

            dic_machine m = null;
            foreach (mj_empdoorpower p in empDoorPowerList)
            {
                // Adds each machine once: a record whose mac_sn is already in CurMacList, or has
                // no match in macList, adds no machine. Every record is still queued, and DoWork
                // sends every queued record to every listed machine.
                if (BWorker.CurMacList.Where(t => t.mac_sn == p.mac_sn).FirstOrDefault() == null)
                {
                    m = macList.Where(t => t.mac_sn == p.mac_sn).FirstOrDefault();

                    if (m != null)
                    {
                        BWorker.CurMacList.Add(m);
                    }
                }
                BWorker.CurEmpDoorPowerList.Add(p);
            }

            // With no known machine, nothing starts and the ring stays hidden.
            if (BWorker.CurMacList.Count > 0)
            {
                cBar.Visible = true;
                cBar.Value = 0;
                BWorker.RunWorkerAsync();
            }

        }


        #region Event



        /// <summary>
        /// Opens the employee picker and writes the choice into the textbox whose number matches
        /// the clicked button's Tag ("1", "2" or "3"). The textbox Tag keeps emp_sid for the
        /// searches and the Text shows emp_no.
        /// </summary>
        private void OnEmpClick(object sender, EventArgs e)
        {
            FQuickSearchEmp f = new FQuickSearchEmp();
            try
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (sender is ButtonX)
                    {
                        switch (((ButtonX)sender).Tag.ToString())
                        {
                            case "1":
                                txtemp_no1.Tag = f.SelectedEmployee.emp_sid;
                                txtemp_no1.Text = f.SelectedEmployee.emp_no;
                                break;

                            case "2":
                                txtemp_no2.Tag = f.SelectedEmployee.emp_sid;
                                txtemp_no2.Text = f.SelectedEmployee.emp_no;
                                break;

                            case "3":
                                txtemp_no3.Tag = f.SelectedEmployee.emp_sid;
                                txtemp_no3.Text = f.SelectedEmployee.emp_no;
                                break;
                        }
                    }
                }
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Swaps the form between door mode and employee mode. In door mode the left grid shows
        /// doors and the side panels filter employees by number and department; in employee mode
        /// the left grid shows employees and the side panels filter doors by floor and door number.
        /// The side labels are renamed to match because the same label controls serve both filter
        /// rows.
        /// </summary>
        private void OnTypeClick(object sender, EventArgs e)
        {
            if (rbDoor.Checked)
            {
                gridDoor1.Visible = true;
                gridEmp1.Visible = false;

                gridDoor2.Visible = false;
                gridEmp2.Visible = true;

                gridDoor3.Visible = false;
                gridEmp3.Visible = true;

                txtemp_no2.Visible = true;
                txtemp_no3.Visible = true;

                cbtvdept2.Visible = true;
                cbtvdept3.Visible = true;

                txtdoor_sn2.Visible = false;
                txtdoor_sn3.Visible = false;

                cbtvfloor2.Visible = false;
                cbtvfloor3.Visible = false;

                btnDoor1.Visible = false;
                btnDoor2.Visible = false;
                btnDoor3.Visible = false;

                lblemp_no2.Text = "工号";
                lblemp_no3.Text = "工号";

                lbldept2.Text = "部门";
                lbldept3.Text = "部门";

                btnemp2.Visible = true;
                btnemp3.Visible = true;

                // Only the top filters for the active mode stay enabled: floor and door number in
                // door mode, department and employee number in employee mode.
                cbtvdept1.Enabled = false;
                txtemp_no1.Enabled = false;

                cbtvfloor1.Enabled = true;
                txtdoor_sn1.Enabled = true;

            }
            else
            {
                gridDoor1.Visible = false;
                gridEmp1.Visible = true;


                gridDoor2.Visible = true;
                gridEmp2.Visible = false;

                gridDoor3.Visible = true;
                gridEmp3.Visible = false;

                txtemp_no2.Visible = false;
                txtemp_no3.Visible = false;

                cbtvdept2.Visible = false;
                cbtvdept3.Visible = false;

                txtdoor_sn2.Visible = true;
                txtdoor_sn3.Visible = true;

                cbtvfloor2.Visible = true;
                cbtvfloor3.Visible = true;

                btnDoor1.Visible = true;
                btnDoor2.Visible = true;
                btnDoor3.Visible = true;

                lblemp_no2.Text = "楼层";
                lblemp_no3.Text = "楼层";

                lbldept2.Text = "门编号";
                lbldept3.Text = "门编号";

                btnemp2.Visible = false;
                btnemp3.Visible = false;

                cbtvdept1.Enabled = true;
                txtemp_no1.Enabled = true;

                cbtvfloor1.Enabled = false;
                txtdoor_sn1.Enabled = false;
            }
        }

   

        /// <summary>
        /// Opens a key/value picker over all doors and puts the chosen ID into both Text and Tag of
        /// the row's door textbox, matched by the button Tag. The searches read the Text.
        /// </summary>
        private void OnDoorClick(object sender, EventArgs e)
        {
            FKeyValueSearch f = new FKeyValueSearch();
            try
            {
                f.Data = DictHelper.GetDoorInfoList();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (sender is ButtonX)
                    {
                        switch (((ButtonX)sender).Tag.ToString())
                        {
                            case "1":
                                txtdoor_sn1.Tag = f.SelectItem.ID;
                                txtdoor_sn1.Text = f.SelectItem.ID;
                                break;

                            case "2":
                                txtdoor_sn2.Tag = f.SelectItem.ID;
                                txtdoor_sn2.Text = f.SelectItem.ID;
                                break;

                            case "3":
                                txtdoor_sn3.Tag = f.SelectItem.ID;
                                txtdoor_sn3.Text = f.SelectItem.ID;
                                break;
                        }
                    }
                }
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Top search. In door mode it lists doors by the selected floor node and door-number text;
        /// in employee mode it lists employees by department and, when the textbox has text, by the
        /// emp_sid kept in its Tag. In both modes the first hit becomes current and its two
        /// permission lists load, so the side grids always show the first row after a search.
        /// </summary>
        private void btnSearch1_Click(object sender, EventArgs e)
        {

            if (rbDoor.Checked)
            {
                doorList = bllDoor.GetList(TreeHelper.GetSelectedNodeID(this.cbtvfloor1.AdvTree), txtdoor_sn1.Text.Trim());
                gridDoor1.PrimaryGrid.DataSource = doorList;
                if (doorList.Count > 0)
                {
                    curDoorInfo = doorList[0];
                    GetDoorEmpPower();
                }
            }
            else
            {
                string emp_sid = string.Empty;
                if (this.txtemp_no1.Text.Trim() != string.Empty)
                {
                    if (txtemp_no1.Tag != null)
                    {
                        emp_sid = (string)txtemp_no1.Tag;
                    }
                }
                empList = bll.GetEmpList(emp_sid, TreeHelper.GetSelectedNodeID(this.cbtvdept1.AdvTree));
                gridEmp1.PrimaryGrid.DataSource = empList;
                if (empList.Count > 0)
                {
                    curEmpInfo = empList[0];
                    GetEmpDoorPower();
                }
            }
        }
        /// <summary>
        /// Reloads both employee lists for the current door using the unfiltered queries, and
        /// updates the group header and the two count labels. Every add and delete in door mode
        /// ends here.
        /// </summary>
        private void GetDoorEmpPower()
        {
            if (curDoorInfo == null)
            {
                return;
            }

            empNoPower = bll.GetNoPowerEmpList(curDoorInfo.door_sn);
            gridEmp2.PrimaryGrid.DataSource = empNoPower;

            empHasPower = bll.GetPowerEmpList(curDoorInfo.door_sn);
            gridEmp3.PrimaryGrid.DataSource = empHasPower;


            this.gpPower.Text = "[" + curDoorInfo.door_sn + "]门的权限信息";
            lblNoPowerNum.Text = empNoPower.Count.ToString();
            lblHasPowerNum.Text = empHasPower.Count.ToString();
        }

        /// <summary>
        /// Employee-mode counterpart: reloads the doors the current employee lacks and has, with
        /// empty floor and door filters, and updates the header and counts.
        /// </summary>
        private void GetEmpDoorPower()
        {
            if (curEmpInfo == null)
            {
                return;
            }

            doorNoPowerList = bll.GetNoPowerDoorList(curEmpInfo.emp_sid, string.Empty, string.Empty);
            gridDoor2.PrimaryGrid.DataSource = doorNoPowerList;

            doorHasPowerList = bll.GetHasPowerDoorList(curEmpInfo.emp_sid, string.Empty, string.Empty);
            gridDoor3.PrimaryGrid.DataSource = doorHasPowerList;


            this.gpPower.Text = "[" + curEmpInfo.emp_no + "]员工的权限信息";
            lblNoPowerNum.Text = doorNoPowerList.Count.ToString();
            lblHasPowerNum.Text = doorHasPowerList.Count.ToString();

        }

        /// <summary>
        /// This designer-wired handler is empty; row selection in gridEmp1 is handled by
        /// OnEmpGrid1Click, which FormOnLoad attaches.
        /// </summary>
        private void gridEmp1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes the clicked door current and reloads its permission lists.
        /// </summary>
        private void gridDoor1_Click(object sender, EventArgs e)
        {


            if (gridDoor1.ActiveRow == null)
            {
                return;
            }
            int i = doorList.IndexOf(((GridRow)gridDoor1.ActiveRow).DataItem as mj_doorinfo);
            // The row's bound door is looked up in the list. A row not found keeps the previous
            // selection.
            if (i >= 0 && doorList.Count > i)
            {
                if (doorList[i] != null)
                {
                    curDoorInfo = doorList[i];
                }
            }
            GetDoorEmpPower();
        }

        /// <summary>
        /// Filters the middle grid only, leaving the right grid and its count unchanged. Door mode
        /// narrows the current door's ungranted employees by employee and department; employee mode
        /// narrows the current employee's ungranted doors by floor and door-number text.
        /// </summary>
        private void btnSearch2_Click(object sender, EventArgs e)
        {


            if (rbDoor.Checked)
            {

                if (curDoorInfo == null)
                {
                    return;
                }

                // The emp_sid kept in the Tag is used only while the textbox has text, so clearing
                // the text drops the employee filter.
                string emp_sid = string.Empty;
                if (this.txtemp_no2.Text.Trim() != string.Empty)
                {
                    if (txtemp_no2.Tag != null)
                    {
                        emp_sid = (string)txtemp_no2.Tag;
                    }
                }
                empNoPower = bll.GetNoPowerEmpList(curDoorInfo.door_sn, emp_sid, TreeHelper.GetSelectedNodeID(this.cbtvdept2.AdvTree));
                gridEmp2.PrimaryGrid.DataSource = empNoPower;

                lblNoPowerNum.Text = empNoPower.Count.ToString();
            }
            else
            {
                if (curEmpInfo == null)
                {
                    return;
                }

                doorNoPowerList = bll.GetNoPowerDoorList(curEmpInfo.emp_sid, TreeHelper.GetSelectedNodeID(this.cbtvfloor2.AdvTree), this.txtdoor_sn2.Text.Trim());
                gridDoor2.PrimaryGrid.DataSource = doorNoPowerList;


                lblNoPowerNum.Text = doorNoPowerList.Count.ToString();
            }
        }
        /// <summary>
        /// Same filtering as btnSearch2_Click, applied to the right-hand grid of granted
        /// permissions.
        /// </summary>
        private void btnSearch3_Click(object sender, EventArgs e)
        {


            if (rbDoor.Checked)
            {

                if (curDoorInfo == null)
                {
                    return;
                }

                string emp_sid = string.Empty;
                if (this.txtemp_no3.Text.Trim() != string.Empty)
                {
                    if (txtemp_no3.Tag != null)
                    {
                        emp_sid = (string)txtemp_no3.Tag;
                    }
                }
                empHasPower = bll.GetPowerEmpList(curDoorInfo.door_sn, emp_sid, TreeHelper.GetSelectedNodeID(this.cbtvdept3.AdvTree));
                gridEmp3.PrimaryGrid.DataSource = empHasPower;

                lblHasPowerNum.Text = empHasPower.Count.ToString();
            }
            else
            {
                if (curEmpInfo == null)
                {
                    return;
                }

                doorHasPowerList = bll.GetHasPowerDoorList(curEmpInfo.emp_sid, TreeHelper.GetSelectedNodeID(this.cbtvfloor3.AdvTree), this.txtdoor_sn3.Text.Trim());
                gridDoor3.PrimaryGrid.DataSource = doorHasPowerList;


                lblHasPowerNum.Text = doorHasPowerList.Count.ToString();
            }
        }
        /// <summary>
        /// Makes the clicked employee current and reloads that employee's door lists. A row not
        /// found in empList keeps the previous selection.
        /// </summary>
        private void OnEmpGrid1Click(object sender, EventArgs e)
        {
            if (gridEmp1.ActiveRow == null)
            {
                return;
            }
            int i = empList.IndexOf(((GridRow)gridEmp1.ActiveRow).DataItem as dic_employee_doorpowerview);
            if (i >= 0 && empList.Count > i)
            {
                if (empList[i] != null)
                {
                    curEmpInfo = empList[i];
                }
            }
            GetEmpDoorPower();
        }

        /// <summary>
        /// Joins the three time-slot combo values with commas, so selections 1, 0 and 3 give
        /// "1,0,3". DoWork splits this string back into the three UserPassID bytes.
        /// </summary>
        private string GetMacTime()
        {
            return Encode.ConvertInt(cbmactime1.SelectedValue).ToString() + "," +
                   Encode.ConvertInt(cbmactime2.SelectedValue).ToString() + "," + 

                   Encode.ConvertInt(cbmactime3.SelectedValue);
        }


        /// <summary>
        /// Grants the current door to the selected ungranted employee. The record takes door_sn and
        /// mac_sn from the door, and the time group and slots from the combos at the top.
        /// btnAdd_Click also calls this handler with the button as sender.
        /// </summary>
        private void OnEmpGrid2Click(object sender, EventArgs e)
        {
            if (curDoorInfo == null)
            {
                return;
            }
            if (gridEmp2.ActiveRow == null)
            {
                return;
            }
            string emp_sid = string.Empty;
            string emp_no = string.Empty;
            int i = empNoPower.IndexOf(((GridRow)gridEmp2.ActiveRow).DataItem as dic_employee_doorpowerview);
            if (i >= 0 && empNoPower.Count > i)
            {
                if (empNoPower[i] != null)
                {
                    emp_sid = empNoPower[i].emp_sid;
                    emp_no = empNoPower[i].emp_no;
                }
            }
            // If the row is not found, emp_sid and emp_no stay empty and are still
            // inserted as they are.
            mj_empdoorpower p = new mj_empdoorpower();
            p.door_sn = curDoorInfo.door_sn;
            p.emp_no = emp_no;
            p.mac_sn = curDoorInfo.mac_sn;
            p.emp_sid = emp_sid;
            p.group_sn = Encode.ConvertInt(cbgroup_sn.SelectedValue);
            p.mactime = GetMacTime();

            // Only a successful insert replaces empDoorPowerList and refreshes the lists; on
            // failure both are left as they were.
            if (ParseResult(bll.InsertEntity(p)))
            {
                empDoorPowerList.Clear();
                empDoorPowerList.Add(p);

                GetDoorEmpPower();
            }


        }
        /// <summary>
        /// Revokes the current door from the selected granted employee by fetching the record for
        /// the door and emp_sid pair and deleting it. The lists reload only if ParseResult accepts
        /// the delete result.
        /// </summary>
        private void OnEmpGrid3Click(object sender, EventArgs e)
        {
            if (curDoorInfo == null)
            {
                return;
            }
            if (gridEmp3.ActiveRow == null)
            {
                return;
            }
            string emp_sid = string.Empty;
            int i = empHasPower.IndexOf(((GridRow)gridEmp3.ActiveRow).DataItem as dic_employee_doorpowerview);
            if (i >= 0 && empHasPower.Count > i)
            {
                if (empHasPower[i] != null)
                {
                    emp_sid = empHasPower[i].emp_sid;
                }
            }

            if (ParseResult(bll.DeleteEntity(bll.GetEntity(curDoorInfo.door_sn, emp_sid))))
            {
                GetDoorEmpPower();
            }

        }
        /// <summary>
        /// Employee-mode grant: gives the current employee the selected ungranted door, taking
        /// door_sn and mac_sn from that door's row. The time group and slots come from the same
        /// combos as in door mode.
        /// </summary>
        private void OnDoorGrid2Click(object sender, EventArgs e)
        {
            if (curEmpInfo == null)
            {
                return;
            }
            if (gridDoor2.ActiveRow == null)
            {
                return;
            }
            string door_sn = string.Empty;
            string mac_sn = string.Empty;
            int i = doorNoPowerList.IndexOf(((GridRow)gridDoor2.ActiveRow).DataItem as mj_doorpower_view);
            if (i >= 0 && doorNoPowerList.Count > i)
            {
                if (doorNoPowerList[i] != null)
                {
                    door_sn = doorNoPowerList[i].door_sn;
                    mac_sn = doorNoPowerList[i].mac_sn;
                }
            }

            mj_empdoorpower p = new mj_empdoorpower();
            p.door_sn = door_sn;
            p.emp_no = curEmpInfo.emp_no;
            p.mac_sn = mac_sn;
            p.emp_sid = curEmpInfo.emp_sid;
            p.group_sn = Encode.ConvertInt(cbgroup_sn.SelectedValue);
            p.mactime = GetMacTime();

            if (ParseResult(bll.InsertEntity(p)))
            {
                empDoorPowerList.Clear();
                empDoorPowerList.Add(p);
                GetEmpDoorPower();
            }


        }
        /// <summary>
        /// Employee-mode revoke: deletes the record for the selected door and the current employee,
        /// then reloads on success.
        /// </summary>
        private void OnDoorGrid3Click(object sender, EventArgs e)
        {
            if (curEmpInfo == null)
            {
                return;
            }
            if (gridDoor3.ActiveRow == null)
            {
                return;
            }
            string door_sn = string.Empty;
            int i = doorHasPowerList.IndexOf(((GridRow)gridDoor3.ActiveRow).DataItem as mj_doorpower_view);
            if (i >= 0 && doorHasPowerList.Count > i)
            {
                if (doorHasPowerList[i] != null)
                {
                    door_sn = doorHasPowerList[i].door_sn;
                }
            }
            if (ParseResult(bll.DeleteEntity(bll.GetEntity(door_sn, curEmpInfo.emp_sid))))
            {
                GetEmpDoorPower();
            }

        }

        /// <summary>
        /// Grants every entry in the middle list in one go. Unlike the single add, the insert
        /// results are not checked: each record goes into empDoorPowerList whatever InsertEntity
        /// returns. The list is cleared first, even when a guard below returns early.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            empDoorPowerList.Clear();

            mj_empdoorpower p = null;
            
            if (rbDoor.Checked)
            {
                if (curDoorInfo == null)
                {
                    return;
                }
                if (empNoPower == null || empNoPower.Count == 0)
                {
                    return;
                }
                foreach (dic_employee_doorpowerview p1 in empNoPower)
                {

                    p = new mj_empdoorpower();
                    p.door_sn = curDoorInfo.door_sn;
                    p.emp_sid = p1.emp_sid;
                    p.emp_no = p1.emp_no;
                    p.mac_sn = curDoorInfo.mac_sn;
                    // The combos are read on every pass, so all records in one batch share the
                    // same time group and slots.
                    p.group_sn = Encode.ConvertInt(this.cbgroup_sn.SelectedValue);
                    p.mactime = GetMacTime();
                    bll.InsertEntity(p);

                    empDoorPowerList.Add(p);
                }
                GetDoorEmpPower();
            }
            else
            {

                if (curEmpInfo == null)
                {
                    return;
                }
                if (doorNoPowerList == null || doorNoPowerList.Count == 0)
                {
                    return;
                }
                foreach (mj_doorpower_view d1 in doorNoPowerList)
                {
                    p = new mj_empdoorpower();
                    p.door_sn = d1.door_sn;
                    p.emp_sid = curEmpInfo.emp_sid;
                    p.emp_no = curEmpInfo.emp_no;
                    p.mac_sn = d1.mac_sn;
                    p.group_sn = Encode.ConvertInt(this.cbgroup_sn.SelectedValue);
                    p.mactime = GetMacTime();
                    bll.InsertEntity(p);

                    empDoorPowerList.Add(p);
                }
                GetEmpDoorPower();
            }

            // The upload runs after the refresh, so it sends the whole batch that was just built.
            if (ckisUpload.Checked)
            {
                DoSetUserPower();
            }
        }

        /// <summary>
        /// Revokes every entry in the right-hand list for the current door or employee. The delete
        /// results are ignored, and one reload follows the loop. No device upload follows a delete.
        /// </summary>
        private void btnDelAll_Click(object sender, EventArgs e)
        {
            if (rbDoor.Checked)
            {
                if (curDoorInfo == null)
                {
                    return;
                }
                if (empHasPower == null || empHasPower.Count == 0)
                {
                    return;
                }
                foreach (dic_employee_doorpowerview p1 in empHasPower)
                {
                    bll.DeleteEntity(bll.GetEntity(curDoorInfo.door_sn, p1.emp_sid));
                }
                GetDoorEmpPower();
            }
            else
            {
                if (curEmpInfo == null)
                {
                    return;
                }
                if (doorHasPowerList == null || doorHasPowerList.Count == 0)
                {
                    return;
                }
                foreach (mj_doorpower_view d1 in doorHasPowerList)
                {
                    bll.DeleteEntity(bll.GetEntity(d1.door_sn, curEmpInfo.emp_sid));
                }
                GetEmpDoorPower();
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally and hands OK back to the
        /// caller.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reuses the double-click handler of the active mode's middle grid, so the add acts on
        /// that grid's active row. The upload then sends whatever empDoorPowerList holds, which
        /// after a successful insert is just the new record.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (rbDoor.Checked)
            {
                OnEmpGrid2Click(sender, e);
            }
            else
            {
                OnDoorGrid2Click(sender, e);
            }

            if (ckisUpload.Checked)
            {
                DoSetUserPower();
            }
        }

        /// <summary>
        /// Reuses the double-click handler of the active mode's right grid. Unlike the add, no
        /// upload follows.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (rbDoor.Checked)
            {
                OnEmpGrid3Click(sender, e);
            }
            else
            {
                OnDoorGrid3Click(sender, e);
            }
        }


        /// <summary>
        /// Designer-wired and empty; the picker for this button runs through OnEmpClick, attached
        /// in FormOnLoad.
        /// </summary>
        private void btnemp1_Click(object sender, EventArgs e)
        {

        }




        #endregion
        #region 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only when disposing from code, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp3CardNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp3EmpNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp3EmpName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp3DeptName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp3GroupSn = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp3MacTime = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colDoor3DoorSn = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colDoor3Name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colDoor3GroupSn = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colDoor3MacTime = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp2CardNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp2EmpNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp2EmpName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp2DeptName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colDoor2DoorSn = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colDoor2Name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp1CardNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp1EmpNo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp1EmpName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colEmp1DeptName = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colDoor1DoorSn = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn colDoor1Name = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.gpPower = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lblMessage = new DevComponents.DotNetBar.LabelX();
            this.ckisUpload = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cBar = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.btnDelAll = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnAddAll = new DevComponents.DotNetBar.ButtonX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.gridEmp3 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();

            this.gridDoor3 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.cbtvfloor3 = new DevComponents.DotNetBar.Controls.ComboTree();
            this.lblHasPowerNum = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.btnDoor3 = new DevComponents.DotNetBar.ButtonX();
            this.btnemp3 = new DevComponents.DotNetBar.ButtonX();
            this.txtdoor_sn3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbtvdept3 = new DevComponents.DotNetBar.Controls.ComboTree();
            this.txtemp_no3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSearch3 = new DevComponents.DotNetBar.ButtonX();
            this.lbldept3 = new DevComponents.DotNetBar.LabelX();
            this.lblemp_no3 = new DevComponents.DotNetBar.LabelX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.gridEmp2 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();

            this.gridDoor2 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.cbtvfloor2 = new DevComponents.DotNetBar.Controls.ComboTree();
            this.lblNoPowerNum = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnDoor2 = new DevComponents.DotNetBar.ButtonX();
            this.btnemp2 = new DevComponents.DotNetBar.ButtonX();
            this.txtdoor_sn2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbtvdept2 = new DevComponents.DotNetBar.Controls.ComboTree();
            this.txtemp_no2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSearch2 = new DevComponents.DotNetBar.ButtonX();
            this.lbldept2 = new DevComponents.DotNetBar.LabelX();
            this.lblemp_no2 = new DevComponents.DotNetBar.LabelX();
            this.pnlDoorPower = new DevComponents.DotNetBar.PanelEx();
            this.cbmactime3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cbmactime2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cbmactime1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cbgroup_sn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.gridEmp1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();

            this.gridDoor1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.cbtvfloor1 = new DevComponents.DotNetBar.Controls.ComboTree();
            this.btnDoor1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.btnSearch1 = new DevComponents.DotNetBar.ButtonX();
            this.txtdoor_sn1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnemp1 = new DevComponents.DotNetBar.ButtonX();
            this.txtemp_no1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbtvdept1 = new DevComponents.DotNetBar.Controls.ComboTree();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.rbEmp = new System.Windows.Forms.RadioButton();
            this.rbDoor = new System.Windows.Forms.RadioButton();
            this.circularProgressItem7 = new DevComponents.DotNetBar.CircularProgressItem();
            this.circularProgressItem9 = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1.SuspendLayout();
            this.gpPower.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.pnlDoorPower.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.gpPower);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(973, 638);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // gpPower
            // 
            this.gpPower.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpPower.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.gpPower.Controls.Add(this.panelEx4);
            this.gpPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPower.Location = new System.Drawing.Point(214, 116);
            this.gpPower.Name = "gpPower";
            this.gpPower.Size = new System.Drawing.Size(759, 522);
            // 
            // 
            // 
            this.gpPower.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpPower.Style.BackColorGradientAngle = 90;
            this.gpPower.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpPower.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpPower.Style.BorderBottomWidth = 1;
            this.gpPower.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpPower.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpPower.Style.BorderLeftWidth = 1;
            this.gpPower.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpPower.Style.BorderRightWidth = 1;
            this.gpPower.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpPower.Style.BorderTopWidth = 1;
            this.gpPower.Style.CornerDiameter = 4;
            this.gpPower.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpPower.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpPower.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpPower.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpPower.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpPower.TabIndex = 2;
            this.gpPower.Text = "...";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.lblMessage);
            this.panelEx4.Controls.Add(this.ckisUpload);
            this.panelEx4.Controls.Add(this.cBar);
            this.panelEx4.Controls.Add(this.btnDelAll);
            this.panelEx4.Controls.Add(this.btnDel);
            this.panelEx4.Controls.Add(this.btnAdd);
            this.panelEx4.Controls.Add(this.btnAddAll);
            this.panelEx4.Controls.Add(this.panelEx7);
            this.panelEx4.Controls.Add(this.panelEx6);
            this.panelEx4.Controls.Add(this.pnlDoorPower);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(753, 500);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 3;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            // 
            // 
            // 
            this.lblMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMessage.ForeColor = System.Drawing.Color.Blue;
            this.lblMessage.Location = new System.Drawing.Point(313, 468);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(56, 18);
            this.lblMessage.TabIndex = 31;
            this.lblMessage.Text = "提示信息";
            // 
            // ckisUpload
            // 
            // 
            // 
            // 
            this.ckisUpload.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckisUpload.Location = new System.Drawing.Point(313, 271);
            this.ckisUpload.Name = "ckisUpload";
            this.ckisUpload.Size = new System.Drawing.Size(100, 23);
            this.ckisUpload.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ckisUpload.TabIndex = 7;
            this.ckisUpload.Text = "同时上传";
            // 
            // cBar
            // 
            // 
            // 
            // 
            this.cBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cBar.Location = new System.Drawing.Point(326, 349);
            this.cBar.Name = "cBar";
            this.cBar.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.cBar.ProgressColor = System.Drawing.Color.DarkGreen;
            this.cBar.ProgressTextVisible = true;
            this.cBar.Size = new System.Drawing.Size(105, 97);
            this.cBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.cBar.TabIndex = 30;
            // 
            // circularProgressItem7
            // 
            this.circularProgressItem7.Name = "circularProgressItem7";
            this.circularProgressItem7.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Wedge;
            this.circularProgressItem7.ProgressColor = System.Drawing.Color.SeaGreen;
            this.circularProgressItem7.ProgressTextVisible = true;
            // 
            // circularProgressItem9
            // 
            this.circularProgressItem9.Diameter = 32;
            this.circularProgressItem9.Name = "circularProgressItem9";
            this.circularProgressItem9.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.circularProgressItem9.ProgressColor = System.Drawing.Color.Turquoise;
            this.circularProgressItem9.ProgressTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.circularProgressItem9.ProgressTextFormat = "{0}";
            this.circularProgressItem9.ProgressTextVisible = true;
            // 
            // btnDelAll
            // 
            this.btnDelAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelAll.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDelAll.Location = new System.Drawing.Point(313, 226);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.Size = new System.Drawing.Size(130, 35);
            this.btnDelAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnDelAll.TabIndex = 6;
            this.btnDelAll.Text = "<<删除全部";
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDel.Location = new System.Drawing.Point(313, 179);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(130, 35);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "<删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnAdd.Location = new System.Drawing.Point(313, 134);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(130, 35);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "添加>";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddAll.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnAddAll.Location = new System.Drawing.Point(313, 84);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(130, 35);
            this.btnAddAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnAddAll.TabIndex = 3;
            this.btnAddAll.Text = "添加全部>>";
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx7.Controls.Add(this.gridEmp3);

            this.panelEx7.Controls.Add(this.gridDoor3);
            this.panelEx7.Controls.Add(this.panelEx9);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx7.Location = new System.Drawing.Point(453, 56);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(300, 444);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 2;
            // 
            // gridEmp3
            // 
            this.gridEmp3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmp3.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridEmp3.Location = new System.Drawing.Point(0, 137);
            this.gridEmp3.Name = "gridEmp3";
            // 
            // 
            // 
            this.gridEmp3.PrimaryGrid.AllowRowHeaderResize = true;
            colEmp3CardNo.DataPropertyName = "card_no";
            colEmp3CardNo.HeaderText = "卡号";
            colEmp3CardNo.Name = "card_no";
            colEmp3EmpNo.DataPropertyName = "emp_no";
            colEmp3EmpNo.HeaderText = "工号";
            colEmp3EmpNo.Name = "emp_no";
            colEmp3EmpName.DataPropertyName = "emp_name";
            colEmp3EmpName.HeaderText = "姓名";
            colEmp3EmpName.Name = "emp_name";
            colEmp3DeptName.DataPropertyName = "dept_name";
            colEmp3DeptName.HeaderText = "部门";
            colEmp3DeptName.Name = "dept_name";
            colEmp3GroupSn.DataPropertyName = "group_sn";
            colEmp3GroupSn.HeaderText = "时间组";
            colEmp3GroupSn.Name = "group_sn";
            colEmp3MacTime.DataPropertyName = "mactime";
            colEmp3MacTime.HeaderText = "时间段";
            colEmp3MacTime.Name = "mactime";
            this.gridEmp3.PrimaryGrid.Columns.Add(colEmp3CardNo);
            this.gridEmp3.PrimaryGrid.Columns.Add(colEmp3EmpNo);
            this.gridEmp3.PrimaryGrid.Columns.Add(colEmp3EmpName);
            this.gridEmp3.PrimaryGrid.Columns.Add(colEmp3DeptName);
            this.gridEmp3.PrimaryGrid.Columns.Add(colEmp3GroupSn);
            this.gridEmp3.PrimaryGrid.Columns.Add(colEmp3MacTime);
            // 
            // 
            // 
            this.gridEmp3.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridEmp3.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.gridEmp3.Size = new System.Drawing.Size(300, 307);
            this.gridEmp3.TabIndex = 18;
            this.gridEmp3.Text = "superGridControl3";
            // 
            // gridDoor3
            // 
            this.gridDoor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDoor3.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridDoor3.Location = new System.Drawing.Point(0, 137);
            this.gridDoor3.Name = "gridDoor3";
            // 
            // 
            // 
            this.gridDoor3.PrimaryGrid.AllowRowHeaderResize = true;
            colDoor3DoorSn.DataPropertyName = "door_sn";
            colDoor3DoorSn.HeaderText = "门编号";
            colDoor3DoorSn.Name = "door_sn";
            colDoor3Name.DataPropertyName = "name";
            colDoor3Name.HeaderText = "门名称";
            colDoor3Name.Name = "name";
            colDoor3GroupSn.DataPropertyName = "group_sn";
            colDoor3GroupSn.HeaderText = "时间组";
            colDoor3GroupSn.Name = "group_sn";
            colDoor3MacTime.DataPropertyName = "mactime";
            colDoor3MacTime.HeaderText = "时间段";
            colDoor3MacTime.Name = "mactime";
            this.gridDoor3.PrimaryGrid.Columns.Add(colDoor3DoorSn);
            this.gridDoor3.PrimaryGrid.Columns.Add(colDoor3Name);
            this.gridDoor3.PrimaryGrid.Columns.Add(colDoor3GroupSn);
            this.gridDoor3.PrimaryGrid.Columns.Add(colDoor3MacTime);
            // 
            // 
            // 
            this.gridDoor3.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridDoor3.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.gridDoor3.Size = new System.Drawing.Size(300, 307);
            this.gridDoor3.TabIndex = 17;
            this.gridDoor3.Text = "superGridControl6";
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx9.Controls.Add(this.cbtvfloor3);
            this.panelEx9.Controls.Add(this.lblHasPowerNum);
            this.panelEx9.Controls.Add(this.labelX8);
            this.panelEx9.Controls.Add(this.btnDoor3);
            this.panelEx9.Controls.Add(this.btnemp3);
            this.panelEx9.Controls.Add(this.txtdoor_sn3);
            this.panelEx9.Controls.Add(this.cbtvdept3);
            this.panelEx9.Controls.Add(this.txtemp_no3);
            this.panelEx9.Controls.Add(this.btnSearch3);
            this.panelEx9.Controls.Add(this.lbldept3);
            this.panelEx9.Controls.Add(this.lblemp_no3);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(300, 137);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 15;
            // 
            // cbtvfloor3
            // 
            this.cbtvfloor3.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cbtvfloor3.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvfloor3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtvfloor3.ButtonDropDown.Visible = true;
            this.cbtvfloor3.Location = new System.Drawing.Point(11, 31);
            this.cbtvfloor3.Name = "cbtvfloor3";
            this.cbtvfloor3.Size = new System.Drawing.Size(135, 23);
            this.cbtvfloor3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbtvfloor3.TabIndex = 46;
            // 
            // lblHasPowerNum
            // 
            this.lblHasPowerNum.AutoSize = true;
            // 
            // 
            // 
            this.lblHasPowerNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHasPowerNum.Location = new System.Drawing.Point(206, 114);
            this.lblHasPowerNum.Name = "lblHasPowerNum";
            this.lblHasPowerNum.Size = new System.Drawing.Size(13, 16);
            this.lblHasPowerNum.TabIndex = 45;
            this.lblHasPowerNum.Text = "0";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(56, 113);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(44, 18);
            this.labelX8.TabIndex = 44;
            this.labelX8.Text = "已分配";
            // 
            // btnDoor3
            // 
            this.btnDoor3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDoor3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDoor3.Location = new System.Drawing.Point(146, 81);
            this.btnDoor3.Name = "btnDoor3";
            this.btnDoor3.Size = new System.Drawing.Size(34, 21);
            this.btnDoor3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnDoor3.TabIndex = 43;
            this.btnDoor3.Tag = "3";
            this.btnDoor3.Text = "...";
            // 
            // btnemp3
            // 
            this.btnemp3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnemp3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnemp3.Location = new System.Drawing.Point(146, 31);
            this.btnemp3.Name = "btnemp3";
            this.btnemp3.Size = new System.Drawing.Size(34, 21);
            this.btnemp3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnemp3.TabIndex = 42;
            this.btnemp3.Tag = "3";
            this.btnemp3.Text = "...";
            // 
            // txtdoor_sn3
            // 
            // 
            // 
            // 
            this.txtdoor_sn3.Border.Class = "TextBoxBorder";
            this.txtdoor_sn3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdoor_sn3.Location = new System.Drawing.Point(11, 82);
            this.txtdoor_sn3.Name = "txtdoor_sn3";
            this.txtdoor_sn3.Size = new System.Drawing.Size(135, 21);
            this.txtdoor_sn3.TabIndex = 41;
            // 
            // cbtvdept3
            // 
            this.cbtvdept3.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cbtvdept3.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvdept3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtvdept3.ButtonDropDown.Visible = true;
            this.cbtvdept3.Location = new System.Drawing.Point(10, 81);
            this.cbtvdept3.Name = "cbtvdept3";
            this.cbtvdept3.Size = new System.Drawing.Size(135, 23);
            this.cbtvdept3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbtvdept3.TabIndex = 40;
            // 
            // txtemp_no3
            // 
            // 
            // 
            // 
            this.txtemp_no3.Border.Class = "TextBoxBorder";
            this.txtemp_no3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtemp_no3.Location = new System.Drawing.Point(10, 31);
            this.txtemp_no3.Name = "txtemp_no3";
            this.txtemp_no3.Size = new System.Drawing.Size(135, 21);
            this.txtemp_no3.TabIndex = 39;
            // 
            // btnSearch3
            // 
            this.btnSearch3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSearch3.Location = new System.Drawing.Point(206, 37);
            this.btnSearch3.Name = "btnSearch3";
            this.btnSearch3.Size = new System.Drawing.Size(75, 50);
            this.btnSearch3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSearch3.TabIndex = 38;
            this.btnSearch3.Text = "查询";
            this.btnSearch3.Click += new System.EventHandler(this.btnSearch3_Click);
            // 
            // lbldept3
            // 
            this.lbldept3.AutoSize = true;
            // 
            // 
            // 
            this.lbldept3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbldept3.ForeColor = System.Drawing.Color.Blue;
            this.lbldept3.Location = new System.Drawing.Point(10, 59);
            this.lbldept3.Name = "lbldept3";
            this.lbldept3.Size = new System.Drawing.Size(31, 18);
            this.lbldept3.TabIndex = 36;
            this.lbldept3.Text = "部门";
            // 
            // lblemp_no3
            // 
            this.lblemp_no3.AutoSize = true;
            // 
            // 
            // 
            this.lblemp_no3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblemp_no3.Location = new System.Drawing.Point(10, 8);
            this.lblemp_no3.Name = "lblemp_no3";
            this.lblemp_no3.Size = new System.Drawing.Size(31, 18);
            this.lblemp_no3.TabIndex = 35;
            this.lblemp_no3.Text = "工号";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.gridEmp2);
            this.panelEx6.Controls.Add(this.gridDoor2);
            this.panelEx6.Controls.Add(this.panelEx8);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx6.Location = new System.Drawing.Point(0, 56);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(300, 444);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 1;
            // 
            // gridEmp2
            // 
            this.gridEmp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmp2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridEmp2.Location = new System.Drawing.Point(0, 137);
            this.gridEmp2.Name = "gridEmp2";
            // 
            // 
            // 
            this.gridEmp2.PrimaryGrid.AllowRowHeaderResize = true;
            colEmp2CardNo.DataPropertyName = "card_no";
            colEmp2CardNo.HeaderText = "卡号";
            colEmp2CardNo.Name = "card_no";
            colEmp2EmpNo.DataPropertyName = "emp_no";
            colEmp2EmpNo.HeaderText = "工号";
            colEmp2EmpNo.Name = "emp_no";
            colEmp2EmpName.DataPropertyName = "emp_name";
            colEmp2EmpName.HeaderText = "姓名";
            colEmp2EmpName.Name = "emp_name";
            colEmp2DeptName.DataPropertyName = "dept_name";
            colEmp2DeptName.HeaderText = "部门";
            colEmp2DeptName.Name = "dept_name";
            this.gridEmp2.PrimaryGrid.Columns.Add(colEmp2CardNo);
            this.gridEmp2.PrimaryGrid.Columns.Add(colEmp2EmpNo);
            this.gridEmp2.PrimaryGrid.Columns.Add(colEmp2EmpName);
            this.gridEmp2.PrimaryGrid.Columns.Add(colEmp2DeptName);
            // 
            // 
            // 
            this.gridEmp2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridEmp2.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.gridEmp2.Size = new System.Drawing.Size(300, 307);
            this.gridEmp2.TabIndex = 16;
            this.gridEmp2.Text = "superGridControl2";
            // 
            // gridDoor2
            // 
            this.gridDoor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDoor2.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridDoor2.Location = new System.Drawing.Point(0, 137);
            this.gridDoor2.Name = "gridDoor2";
            // 
            // 
            // 
            this.gridDoor2.PrimaryGrid.AllowRowHeaderResize = true;
            colDoor2DoorSn.DataPropertyName = "door_sn";
            colDoor2DoorSn.HeaderText = "门编号";
            colDoor2DoorSn.Name = "door_sn";
            colDoor2Name.DataPropertyName = "name";
            colDoor2Name.HeaderText = "门名称";
            colDoor2Name.Name = "name";
            this.gridDoor2.PrimaryGrid.Columns.Add(colDoor2DoorSn);
            this.gridDoor2.PrimaryGrid.Columns.Add(colDoor2Name);
            // 
            // 
            // 
            this.gridDoor2.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridDoor2.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.gridDoor2.Size = new System.Drawing.Size(300, 307);
            this.gridDoor2.TabIndex = 15;
            this.gridDoor2.Text = "superGridControl5";
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx8.Controls.Add(this.cbtvfloor2);
            this.panelEx8.Controls.Add(this.lblNoPowerNum);
            this.panelEx8.Controls.Add(this.labelX6);
            this.panelEx8.Controls.Add(this.btnDoor2);
            this.panelEx8.Controls.Add(this.btnemp2);
            this.panelEx8.Controls.Add(this.txtdoor_sn2);
            this.panelEx8.Controls.Add(this.cbtvdept2);
            this.panelEx8.Controls.Add(this.txtemp_no2);
            this.panelEx8.Controls.Add(this.btnSearch2);
            this.panelEx8.Controls.Add(this.lbldept2);
            this.panelEx8.Controls.Add(this.lblemp_no2);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(300, 137);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 0;
            // 
            // cbtvfloor2
            // 
            this.cbtvfloor2.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cbtvfloor2.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvfloor2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtvfloor2.ButtonDropDown.Visible = true;
            this.cbtvfloor2.Location = new System.Drawing.Point(6, 30);
            this.cbtvfloor2.Name = "cbtvfloor2";
            this.cbtvfloor2.Size = new System.Drawing.Size(135, 23);
            this.cbtvfloor2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbtvfloor2.TabIndex = 38;
            // 
            // lblNoPowerNum
            // 
            this.lblNoPowerNum.AutoSize = true;
            // 
            // 
            // 
            this.lblNoPowerNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNoPowerNum.Location = new System.Drawing.Point(189, 113);
            this.lblNoPowerNum.Name = "lblNoPowerNum";
            this.lblNoPowerNum.Size = new System.Drawing.Size(13, 16);
            this.lblNoPowerNum.TabIndex = 37;
            this.lblNoPowerNum.Text = "0";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(56, 111);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(44, 18);
            this.labelX6.TabIndex = 36;
            this.labelX6.Text = "未分配";
            // 
            // btnDoor2
            // 
            this.btnDoor2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDoor2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDoor2.Location = new System.Drawing.Point(143, 80);
            this.btnDoor2.Name = "btnDoor2";
            this.btnDoor2.Size = new System.Drawing.Size(34, 21);
            this.btnDoor2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnDoor2.TabIndex = 35;
            this.btnDoor2.Tag = "2";
            this.btnDoor2.Text = "...";
            // 
            // btnemp2
            // 
            this.btnemp2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnemp2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnemp2.Location = new System.Drawing.Point(143, 29);
            this.btnemp2.Name = "btnemp2";
            this.btnemp2.Size = new System.Drawing.Size(34, 21);
            this.btnemp2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnemp2.TabIndex = 34;
            this.btnemp2.Tag = "2";
            this.btnemp2.Text = "...";
            // 
            // txtdoor_sn2
            // 
            // 
            // 
            // 
            this.txtdoor_sn2.Border.Class = "TextBoxBorder";
            this.txtdoor_sn2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdoor_sn2.Location = new System.Drawing.Point(6, 80);
            this.txtdoor_sn2.Name = "txtdoor_sn2";
            this.txtdoor_sn2.Size = new System.Drawing.Size(135, 21);
            this.txtdoor_sn2.TabIndex = 33;
            // 
            // cbtvdept2
            // 
            this.cbtvdept2.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cbtvdept2.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvdept2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtvdept2.ButtonDropDown.Visible = true;
            this.cbtvdept2.Location = new System.Drawing.Point(6, 79);
            this.cbtvdept2.Name = "cbtvdept2";
            this.cbtvdept2.Size = new System.Drawing.Size(135, 23);
            this.cbtvdept2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbtvdept2.TabIndex = 32;
            // 
            // txtemp_no2
            // 
            // 
            // 
            // 
            this.txtemp_no2.Border.Class = "TextBoxBorder";
            this.txtemp_no2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtemp_no2.Location = new System.Drawing.Point(6, 29);
            this.txtemp_no2.Name = "txtemp_no2";
            this.txtemp_no2.Size = new System.Drawing.Size(135, 21);
            this.txtemp_no2.TabIndex = 31;
            // 
            // btnSearch2
            // 
            this.btnSearch2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSearch2.Location = new System.Drawing.Point(205, 37);
            this.btnSearch2.Name = "btnSearch2";
            this.btnSearch2.Size = new System.Drawing.Size(75, 50);
            this.btnSearch2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSearch2.TabIndex = 30;
            this.btnSearch2.Text = "查询";
            this.btnSearch2.Click += new System.EventHandler(this.btnSearch2_Click);
            // 
            // lbldept2
            // 
            this.lbldept2.AutoSize = true;
            // 
            // 
            // 
            this.lbldept2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbldept2.ForeColor = System.Drawing.Color.Blue;
            this.lbldept2.Location = new System.Drawing.Point(6, 57);
            this.lbldept2.Name = "lbldept2";
            this.lbldept2.Size = new System.Drawing.Size(31, 18);
            this.lbldept2.TabIndex = 27;
            this.lbldept2.Text = "部门";
            // 
            // lblemp_no2
            // 
            this.lblemp_no2.AutoSize = true;
            // 
            // 
            // 
            this.lblemp_no2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblemp_no2.Location = new System.Drawing.Point(6, 6);
            this.lblemp_no2.Name = "lblemp_no2";
            this.lblemp_no2.Size = new System.Drawing.Size(31, 18);
            this.lblemp_no2.TabIndex = 26;
            this.lblemp_no2.Text = "工号";
            // 
            // pnlDoorPower
            // 
            this.pnlDoorPower.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlDoorPower.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlDoorPower.Controls.Add(this.cbmactime3);
            this.pnlDoorPower.Controls.Add(this.labelX10);
            this.pnlDoorPower.Controls.Add(this.cbmactime2);
            this.pnlDoorPower.Controls.Add(this.labelX9);
            this.pnlDoorPower.Controls.Add(this.cbmactime1);
            this.pnlDoorPower.Controls.Add(this.labelX7);
            this.pnlDoorPower.Controls.Add(this.cbgroup_sn);
            this.pnlDoorPower.Controls.Add(this.labelX2);
            this.pnlDoorPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDoorPower.Location = new System.Drawing.Point(0, 0);
            this.pnlDoorPower.Name = "pnlDoorPower";
            this.pnlDoorPower.Size = new System.Drawing.Size(753, 56);
            this.pnlDoorPower.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.pnlDoorPower.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlDoorPower.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlDoorPower.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlDoorPower.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlDoorPower.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlDoorPower.Style.GradientAngle = 90;
            this.pnlDoorPower.TabIndex = 0;
            // 
            // cbmactime3
            // 
            this.cbmactime3.DisplayMember = "Text";
            this.cbmactime3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbmactime3.FormattingEnabled = true;
            this.cbmactime3.ItemHeight = 15;
            this.cbmactime3.Location = new System.Drawing.Point(432, 27);
            this.cbmactime3.Name = "cbmactime3";
            this.cbmactime3.Size = new System.Drawing.Size(86, 21);
            this.cbmactime3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbmactime3.TabIndex = 7;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(433, 6);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(50, 18);
            this.labelX10.TabIndex = 6;
            this.labelX10.Text = "时间段3";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbmactime2
            // 
            this.cbmactime2.DisplayMember = "Text";
            this.cbmactime2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbmactime2.FormattingEnabled = true;
            this.cbmactime2.ItemHeight = 15;
            this.cbmactime2.Location = new System.Drawing.Point(300, 27);
            this.cbmactime2.Name = "cbmactime2";
            this.cbmactime2.Size = new System.Drawing.Size(86, 21);
            this.cbmactime2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbmactime2.TabIndex = 5;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(300, 6);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(50, 18);
            this.labelX9.TabIndex = 4;
            this.labelX9.Text = "时间段2";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbmactime1
            // 
            this.cbmactime1.DisplayMember = "Text";
            this.cbmactime1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbmactime1.FormattingEnabled = true;
            this.cbmactime1.ItemHeight = 15;
            this.cbmactime1.Location = new System.Drawing.Point(169, 27);
            this.cbmactime1.Name = "cbmactime1";
            this.cbmactime1.Size = new System.Drawing.Size(86, 21);
            this.cbmactime1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbmactime1.TabIndex = 3;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(173, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(50, 18);
            this.labelX7.TabIndex = 2;
            this.labelX7.Text = "时间段1";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbgroup_sn
            // 
            this.cbgroup_sn.DisplayMember = "Text";
            this.cbgroup_sn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbgroup_sn.FormattingEnabled = true;
            this.cbgroup_sn.ItemHeight = 15;
            this.cbgroup_sn.Location = new System.Drawing.Point(39, 27);
            this.cbgroup_sn.Name = "cbgroup_sn";
            this.cbgroup_sn.Size = new System.Drawing.Size(86, 21);
            this.cbgroup_sn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbgroup_sn.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(43, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 18);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "时间组";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.gridEmp1);
            this.panelEx3.Controls.Add(this.gridDoor1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(0, 116);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(214, 522);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            // 
            // gridEmp1
            // 
            this.gridEmp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmp1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridEmp1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridEmp1.Location = new System.Drawing.Point(0, 0);
            this.gridEmp1.Name = "gridEmp1";
            // 
            // 
            // 
            this.gridEmp1.PrimaryGrid.AllowRowHeaderResize = true;
            colEmp1CardNo.DataPropertyName = "card_no";
            colEmp1CardNo.HeaderText = "卡号";
            colEmp1CardNo.Name = "card_no";
            colEmp1EmpNo.DataPropertyName = "emp_no";
            colEmp1EmpNo.HeaderText = "工号";
            colEmp1EmpNo.Name = "emp_no";
            colEmp1EmpName.DataPropertyName = "emp_name";
            colEmp1EmpName.HeaderText = "姓名";
            colEmp1EmpName.Name = "emp_name";
            colEmp1DeptName.DataPropertyName = "dept_name";
            colEmp1DeptName.HeaderText = "部门";
            colEmp1DeptName.Name = "dept_name";
            this.gridEmp1.PrimaryGrid.Columns.Add(colEmp1CardNo);
            this.gridEmp1.PrimaryGrid.Columns.Add(colEmp1EmpNo);
            this.gridEmp1.PrimaryGrid.Columns.Add(colEmp1EmpName);
            this.gridEmp1.PrimaryGrid.Columns.Add(colEmp1DeptName);
            // 
            // 
            // 
            this.gridEmp1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridEmp1.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.gridEmp1.Size = new System.Drawing.Size(214, 522);
            this.gridEmp1.TabIndex = 14;
            this.gridEmp1.Text = "superGridControl4";
            this.gridEmp1.Click += new System.EventHandler(this.gridEmp1_Click);
            // 
            // gridDoor1
            // 
            this.gridDoor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDoor1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridDoor1.Location = new System.Drawing.Point(0, 0);
            this.gridDoor1.Name = "gridDoor1";
            // 
            // 
            // 
            this.gridDoor1.PrimaryGrid.AllowRowHeaderResize = true;
            colDoor1DoorSn.DataPropertyName = "door_sn";
            colDoor1DoorSn.HeaderText = "门编号";
            colDoor1DoorSn.Name = "door_sn";
            colDoor1Name.DataPropertyName = "name";
            colDoor1Name.HeaderText = "门名称";
            colDoor1Name.Name = "name";
            this.gridDoor1.PrimaryGrid.Columns.Add(colDoor1DoorSn);
            this.gridDoor1.PrimaryGrid.Columns.Add(colDoor1Name);
            // 
            // 
            // 
            this.gridDoor1.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft;
            this.gridDoor1.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.gridDoor1.Size = new System.Drawing.Size(214, 522);
            this.gridDoor1.TabIndex = 13;
            this.gridDoor1.Text = "superGridControl1";
            this.gridDoor1.Click += new System.EventHandler(this.gridDoor1_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.cbtvfloor1);
            this.panelEx2.Controls.Add(this.btnDoor1);
            this.panelEx2.Controls.Add(this.buttonX3);
            this.panelEx2.Controls.Add(this.btnSearch1);
            this.panelEx2.Controls.Add(this.txtdoor_sn1);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.btnemp1);
            this.panelEx2.Controls.Add(this.txtemp_no1);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.cbtvdept1);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.rbEmp);
            this.panelEx2.Controls.Add(this.rbDoor);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(973, 116);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // cbtvfloor1
            // 
            this.cbtvfloor1.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cbtvfloor1.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvfloor1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtvfloor1.ButtonDropDown.Visible = true;
            this.cbtvfloor1.Location = new System.Drawing.Point(145, 28);
            this.cbtvfloor1.Name = "cbtvfloor1";
            this.cbtvfloor1.Size = new System.Drawing.Size(135, 23);
            this.cbtvfloor1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbtvfloor1.TabIndex = 29;
            // 
            // btnDoor1
            // 
            this.btnDoor1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDoor1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDoor1.Location = new System.Drawing.Point(447, 31);
            this.btnDoor1.Name = "btnDoor1";
            this.btnDoor1.Size = new System.Drawing.Size(34, 21);
            this.btnDoor1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnDoor1.TabIndex = 28;
            this.btnDoor1.Tag = "1";
            this.btnDoor1.Text = "...";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX3.Location = new System.Drawing.Point(669, 36);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(75, 50);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX3.TabIndex = 27;
            this.buttonX3.Text = "确定";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // btnSearch1
            // 
            this.btnSearch1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSearch1.Location = new System.Drawing.Point(573, 36);
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new System.Drawing.Size(75, 50);
            this.btnSearch1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSearch1.TabIndex = 26;
            this.btnSearch1.Text = "查询";
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // txtdoor_sn1
            // 
            // 
            // 
            // 
            this.txtdoor_sn1.Border.Class = "TextBoxBorder";
            this.txtdoor_sn1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdoor_sn1.Location = new System.Drawing.Point(311, 31);
            this.txtdoor_sn1.Name = "txtdoor_sn1";
            this.txtdoor_sn1.Size = new System.Drawing.Size(135, 21);
            this.txtdoor_sn1.TabIndex = 25;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Blue;
            this.labelX5.Location = new System.Drawing.Point(311, 9);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(44, 18);
            this.labelX5.TabIndex = 21;
            this.labelX5.Text = "门编号";
            // 
            // btnemp1
            // 
            this.btnemp1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnemp1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnemp1.Location = new System.Drawing.Point(447, 84);
            this.btnemp1.Name = "btnemp1";
            this.btnemp1.Size = new System.Drawing.Size(34, 21);
            this.btnemp1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnemp1.TabIndex = 20;
            this.btnemp1.Tag = "1";
            this.btnemp1.Text = "...";
            this.btnemp1.Click += new System.EventHandler(this.btnemp1_Click);
            // 
            // txtemp_no1
            // 
            // 
            // 
            // 
            this.txtemp_no1.Border.Class = "TextBoxBorder";
            this.txtemp_no1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtemp_no1.Location = new System.Drawing.Point(311, 84);
            this.txtemp_no1.Name = "txtemp_no1";
            this.txtemp_no1.Size = new System.Drawing.Size(135, 21);
            this.txtemp_no1.TabIndex = 18;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Blue;
            this.labelX4.Location = new System.Drawing.Point(311, 60);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 18);
            this.labelX4.TabIndex = 19;
            this.labelX4.Text = "工号";
            // 
            // cbtvdept1
            // 
            this.cbtvdept1.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cbtvdept1.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvdept1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtvdept1.ButtonDropDown.Visible = true;
            this.cbtvdept1.Location = new System.Drawing.Point(145, 82);
            this.cbtvdept1.Name = "cbtvdept1";
            this.cbtvdept1.Size = new System.Drawing.Size(135, 23);
            this.cbtvdept1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbtvdept1.TabIndex = 16;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Blue;
            this.labelX3.Location = new System.Drawing.Point(145, 59);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 18);
            this.labelX3.TabIndex = 17;
            this.labelX3.Text = "部门";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(145, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(31, 18);
            this.labelX1.TabIndex = 15;
            this.labelX1.Text = "楼层";
            // 
            // rbEmp
            // 
            this.rbEmp.AutoSize = true;
            this.rbEmp.Location = new System.Drawing.Point(12, 70);
            this.rbEmp.Name = "rbEmp";
            this.rbEmp.Size = new System.Drawing.Size(83, 16);
            this.rbEmp.TabIndex = 1;
            this.rbEmp.Text = "按员工分配";
            this.rbEmp.UseVisualStyleBackColor = true;
            // 
            // rbDoor
            // 
            this.rbDoor.AutoSize = true;
            this.rbDoor.Checked = true;
            this.rbDoor.Location = new System.Drawing.Point(12, 28);
            this.rbDoor.Name = "rbDoor";
            this.rbDoor.Size = new System.Drawing.Size(71, 16);
            this.rbDoor.TabIndex = 0;
            this.rbDoor.TabStop = true;
            this.rbDoor.Text = "按门分配";
            this.rbDoor.UseVisualStyleBackColor = true;
            // 
            // FEmpDoorPowerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 638);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FEmpDoorPowerEdit";
            this.Text = "门禁权限分配";
            this.panelEx1.ResumeLayout(false);
            this.gpPower.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx7.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            this.panelEx9.PerformLayout();
            this.panelEx6.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            this.pnlDoorPower.ResumeLayout(false);
            this.pnlDoorPower.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        /// <summary>
        /// Controls created in InitializeComponent; the code above tells the mode-specific twins
        /// apart by their 1, 2 and 3 suffixes, which stand for the top, middle and right panels.
        /// </summary>
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private RadioButton rbEmp;
        private RadioButton rbDoor;
        private PanelEx panelEx3;
        private ButtonX buttonX3;
        private ButtonX btnSearch1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdoor_sn1;
        private LabelX labelX5;
        private ButtonX btnemp1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_no1;
        private LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvdept1;
        private LabelX labelX3;
        private LabelX labelX1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridDoor1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridEmp1;
        private ButtonX btnDoor1;
        private DevComponents.DotNetBar.Controls.GroupPanel gpPower;
        private PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckisUpload;
        private ButtonX btnDelAll;
        private ButtonX btnDel;
        private ButtonX btnAdd;
        private ButtonX btnAddAll;
        private PanelEx panelEx7;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridEmp3;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridDoor3;
        private PanelEx panelEx9;
        private ButtonX btnDoor3;
        private ButtonX btnemp3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdoor_sn3;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvdept3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_no3;
        private ButtonX btnSearch3;
        private LabelX lbldept3;
        private LabelX lblemp_no3;
        private PanelEx panelEx6;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridEmp2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridDoor2;
        private PanelEx panelEx8;
        private ButtonX btnDoor2;
        private ButtonX btnemp2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdoor_sn2;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvdept2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_no2;
        private ButtonX btnSearch2;
        private LabelX lbldept2;
        private LabelX lblemp_no2;
        private PanelEx pnlDoorPower;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbgroup_sn;
        private LabelX labelX2;
        private LabelX lblHasPowerNum;
        private LabelX labelX8;
        private LabelX lblNoPowerNum;
        private LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvfloor3;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvfloor2;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvfloor1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbmactime3;
        private LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbmactime2;
        private LabelX labelX9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbmactime1;
        private LabelX labelX7;
        private LabelX lblMessage;
        private DevComponents.DotNetBar.Controls.CircularProgress cBar;
        private CircularProgressItem circularProgressItem7;
        private CircularProgressItem circularProgressItem9;
    }
}
