/*
 * Shows the device list in a grid and handles add, edit, delete, print, export and clock sync for
 * the devices. FormOnLoad loads the current user's rights for this screen before FullMenu runs. It
 * then fills the grid from MachineBLL and hooks double-click to OnEdit. The list field holds the
 * entities behind the grid, and each row-based action maps grid row i to list[i]. Add and edit go
 * through the FMachineEdit dialog and reload the grid only when it returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using CommonLib;

using DoorEF;
using DoorBLL;
using DoorKq.Common;
using DoorKq.Helper;
using DoorKq.Intf;

namespace DoorKq.Door
{
    public partial class UCMachine : UCBaseEdit
    {
        IList<dic_machine> list = null;
        MachineBLL bll = new MachineBLL();

        public UCMachine()
        {
            InitializeComponent();
        }

        #region mothed
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            // The lookup key is this class's full name, and powerItem is set before FullMenu is
            // called.
            this.powerItem = User.GetCurFuncPower("DoorKq.Door.UCMachine");
            this.FullMenu();
            InitGrid(this.grid);
            LoadMachine();

            this.grid.DoubleClick += new EventHandler(grid_DoubleClick);
        }

        private void LoadMachine()
        {
            // A new MachineBLL is made on each reload, so OnDel uses the one from the latest load.
            bll = new MachineBLL();
            list = bll.GetList();
            grid.PrimaryGrid.DataSource = Utils.ListToDataTable<dic_machine>(list);
        }
        #endregion

        #region event

        #region menu event
        protected override void OnAdd()
        {
            ID = "";
            FMachineEdit dlg = new FMachineEdit();
            try
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    LoadMachine();
                }
            }
            finally
            {
                dlg.Dispose();
            }
        }

        protected override void OnEdit()
        {
            ID = string.Empty;
            if (this.grid.ActiveRow == null) return;
            // FullIndex is checked against the bounds of list. If it is out of range, ID stays
            // empty and the dialog still opens with that empty ID.
            int index = grid.ActiveRow.FullIndex;
            if (index >= 0 && list.Count > index)
            {
                if (list[index] != null)
                {
                    ID = list[index].mac_sn;
                }
            }

            FMachineEdit dlg = new FMachineEdit();
            try
            {
                dlg.ID = ID; 
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    LoadMachine();
                }
            }
            finally
            {
                dlg.Dispose();
            }
        }


        protected override void OnDel()
        {
            int row = grid.PrimaryGrid.VisibleRowCount;
            string keyID = string.Empty;
            // Each row checked in column 0 adds list[i].mac_sn. Two checked rows give "sn1,sn2",
            // and none gives an empty string.
            for (int i = 0; i < row; i++)
            {
                GridCell cell = this.grid.PrimaryGrid.GetCell(i, 0);
                if (cell.Value.ConvertBoolean())
                {
                    if (keyID == string.Empty)
                    {
                        keyID = list[i].mac_sn;
                    }
                    else
                    {
                        keyID = keyID + "," + list[i].mac_sn;
                    }
                }
            }
            string retValue = bll.DelMachineList(keyID);
            retValue.GetOpResult(out flag, out errorMessage);
            if (flag)
            {
                LoadMachine();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(errorMessage);
            }
        }

        protected override void OnPrint()
        {
            base.OnPrint();
            // Print and report design both pass the whole loaded list under the name
            // "dic_machine". Export instead takes the grid's field-to-title mapping and a sheet
            // title.
            ExcelHelper.DoPrint<dic_machine>(list, "dic_machine");
        }

        protected override void OnReportDesign()
        {
            base.OnReportDesign();
            ExcelHelper.DoReportDesign<dic_machine>(list, "dic_machine");
        }

        protected override void OnExport()
        {
            ExcelHelper.Export<dic_machine>(list, GetGridFieldAndTitle(this.grid), "设备列表");
        }
        #endregion

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            OnEdit();
        }

        private void btnSendDoorParams_Click(object sender, EventArgs e)
        {
            
        }

        private void btnSyncTime_Click(object sender, EventArgs e)
        {
            int row = grid.PrimaryGrid.VisibleRowCount;
            dic_machine dev = null;
            bool ret = false;
            // Only checked rows whose com_type is exactly "TCP/IP" are synced. A failed Connect
            // skips that device, and the loop goes on to the next row.
            for (int i = 0; i < row; i++)
            {
                GridCell cell = this.grid.PrimaryGrid.GetCell(i, 0);
                if (cell.Value.ConvertBoolean())
                {
                    if (list[i] != null)
                    {
                        dev = list[i];
                        if (dev.com_type == "TCP/IP")
                        {
                            ret = FKAttendHelper.Connect(dev);
                            if (!ret) continue;

                            // SetDeviceTime takes no device, so it acts on the connection that the
                            // Connect call just made.
                            FKAttendHelper.SetDeviceTime();
                        }
                    }
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
