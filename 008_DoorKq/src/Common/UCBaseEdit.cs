/*
 * Base for management screens, offering two command bars. The DevExpress ribbon holds buttons a
 * subclass requests through the AddMenu helpers; the Load handler adds each one only if the user
 * has the matching right. The DotNetBar bar's buttons are shown or hidden directly by SetMenu and
 * SetBtnPower. Buttons on both bars call the same virtual On* hooks, and Save goes through DoSave,
 * which validates and then inserts or updates depending on ID. At load the handler shows only the
 * panels a subclass has filled and decides which bar stays visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DoorKq.Config;

namespace DoorKq.Common
{
    /// <summary>
    /// 主窗体中各管理界面的基类：上方命令栏（DevExpress 界面为 rbControlBar，DotNetBar 界面为 rbMenu），
    /// 左侧面板、查询面板与数据面板；命令按钮调用 On* 虚方法，按 powerItem 控制权限
    /// </summary>
    public class UCBaseEdit : UCBase
    {
        #region 成员
        /// <summary>
        /// 当前编辑记录的ID，为空时保存为新增
        /// </summary>
        public string ID = string.Empty;
        /// <summary>
        /// 当前功能的权限
        /// </summary>
        protected FuncPowerItem powerItem = null;
        /// <summary>
        /// 操作结果及错误信息
        /// </summary>
        protected bool flag = false;
        /// <summary>
        /// Pairs with flag to carry an error text; nothing in this class assigns it.
        /// </summary>
        protected string errorMessage = string.Empty;
        /// <summary>
        /// 正在加载设备列表
        /// </summary>
        protected bool isLoadingMac = false;

        /// <summary>
        /// 由菜单函数选定的命令按钮，加载完成后按权限加入 rpPageGroup
        /// </summary>
        private IList<BarButtonItem> menuItems = new List<BarButtonItem>();
        #endregion

        #region 控件
        /// <summary>
        /// DevExpress command bar. It stays visible only when at least one requested item passes
        /// the permission check at load.
        /// </summary>
        protected RibbonControl rbControlBar;
        protected RibbonPageGroup rpPageGroup;
        private RibbonPage rpPage;
        private BarButtonItem bbiSearch;
        private BarButtonItem bbiAdd;
        private BarButtonItem bbiEdit;
        private BarButtonItem bbiDel;
        private BarButtonItem bbiSave;
        private BarButtonItem bbiExport;
        protected PanelControl pnlTop;
        protected PanelControl pnlLocal;
        protected PanelControl pnlLeft;
        protected SplitterControl lrSplitter;
        protected PanelControl pnlRight;
        protected PanelControl pnlSearch;
        protected GroupControl gcSearch;
        protected SimpleButton btnTopSearch;
        protected PanelControl pnlOwner;

        /// <summary>
        /// DotNetBar command bar. It is hidden at load once the screen uses any DevExpress part:
        /// the left panel, search fields, the owner panel or ribbon items.
        /// </summary>
        protected RibbonBar rbMenu;
        protected ButtonItem btnSearch;
        protected ButtonItem btnAdd;
        protected ButtonItem btnEdit;
        protected ButtonItem btnDel;
        protected ButtonItem btnSave;
        protected ButtonItem btnPrint;
        private ButtonItem btnReportDesign;
        protected ButtonItem btnExport;
        #endregion

        public UCBaseEdit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.rbControlBar = new RibbonControl();
            this.rpPage = new RibbonPage();
            this.rpPageGroup = new RibbonPageGroup();
            this.bbiSearch = new BarButtonItem();
            this.bbiAdd = new BarButtonItem();
            this.bbiEdit = new BarButtonItem();
            this.bbiDel = new BarButtonItem();
            this.bbiSave = new BarButtonItem();
            this.bbiExport = new BarButtonItem();
            this.pnlTop = new PanelControl();
            this.pnlLocal = new PanelControl();
            this.pnlLeft = new PanelControl();
            this.lrSplitter = new SplitterControl();
            this.pnlRight = new PanelControl();
            this.pnlSearch = new PanelControl();
            this.gcSearch = new GroupControl();
            this.btnTopSearch = new SimpleButton();
            this.pnlOwner = new PanelControl();
            this.rbMenu = new RibbonBar();
            this.btnSearch = new ButtonItem();
            this.btnAdd = new ButtonItem();
            this.btnEdit = new ButtonItem();
            this.btnDel = new ButtonItem();
            this.btnSave = new ButtonItem();
            this.btnPrint = new ButtonItem();
            this.btnReportDesign = new ButtonItem();
            this.btnExport = new ButtonItem();
            this.SuspendLayout();
            // 
            // rbControlBar
            // 
            this.rbControlBar.Dock = DockStyle.Top;
            this.rbControlBar.ExpandCollapseItem.Id = 0;
            this.rbControlBar.Items.AddRange(new BarItem[] { this.bbiSearch, this.bbiAdd, this.bbiEdit, this.bbiDel, this.bbiSave, this.bbiExport });
            this.rbControlBar.MaxItemId = 7;
            this.rbControlBar.Name = "rbControlBar";
            this.rbControlBar.Pages.AddRange(new RibbonPage[] { this.rpPage });
            this.rpPage.Groups.AddRange(new RibbonPageGroup[] { this.rpPageGroup });
            this.rpPage.Name = "rpPage";
            this.rpPageGroup.Name = "rpPageGroup";
            SetBarItem(this.bbiSearch, 1, "bbiSearch", "查询", "Find");
            SetBarItem(this.bbiAdd, 2, "bbiAdd", "新增", "Add");
            SetBarItem(this.bbiEdit, 3, "bbiEdit", "编辑", "Edit");
            SetBarItem(this.bbiDel, 4, "bbiDel", "删除", "Delete");
            SetBarItem(this.bbiSave, 5, "bbiSave", "保存", "Save");
            SetBarItem(this.bbiExport, 6, "bbiExport", "导出", "Export");
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlLocal);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(800, 40);
            this.pnlLocal.Dock = DockStyle.Left;
            this.pnlLocal.Name = "pnlLocal";
            this.pnlLocal.Size = new Size(260, 40);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new Size(240, 400);
            this.lrSplitter.Dock = DockStyle.Left;
            this.lrSplitter.Name = "lrSplitter";
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.pnlOwner);
            this.pnlRight.Controls.Add(this.pnlSearch);
            this.pnlRight.Dock = DockStyle.Fill;
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new Size(560, 416);
            this.pnlSearch.Controls.Add(this.gcSearch);
            this.pnlSearch.Dock = DockStyle.Top;
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new Size(560, 90);
            this.gcSearch.Controls.Add(this.btnTopSearch);
            this.gcSearch.Dock = DockStyle.Fill;
            this.gcSearch.Name = "gcSearch";
            this.gcSearch.Text = "查询条件";
            this.btnTopSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTopSearch.Location = new Point(470, 52);
            this.btnTopSearch.Name = "btnTopSearch";
            this.btnTopSearch.Size = new Size(75, 27);
            this.btnTopSearch.Text = "查询";
            this.pnlOwner.Dock = DockStyle.Fill;
            this.pnlOwner.Name = "pnlOwner";
            // 
            // rbMenu
            // 
            this.rbMenu.AutoOverflowEnabled = true;
            this.rbMenu.BackgroundMouseOverStyle.CornerType = eCornerType.Square;
            this.rbMenu.BackgroundStyle.CornerType = eCornerType.Square;
            this.rbMenu.ContainerControlProcessDialogKey = true;
            this.rbMenu.Dock = DockStyle.Top;
            this.rbMenu.Items.AddRange(new BaseItem[] { this.btnSearch, this.btnAdd, this.btnEdit, this.btnDel, this.btnSave, this.btnPrint, this.btnExport });
            this.rbMenu.ItemSpacing = 2;
            this.rbMenu.Name = "rbMenu";
            this.rbMenu.Size = new Size(800, 44);
            this.rbMenu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.rbMenu.TitleStyle.CornerType = eCornerType.Square;
            this.rbMenu.TitleStyleMouseOver.CornerType = eCornerType.Square;
            this.rbMenu.TitleVisible = false;
            SetButtonItem(this.btnSearch, "btnSearch", "查询", DoorKq.Properties.Resources.search);
            SetButtonItem(this.btnAdd, "btnAdd", "新增", DoorKq.Properties.Resources.add);
            SetButtonItem(this.btnEdit, "btnEdit", "编辑", DoorKq.Properties.Resources.edit);
            SetButtonItem(this.btnDel, "btnDel", "删除", DoorKq.Properties.Resources.del);
            SetButtonItem(this.btnSave, "btnSave", "保存", DoorKq.Properties.Resources.save);
            SetButtonItem(this.btnPrint, "btnPrint", "打印", DoorKq.Properties.Resources.print);
            SetButtonItem(this.btnExport, "btnExport", "导出", DoorKq.Properties.Resources.export);
            this.btnPrint.SubItems.AddRange(new BaseItem[] { this.btnReportDesign });
            this.btnReportDesign.Name = "btnReportDesign";
            this.btnReportDesign.Text = "报表设计";
            // 
            // 命令事件
            // 
            this.bbiSearch.ItemClick += (s, e) => OnSearch();
            this.bbiAdd.ItemClick += (s, e) => OnAdd();
            this.bbiEdit.ItemClick += (s, e) => OnEdit();
            this.bbiDel.ItemClick += (s, e) => OnDel();
            this.bbiSave.ItemClick += (s, e) => DoSave();
            this.bbiExport.ItemClick += (s, e) => OnExport();
            this.btnSearch.Click += (s, e) => OnSearch();
            this.btnAdd.Click += (s, e) => OnAdd();
            this.btnEdit.Click += (s, e) => OnEdit();
            this.btnDel.Click += (s, e) => OnDel();
            this.btnSave.Click += (s, e) => DoSave();
            this.btnPrint.Click += (s, e) => OnPrint();
            this.btnReportDesign.Click += (s, e) => OnReportDesign();
            this.btnExport.Click += (s, e) => OnExport();
            // 
            // UCBaseEdit（后加入的先停靠）
            // 
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.lrSplitter);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.rbControlBar);
            this.Controls.Add(this.rbMenu);
            this.Name = "UCBaseEdit";
            this.Size = new Size(800, 500);
            this.Load += new EventHandler(this.UCBaseEdit_Load);
            this.ResumeLayout(false);
        }

        private static void SetBarItem(BarButtonItem item, int id, string name, string caption, string imageUri)
        {
            item.Id = id;
            item.Name = name;
            item.Caption = caption;
            item.ImageUri.Uri = imageUri;
        }

        private static void SetButtonItem(ButtonItem item, string name, string text, Image image)
        {
            item.ButtonStyle = eButtonStyle.ImageAndText;
            item.Image = image;
            item.Name = name;
            item.SubItemsExpandWidth = 14;
            item.Text = text;
        }

        /// <summary>
        /// FormOnLoad 之后：按权限加入命令按钮，只显示子类用到的面板
        /// </summary>
        private void UCBaseEdit_Load(object sender, EventArgs e)
        {
            // Requested items are filtered through HasPower. The list is then emptied because the
            // permitted links now live in rpPageGroup.
            foreach (BarButtonItem item in menuItems)
            {
                if (HasPower(item))
                {
                    rpPageGroup.ItemLinks.Add(item);
                }
            }
            menuItems.Clear();

            bool hasLeft = pnlLeft.Controls.Count > 0;
            // The search group always holds btnTopSearch, so a count above one means a subclass
            // added search fields.
            bool hasSearch = gcSearch.Controls.Count > 1;
            // Any DevExpress content makes this a DevExpress screen. That hides the DotNetBar menu
            // and shows the right panel.
            bool isDevScreen = hasLeft || hasSearch || pnlOwner.Controls.Count > 0 || rpPageGroup.ItemLinks.Count > 0;
            rbMenu.Visible = !isDevScreen;
            rbControlBar.Visible = rpPageGroup.ItemLinks.Count > 0;
            pnlLocal.Visible = pnlLocal.Controls.Count > 0;
            // pnlTop always contains pnlLocal, so it is shown only when something else was added
            // to it or pnlLocal has content.
            pnlTop.Visible = pnlTop.Controls.Count > 1 || pnlLocal.Controls.Count > 0;
            pnlLeft.Visible = hasLeft;
            lrSplitter.Visible = hasLeft;
            pnlRight.Visible = isDevScreen;
            // When search fields exist, the panel keeps whatever visibility HideSearch or OnSearch
            // last gave it.
            if (!hasSearch)
            {
                pnlSearch.Visible = false;
            }
        }

        private bool HasPower(BarButtonItem item)
        {
            // Without a power item every command is allowed. Save needs either add or edit rights,
            // and search or any other item needs browse rights.
            if (powerItem == null) return true;
            if (item == bbiAdd) return powerItem.isAdd;
            if (item == bbiEdit) return powerItem.isEdit;
            if (item == bbiDel) return powerItem.isDel;
            if (item == bbiSave) return powerItem.isAdd || powerItem.isEdit;
            if (item == bbiExport) return powerItem.isExport;
            return powerItem.isBrowse;
        }

        #region 菜单
        /// <summary>
        /// Duplicates are skipped. Calling AddDelModMenu and then AddDelSaveMenu requests Add,
        /// Edit, Del and Save once each.
        /// </summary>
        private void AddMenu(params BarButtonItem[] items)
        {
            foreach (BarButtonItem item in items)
            {
                if (!menuItems.Contains(item))
                {
                    menuItems.Add(item);
                }
            }
        }

        protected void AddDelModMenu()
        {
            AddMenu(bbiAdd, bbiEdit, bbiDel);
        }

        protected void AddDelSaveMenu()
        {
            AddMenu(bbiAdd, bbiDel, bbiSave);
        }

        protected void AddDelSearchMenu()
        {
            AddMenu(bbiAdd, bbiDel, bbiSearch);
        }

        protected void ExportMenu()
        {
            AddMenu(bbiSearch, bbiExport);
        }

        /// <summary>
        /// 隐藏查询面板（查询按钮可再打开）
        /// </summary>
        protected void HideSearch()
        {
            pnlSearch.Visible = false;
        }

        private void SetMenu(bool search, bool add, bool edit, bool del, bool save, bool print, bool export)
        {
            btnSearch.Visible = search;
            // Search follows its argument alone. The other buttons also need the matching right,
            // and Save is allowed by either add or edit rights.
            btnAdd.Visible = add && (powerItem == null || powerItem.isAdd);
            btnEdit.Visible = edit && (powerItem == null || powerItem.isEdit);
            btnDel.Visible = del && (powerItem == null || powerItem.isDel);
            btnSave.Visible = save && (powerItem == null || powerItem.isAdd || powerItem.isEdit);
            btnPrint.Visible = print && (powerItem == null || powerItem.isPrint);
            btnExport.Visible = export && (powerItem == null || powerItem.isExport);
        }

        /// <summary>
        /// 隐藏所有按钮，子类再打开需要的
        /// </summary>
        protected virtual void BaseMenu()
        {
            SetMenu(false, false, false, false, false, false, false);
        }

        protected void FullMenu()
        {
            SetMenu(true, true, true, true, false, true, true);
        }

        protected void DefaultMenu()
        {
            SetMenu(false, true, false, true, true, false, false);
        }

        protected void SaveMenu()
        {
            SetMenu(false, false, false, false, true, false, false);
        }

        /// <summary>
        /// 按当前用户对本功能的权限隐藏按钮
        /// </summary>
        protected void SetBtnPower()
        {
            if (powerItem == null)
            {
                // The rights are looked up by the subclass's full type name. They are then kept
                // for HasPower and SetMenu.
                powerItem = User.GetCurFuncPower(this.GetType().FullName);
            }
            // &= can only hide buttons. It narrows what SetMenu or a subclass showed earlier and
            // never reveals a button.
            btnAdd.Visible &= powerItem.isAdd;
            btnEdit.Visible &= powerItem.isEdit;
            btnDel.Visible &= powerItem.isDel;
            btnSave.Visible &= powerItem.isAdd || powerItem.isEdit;
            btnPrint.Visible &= powerItem.isPrint;
            btnExport.Visible &= powerItem.isExport;
        }
        #endregion

        #region 页面处理
        protected override void FormOnLoad()
        {
            base.FormOnLoad();
            // BindData runs only at run time, not while the control is hosted in the designer.
            if (!this.DesignMode)
            {
                BindData();
            }
        }

        protected virtual void BindData()
        {

        }

        protected virtual void InitGrid(GridView grid, bool isMultiSelect)
        {
            UIHelper.InitGrid(grid, isMultiSelect);
        }

        /// <summary>
        /// 当前记录的ID，由子类重写
        /// </summary>
        protected virtual string GetCurID()
        {
            return string.Empty;
        }

        protected virtual bool CheckInput()
        {
            return true;
        }

        protected virtual bool SaveAddNew()
        {
            return true;
        }

        protected virtual bool SaveUpdated()
        {
            return true;
        }

        private void DoSave()
        {
            if (CheckInput())
            {
                // An empty ID means a new record. flag keeps the save result and stays unchanged
                // when CheckInput fails.
                flag = string.IsNullOrEmpty(ID) ? SaveAddNew() : SaveUpdated();
            }
        }

        /// <summary>
        /// 表格中有字段的可见列：字段名 → 列标题
        /// </summary>
        protected IDictionary<string, string> GetGridFieldAndTitle(SuperGridControl grid)
        {
            IDictionary<string, string> dict = new Dictionary<string, string>();
            foreach (DevComponents.DotNetBar.SuperGrid.GridColumn gc in grid.PrimaryGrid.Columns)
            {
                // Only visible columns bound to a field are counted. When two columns share a
                // field, the first one's header is kept. The result has the field-to-title shape
                // that ExcelHelper.Export takes.
                if (gc.Visible && !string.IsNullOrEmpty(gc.DataPropertyName) && !dict.ContainsKey(gc.DataPropertyName))
                {
                    dict.Add(gc.DataPropertyName, gc.HeaderText);
                }
            }
            return dict;
        }
        #endregion

        #region 按钮事件
        protected virtual void OnAdd()
        {
            // Clearing ID makes the next save call SaveAddNew.
            ID = string.Empty;
        }

        protected virtual void OnEdit()
        { }

        protected virtual void OnDel()
        { }

        /// <summary>
        /// 显示或隐藏查询面板
        /// </summary>
        protected virtual void OnSearch()
        {
            pnlSearch.Visible = !pnlSearch.Visible;
        }

        protected virtual void OnPrint()
        { }

        protected virtual void OnReportDesign()
        { }

        /// <summary>
        /// 选择文件后按扩展名导出
        /// </summary>
        protected virtual void OnExport()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel 97-2003 (*.xls)|*.xls|Excel (*.xlsx)|*.xlsx|Text (*.txt)|*.txt";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // FilterIndex is 1-based in filter order: 2 means .xlsx, 3 means .txt, and 1 means
                // .xls.
                if (dlg.FilterIndex == 2) DoExportToXLSX(dlg.FileName);
                else if (dlg.FilterIndex == 3) DoExportToTXT(dlg.FileName);
                else DoExportToXLS(dlg.FileName);
            }
        }

        protected virtual void DoExportToXLS(string fileName)
        { }

        protected virtual void DoExportToXLSX(string fileName)
        { }

        protected virtual void DoExportToTXT(string fileName)
        { }
        #endregion
    }
}
