/*
 * Main window of the door-access and attendance client, built on a DevExpress ribbon form. On load
 * it checks the database, creates the hidden device controls, applies skin and language, reads the
 * module and function lists, and builds two menus from them: ribbon items for some modules and a
 * tree for others. Both menus end in OpenForm, which either switches the language, shows a modal
 * dialog, or docks a user control into pnlOwner. Docked user controls are cached in
 * userControlDict by class name and released by DoClear or DoReleaseObj on language change, exit
 * or close.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using System.Data;
using System.Reflection;
using DevExpress.XtraTreeList.Nodes;

using DoorKq.Common;
using DoorKq.Config;
using DoorKq.Lang;

namespace DoorKq
{
    public partial class FMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region private members
        /// <summary>
        /// Container for designer components that need disposal; the designer Dispose override
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Module list read in FMain_Load; BuildMainMenu and BuildTreeMenu both iterate it, so they
        /// must run after it is set.
        /// </summary>
        private IList<Sys_Module> moduleList = null;
        /// <summary>
        /// Function list read in FMain_Load; GetSysFuncById and the menu builders search it, so it
        /// must be loaded before any menu is built.
        /// </summary>
        private IList<Sys_Func> menuList = null;
        /// <summary>
        /// Backing table for tvMenu with ID, PID, Name and ImageIndex columns; UpdateMenuLanguage
        /// rewrites its Name column in place.
        /// </summary>
        private System.Data.DataTable dtTreeMenu = null;
        /// <summary>
        /// Set just before a restart so FMain_FormClosing releases resources without asking the
        /// user to confirm again.
        /// </summary>
        private bool isForceExit = false;

        /// <summary>
        /// Cache of docked user controls keyed by class name, so a page opened a second time is
        /// reused and reloaded rather than created again.
        /// </summary>
        private IDictionary<String, UserControl> userControlDict = new Dictionary<string, System.Windows.Forms.UserControl>();
        #endregion

        #region constructor
        /// <summary>
        /// Builds the designer layout, then sets the window icon; menus are built later in
        /// FMain_Load.
        /// </summary>
        public FMain()
        {
            // Must run first: LoadIcon and every later step use controls created here.
            InitializeComponent();
            LoadIcon();
        }
        #endregion

        #region Code For Creating The Main Menu
        private void rcMainHeader_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Linear search of menuList by function ID; returns the first match or null when no
        /// function has that ID.
        /// </summary>
        private Sys_Func GetSysFuncById(String funcID)
        {
            Sys_Func result = null;
            foreach (var control in menuList)
            {
                if (control.FuncID == funcID)
                {
                    result = control;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Adds one ribbon item to rcPageGroup; btnType picks its kind ("button", "subitem" or
        /// "skin") and any other value adds nothing.
        /// </summary>
        private void CreateMenuItem(String itemName, String btnType, String itemCaption, int imageIndex)
        {
            if (btnType.Equals("button"))
            {
                // A top-level button uses the module ID as its name and looks it up as a function
                // ID; when that finds nothing the Tag stays null and OnClick tries
                // Sys_Func.GetFuncByName on click.
                DevExpress.XtraBars.BarButtonItem barBtnItem = new BarButtonItem();
                barBtnItem.Name = itemName;
                barBtnItem.Caption = itemCaption;
                barBtnItem.ImageIndex = imageIndex;
                barBtnItem.Tag = GetSysFuncById(itemName);
                barBtnItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClick);
                rcPageGroup.ItemLinks.Add(barBtnItem);
            }
            else if (btnType.Equals("subitem"))
            {
                // A drop-down holds one button per function of this module; the navigation header
                // is turned off.
                DevExpress.XtraBars.BarSubItem barSubItem = new BarSubItem();
                barSubItem.Name = itemName;
                barSubItem.Caption = itemCaption;
                barSubItem.ImageIndex = imageIndex;
                barSubItem.ShowNavigationHeader = DefaultBoolean.False;

                // Only used to test whether the module has any function at all; with none, the
                // drop-down is added empty.
                Sys_Func sf = menuList.FirstOrDefault(t => t.ModuleID.Equals(itemName));
                if (sf != null)
                {
                   
                    IList<LinkPersistInfo> linkpl = new List<LinkPersistInfo>();
                    foreach (var subFunc in menuList)
                    {
                        if (subFunc.ModuleID == itemName)
                        {
                            // The exit function is left out of the drop-down.
                            if (subFunc.FuncID == "DoorKq.SYS.Exit")
                                continue;

                            // Each child button is named by its function ID, so UpdateMenuLanguage
                            // can later fetch its caption by that name.
                            linkpl.Add(new LinkPersistInfo(CreateSubItem(subFunc.FuncID,
                                                                        "", subFunc.FuncName,
                                                                        Sys_Module.GetMenuItemImageIndex(subFunc.FuncID))));
                        }
                    }
                    barSubItem.LinksPersistInfo.AddRange(linkpl.ToArray());                    
                }
                rcPageGroup.ItemLinks.Add(barSubItem);
            }
            else if (btnType.Equals("skin"))
            {
                // The skin gallery is filled by SkinHelper after it is linked into the group.
                DevExpress.XtraBars.SkinRibbonGalleryBarItem barBtnSkin = new SkinRibbonGalleryBarItem();
                barBtnSkin.Name = itemName;
                barBtnSkin.Caption = itemCaption;
                barBtnSkin.ImageIndex = imageIndex;
                // Selecting a skin also writes its caption to the config file, see
                // skinRibbonGalleryBarItem1_Gallery_ItemClick.
                barBtnSkin.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(skinRibbonGalleryBarItem1_Gallery_ItemClick);
                rcPageGroup.ItemLinks.Add(barBtnSkin);
                DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(barBtnSkin, true);
            }
        }
        #endregion
        //切换皮肤
        private void skinRibbonGalleryBarItem1_Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // Opens the executable's own config file; the "skin" entry must already exist in
            // appSettings, since only its value is replaced.
            System.Configuration.Configuration cfa = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None); 
            // The gallery item caption is stored as the skin name.
            cfa.AppSettings.Settings["skin"].Value = e.Item.Caption;
            cfa.Save();
        }

        /// <summary>
        /// Builds one drop-down child button; btnType is accepted but not read, and the Tag is the
        /// function found by ID, or null.
        /// </summary>
        private BarButtonItem CreateSubItem(String itemName, String btnType, String itemCaption, int imageIndex)
        {
            DevExpress.XtraBars.BarButtonItem barBtnItem = new BarButtonItem();
            barBtnItem.Name = itemName;
            barBtnItem.Caption = itemCaption;
            barBtnItem.ImageIndex = imageIndex;
            barBtnItem.Tag = GetSysFuncById(itemName);
            barBtnItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClick);
            return barBtnItem;
        }

        /// <summary>
        /// Sets ribbon display options, then adds one item per module whose Flag is 1 or 12, in
        /// moduleList order.
        /// </summary>
        private void BuildMainMenu()
        {
            rcMainHeader.DrawGroupCaptions = DefaultBoolean.False;
            rcMainHeader.DrawGroupsBorder = false;
            this.rcMainHeader.ExpandCollapseItem.Id = 0;
            this.rcMainHeader.Location = new System.Drawing.Point(0, 0);
            // Item ids above the designer's own items are available for the items created below.
            rcMainHeader.MaxItemId = 54;
            this.rcMainHeader.Name = "rcMainHeader";
            this.rcMainHeader.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonControlStyle)7;
            this.rcMainHeader.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rcMainHeader.ShowCategoryInCaption = false;
            this.rcMainHeader.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rcMainHeader.ShowQatLocationSelector = false;
            this.rcMainHeader.ShowToolbarCustomizeItem = false;
            this.rcMainHeader.Toolbar.ShowCustomizeItem = false;

            // Ribbon updates are batched between BeginInit and EndInit while items are added.
            this.rcMainHeader.BeginInit();

            String btnType = String.Empty;

            foreach (Sys_Module module in moduleList)
            {
                // Only Flag 1 and 12 modules go on the ribbon; Flag 12 also appears in the tree,
                // see BuildTreeMenu.
                if (module.Flag != 1 && module.Flag != 12)
                    continue;

                // These three modules become drop-downs of their functions; LANG functions switch
                // the language in OpenForm.
                if (module.ModuleID == "SYS"
                    || module.ModuleID == "DOOR"
                    || module.ModuleID == "LANG")
                {
                    btnType = "subitem";
                }
                else if (module.ModuleID == "SKIN")
                {
                    // The SKIN module becomes the skin gallery rather than a command.
                    btnType = "skin";
                }
                else
                {
                    btnType = "button";
                }

                CreateMenuItem(module.ModuleID, btnType, module.ModuleName, Sys_Module.GetMenuItemImageIndex(module.ModuleID));
            }

            this.rcMainHeader.EndInit();
        }
        #region Code For Tree Menu
        /// <summary>
        /// Turns tvMenu into a read-only, columnless navigation tree bound to dtTreeMenu, with two
        /// fixed roots MJ and KQ.
        /// </summary>
        private void BuildTreeMenu()
        {
            this.tvMenu.OptionsSelection.InvertSelection = true;
            this.tvMenu.OptionsView.ShowColumns = false;
            this.tvMenu.OptionsView.ShowHorzLines = false;
            this.tvMenu.OptionsView.ShowIndicator = false;
            this.tvMenu.OptionsView.ShowVertLines = false;
            this.tvMenu.OptionsBehavior.Editable = false;
            this.tvMenu.OptionsBehavior.ImmediateEditor = false;
            this.tvMenu.OptionsBehavior.ReadOnly = true;
            // Replaces the designer's lowercase field names so they match the columns of
            // dtTreeMenu added below.
            this.tvMenu.KeyFieldName = "ID";
            this.tvMenu.ParentFieldName = "PID";
            this.tvMenu.PreviewFieldName = "Name";
            this.tvMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;

            dtTreeMenu = new System.Data.DataTable("dtTreeMenu");
            dtTreeMenu.Columns.Add("ID", typeof(String));
            dtTreeMenu.Columns.Add("PID", typeof(String));
            dtTreeMenu.Columns.Add("Name", typeof(String));
            dtTreeMenu.Columns.Add("ImageIndex", typeof(Int32));
            // Both roots have parent "0", which no row uses as an ID, so they become top-level
            // nodes; both use the DOOR image.
            dtTreeMenu.Rows.Add("MJ", "0", DoorKq.Lang.LangConsts.DOOR, Sys_Module.GetMenuItemImageIndex("DOOR"));
            dtTreeMenu.Rows.Add("KQ", "0", DoorKq.Lang.LangConsts.KQ, Sys_Module.GetMenuItemImageIndex("DOOR"));

            Sys_Func sf = null;
            foreach (Sys_Module m in moduleList)
            {
                // Flag 2 and 12 modules hang under the MJ root, and their functions marked IsTree
                // hang under the module row.
                if (m.Flag == 2 || m.Flag == 12)
                {
                    // Only tests whether the module has functions; the loop below adds the IsTree
                    // ones.
                    sf = menuList.FirstOrDefault(t => t.ModuleID.Equals(m.ModuleID));
                    dtTreeMenu.Rows.Add(m.ModuleID, "MJ", m.ModuleName, Sys_Module.GetMenuItemImageIndex(m.ModuleID));
                    if (sf != null)
                    {
                        foreach (Sys_Func subFunc in menuList)
                        {
                            if (subFunc.ModuleID == m.ModuleID && subFunc.IsTree == true)
                                dtTreeMenu.Rows.Add(subFunc.FuncID, m.ModuleID, subFunc.FuncName, Sys_Module.GetMenuItemImageIndex(subFunc.FuncID));
                        }
                    }
                }
                // Flag 3 modules hang under the KQ root in the same way.
                if (m.Flag == 3)
                {
                    sf = menuList.FirstOrDefault(t => t.ModuleID.Equals(m.ModuleID));
                    dtTreeMenu.Rows.Add(m.ModuleID, "KQ", m.ModuleName, Sys_Module.GetMenuItemImageIndex(m.ModuleID));
                    if (sf != null)
                    {
                        foreach (Sys_Func subFunc in menuList)
                        {
                            if (subFunc.ModuleID == m.ModuleID && subFunc.IsTree == true)
                                dtTreeMenu.Rows.Add(subFunc.FuncID, m.ModuleID, subFunc.FuncName, Sys_Module.GetMenuItemImageIndex(subFunc.FuncID));
                        }
                    }
                }
            }
            // Binding after all rows are added builds the whole tree at once; images are then set
            // per node and every node expanded.
            this.tvMenu.DataSource = this.dtTreeMenu;
            // Starts at the roots with parentIndex 0, so branch nodes get image 0; see
            // SetImageIndex.
            SetImageIndex(this.tvMenu, null, 1, 0);
            this.tvMenu.ExpandAll();
        }
        #endregion
        #region Form Load Events
        /// <summary>
        /// Creates a user control by class name from the named assembly; any load, creation or cast
        /// failure is swallowed and gives null.
        /// </summary>
        UserControl CreateForm(string formName, string AssemblyName)
        {
            UserControl frm = null;
            string assemble = AssemblyName;
            string className = formName;

            try
            {
                // CreateInstance returns null when the type is not found, and the cast of null
                // also gives null.
                frm = (System.Windows.Forms.UserControl)Assembly.Load(assemble).CreateInstance(className);
            }
            catch (Exception)
            {


            }
            return frm;
        }

        /// <summary>
        /// Same as CreateForm but for a modal Form; failures again give null.
        /// </summary>
        Form CreateFormDialog(string formName, string AssemblyName)
        {
            Form frm = null;
            string assemble = AssemblyName;
            string className = formName;

            try
            {
                frm = (System.Windows.Forms.Form)Assembly.Load(assemble).CreateInstance(className);
            }
            catch (Exception) { }

            return frm;
        }

        //切换菜单语言
        private void UpdateMenuLanguage()
        {
            // Re-reads captions for ribbon items, drop-down children and tree rows by their names
            // or IDs from the current language resources.
            BarItem bar;
            BarSubItem subbar;
            for (int i = 0; i < rcPageGroup.ItemLinks.Count; i++)
            {
                // Item can be null for a link without an item, so such links are skipped.
                bar = rcPageGroup.ItemLinks[i].Item;

                if (bar != null)
                {
                    // The resource key is the item name, which is a module ID for top items and a
                    // function ID for drop-down children.
                    bar.Caption = UIHelper.GetResValue(bar.Name);

                    if (bar is BarSubItem)
                    {
                        subbar = bar as BarSubItem;
                        for (int j = 0; j < subbar.LinksPersistInfo.Count; j++)
                        {
                            subbar.LinksPersistInfo[j].Item.Caption = UIHelper.GetResValue(subbar.LinksPersistInfo[j].Item.Name);
                        }
                    }
                }
            }

            // Tree rows are keyed by their ID column, so both the roots and module and function
            // rows are renamed.
            foreach (DataRow r in dtTreeMenu.Rows)
            {
                r["Name"] = UIHelper.GetResValue(r["ID"].ToString());
            }
            // The status bar's captions are components, which LangHelper.SetLang does not reach.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FMain));
            // Each item name doubles as its resource key in the form's resources.
            foreach (BarItem item in new BarItem[] { barStaticItem2, barStaticItem4, barStaticItem6, barButtonItem1 })
                resources.ApplyResources(item, item.Name);
            // Rebuilt here because the text depends on the now-changed language.
            txtStatus.Caption = User.curLoginUser.isstop ? LangConsts.Disabled : LangConsts.Normal;
            // AddVersion appends the version to whatever Text holds at this point.
            AddVersion();
        }

        //切换界面语言
        private void InitLangConsts()
        {


        }
        #endregion

        /// <summary>
        /// Shows a page in pnlOwner, reusing the cached instance when one exists; an unknown class
        /// name does nothing.
        /// </summary>
        private void DoCreateUserControl(String ucName, String assemblyName)
        {
            // Only a cache miss calls CreateForm, so a page is constructed once per cache
            // lifetime.
            UserControl us = userControlDict.ContainsKey(ucName) ? userControlDict[ucName] : CreateForm(ucName, assemblyName);
            if (us != null)
            {
                if (userControlDict.ContainsKey(ucName) == false)
                {
                    userControlDict.Add(ucName, us);
                }
                else
                {
                    // A reused page refreshes its data when it derives from UserControlBase; a new
                    // one is only cached.
                    if (us is UserControlBase)
                    {
                        ((UserControlBase)us).ReLoadData();//加载数据
                    }
                }
                // Filling the panel and bringing it to the front hides whatever page was shown
                // before, which stays in the panel.
                us.Dock = DockStyle.Fill;
                us.Visible = true;
                pnlOwner.Controls.Add(us);
                us.BringToFront();
            }
        }
        /// <summary>
        /// The check keeps a second show call from failing while the wait form is already up.
        /// </summary>
        private void DoShowWaitForm()
        {
            if (!splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.ShowWaitForm();
            }
        }
        /// <summary>
        /// Guarded the same way, so it is harmless to call it twice in one path, as OpenForm does.
        /// </summary>
        private void DoCloseWaitForm()
        {
            if (splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.CloseWaitForm();
            }
        }
        /// <summary>
        /// Carries out a menu function: switch language for the LANG module, show a modal dialog
        /// for dialog functions, otherwise dock a user control.
        /// </summary>
        private void OpenForm(Sys_Func func)
        {
            // A click on an item without a resolved function is ignored.
            if (func == null)
                return;

            DoShowWaitForm();
            try
            {
                System.Threading.Thread.Sleep(100);//等待0.1秒
                // For LANG functions the function ID itself is the language passed on.
                if (func.ModuleID == "LANG")
                {
                    // Applies the new language to this form's resources first, then records it as
                    // current so later lookups use it.
                    LangHelper.SetLang(func.FuncID, this, typeof(FMain));
                    LangConsts.SetCurrentLanguage(func.FuncID);
                    InitLangConsts();//初始化
                    // The texts LangConsts keeps are read again before the menus and status bar take them.
                    UIHelper.FillPropValueListForChangeLang();
                    UpdateMenuLanguage();
                    SetImageIndex(this.tvMenu, null, 1, 0);

                    // After globals are reset, DoClear disposes the open pages and empties the
                    // cache, so the next open builds them in the new language.
                    UIHelper.InitGlobalVar();
                    //切换语言清理
                    DoClear();
                }
                else
                {
                    if (func.IsDialog)
                    {
                        // The wait form is closed before ShowDialog so it does not sit over the
                        // modal dialog.
                        Form frm = CreateFormDialog(func.FuncID, func.AssemblyName);
                        if (frm != null)
                        {
                            DoCloseWaitForm();
                            bool isOk = false;
                            try
                            {
                                // The function's Tag is handed to the dialog.
                                frm.Tag = func.Tag;
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    isOk = true;
                                }
                            }
                            finally
                            {
                                // Disposed in finally so the dialog is released even when
                                // ShowDialog throws.
                                frm.Dispose();
                            }
                            //系统设置(包))括切换角色后 需要重启系统
                            if (isOk == true && (func.FuncID == "DoorKq.SYS.FDbSetup" || func.FuncID == "DoorKq.Config.FConfig"))
                            {
                                // Setting the flag first lets FMain_FormClosing release resources
                                // without the exit prompt during this restart.
                                this.isForceExit = true;
                                Application.Exit();
                                Application.Restart();
                            }
                        }
                    }
                    else
                    {
                        // Non-dialog functions are docked pages named by function ID in the
                        // function's assembly.
                        DoCreateUserControl(func.FuncID, func.AssemblyName);
                    }
                }
            }
            finally
            {
                // Runs on every path, including the dialog path that already closed the wait form.
                DoCloseWaitForm();
            }
        }
        //释放那些后台自动继续
        private void DoReleaseObj()
        {
            // Calls OnDestroy on every docked page, empties the cache and disconnects the device;
            // any exception is shown as a message instead of thrown.
            try
            {
                for (int i = 0; i < pnlOwner.Controls.Count; i++)
                {
                    if (pnlOwner.Controls[i] is UserControl)
                    {
                        UserControl us = pnlOwner.Controls[i] as UserControl;
                        if (us is UserControlBase)
                        {
                            ((UserControlBase)us).OnDestroy();
                        }
                    }
                }

                // The pages themselves are not disposed here; only the cache is emptied.
                userControlDict.Clear();

                //关闭拍照设备
                Intf.FKAttendHelper.DisconnectMacEx();
            }
            catch (Exception e)
            {
                // Errors are shown so exit or close can still go on.
                UIHelper.MsgOk(e.Message);
            }
        }

        /// <summary>
        /// Destroys and disposes every docked page, then empties the cache and the panel.
        /// </summary>
        private void DoClear()
        {
            // Walks from the end so indexes not yet visited stay valid if disposing a control
            // removes it from the collection.
            for (int i = pnlOwner.Controls.Count - 1; i >= 0; i--)
            {
                if (pnlOwner.Controls[i] is UserControl)
                {
                    UserControl us = pnlOwner.Controls[i] as UserControl;
                    if (us is UserControlBase)
                    {
                        ((UserControlBase)us).OnDestroy();
                    }
                    us.Dispose();
                }
            }
            userControlDict.Clear();
            pnlOwner.Controls.Clear();
        }

        //菜单事件
        private void OnClick(object sender, EventArgs e)
        {
            // Only ribbon item clicks are handled; other event argument types are ignored.
            if (e is ItemClickEventArgs)
            {
                BarItem bar = ((ItemClickEventArgs)e).Item;
                if (bar == null)
                {
                    return;
                }
                if (bar.Tag == null)
                {
                    // Items whose Tag was not set at creation, such as buttons named after a
                    // module ID, resolve their function by name on first click and keep it.
                    bar.Tag = Sys_Func.GetFuncByName(bar.Name);
                }
                if (bar.Name == "HELP")
                {
                    // Help file name is built from the app folder and the current language, e.g.
                    // language "en" gives Help-en.pdf; nothing happens when the file is missing.
                    String helpFile = UIHelper.AppPath() + "Help-" + LangConsts.CurrentLanguage() + ".pdf";
                    if (File.Exists(helpFile))
                    {
                        System.Diagnostics.Process.Start(helpFile);//打开程序
                    }
                }
                else
                {
                    // Exit asks for confirmation, releases pages and the device, then kills the
                    // whole process.
                    if (bar.Name == "EXIT")
                    {
                        try
                        {
                            if (UIHelper.MsgAnswer(LangConsts.MsgAnswerForExitSystem))
                            {
                                DoReleaseObj();
                                System.Diagnostics.Process.GetCurrentProcess().Kill();//结束所有线程
                            }
                        }
                        catch (Exception ex)
                        {
                            UIHelper.MsgOk(ex.Message);
                        }
                    }

                    // Backup, restore and initialisation run only when the user's power for that
                    // function has isAdd set; every other function goes to OpenForm.
                    if (bar.Tag is Sys_Func)
                    {
                        Sys_Func sysFunc = (Sys_Func)bar.Tag;
                        FuncPowerItem pi;
                        if (sysFunc.FuncID == "DoorKq.SYS.DbBackup")
                        {
                            pi = User.GetCurFuncPower(sysFunc.FuncID);
                            if (pi.isAdd)
                                DoDatabaseBackup();
                        }
                        else if (sysFunc.FuncID == "DoorKq.SYS.DbRestore")
                        {
                            pi = User.GetCurFuncPower(sysFunc.FuncID);
                            if (pi.isAdd)
                                DoDatabaseRestore();
                        }
                        else if (sysFunc.FuncID == "DoorKq.SYS.DbInit")
                        {
                            pi = User.GetCurFuncPower(sysFunc.FuncID);
                            if (pi.isAdd)
                            {
                                // The same confirmation is asked twice, so initialisation needs
                                // two Yes answers before it runs and is logged.
                                if (UIHelper.MsgAnswer(LangConsts.MsgAnswerForInitDb))
                                {
                                    if (UIHelper.MsgAnswer(LangConsts.MsgAnswerForInitDb))
                                    {
                                        DoDatabaseInit();
                                        UIHelper.AddSysLog(UIHelper.CmdType.CMD_INIT_DATABASE, string.Empty, string.Empty);
                                    }
                                }
                            }
                        }
                        else
                        {
                            OpenForm(sysFunc);
                        }
                    }
                }
            }
        }

        #region 界面命令按钮
        //数据备份
        private void DoDatabaseBackup()
        {
            // Backs up by database kind: SQLServerDAL uses the database name, any other value uses
            // the Access file pair.
            bool bOk = true;
            BLL.DbOper dao = new BLL.DbOper();
            if (UIHelper.GCurDAL == "SQLServerDAL")
                bOk = dao.BackupDb("WfsKqData", "WfsKqData");
            else
                bOk = dao.BackupDb("data.mdb", "tmpdata.mdb");

            if (bOk)
            {
                UIHelper.MsgOk(LangConsts.DoorKq_SYS_DbBackup + LangConsts.Success);
            }
            else
            {
                UIHelper.MsgOk(LangConsts.DoorKq_SYS_DbBackup + LangConsts.Failure);
            }
        }

        //数据恢复
        private void DoDatabaseRestore()
        {
            bool bOk = true;
            // The filter offers .bak, .mdb or any file; cancelling the dialog does nothing.
            dlgOpen.Filter = "SqlServer backup files|*.bak|access backup files|*.mdb|all files|*.*";
            dlgOpen.Title = LangConsts.DoorKq_SYS_DbRestore;
            dlgOpen.AutoUpgradeEnabled = true;
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                BLL.DbOper dao = new BLL.DbOper();
                // The database to restore is chosen the same way as in DoDatabaseBackup.
                if (UIHelper.GCurDAL == "SQLServerDAL")
                    bOk = dao.RestoreDb("WfsKqData", dlgOpen.FileName);
                else
                    bOk = dao.RestoreDb("data.mdb", dlgOpen.FileName);

                if (bOk)
                {
                    UIHelper.MsgOk(LangConsts.DoorKq_SYS_DbRestore + LangConsts.Success);
                }
                else
                {
                    UIHelper.MsgOk(LangConsts.DoorKq_SYS_DbRestore + LangConsts.Failure);
                }
            }
        }
        //数据库初始化
        private void DoDatabaseInit()
        {
            // Passes a fixed list of 24 tables to InitDb: 15 base, attendance and door tables and
            // 9 scheduling tables, then reports success or failure.
            bool bOk = true;
            BLL.DbOper dao = new BLL.DbOper();
            IList<String> tbl = new List<String>();
            tbl.Add("dic_dept");
            tbl.Add("dic_employee");
            tbl.Add("dic_employee_extend");
            tbl.Add("dic_machine");
            tbl.Add("kq_dailyreport");
            tbl.Add("kq_emp_shift");
            tbl.Add("kq_holiday");
            tbl.Add("kq_leave");
            tbl.Add("kq_shift_detail");
            tbl.Add("kq_shift_head");
            tbl.Add("mj_fpdata");
            tbl.Add("mj_mactime");
            tbl.Add("mj_mactimegroup");
            tbl.Add("mj_swipetime");
            tbl.Add("mj_unlockmatch");

            //排班相关
            tbl.Add("kq_dept_schedule");
            tbl.Add("kq_emp_schedule");
            tbl.Add("kq_group");
            tbl.Add("kq_group_emp");
            tbl.Add("kq_group_schedule");
            tbl.Add("kq_shift_cycle_head");
            tbl.Add("kq_shift_cycle_week");
            tbl.Add("kq_shift_cycle_day");
            tbl.Add("kq_shift_cycle_month");

            // The result only chooses the message.
            bOk = dao.InitDb(tbl);
            if (bOk)
            {
                UIHelper.MsgOk(LangConsts.DoorKq_SYS_DbInit + LangConsts.Success);
            }
            else
            {
                UIHelper.MsgOk(LangConsts.DoorKq_SYS_DbInit + LangConsts.Failure);
            }
        }
        #endregion

        //启动服务监听
        private void FMain_Load(object sender, EventArgs e)
        {
            // Startup work runs under the wait form, which is closed near the end of this method.
            DoShowWaitForm();
            try
            {
                // A failure here is ignored and loading goes on.
                DoorKq.Common.DbOper.CheckDbTable();
            }
            catch (Exception)
            {

            }

            //且该空间初始化不能放置在后面，否则无法连接
            Intf.FKRealSvrHelper.fkSvr = new AxRealSvrOcxTcpLib.AxRealSvrOcxTcp();
            // The control is added to the form but hidden and moved down, so it takes no visible
            // space.
            this.Controls.Add(Intf.FKRealSvrHelper.fkSvr);
            Intf.FKRealSvrHelper.fkSvr.Visible = false;
            // Placed outside the visible area.
            Intf.FKRealSvrHelper.fkSvr.Top = 1000;

            //用于创建指纹机通讯控件
            if (UIHelper.CurVerType.Equals("w"))
            {
                // Two more device controls are created only for version type "w", hidden the same
                // way.
                Intf.THLib.fpClock = new AxFP_CLOCKLib.AxFP_CLOCK();
                this.Controls.Add(Intf.THLib.fpClock);
                Intf.THLib.fpClock.Visible = false;

                Intf.THLib.fpClockSvr = new AxFPCLOCK_SVRLib.AxFPCLOCK_Svr();
                this.Controls.Add(Intf.THLib.fpClockSvr);
                Intf.THLib.fpClockSvr.Visible = false;
                Intf.THLib.fpClockSvr.Top = 1000;
            }

            // The stored skin overrides the designer's default only when one is set.
            if (!String.IsNullOrEmpty(UIHelper.GSkinName))
                this.defaultLookAndFeel1.LookAndFeel.SkinName = UIHelper.GSkinName;

            // Language is applied before the lists are read and menus built, so the menus pick up
            // the current language.
            LangHelper.SetLang(LangConsts.CurrentLanguage(), this, typeof(FMain));
            InitLangConsts();

            // Both lists must be loaded here, before BuildMainMenu and BuildTreeMenu iterate them.
            moduleList = Sys_Module.GetModuleList();
            menuList = Sys_Func.GetFuncList();

            //生成界面按钮
            BuildMainMenu();
            //生成树型菜单
            BuildTreeMenu();

            // Status bar shows the logged-in user, role and whether the account is stopped.
            txtUserID.Caption = User.curLoginUser.userid;
            txtRoleName.Caption = User.curUserRole.rolename;
            txtStatus.Caption = User.curLoginUser.isstop ? LangConsts.Disabled : LangConsts.Normal;

            // Any value other than AccessDAL is shown as SQL Server.
            if (UIHelper.GCurDAL == "AccessDAL")
            {
                txtdbtype.Caption = "Access";
            }
            else
            {
                txtdbtype.Caption = "SQL Server";
            }
            //界面加载完成后,打开默认功能菜单
            OpenForm(Sys_Func.GetFuncByName("DoorKq.Door.UCMac"));
            DoCloseWaitForm();
            // Runs after the wait form closes and appends the version to the window title.
            AddVersion();
        }

        //版本号
        private void AddVersion()
        {
            String version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            int pos = version.LastIndexOf(".");
            version = version.Substring(0, pos);
            this.Text = this.Text + "V" + version;
        }

        //加载图标
        private void LoadIcon()
        {
            // The icon is set only when the file exists, so a missing file leaves the default
            // icon.
            string icoFile = UIHelper.GetIconFile();
            if (File.Exists(icoFile))
            {
                this.Icon = new Icon(UIHelper.GetIconFile());
            }
        }
        //递归设置Child节点
        public static void SetImageIndex(DevExpress.XtraTreeList.TreeList tl, TreeListNode node, int nodeIndex, int parentIndex)
        {
            // A null node means start from the roots; each node is handled, then its children
            // recursively.
            if (node == null)
            {
                foreach (TreeListNode tanode in tl.Nodes)
                {
                    SetImageIndex(tl, tanode, nodeIndex, parentIndex);
                }
            }
            else
            {
                // Reads the node's key from the tree's key field; the key "1" gets image 3, all
                // others a lookup by key.
                String key = (String)node.GetValue(tl.KeyFieldName);
                int menuImageIdx = 0;
                if (key == "1")
                {
                    menuImageIdx = 3;
                }
                else
                {   
                    menuImageIdx = Sys_Module.GetMenuItemImageIndex(key);
                }
                // Roots and branch nodes get parentIndex as their image and the key's image as
                // state image; leaves use the key's image for both. With (1, 0) a root MJ shows
                // image 0 beside its state image.
                if (node.HasChildren || node.ParentNode == null)//根节点 或 有子节点
                {
                    node.StateImageIndex = menuImageIdx;
                    node.ImageIndex = parentIndex;
                }
                else //叶子节点
                {
                    node.StateImageIndex = menuImageIdx;
                    node.ImageIndex = node.StateImageIndex;
                }

                // nodeIndex and parentIndex are passed on unchanged to every level.
                foreach (TreeListNode tanode in node.Nodes)
                {
                    SetImageIndex(tl, tanode, nodeIndex, parentIndex);
                }
            }
        }
        /// <summary>
        /// Opens the function whose ID is the focused node's ID; if none matches, the ID is treated
        /// as a user control class name in the DoorKq assembly.
        /// </summary>
        private void tvMenu_Click(object sender, EventArgs e)
        {
            string strKey = String.Empty;
            if (tvMenu.FocusedNode != null)
            {
                // With no focused node the key stays empty.
                strKey = tvMenu.FocusedNode.GetValue("ID").ToString();
            }
            Sys_Func szfun = Sys_Func.GetFuncByID(strKey);
            if (szfun != null)
            {
                OpenForm(szfun);
            }
            else
            {
                DoShowWaitForm();
                try
                {
                    // The wait form wraps this path too, since OpenForm is not used here.
                    DoCreateUserControl(strKey, "DoorKq");
                }
                finally
                {
                    DoCloseWaitForm();
                }
            }
        }

        /// <summary>
        /// Releases pages and closes the device server port; a forced exit skips the prompt, and
        /// answering No cancels the close.
        /// </summary>
        private void FMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //用户注销登录、切换角色、切换语言的时候，已经提供了退出确认提示，故此不再重复出现
            if (isForceExit == true)
            {
                DoReleaseObj();
                Intf.FKRealSvrHelper.CloseFkServerPort();
            }
            else if (UIHelper.MsgAnswer(LangConsts.MsgAnswerForExitSystem))
            {
                DoReleaseObj();
                Intf.FKRealSvrHelper.CloseFkServerPort();
            }
            else
            {
                // Cancelling keeps the window open and releases nothing.
                e.Cancel = true;
                return;
            }
        }

        private void FMain_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Clicking the splitter toggles the tree menu's visibility.
        /// </summary>
        private void mainSplitter_Click(object sender, EventArgs e)
        {
            this.tvMenu.Visible = true == this.tvMenu.Visible ? false : true;
        }

    }
}
