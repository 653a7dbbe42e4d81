/*
 * Shared static helpers for the WinForms and DevExpress screens. They configure grids, date and
 * time editors, and combo or tree lookups, filling them from the BLL lists. They load and save
 * pictures under the "images" and "photo" folders beside the executable. They also show message
 * boxes, write operation logs, and start or stop a helper executable. Several lookups are cached
 * in static collections that are filled on first use while empty, and are treated as "not loaded"
 * whenever their count is zero. InitGlobalVar and FillPropValueListForChangeLang reset or rebuild
 * the language-dependent caches after the interface language changes, and GetResValueEx reads the
 * rebuilt dictionary before falling back to a direct resource lookup.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using System.Reflection;
using System.Security.AccessControl;
using CommonLib;
using DoorKq.Lang;
using Model;
using DoorKq.Config;
using DevExpress.XtraEditors;
using DoorKq.Door;
using BLL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System.Diagnostics;
namespace DoorKq.Common
{
    public class UIHelper
    {
        #region 已用的成员变量
        /// <summary>
        /// 系统皮肤
        /// </summary>
        public static string GSkinName = ConfigurationManager.AppSettings["skin"];
        /// <summary>
        /// These appSettings values are read once, when the class is first touched. A missing key
        /// leaves null, and UpdateConfig writing the config file later does not change these
        /// fields.
        /// </summary>
        public static string GCurLoginUserName = ConfigurationManager.AppSettings["CurLoginUserName"];
        public static string GCurLoginUserPwd = ConfigurationManager.AppSettings["CurLoginUserPwd"];
        public static string GCurDAL = ConfigurationManager.AppSettings["DAL"];
        /// <summary>
        /// Filled by GLeaveTypeList on its first read. Nothing in this class clears it, so the
        /// texts stay in the language active at that first read.
        /// </summary>
        private static IDictionary<string, string> _GLeaveTypeList = new Dictionary<string, string>();

        /// <summary>
        /// Filled from the database by GetMacTypList. GetLicense, isOnlyKq and CheckIsOnlyKq all
        /// read it.
        /// </summary>
        private static IList<Model.dic_machine_type> _GMachineTypeList = new List<Model.dic_machine_type>();

        /// <summary>
        /// An empty value means the version type has not been loaded yet, so CurVerType queries
        /// again on every read while it stays empty.
        /// </summary>
        private static string _GCurVerType = string.Empty;

        public static string LastStartDate = string.Empty;
        public static string LastEndDate = string.Empty;

        public enum DataType
        {
            INT = 0,
            FLOAT = 1,
            VARCHAR = 2,
            BOOL = 3
        }

        /// <summary>
        /// AddSysLog stores the member name through ToString, so renaming a member changes the text
        /// written to the log.
        /// </summary>
        public enum CmdType
        {
            CMD_HR_DELETE = 0,
            CMD_HR_DELETE_ENROLL = 1,
            CMD_DEVICE_INIT = 2,
            CMD_DEVICE_DELETE_INOUT_RECORD = 3,
            CMD_DEVICE_CANCEL_MANAGER = 4,
            CMD_INIT_DATABASE = 5
        }

        public enum PhotoNameType
        {
            GH = 0,
            KH = 1,
            XM = 2
        }
        #endregion

        #region 请假类型
        /// <summary>
        /// Filled lazily with 12 entries: keys lev01 to lev07 and lev11 to lev15, each mapped to
        /// the resource text with the matching LeaveNN name. Dictionary.Add throws on a duplicate
        /// key, which is why filling happens only while the dictionary is empty.
        /// </summary>
        public static IDictionary<string, string> GLeaveTypeList
        {
            get
            {
                if (_GLeaveTypeList.Count == 0)
                {
                    _GLeaveTypeList.Add("lev01", GetResValue("Leave01"));
                    _GLeaveTypeList.Add("lev02", GetResValue("Leave02"));
                    _GLeaveTypeList.Add("lev03", GetResValue("Leave03"));
                    _GLeaveTypeList.Add("lev04", GetResValue("Leave04"));
                    _GLeaveTypeList.Add("lev05", GetResValue("Leave05"));
                    _GLeaveTypeList.Add("lev06", GetResValue("Leave06"));
                    _GLeaveTypeList.Add("lev07", GetResValue("Leave07"));

                    _GLeaveTypeList.Add("lev11", GetResValue("Leave11"));
                    _GLeaveTypeList.Add("lev12", GetResValue("Leave12"));
                    _GLeaveTypeList.Add("lev13", GetResValue("Leave13"));
                    _GLeaveTypeList.Add("lev14", GetResValue("Leave14"));
                    _GLeaveTypeList.Add("lev15", GetResValue("Leave15"));
                }
                return _GLeaveTypeList;
            }
        }
        #endregion

        #region 根据key获取菜单对应的字符串
        /// <summary>
        /// Every language lookup in this class ends here, either directly or through GetResValueEx
        /// when its dictionary has no entry for the key.
        /// </summary>
        public static string GetResValue(string resName)
        {
            return LangConsts.rmGlobalVar.GetString(resName);
        }
        #endregion

        #region 初始化相关的变量

        /// <summary>
        /// 当更改界面语言时初始化一些必要变量
        /// </summary>
        public static void InitGlobalVar()
        {
            Sys_Func.funcList.Clear();
            Sys_Func.funcList2.Clear();
            // FillEmpTypeList only fills while the dictionary is empty. Clearing it here makes the
            // next BindEmpTypeList rebuild it with the current language's texts.
            dictEmpTypeList.Clear();
        }

        /// <summary>
        /// Writes the value into the executable's own config file and saves it. The key must
        /// already exist in appSettings: the settings indexer yields null for an unknown key, and
        /// the assignment then throws.
        /// </summary>
        public static void UpdateConfig(string NodeName, string NodeValue)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings[NodeName].Value = NodeValue;
            config.Save();
        }
        #endregion

        #region 焦点设置
        /// <summary>
        /// 设置控件焦点
        /// </summary>
        /// <param name="ctrl"></param>
        public static void SetFocus(Control ctrl)
        {
            // Focus is only attempted when CanFocus is true, so a hidden or disabled control is
            // skipped without error.
            if (ctrl.CanFocus)
            {
                ctrl.Focus();
            }
        }
        #endregion

        #region 消息框
        /// <summary>
        /// 消息框，要求用户判断
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool MsgAnswer(string msg)
        {
            // Only a Yes answer returns true; any other result counts as No.
            if (MessageBox.Show(msg, LangConsts.MsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 消息框，通知用户
        /// </summary>
        /// <param name="msg"></param>
        public static void MsgOk(string msg)
        {
            MessageBox.Show(msg, LangConsts.MsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region 图片处理函数
        /// <summary>
        /// 默认的图片存放路径
        /// </summary>
        /// <returns></returns>
        public static string DefaultImagePath()
        {
            // AppPath is concatenated directly with the folder name, so the result is
            // "<application base>images\". The folder is created on demand, so callers can save
            // into it without checking first.
            string path = AppPath() + "images\\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        public static string GetIconFile()
        {
            // Only builds the path. Whether the file exists is checked by the caller, as LoadIcon
            // does.
            return DefaultImagePath() + "System.ico";
        }

        /// <summary>
        /// 人员图片存放路径
        /// </summary>
        /// <returns></returns>
        public static string EmployeeImagePath()
        {
            // Same pattern as DefaultImagePath, but for the "photo" folder that holds the employee
            // JPEG files.
            string path = AppPath() + "photo\\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        /// <summary>
        /// 应用程序路径
        /// </summary>
        /// <returns></returns>
        public static string AppPath()
        {
            // Callers append folder and file names directly to this value, so they rely on it
            // ending with a directory separator.
            return AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="img"></param>
        /// <param name="imgname"></param>
        public static void SaveImage(PictureEdit img, string imgname)
        {
            // The file name, extension included, comes from the caller. The OpenFileDialog
            // overload of LoadImage passes the chosen file's extension. The PictureEdit must
            // already hold an image.
            if (img == null) return;
            img.Image.Save(DefaultImagePath() + imgname);
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="img"></param>
        /// <param name="imgName"></param>
        /// <returns></returns>
        public static bool LoadImage(PictureEdit img, string imgName)
        {
            // Looks for the name as given in the images folder and, when that is missing, retries
            // with ".png" swapped for ".jpg". For example, "logo.png" is missing, so "logo.jpg" is
            // tried. Returns true only when a file was read into the control; a null control, no
            // file, or any exception gives false.
            if (img == null) return false;
            try
            {
                string filename = DefaultImagePath() + imgName;
                if (File.Exists(filename))
                {
                }
                else
                {
                    // Replace works on the whole path, so any ".png" inside a folder name would be
                    // changed as well.
                    filename = filename.Replace(".png", ".jpg");
                }
                if (File.Exists(filename))
                {
                    // The file is read completely into memory and closed before the image is
                    // built, so the file on disk is not held open by the displayed picture.
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    int length = (int)fs.Length;
                    byte[] imgBytes = new byte[length];
                    fs.Read(imgBytes, 0, length);
                    fs.Close();
                    // The MemoryStream is left open on purpose, because an Image created from a
                    // stream reads from that stream for its whole lifetime.
                    img.Image = Image.FromStream(new MemoryStream(imgBytes));
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            { return false; }
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        public static void LoadImageFile(PictureEdit img, string fileName)
        {
            // Uses the same in-memory read as LoadImage. Here a failure is shown to the user in a
            // message box, and the control keeps its previous image.
            if (img == null) return;
            try
            {
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                int length = (int)fs.Length;
                byte[] imgBytes = new byte[length];
                fs.Read(imgBytes, 0, length);
                fs.Close();
                img.Image = Image.FromStream(new MemoryStream(imgBytes));
            }
            catch (Exception ex)
            {
                MsgOk(ex.Message);
            }
        }

        /// <summary>
        /// 获取图片编码器
        /// </summary>
        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            // Scans the codec list for the first entry whose FormatID equals the format's GUID,
            // and returns null when none matches. Both employee-photo savers pass the result
            // straight to Image.Save.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// Saves the control's picture as a JPEG at quality 80 to photo\&lt;imgname&gt;.jpg; ".jpg"
        /// is appended here, so imgname has no extension. An empty name or a null control returns
        /// without saving. With an employee number as the name, for example 15 giving photo\15.jpg,
        /// the file matches what LoadEmployeePhoto reads and DeleteEmpPhoto removes.
        /// </summary>
        public static void SaveEmployeePhoto(PictureEdit img, string imgname)
        {
            if (string.IsNullOrEmpty(imgname)) return;
            if (img == null) return;
            ImageCodecInfo myImageCodecInfo;
            Encoder myEncoder;
            EncoderParameter myEncoderParameter;
            EncoderParameters myEncoderParameters;
            myImageCodecInfo = GetEncoder(ImageFormat.Jpeg);
            myEncoder = Encoder.Quality;
            myEncoderParameters = new EncoderParameters(1);
            // The quality value must be a long (0 to 100) for GDI+ to accept the Quality
            // parameter, which is why the literal is 80L.
            myEncoderParameter = new EncoderParameter(myEncoder, 80L);
            myEncoderParameters.Param[0] = myEncoderParameter;
            img.Image.Save(EmployeeImagePath() + imgname + ".jpg", myImageCodecInfo, myEncoderParameters);
        }

        /// <summary>
        /// Same JPEG settings and target file as SaveEmployeePhoto, but it takes a bare Image.
        /// FileMode.Create truncates any existing photo with that name.
        /// </summary>
        public static void SaveEmployeePhoto2(Image img, string imgname)
        {
            if (string.IsNullOrEmpty(imgname)) return;
            if (img == null) return;
            ImageCodecInfo myImageCodecInfo;
            Encoder myEncoder;
            EncoderParameter myEncoderParameter;
            EncoderParameters myEncoderParameters;
            myImageCodecInfo = GetEncoder(ImageFormat.Jpeg);
            myEncoder = Encoder.Quality;
            myEncoderParameters = new EncoderParameters(1);
            myEncoderParameter = new EncoderParameter(myEncoder, 80L);
            myEncoderParameters.Param[0] = myEncoderParameter;
            // 经 FileStream 保存：Mono 的 MONO_IOMAP 只映射托管的文件操作，GDI+ 按原样使用带反斜杠的路径
            using (FileStream fs = new FileStream(EmployeeImagePath() + imgname + ".jpg", FileMode.Create))
                img.Save(fs, myImageCodecInfo, myEncoderParameters);
        }

        /// <summary>
        /// 加载人员的照片
        /// </summary>
        public static void LoadEmployeePhoto(PictureEdit img, string imgName)
        {
            // Reads photo\<imgName>.jpg into the control. A missing or unreadable file is ignored
            // silently, and the control keeps whatever image it had before. Callers that need a
            // blank picture for "no photo" must clear it themselves.
            if (img == null) return;
            string fileName = EmployeeImagePath() + imgName + ".jpg";
            try
            {
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                int length = (int)fs.Length;
                byte[] imgBytes = new byte[length];
                fs.Read(imgBytes, 0, length);
                fs.Close();
                img.Image = System.Drawing.Image.FromStream(new MemoryStream(imgBytes));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 获取文件的扩展名
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetFileExt(string filename)
        {
            // The result includes the leading dot, for example "a.jpg" gives ".jpg". A name
            // without an extension gives an empty string.
            return Path.GetExtension(filename);
        }

        /// <summary>
        /// 从文件路径上加载图片
        /// </summary>
        /// <param name="dlg"></param>
        /// <param name="img"></param>
        /// <param name="imgname"></param>
        public static void LoadImage(OpenFileDialog dlg, PictureEdit img, string imgName)
        {
            // Shows the chosen file in the control, then saves a copy into the images folder as
            // imgName plus the original extension. For example, imgName "logo" and a picked file
            // "pic.PNG" produce images\logo.PNG, which the single-name LoadImage can later find.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                LoadImageFile(img, dlg.FileName);
                SaveImage(img, imgName + Path.GetExtension(dlg.FileName));
            }
        }

        /// <summary>
        /// 打开图片文件
        /// </summary>
        /// <param name="dlg"></param>
        /// <param name="img"></param>
        public static void OpenImage(OpenFileDialog dlg, PictureEdit img)
        {
            // Only displays the chosen file. Unlike the LoadImage overload, no copy is written to
            // the images folder.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                LoadImageFile(img, dlg.FileName);
            }
        }
        #endregion 图片处理函数

        #region grid 表格相关

        /// <summary>
        /// 设置表格不可编辑
        /// </summary>
        /// <param name="grid"></param>
        public static void SetGridReadOnly(GridView grid)
        {
            // Sets only ReadOnly. InitGrid additionally turns off Editable.
            grid.OptionsBehavior.ReadOnly = true; //不可编辑
        }

        /// <summary>
        /// 表格初始化
        /// </summary>
        /// <param name="grid"></param>
        public static void InitGrid(GridView grid, bool isMultiSelect = true)
        {
            // Applies the shared look and behaviour: no group panel, 30-pixel rows, alternating
            // row colours, no column menu or filter, check-box row selection, a numbered indicator
            // column, and centred header and cell text. The grid is also made read-only and
            // non-editable.
            grid.OptionsView.ShowGroupPanel = false; //不显示分组面板
            grid.RowHeight = 30; //行高
            grid.OptionsView.EnableAppearanceEvenRow = true;// 奇偶行显示不同颜色
            grid.OptionsView.EnableAppearanceOddRow = true;
            grid.OptionsMenu.EnableColumnMenu = false; //不允许列菜单
            grid.OptionsCustomization.AllowFilter = false; //不允许过滤
            grid.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True; //自动高度
            grid.BorderStyle = BorderStyles.Flat;
            grid.FocusRectStyle = DrawFocusRectStyle.RowFullFocus; //设置行点击时以每行形式
            grid.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True; //自动高度
            grid.OptionsView.ColumnAutoWidth = true; //铺满
            grid.OptionsView.ShowIndicator = true; //显示序号
            // Starting width only. CustomDrawRowIndicator widens the column as larger row numbers
            // are painted.
            grid.IndicatorWidth = 40;
            grid.OptionsSelection.MultiSelect = isMultiSelect;
            grid.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            grid.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            grid.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            grid.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            // Each call adds another subscription, so calling InitGrid twice on the same view
            // makes the indicator handler run twice per row.
            grid.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(CustomDrawRowIndicator);
            grid.OptionsBehavior.ReadOnly = true; //不可编辑
            // Only columns that exist at the time of the call get centred, so the grid's columns
            // must be created before InitGrid runs.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center; //标题对齐方式
                grid.Columns[i].AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
                grid.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                grid.Columns[i].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            }
            grid.OptionsBehavior.Editable = false; //不可编辑
        }

        /// <summary>
        /// 行头顺序号的显示为正数(有的记录是负数)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Indicator text is right-aligned. A row handle of 0 or more is shown as a 1-based
            // number, for example handle 0 as "1" and handle 41 as "42". A handle from -1 to -999
            // is shown as "G" followed by the handle, for example -1 as "G-1". Handles of -1000 or
            // less keep their default text.
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;	//设置文本右对齐
            if (e.Info.IsRowIndicator)		//如果属于RowHeader
            {
                if (e.RowHandle >= 0)		//行索引为正则转换成1,2,3...这样的字符显示
                    e.Info.DisplayText = (e.RowHandle + 1).ToString().Trim();
                else if (e.RowHandle < 0 && e.RowHandle > -1000)	//负索引显示为G加索引
                    e.Info.DisplayText = "G" + e.RowHandle.ToString();

                // The width follows the handle of the row being painted: 1,000,000 and up gives
                // 80, 10,000 and up gives 60, 1000 and up gives 50, and anything else, negative
                // handles included, gives 40. For example, handle 1500 sets 50, so the width
                // reflects the rows most recently drawn.
                if (e.RowHandle >= 1000000)
                    (sender as GridView).IndicatorWidth = 80;
                else if (e.RowHandle >= 10000)
                    (sender as GridView).IndicatorWidth = 60;
                else if (e.RowHandle >= 1000)
                    (sender as GridView).IndicatorWidth = 50;
                else
                    (sender as GridView).IndicatorWidth = 40;
            }
        }

        /// <summary>
        /// 禁用表头菜单与过滤
        /// </summary>
        /// <param name="grid"></param>
        public static void DisableGridMenuAndFilter(GridView grid)
        {
            // Turns off only the column menu and filtering, for grids that do not go through
            // InitGrid.
            grid.OptionsMenu.EnableColumnMenu = false; //不允许列菜单
            grid.OptionsCustomization.AllowFilter = false; //不允许过滤
        }
        #endregion

        #region 时间格式设定
        public static void InitTimeEdit(TimeSpanEdit tseTime)
        {
            // Days and seconds are disabled, so together with the TimeSpan mask below only hours
            // and minutes can be typed.
            tseTime.Properties.AllowEditDays = false;
            tseTime.Properties.AllowEditSeconds = false;
            tseTime.Properties.Mask.MaskType = MaskType.TimeSpan; //固定格式为：HH:mm
            tseTime.Properties.Mask.EditMask = "HH:mm";
        }
        #endregion

        #region 控制表格中的哪些字段可编辑
        /// <summary>
        /// 控制输入列可改变
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="list"></param>
        public static void SetColumnCanEdit(GridView grid, IList<string> list)
        {
            // Enables editing and turns off multi-select for the view. Each column is then
            // unlocked only when its FieldName appears in the list, using an exact, case-sensitive
            // match. For example, a list of {"remark"} leaves every other column locked.
            grid.OptionsBehavior.ReadOnly = false; //可编辑
            grid.OptionsSelection.MultiSelect = false; //不允许多选
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (list.Contains(grid.Columns[i].FieldName)) //可编辑
                {
                    grid.Columns[i].OptionsColumn.AllowEdit = true;
                }
                else
                {
                    grid.Columns[i].OptionsColumn.AllowEdit = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns 0 when nothing is selected or the selected item is not a ComboxData; otherwise
        /// it converts the item's Value. GetCurMac and DoCopyDoorSetting treat 0 as "no machine
        /// chosen".
        /// </summary>
        public static int GetComboxIntValue(ComboBoxEdit cb)
        {
            if (cb.SelectedItem != null)
            {
                if (cb.SelectedItem is ComboxData)
                    return CommonLib.Encode.ConvertInt((cb.SelectedItem as ComboxData).Value);
                else
                    return 0;
            }
            else
                return 0;
        }

        #region 连接考勤机
        /// <summary>
        /// Returns an empty list after prompting and refocusing the combo when no machine is
        /// chosen. Otherwise it returns a single-element list holding that machine, which is the
        /// shape CheckIsOnlyKq checks.
        /// </summary>
        public static IList<Model.dic_machine> GetCurMac(ComboBoxEdit cb)
        {
            IList<Model.dic_machine> macList = new List<Model.dic_machine>();
            int mac_no = GetComboxIntValue(cb);
            if (mac_no == 0)
            {
                MsgOk(LangConsts.SelectMachineInfo);
                SetFocus(cb);
                return macList;
            }

            BLL.dic_machine bll = new BLL.dic_machine();
            macList.Add(bll.GetModel(mac_no));
            return macList;
        }
        #endregion

        /// <summary>
        /// Returns the selected ComboxData's Value, but gives an empty string when nothing is
        /// selected, when the editor text is blank after trimming, or when the item is another
        /// type.
        /// </summary>
        public static string GetComboboxStrValue(ComboBoxEdit cb)
        {
            if (cb.SelectedItem != null && !string.IsNullOrEmpty(cb.Text.Trim()))
            {
                if (cb.SelectedItem is ComboxData)
                    return (cb.SelectedItem as ComboxData).Value;
                else
                    return string.Empty;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Unless mac_no is -1, a "please select" item is placed at index 0, so machines occupy
        /// indexes 1 to n. That is why idx takes i after the increment.
        /// </summary>
        public static void BindMacList(ComboBoxEdit cb, int mac_no = 0)
        {
            BLL.dic_machine bll = new BLL.dic_machine();
            IList<Model.dic_machine> list = bll.GetModelList("");
            cb.Properties.Items.Clear();
            if (mac_no != -1)
            {
                cb.Properties.Items.Insert(0, new ComboxData("", LangConsts.PleaseSelect));
            }
            int i = 0;
            int idx = 0;
            foreach (Model.dic_machine model in list)
            {
                cb.Properties.Items.Add(new ComboxData(model.mac_no.ToString(), model.name));
                i = i + 1;
                // For example, machines 3 and 7 with mac_no 7 give the items [placeholder, 3, 7]
                // and idx 2. With mac_no 0 or no match, idx stays 0 and selects the placeholder.
                // With -1, no placeholder is added, so unless some machine's number is -1, index 0
                // selects the first machine.
                if (model.mac_no == mac_no)
                {
                    idx = i;
                }
            }
            cb.SelectedIndex = idx;
        }

        #region 职务
        /// <summary>
        /// Maps employee type codes to display texts. It is filled by FillEmpTypeList and cleared
        /// by InitGlobalVar when the language changes.
        /// </summary>
        public static IDictionary<int, string> dictEmpTypeList = new Dictionary<int, string>();

        /// <summary>
        /// 初始化界面语言要用到
        /// </summary>
        public static void FillEmpTypeList()
        {
            // Fills only while empty, so repeated calls reuse the texts of the current language
            // until InitGlobalVar clears the dictionary.
            if (dictEmpTypeList.Count == 0)
            {
                //添加职务:0一线员工 1管理员 2报到员
                dictEmpTypeList.Add(0, LangConsts.EmpType_User);
                dictEmpTypeList.Add(2, LangConsts.EmpType_DJY);
                dictEmpTypeList.Add(1, LangConsts.EmpType_Manager);
            }
        }

        /// <summary>
        /// 绑定职务下拉框
        /// </summary>
        /// <param name="cb"></param>
        public static void BindEmpTypeList(ComboBoxEdit cb, int defaultValue)
        {
            // Items appear in the dictionary's enumeration order. The index of the entry whose key
            // equals defaultValue is selected, and when none matches, the first item is selected.
            cb.Properties.Items.Clear();
            FillEmpTypeList();
            int idx = 0;
            int i = 0;
            foreach (var item in dictEmpTypeList)
            {
                cb.Properties.Items.Add(new ComboxData(item.Key.ToString(), item.Value));
                if (item.Key == defaultValue)
                {
                    idx = i;
                }
                i = i + 1;
            }
            cb.SelectedIndex = idx;
        }
        #endregion

        #region 部门信息
        /// <summary>
        /// 绑定部门下拉框
        /// </summary>
        /// <param name="cb"></param>
        public static void BindDeptList(ComboBoxEdit cb, string defaultValue)
        {
            // No placeholder item is added. SelectedIndex is set only when a department's dept_sn
            // equals defaultValue, so an unmatched default leaves the selection as it is after
            // Clear. When several entries match, the last one wins.
            BLL.dic_dept bll = new BLL.dic_dept();
            IList<Model.dic_dept> list = bll.GetModelList("");
            cb.Properties.Items.Clear();
            int i = 0;
            foreach (var item in list)
            {
                cb.Properties.Items.Add(new ComboxData(item.dept_sn, item.name));
                if (item.dept_sn == defaultValue)
                {
                    cb.SelectedIndex = i;
                }
                i = i + 1;
            }
        }

        /// <summary>
        /// 绑定部门下拉框
        /// </summary>
        /// <param name="cb"></param>
        public static void BindDeptList(TreeListLookUpEdit cb, string defaultValue,bool isNotNull=true)
        {
            // When the department table is empty, a root department with a new GUID, an empty
            // parent and the "add department" text is saved and the list is reloaded. This gives
            // the lookup at least that one node to show.
            BLL.dic_dept bll = new BLL.dic_dept();
            IList<Model.dic_dept> list = bll.GetModelList("");
            if (list.Count == 0)
            {
                Model.dic_dept dept = new Model.dic_dept();
                dept.dept_sn = CommonHelper.GetGuid();
                dept.p_dept_sn = string.Empty;
                dept.name = LangConsts.AddDepartment;
                dept.remark = string.Empty;
                dept.pycode = CommonLib.PyHelper.GetPyCode(dept.name);
                bll.Add(dept);
                list = bll.GetModelList("");
            }
            // The "please select" entry, with an empty dept_sn, is added only to this in-memory
            // list and never saved. Choosing it yields an empty value.
            if (isNotNull == false)
            {
                Model.dic_dept dept = new Model.dic_dept();
                dept.dept_sn = string.Empty;
                dept.name = LangConsts.PleaseSelect;
                list.Insert(0, dept);
            }

            // Every bind adds another handler to the tree list, so binding the same editor
            // repeatedly makes the filter handler run once per bind.
            cb.Properties.TreeList.ColumnFilterChanged += new EventHandler(TreeListHelper.ColumnFilterChanged);
            cb.Properties.TreeList.OptionsView.ShowAutoFilterRow = true;
            cb.Properties.TreeList.OptionsView.ShowColumns = false;
            cb.Properties.TreeList.OptionsView.ShowIndicator = false;
            cb.Properties.TreeList.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;

            // The tree is built from the flat list by matching each row's p_dept_sn to another
            // row's dept_sn. The value stored in the editor is dept_sn, and the text shown is the
            // name.
            cb.Properties.TreeList.KeyFieldName = "dept_sn";
            cb.Properties.TreeList.ParentFieldName = "p_dept_sn";
            cb.Properties.DataSource = list;
            cb.Properties.ValueMember = "dept_sn";
            cb.Properties.DisplayMember = "name";
            // An empty default leaves EditValue untouched rather than clearing it.
            if (!string.IsNullOrEmpty(defaultValue))
            {
                cb.EditValue = defaultValue;
            }
        }

        #endregion

        #region 排班班次

        /// <summary>
        /// 绑定班次下列框
        /// </summary>
        /// <param name="cb"></param>
        public static void BindCycleList(TreeListLookUpEdit cb, string defaultValue,bool isNotNull=true)
        {
            // Fills cycleTypeName for display from the cycletype code: "week", "day" and "month"
            // are mapped to their language texts. Any other code leaves cycleTypeName unchanged.
            BLL.dic_dept bll = new BLL.dic_dept();
            BLL.kq_shift_cycle_head bllCycle = new BLL.kq_shift_cycle_head();
            IList<Model.kq_shift_cycle_head> cycleList = bllCycle.GetModelList("");
            foreach (var item in cycleList)
            {
                if (item.cycletype == "week")
                {
                    item.cycleTypeName = LangConsts.Cycle_Week;
                }
                else if (item.cycletype == "day")
                {
                    item.cycleTypeName = LangConsts.Cycle_Day;
                }
                else if (item.cycletype == "month")
                {
                    item.cycleTypeName = LangConsts.Cycle_Month;
                }
            }
            cb.Properties.TreeList.ColumnFilterChanged += new EventHandler(TreeListHelper.ColumnFilterChanged);
            cb.Properties.TreeList.OptionsView.ShowAutoFilterRow = true;
            // Unlike the department lookup, the column headers are shown here, since each cycle
            // row carries several fields.
            cb.Properties.TreeList.OptionsView.ShowColumns = true;
            cb.Properties.TreeList.OptionsView.ShowIndicator = false;
            cb.Properties.TreeList.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;

            cb.Properties.TreeList.KeyFieldName = "id";
            cb.Properties.TreeList.ParentFieldName = "id";
            // The editor's value is the cycle id, and the text shown is cyclename.
            cb.Properties.DataSource = cycleList;
            cb.Properties.ValueMember = "id";
            cb.Properties.DisplayMember = "cyclename";
            if (!string.IsNullOrEmpty(defaultValue))
            {
                cb.EditValue = defaultValue;
            }
        }

        public static void LoadIcon(Icon icon)
        {
            string filename = GetIconFile();
            if (File.Exists(filename))
            {
                icon = new Icon(GetIconFile());
            }
        }
        #endregion

        #region 考勤机设定

        /// <summary>
        /// 设置一体机的设备
        /// </summary>
        /// <param name="cb"></param>
        public static void DoCopyDoorSetting(ComboBoxEdit cb, TMacOperType macOperType)
        {
            // Prompts and refocuses when no machine is selected. Otherwise it opens FMacSelect
            // modally with the source machine number and the operation type, and disposes the form
            // when it closes.
            int mac_no = UIHelper.GetComboxIntValue(cb);
            if (mac_no == 0)
            {
                MsgOk(LangConsts.SelectMachineInfo);
                SetFocus(cb);
            }
            else
            {
                using (FMacSelect frm = new FMacSelect())
                {
                    frm.MacNo = mac_no;
                    frm.MacOperType = macOperType;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 返回信息模板
        /// </summary>
        /// <returns></returns>
        public static string ResultMsg()
        {
            //考勤机:14,操作成功，背景更换,LCD参数设置,扇区参数设置,ID卡发卡模式设定,电磁锁延迟,管理人员,出入记录,节假日时间段,节假日
            return LangConsts.MacNo + ":{0},{1}";
        }
        #endregion

        /// <summary>
        /// 设定日期格式
        /// </summary>
        /// <param name="dt"></param>
        public static void SetDateFormat(DateEdit dt)
        {
            //设置回车后只显示年月日
            dt.Properties.EditMask = "yyyy-MM-dd";
            // Edit and display formats match the mask, so the time part is hidden both while
            // typing and when shown. These settings change only the displayed text.
            dt.Properties.EditFormat.FormatType = FormatType.DateTime;
            dt.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            dt.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dt.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
        }

        #region 动态处理语言包
        /// <summary>
        /// Maps each LangConsts property name to its resource text. It is rebuilt by
        /// FillPropValueListForChangeLang and read first by GetResValueEx.
        /// </summary>
        public static IDictionary<string, string> dictPropValueList = new Dictionary<string, string>();

        /// <summary>
        /// 修改语言包时，界面显示的语言包随之更改，不必再重启程序了
        /// </summary>
        public static void FillPropValueListForChangeLang()
        {
            // Clearing first is required because Dictionary.Add throws on an existing key; it lets
            // repeated language changes rebuild the whole dictionary.
            dictPropValueList.Clear();
            foreach (var item in LangPropList)
            {
                dictPropValueList.Add(item, GetResValue(item));
            }
        }

        /// <summary>
        /// 先从Dictionary中获取，如果不成功的话再调用GetResValue获取
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public static string GetResValueEx(string pKey)
        {
            // Keys filled from LangConsts' property names are served from the dictionary. Any
            // other key, or any key before the first fill, goes to a direct resource lookup.
            if (dictPropValueList.ContainsKey(pKey))
            {
                return dictPropValueList[pKey];
            }
            else
            {
                return GetResValue(pKey);
            }
        }

        /// <summary>
        /// Property names do not depend on the language, so this list is filled once and never
        /// cleared.
        /// </summary>
        private static IList<string> tmpPropList = new List<string>();

        /// <summary>
        /// 获取LangConsts中所有的属性
        /// </summary>
        private static IList<string> LangPropList
        {
            get
            {
                if (tmpPropList.Count == 0)
                {
                    LangConsts lang = new LangConsts();
                    Type type = lang.GetType();
                    // GetProperties returns the public properties, both instance and static, and
                    // each property name becomes a key that FillPropValueListForChangeLang looks
                    // up.
                    PropertyInfo[] pInfoArray = type.GetProperties();
                    foreach (PropertyInfo pInfo in pInfoArray)
                    {
                        tmpPropList.Add(pInfo.Name);                        
                    }
                }
                return tmpPropList;
            }
        }


        #endregion

        #region 新加的功能
        /// <summary>
        /// Loaded once from the dic_machine_type table by copying mac_type, license and isonlykq as
        /// strings; a DBNull cell becomes an empty string. The list is kept until the process ends,
        /// and the same list object is returned to every caller.
        /// </summary>
        public static IList<Model.dic_machine_type> GetMacTypList
        {
            get
            {
                if (_GMachineTypeList.Count == 0)
                {
                    BLL.dic_machine_type bll = new BLL.dic_machine_type();
                    DataTable dt = bll.GetList(string.Empty);
                    foreach (DataRow dr in dt.Rows)
                    {
                        Model.dic_machine_type m = new Model.dic_machine_type();
                        m.mac_type = dr["mac_type"].ToString();
                        m.license = dr["license"].ToString();
                        m.isonlykq = dr["isonlykq"].ToString();
                        _GMachineTypeList.Add(m);
                    }
                }
                return _GMachineTypeList;
            }
        }

        /// <summary>
        /// Takes CurVerType from the first row of the version table. If the table is missing or
        /// empty, or the value is empty, the field stays empty and the query runs again on the next
        /// read.
        /// </summary>
        public static string CurVerType
        {
            get
            {
                if (string.IsNullOrEmpty(_GCurVerType))
                {
                    BLL.sys_version bll = new BLL.sys_version();
                    DataTable dt = bll.GetList(string.Empty);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        _GCurVerType = dt.Rows[0]["CurVerType"].ToString();
                    }
                }
                return _GCurVerType;
            }
        }

        /// <summary>
        /// Returns the license of the first cached machine type whose mac_type equals the argument,
        /// using an exact, case-sensitive match. Returns an empty string when none matches.
        /// </summary>
        public static string GetLicense(string mac_type)
        {
            string license = string.Empty;
            IList<Model.dic_machine_type> _GMachineTypeList = GetMacTypList;
            foreach (Model.dic_machine_type model in _GMachineTypeList)
            {
                if (model.mac_type.Equals(mac_type))
                {
                    license = model.license;
                    break;
                }
            }
            return license;
        }

        /// <summary>
        /// Same lookup as GetLicense, but returns the type's isonlykq flag, or an empty string when
        /// the type is not found.
        /// </summary>
        public static string isOnlyKq(string mac_type)
        {
            string isOnlyKq = string.Empty;
            IList<Model.dic_machine_type> _GMachineTypeList = GetMacTypList;
            foreach (Model.dic_machine_type model in _GMachineTypeList)
            {
                if (model.mac_type.Equals(mac_type))
                {
                    isOnlyKq = model.isonlykq;
                    break;
                }
            }
            return isOnlyKq;

        }

        /// <summary>
        /// 检查机型，单机版不允许开门
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool CheckIsOnlyKq(IList<Model.dic_machine> list)
        {
            // True means "stop". It is returned, after showing a message, only when the list holds
            // exactly one machine whose type flag is exactly "y". A null list or a list with
            // several machines is never blocked.
            bool result = false;
            if (list != null && list.Count == 1)
            {
                if (isOnlyKq(list[0].mac_type).Equals("y"))
                {
                    MsgOk(LangConsts.OnlyKqMachine);
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the machine, returns early for attendance-only types, and otherwise opens
        /// FReadDoorSettings modally for that machine number.
        /// </summary>
        public static void GetDoorSettings(int mac_no)
        {
            IList<Model.dic_machine> macList = new List<Model.dic_machine>();
            BLL.dic_machine bll = new BLL.dic_machine();
            macList.Add(bll.GetModel(mac_no));
            if (CheckIsOnlyKq(macList))
            {
                return;
            }
            using (FReadDoorSettings frm = new FReadDoorSettings())
            {
                frm.MacNo = mac_no;
                frm.ShowDialog();
            }
        }
        #endregion

        #region 检查更新版本程序，并关闭
        /// <summary>
        /// 监控EXE文件的名字
        /// </summary>
        private static string autoUploadProcessName = "MacMonitor";

        /// <summary>
        /// 启动监控自动上传考勤记录的EXE
        /// </summary>
        public static void OpenAutoUploadExe()
        {
            // The path is built from the current working directory, not AppPath, so the two can
            // point to different folders. WaitForExit blocks the calling thread until the started
            // process ends.
            System.Diagnostics.ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.FileName = Directory.GetCurrentDirectory() + "\\" + autoUploadProcessName + ".exe";
            processInfo.Arguments = "";
            processInfo.WindowStyle = ProcessWindowStyle.Minimized;//新窗口的样式是最小化
            System.Diagnostics.Process proc = Process.Start(processInfo);
            proc.WaitForExit();
        }

        /// <summary>
        /// 关闭监控自动上传考勤记录的EXE
        /// </summary>
        public static void CloseAutoUploadExe()
        {
            // GetProcessesByName takes the name without ".exe". Because of the break, at most one
            // matching process is killed and waited for; any further instances keep running.
            Process[] myProcesses = Process.GetProcessesByName(autoUploadProcessName);
            foreach (Process OpenProcess in myProcesses)
            {
                if (OpenProcess.ProcessName.Equals(autoUploadProcessName))
                {
                    OpenProcess.Kill(); //杀掉进程
                    OpenProcess.WaitForExit();
                    break;
                }
            }
        }


        #endregion

        #region 展示日志事件
        /// <summary>
        /// A single BLL instance is shared by every AddSysLog call.
        /// </summary>
        static BLL.sys_log bllLog = new BLL.sys_log();
        /// <summary>
        /// The command is stored by its enum name, for example CmdType.CMD_DEVICE_INIT as
        /// "CMD_DEVICE_INIT". User.curLoginUser must be set before this is called, since its userid
        /// is read unconditionally.
        /// </summary>
        public static void AddSysLog(CmdType cmd, String obj, String result)
        {
            Model.sys_log model = new Model.sys_log();
            model.opercmd = cmd.ToString();
            model.operobj = obj;
            model.operresult = result;
            model.operuser = User.curLoginUser.userid;
            model.createtime = Encode.GetCurDateTime();
            bllLog.Add(model);
        }
        #endregion

        #region 新增工具类

        /// <summary>
        /// 对文件夹增加安全控制，让所有人都可以修改
        /// </summary>
        public static void AddSecurityControll2Folder()
        {
            try
            {
                // Works on the current working directory, which is not necessarily the application
                // folder used by AppPath.
                string dirString = Directory.GetCurrentDirectory();
                System.IO.DirectoryInfo dirInfo = new DirectoryInfo(dirString);
                DirectorySecurity dirSecurity = dirInfo.GetAccessControl(AccessControlSections.All);
                InheritanceFlags inherits = InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit;
                // Both inheritance flags with PropagationFlags.None make each rule apply to the
                // folder itself, its subfolders and its files.
                FileSystemAccessRule everyoneFileSystemAccessRule = new FileSystemAccessRule("Everyone", FileSystemRights.FullControl, inherits, PropagationFlags.None, AccessControlType.Allow);
                FileSystemAccessRule usersFileSystemAccessRule = new FileSystemAccessRule("Users", FileSystemRights.FullControl, inherits, PropagationFlags.None, AccessControlType.Allow);
                bool isModified = false;
                // If either account name cannot be resolved, or the process lacks rights, the
                // exception lands in the empty catch and SetAccessControl is never reached, so the
                // folder's ACL stays unchanged.
                dirSecurity.ModifyAccessRule(AccessControlModification.Add, everyoneFileSystemAccessRule, out isModified);
                dirSecurity.ModifyAccessRule(AccessControlModification.Add, usersFileSystemAccessRule, out isModified);
                dirInfo.SetAccessControl(dirSecurity);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 删除员工图片
        /// </summary>
        /// <param name="emp_no"></param>
        public static void DeleteEmpPhoto(int emp_no)
        {
            string photoPath = string.Empty;
            // Only positive numbers are handled. The path photo\<emp_no>.jpg matches the name
            // SaveEmployeePhoto writes, for example 42 gives photo\42.jpg. A missing file is not
            // an error.
            if (emp_no > 0)
            {
                string path = AppPath() + "photo\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                photoPath = path + emp_no.ToString() + ".jpg";
                if (File.Exists(photoPath))
                {
                    File.Delete(photoPath);
                }
            }
        }

        public static string GetLang()
        {
            // Reads the "lang" key of the "system" section in Config.ini in the application
            // folder. "CN" maps to "zh-CN" and "CHT" to "zh-CHT"; any other value is returned
            // unchanged.
            INIFile inifile = new INIFile(AppPath() + "Config.ini");
            string lang = inifile.IniReadValue("system", "lang");
            if (lang == "CN")
            {
                lang = "zh-CN";
            }
            else if (lang == "CHT")
            {
                lang = "zh-CHT";
            }
            return lang;
        }

        public static DataTable GetColumnDataTable()
        {
            // Returns an empty table with only the schema: field name, caption and a visible flag.
            // Callers add one row per grid column.
            DataTable dt = new DataTable("colList");
            dt.Columns.Add(new DataColumn("fieldName", typeof(String)));
            dt.Columns.Add(new DataColumn("caption", typeof(String)));
            dt.Columns.Add(new DataColumn("visible", typeof(Boolean)));
            return dt;
        }
        #endregion
    }
}
