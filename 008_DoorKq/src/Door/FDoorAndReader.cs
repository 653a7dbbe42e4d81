/*
 * Lets the user edit the door and card-reader records of one device, keyed by mac_sn, in two
 * SuperGrids. On load, AddData seeds default records for a device that has none, and LoadGrid then
 * re-reads them and binds them to the grids with combobox editors. The two combobox handlers write
 * the chosen floor or reader type back into the bound lists, using the active row's index.
 * SaveUpdated copies the edited door views onto their entities and writes them, along with every
 * reader, through the BLL objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevComponents.DotNetBar.SuperGrid;
using DoorEF;
using DoorBLL;
using DoorKq.Common;
using HREF;
using HRBLL;

namespace DoorKq.Door
{
    /// <summary>
    /// 启用/修改门禁设备
    /// </summary>
    public class FDoorAndReader : FBaseEdit
    {
        private DevComponents.DotNetBar.Controls.GroupPanel gbInfo;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// gridReader and labelX2 start hidden, but readerList is still loaded, bound and saved.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridReader;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridDoor;
 
        string macSn, macNo;

        /// <summary>
        /// Key for every door and reader query and insert, so it must be set before the form loads.
        /// </summary>
        public string mac_sn
        {
            get { return macSn; }
            set { macSn = value; }
        }

        public string mac_no
        {
            get { return macNo; }
            set { macNo = value; }
        }

        ReaderInfoBLL readerBLL = new ReaderInfoBLL();//读卡器
        DoorInfoBLL doorBLL = new DoorInfoBLL();//门
        DicFloorBLL floorBLL = new DicFloorBLL();//楼层
        IList<dic_floor> floorList = new List<dic_floor>();
        IList<mj_doorinfo> doorList = new List<mj_doorinfo>();
        /// <summary>
        /// gridDoor is bound to doorListView and edits land there; SaveUpdated copies them onto the
        /// matching doorList entities, which are the ones written back.
        /// </summary>
        IList<mj_doorinfo_view> doorListView = new List<mj_doorinfo_view>();
        IList<mj_reader> readerList = new List<mj_reader>();
        /// <summary>
        /// Filled in LoadGrid; its enumeration order must match the combobox item order, because
        /// the reader-type handler maps a selected index back to a key by position.
        /// </summary>
        IDictionary<byte,string> readerTypeDict = new Dictionary<byte,string>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public FDoorAndReader()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 楼层改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFloorSelectionChangeCommitted(object sender, EventArgs e)
        {
            Controls.GridComboboxEx ecmb = null;
            if (sender is Controls.GridComboboxEx)
            {
                ecmb = (Controls.GridComboboxEx)sender;
                if (gridDoor.PrimaryGrid.ActiveRow == null)
                    return;
                // FullIndex is used directly as an index into doorListView, so grid rows must
                // follow list order. A negative SelectedIndex leaves the row unchanged.
                int row = gridDoor.PrimaryGrid.ActiveRow.FullIndex;
                if (ecmb.SelectedIndex < 0)
                {
                }
                else
                {
                    // The combobox items were built from floorList in order, so choosing item 0
                    // stores floorList[0].floor_sn on this row.
                    doorListView[row].floor_sn = floorList[ecmb.SelectedIndex].floor_sn;
                }
            }
        }
        /// <summary>
        /// 读头改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReaderTypeSelectionChangeCommitted(object sender, EventArgs e)
        {
            Controls.GridComboboxEx ecmb = null;
            if (sender is Controls.GridComboboxEx)
            {
                ecmb = (Controls.GridComboboxEx)sender;
                if (gridReader.PrimaryGrid.ActiveRow == null)
                    return;
                int row = gridReader.PrimaryGrid.ActiveRow.FullIndex;
                if (ecmb.SelectedIndex < 0)
                {
                }
                else
                {
                    // Walks the dictionary counting entries until it reaches the selected
                    // position. Selecting index 1 ("出门") stops at key 2, so reader_typeid becomes
                    // 2.
                    int i=0;
                    foreach(KeyValuePair<byte,string> de in readerTypeDict)
                    {
                        if(i == ecmb.SelectedIndex)
                        {
                            readerList[row].reader_typeid = de.Key;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Overrides the base hook with an empty body, so this form applies no read-only setting to
        /// either grid.
        /// </summary>
        protected override void SetGridReadOnly(SuperGridControl grid)
        {
        }

        /// <summary>
        /// 初始化引用
        /// </summary>
        protected override void FormOnLoad()
        {
            // AddData must run before LoadGrid so that the rows it seeds are included when
            // LoadGrid re-reads from the database.
            base.FormOnLoad();
            ID = "2";
            AddData();    
            
            InitGrid(gridDoor);
            InitGrid(gridReader);
            LoadGrid();  
        }
        /// <summary>
        /// 添加设备数据在编辑界面
        /// </summary>
        private void AddData()
        {
            // doorList is not refreshed after the insert; LoadGrid reads it again.
            doorList = doorBLL.GetList(mac_sn);
            if (doorList == null || doorList.Count == 0)//添加一条门记录
            {
                mj_doorinfo door = new mj_doorinfo();
                door.mac_sn = mac_sn;
                // For a mac_sn of "A1" this gives "A1_1", which also serves as the default door
                // name.
                door.door_sn = mac_sn + "_1";
                door.name = door.door_sn;
                door.delaytime = 3;//延时默认3秒
                door.isshowcn = false;
                door.islightalarm = false;
                doorBLL.InsertEntity(door);
            }

            readerList = readerBLL.GetList(mac_sn);
            if (readerList == null || readerList.Count == 0)//添加两条读头记录
            {
                // Seeds readers 1 and 2, linked to the default door "mac_sn_1". Each gets typeid
                // equal to its number, which maps to 进门 and 出门 in readerTypeDict.
                for (byte i = 1; i <= 2; i++)
                {
                    mj_reader reader = new mj_reader();
                    reader.mac_sn = mac_sn;
                    reader.door_sn = mac_sn + "_1";
                    reader.reader_sn = CommonLib.Utils.GetKeyID();
                    reader.reader_no = i;
                    reader.reader_typeid = i;//进1，出2
                    reader.iskq = false;
                    reader.isusekeyboard = false;
                    readerBLL.InsertEntity(reader);
                }
            }
        }
        
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void LoadGrid()
        {
            readerTypeDict.Clear();
            readerTypeDict.Add(1, "进门");
            readerTypeDict.Add(2, "出门");

            floorList = floorBLL.GetList();

            readerList = readerBLL.GetList(mac_sn);
            gridReader.PrimaryGrid.DataSource = readerList;

            doorList = doorBLL.GetList(mac_sn);
            // The grid binds this view list, while doorList keeps the entities that SaveUpdated
            // matches to the views by door_sn.
            doorListView = doorBLL.GetSqlList(mac_sn);

            ArrayList floorlist = new ArrayList();
            foreach (dic_floor floor in floorList)
            {
                floorlist.Add(floor.name);
            }
            ArrayList readerDictList = new ArrayList();
            foreach (KeyValuePair<byte, string> de in readerTypeDict)
            {
                readerDictList.Add(de.Value);
            }
            GridPanel panel = gridDoor.PrimaryGrid;
            panel.Columns["floor_name"].EditorType = typeof(Controls.GridComboboxEx);
            panel.Columns["floor_name"].EditorParams = new object[] { floorlist.ToArray() };
            // EditControl is read after EditorType is set, so the cast targets the GridComboboxEx
            // that the handler attaches to.
            Controls.GridComboboxEx cmbPlan = 
                (Controls.GridComboboxEx)panel.Columns["floor_name"].EditControl;
            cmbPlan.SelectionChangeCommitted += new System.EventHandler(this.OnFloorSelectionChangeCommitted);
            

            gridDoor.PrimaryGrid.DataSource = doorListView;

            GridPanel panel1 = gridReader.PrimaryGrid;
            panel1.Columns["reader_typename"].EditorType = typeof(Controls.GridComboboxEx);
            panel1.Columns["reader_typename"].EditorParams = new object[] { readerDictList.ToArray() };
            Controls.GridComboboxEx cmb1 =
                (Controls.GridComboboxEx)panel1.Columns["reader_typename"].EditControl;
            cmb1.SelectionChangeCommitted += new System.EventHandler(this.OnReaderTypeSelectionChangeCommitted);

        }
        /// <summary>
        /// 保存
        /// </summary>
        protected override bool SaveUpdated()
        {
            // Each view updates the first entity with the same door_sn. A view with no matching
            // entity is skipped.
            foreach (mj_doorinfo_view view in doorListView)
            {
                foreach (mj_doorinfo model in doorList)
                {
                    if (view.door_sn == model.door_sn)
                    {
                        model.floor_sn = view.floor_sn;
                        model.name = view.name;
                        model.delaytime = view.delaytime;
                        model.isshowcn = view.isshowcn;
                        model.islightalarm = view.islightalarm;
                        doorBLL.UpdateEntity(model); 
                        break;
                    }
                }
            }
            // Every reader is written back whether or not it was edited; the method returns true
            // whatever the outcome.
            foreach (mj_reader model in readerList)
            {
                readerBLL.UpdateEntity(model); 
            }
            return true;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer layout inside the base pnlEdit: gridDoor on top with six columns (isshowcn and
        /// islightalarm hidden), and the hidden gridReader below with four. LoadGrid later gives
        /// the floor_name and reader_typename columns their combobox editors.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gbInfo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.gridReader = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.gridDoor = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlBottom.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 393);
            this.pnlBottom.Size = new System.Drawing.Size(794, 40);
            // 
            // pnlBottom.Style
            // 
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.gbInfo);
            this.pnlEdit.Size = new System.Drawing.Size(794, 393);
            // 
            // pnlEdit.Style
            // 
            this.pnlEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlEdit.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlEdit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlEdit.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlEdit.Style.GradientAngle = 90;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(677, 6);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(548, 6);
            // 
            // gbInfo
            // 
            this.gbInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.gbInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gbInfo.Controls.Add(this.labelX2);
            this.gbInfo.Controls.Add(this.gridReader);
            this.gbInfo.Controls.Add(this.labelX1);
            this.gbInfo.Controls.Add(this.gridDoor);
            this.gbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(794, 393);
            this.gbInfo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gbInfo.Style.BackColorGradientAngle = 90;
            this.gbInfo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gbInfo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbInfo.Style.BorderBottomWidth = 1;
            this.gbInfo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gbInfo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbInfo.Style.BorderLeftWidth = 1;
            this.gbInfo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbInfo.Style.BorderRightWidth = 1;
            this.gbInfo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbInfo.Style.BorderTopWidth = 1;
            this.gbInfo.Style.CornerDiameter = 4;
            this.gbInfo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gbInfo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gbInfo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gbInfo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gbInfo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gbInfo.TabIndex = 0;
            this.gbInfo.Text = "基本配置";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelX2.Location = new System.Drawing.Point(338, 155);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "读头信息";
            this.labelX2.Visible = false;
            // 
            // gridReader
            // 
            this.gridReader.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridReader.Location = new System.Drawing.Point(2, 184);
            this.gridReader.Name = "gridReader";
            this.gridReader.PrimaryGrid.AllowRowHeaderResize = true;
            this.gridReader.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn1.DataPropertyName = "reader_no";
            gridColumn1.HeaderText = "读卡器编号";
            gridColumn1.Name = "reader_no";
            gridColumn1.ReadOnly = true;
            gridColumn2.DataPropertyName = "reader_typename";
            gridColumn2.HeaderText = "性质";
            gridColumn2.Name = "reader_typename";
            gridColumn2.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxXEditControl);
            gridColumn2.Width = 120;
            gridColumn3.DataPropertyName = "iskq";
            gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn3.HeaderText = "考勤?";
            gridColumn3.Name = "iskq";
            gridColumn3.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn4.DataPropertyName = "isusekeyboard";
            gridColumn4.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn4.HeaderText = "启用密码键盘?";
            gridColumn4.Name = "isusekeyboard";
            gridColumn4.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn4.Width = 120;
            this.gridReader.PrimaryGrid.Columns.Add(gridColumn1);
            this.gridReader.PrimaryGrid.Columns.Add(gridColumn2);
            this.gridReader.PrimaryGrid.Columns.Add(gridColumn3);
            this.gridReader.PrimaryGrid.Columns.Add(gridColumn4);
            this.gridReader.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridReader.Size = new System.Drawing.Size(783, 182);
            this.gridReader.TabIndex = 10;
            this.gridReader.Text = "superGridControl1";
            this.gridReader.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelX1.Location = new System.Drawing.Point(338, 1);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 18);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "门信息";
            // 
            // gridDoor
            // 
            this.gridDoor.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridDoor.Location = new System.Drawing.Point(2, 28);
            this.gridDoor.Name = "gridDoor";
            this.gridDoor.PrimaryGrid.AllowRowHeaderResize = true;
            this.gridDoor.PrimaryGrid.ColumnHeader.RowHeight = 30;
            gridColumn5.DataPropertyName = "door_sn";
            gridColumn5.HeaderText = "门编号";
            gridColumn5.Name = "door_sn";
            gridColumn5.ReadOnly = true;
            gridColumn6.DataPropertyName = "name";
            gridColumn6.HeaderText = "门名称";
            gridColumn6.Name = "name";
            gridColumn7.DataPropertyName = "delaytime";
            gridColumn7.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridIntegerInputEditControl);
            gridColumn7.HeaderText = "开门延时(秒)";
            gridColumn7.Name = "delaytime";
            gridColumn8.DataPropertyName = "isshowcn";
            gridColumn8.DefaultNewRowCellValue = "";
            gridColumn8.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn8.HeaderText = "启用中文汉显?";
            gridColumn8.Name = "isshowcn";
            gridColumn8.NullString = "";
            gridColumn8.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn8.Visible = false;
            gridColumn9.DataPropertyName = "islightalarm";
            gridColumn9.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn9.HeaderText = "启用读卡器指示灯蜂鸣器?";
            gridColumn9.Name = "islightalarm";
            gridColumn9.RenderType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            gridColumn9.Visible = false;
            gridColumn9.Width = 150;
            gridColumn10.DataPropertyName = "floor_name";
            gridColumn10.HeaderText = "所属楼层";
            gridColumn10.Name = "floor_name";
            gridColumn10.Width = 200;
            this.gridDoor.PrimaryGrid.Columns.Add(gridColumn5);
            this.gridDoor.PrimaryGrid.Columns.Add(gridColumn6);
            this.gridDoor.PrimaryGrid.Columns.Add(gridColumn7);
            this.gridDoor.PrimaryGrid.Columns.Add(gridColumn8);
            this.gridDoor.PrimaryGrid.Columns.Add(gridColumn9);
            this.gridDoor.PrimaryGrid.Columns.Add(gridColumn10);
            this.gridDoor.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridDoor.Size = new System.Drawing.Size(783, 114);
            this.gridDoor.TabIndex = 8;
            this.gridDoor.Text = "superGridControl1";
            // 
            // FDoorAndReader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(794, 433);
            this.DoubleBuffered = true;
            this.Name = "FDoorAndReader";
            this.Text = "添加/修改设备";
            this.pnlBottom.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
