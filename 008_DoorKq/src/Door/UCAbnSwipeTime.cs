/*
 * Queries swipe (entry/exit) records of type mj_swipetime_view and shows them in a grid; they can
 * be filtered by employee number, department, a date range and a set of doors. The base edit
 * control drives the life cycle: FormOnLoad runs Init and then BaseMenu, and the menu buttons call
 * the OnSearch, OnPrint, OnReportDesign and OnExport overrides. The grid can be filled two ways.
 * OnSearch takes the doors checked in the floor tree, while clicking a tree node takes that node's
 * door, or every door of a clicked floor. Both ways overwrite the shared list field, so print,
 * report design and export always act on the result of the most recent query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DoorBLL;
using DoorEF;
using CommonLib;
using DoorKq.Helper;

namespace DoorKq.Door
{
    public class UCAbnSwipeTime : DoorKq.Common.UCBaseEdit
    {
        #region members

        //异常出入记录View
        SwipeTimeBLL bll = new SwipeTimeBLL();

        /// <summary>
        /// Holds the rows of the last query; both query paths write it, and print, report design
        /// and export read it.
        /// </summary>
        IList<mj_swipetime_view> list = null;

        DoorInfoBLL bllDoor = new DoorInfoBLL();

        /// <summary>
        /// Built in Init by LoadFloorAndDoor, so Init must have run before OnSearch asks it for
        /// checked nodes.
        /// </summary>
        TreeHelper tvDoorHelper = null;
        #endregion

        public UCAbnSwipeTime()
        {
            InitializeComponent();
        }


        #region functions


        void Init()
        {
            InitGrid(gridSwipe);
            // Both pickers start at the current moment, so a first search covers only today; the
            // query later keeps only the date part.
            this.dtbegindate.Value = DateTime.Now;
            this.dtenddate.Value = System.DateTime.Now;

            //加载部门            
            DictHelper.LoadDept(cbtvdept_sn.AdvTree, null, false);

            //加载车间及门
            tvDoorHelper = DictHelper.LoadFloorAndDoor(tvFloor, string.Empty);

        }

        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            Init();

            // Runs after Init so the search, print and export buttons appear once the filters are
            // loaded.
            BaseMenu();
        }

        protected override void BaseMenu()
        {
            base.BaseMenu();
            this.btnSearch.Visible = true;
            this.btnPrint.Visible = true;
            this.btnExport.Visible = true;
        }
        #endregion


        /// <summary>
        /// 检索
        /// </summary>
        protected override void OnSearch()
        {
            base.OnSearch();

            // A cleared picker has empty Text; the query is not sent until both dates are set.
            if (this.dtbegindate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择开始日期!");
                return;
            }

            if (this.dtenddate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择结束日期!");
                return;
            }

            //树列表选中门号
            var doorlist = tvDoorHelper.GetCheckedList();

            IList<string> doorsns = new List<string>();

            // Only checked objects that are mj_doorinfo add a door_sn; any other checked object,
            // such as a floor node, is skipped.
            foreach (var door in doorlist)
            {
                if (door is mj_doorinfo)
                {
                    doorsns.Add(((mj_doorinfo)door).door_sn);
                }
            }

            // The employee number is trimmed, and the dates are formatted as yyyy-MM-dd so the
            // time of day is dropped. The result is turned into a DataTable so the grid columns
            // can bind to it by name.
            list = bll.GetList2(txtemp_no.Text.Trim(), TreeHelper.GetSelectedNodeID(cbtvdept_sn.AdvTree), this.dtbegindate.Value.ToString("yyyy-MM-dd"), this.dtenddate.Value.ToString("yyyy-MM-dd"), doorsns);
            this.gridSwipe.PrimaryGrid.DataSource = list.ListToDataTable<mj_swipetime_view>();
        }

        protected override void OnPrint()
        {
            base.OnPrint();
            // Uses the report key "swipetime", the same key OnReportDesign uses, so a layout
            // designed there is the one printed.
            list.DoPrint<mj_swipetime_view>("swipetime");
        }

        protected override void OnReportDesign()
        {
            base.OnReportDesign();
            list.DoReportDesign<mj_swipetime_view>("swipetime");
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        protected override void OnExport()
        {
            // The exported file takes its fields and headings from the grid columns, so it matches
            // what the grid shows.
            list.Export<mj_swipetime_view>(GetGridFieldAndTitle(gridSwipe), "出入记录");
        }



        private void buttonX1_Click(object sender, EventArgs e)
        {
            DoorKq.Common.FQuickSearchEmp frm = new DoorKq.Common.FQuickSearchEmp();
            try
            {
                // The employee number is copied only when the dialog returns OK; the finally block
                // disposes the dialog either way.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.txtemp_no.Text = frm.SelectedEmployee.emp_no;
                }
            }
            finally
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// 树列表单击，查找设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvFloor_Click(object sender, EventArgs e)
        {
            //查找单击的门
            Node node = tvFloor.SelectedNode;
            bool isFloor = false;

            string nodeID = string.Empty; //车间编码

            //根据选中的Node的Tag(nodetype)及Datakey判断是否为车间型
            if (node != null && node.Tag != null)
            {
                // Tag holds a code string: a floor code for floor nodes, a door code otherwise.
                nodeID = (string)node.Tag;
            }

            // A node with a Tag but no DataKey counts as a floor. Any other node is treated as one
            // door, using nodeID, which stays empty when the node has no Tag.
            if (node != null && node.DataKey == null && node.Tag != null)
            {
                isFloor = true;
            }

            //查找此节点下的所有设备编号
            IList<string> doorlist = new List<string>();

            if (isFloor)
            {
                // Loads every door and filters them in memory by floor_sn against the clicked
                // floor's code.
                var doors = bllDoor.GetList();

                var floorDoors = doors.Where(t => t.floor_sn == nodeID);

                foreach (mj_doorinfo door in floorDoors)
                {
                    doorlist.Add(door.door_sn);
                }
            }
            else
            {
                doorlist.Add(nodeID);
            }

            // Same date checks as OnSearch, done after the door list is built.
            if (this.dtbegindate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择开始日期!");
                return;
            }

            if (this.dtenddate.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请选择结束日期!");
                return;
            }

            // Same query as OnSearch, but the door filter comes from the clicked node and ignores
            // the tree's checkboxes.
            list = bll.GetList2(txtemp_no.Text.Trim(), TreeHelper.GetSelectedNodeID(cbtvdept_sn.AdvTree), this.dtbegindate.Value.ToString("yyyy-MM-dd"), this.dtenddate.Value.ToString("yyyy-MM-dd"), doorlist);
            this.gridSwipe.PrimaryGrid.DataSource = list.ListToDataTable<mj_swipetime_view>();
        }

        #region Component Designer generated code

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridSwipe = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.tvFloor = new DevComponents.AdvTree.AdvTree();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.pnlTop = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.txtemp_no = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbtvdept_sn = new DevComponents.DotNetBar.Controls.ComboTree();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtenddate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtbegindate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            ((System.ComponentModel.ISupportInitialize)(this.tvFloor)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegindate)).BeginInit();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.rbMenu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.rbMenu.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.rbMenu.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            // 
            // gridSwipe
            // 
            this.gridSwipe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridSwipe.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridSwipe.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.gridSwipe.ForeColor = System.Drawing.Color.Black;
            this.gridSwipe.Location = new System.Drawing.Point(197, 113);
            this.gridSwipe.Name = "gridSwipe";
            // 
            // 
            // 
            this.gridSwipe.PrimaryGrid.AllowRowHeaderResize = true;
            gridColumn1.DataPropertyName = "emp_no";
            gridColumn1.HeaderText = "登记号码";
            gridColumn1.Name = "emp_no";
            gridColumn4.DataPropertyName = "emp_name";
            gridColumn4.HeaderText = "姓名";
            gridColumn4.Name = "emp_name";
            gridColumn5.DataPropertyName = "dept_name";
            gridColumn5.HeaderText = "部门";
            gridColumn5.Name = "dept_name";
            gridColumn5.Width = 120;
            gridColumn6.DataPropertyName = "swipetime";
            gridColumn6.HeaderText = "出入时间";
            gridColumn6.Name = "swipetime";
            gridColumn6.Width = 150;
            gridColumn7.DataPropertyName = "mac_no";
            gridColumn7.HeaderText = "机号";
            gridColumn7.Name = "mac_no";
            gridColumn8.DataPropertyName = "door_name";
            gridColumn8.HeaderText = "门名称";
            gridColumn8.Name = "door_name";
            gridColumn8.Width = 130;
            this.gridSwipe.PrimaryGrid.Columns.Add(gridColumn1);
            this.gridSwipe.PrimaryGrid.Columns.Add(gridColumn4);
            this.gridSwipe.PrimaryGrid.Columns.Add(gridColumn5);
            this.gridSwipe.PrimaryGrid.Columns.Add(gridColumn6);
            this.gridSwipe.PrimaryGrid.Columns.Add(gridColumn7);
            this.gridSwipe.PrimaryGrid.Columns.Add(gridColumn8);
            this.gridSwipe.PrimaryGrid.ColumnHeader.RowHeight = 30;
            this.gridSwipe.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            this.gridSwipe.Size = new System.Drawing.Size(395, 284);
            this.gridSwipe.TabIndex = 17;
            this.gridSwipe.Text = "superGridControl1";
            // 
            // tvFloor
            // 
            this.tvFloor.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvFloor.AllowDrop = true;
            this.tvFloor.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.tvFloor.BackgroundStyle.Class = "TreeBorderKey";
            this.tvFloor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.tvFloor.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvFloor.Location = new System.Drawing.Point(0, 113);
            this.tvFloor.Name = "tvFloor";
            this.tvFloor.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.tvFloor.NodesConnector = this.nodeConnector1;
            this.tvFloor.NodeStyle = this.elementStyle1;
            this.tvFloor.PathSeparator = ";";
            this.tvFloor.Size = new System.Drawing.Size(197, 284);
            this.tvFloor.Styles.Add(this.elementStyle1);
            this.tvFloor.TabIndex = 16;
            this.tvFloor.Text = "advTree1";
            this.tvFloor.Click += new System.EventHandler(this.tvFloor_Click);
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
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // pnlTop
            // 
            this.pnlTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop.Controls.Add(this.labelX2);
            this.pnlTop.Controls.Add(this.labelX1);
            this.pnlTop.Controls.Add(this.labelX5);
            this.pnlTop.Controls.Add(this.buttonX1);
            this.pnlTop.Controls.Add(this.txtemp_no);
            this.pnlTop.Controls.Add(this.labelX4);
            this.pnlTop.Controls.Add(this.cbtvdept_sn);
            this.pnlTop.Controls.Add(this.labelX3);
            this.pnlTop.Controls.Add(this.dtenddate);
            this.pnlTop.Controls.Add(this.dtbegindate);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 44);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(592, 69);
            this.pnlTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTop.Style.GradientAngle = 90;
            this.pnlTop.TabIndex = 15;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX2.ForeColor = System.Drawing.Color.Blue;
            this.labelX2.Location = new System.Drawing.Point(166, 11);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 38;
            this.labelX2.Text = "结束日期";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX1.ForeColor = System.Drawing.Color.Blue;
            this.labelX1.Location = new System.Drawing.Point(17, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 37;
            this.labelX1.Text = "开始日期";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX5.Location = new System.Drawing.Point(140, 36);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(19, 16);
            this.labelX5.TabIndex = 36;
            this.labelX5.Text = "--";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(542, 34);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(34, 21);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 35;
            this.buttonX1.Text = "...";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // txtemp_no
            // 
            this.txtemp_no.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.txtemp_no.Border.Class = "TextBoxBorder";
            this.txtemp_no.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtemp_no.ForeColor = System.Drawing.Color.Black;
            this.txtemp_no.Location = new System.Drawing.Point(431, 34);
            this.txtemp_no.Name = "txtemp_no";
            this.txtemp_no.Size = new System.Drawing.Size(110, 21);
            this.txtemp_no.TabIndex = 33;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX4.ForeColor = System.Drawing.Color.Blue;
            this.labelX4.Location = new System.Drawing.Point(431, 11);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 18);
            this.labelX4.TabIndex = 34;
            this.labelX4.Text = "工号";
            // 
            // cbtvdept_sn
            // 
            this.cbtvdept_sn.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cbtvdept_sn.BackgroundStyle.Class = "TextBoxBorder";
            this.cbtvdept_sn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.cbtvdept_sn.ButtonDropDown.Visible = true;
            this.cbtvdept_sn.Location = new System.Drawing.Point(299, 34);
            this.cbtvdept_sn.Name = "cbtvdept_sn";
            this.cbtvdept_sn.Size = new System.Drawing.Size(126, 23);
            this.cbtvdept_sn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbtvdept_sn.TabIndex = 31;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX3.ForeColor = System.Drawing.Color.Blue;
            this.labelX3.Location = new System.Drawing.Point(298, 11);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 18);
            this.labelX3.TabIndex = 32;
            this.labelX3.Text = "部门";
            // 
            // dtenddate
            // 
            // 
            // 
            // 
            this.dtenddate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtenddate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            // 
            // 
            // 
            this.dtenddate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtenddate.ButtonDropDown.Visible = true;
            this.dtenddate.IsPopupCalendarOpen = false;
            this.dtenddate.Location = new System.Drawing.Point(165, 34);
            // 
            // 
            // 
            this.dtenddate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtenddate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.dtenddate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtenddate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtenddate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.dtenddate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtenddate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtenddate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtenddate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtenddate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtenddate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtenddate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.dtenddate.MonthCalendar.TodayButtonVisible = true;
            this.dtenddate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtenddate.Name = "dtenddate";
            this.dtenddate.Size = new System.Drawing.Size(110, 21);
            this.dtenddate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtenddate.TabIndex = 27;
            // 
            // dtbegindate
            // 
            // 
            // 
            // 
            this.dtbegindate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtbegindate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            // 
            // 
            // 
            this.dtbegindate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtbegindate.ButtonDropDown.Visible = true;
            this.dtbegindate.IsPopupCalendarOpen = false;
            this.dtbegindate.Location = new System.Drawing.Point(17, 34);
            // 
            // 
            // 
            this.dtbegindate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtbegindate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.dtbegindate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtbegindate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtbegindate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.dtbegindate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 5, 1, 0, 0, 0, 0);
            this.dtbegindate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtbegindate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtbegindate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtbegindate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtbegindate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtbegindate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.dtbegindate.MonthCalendar.TodayButtonVisible = true;
            this.dtbegindate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtbegindate.Name = "dtbegindate";
            this.dtbegindate.Size = new System.Drawing.Size(110, 21);
            this.dtbegindate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtbegindate.TabIndex = 26;
            this.dtbegindate.Value = new System.DateTime(2013, 5, 15, 20, 23, 23, 0);
            // 
            // UCAbnSwipeTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.gridSwipe);
            this.Controls.Add(this.tvFloor);
            this.Controls.Add(this.pnlTop);
            this.Name = "UCAbnSwipeTime";
            this.Controls.SetChildIndex(this.rbMenu, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.tvFloor, 0);
            this.Controls.SetChildIndex(this.gridSwipe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tvFloor)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtenddate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbegindate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        /// <summary>
        /// The grid columns bind by DataPropertyName, so the names set in InitializeComponent must
        /// match the column names of the table built from the list.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl gridSwipe;
        private DevComponents.AdvTree.AdvTree tvFloor;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.PanelEx pnlTop;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemp_no;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboTree cbtvdept_sn;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtenddate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtbegindate;
    }
}
