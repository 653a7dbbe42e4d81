/*
 * Base XtraForm for the add/edit screens. On Load, FormOnLoad sets the caption and icon, prefixes
 * the caption with the edit or add label depending on whether ID is set, and then calls BindData.
 * SaveEntity(bool) runs CheckInput, dispatches to SaveUpdated or SaveAddNew by ID, runs
 * DoAfterSave, and then either closes with OK or calls ClearScreen. dictFieldCheckStatus holds
 * checkbox states for grid column headers, which are drawn in OnCustomDrawColumnHeader and toggled
 * in OnGridViewClick. ProcessCmdKey makes Enter and the arrow keys move focus like Tab, and makes
 * F5 rerun the load routine.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using CommonLib;
using DevExpress.Utils.Drawing;
using System.IO;

namespace DoorKq.Common
{
    public class FBaseForm : DevExpress.XtraEditors.XtraForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies resources and wires the Load event to FormOnLoad, which starts the subclass's
        /// data binding.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FBaseForm));
            this.SuspendLayout();
            // 
            // FBaseForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FBaseForm";
            this.Load += new System.EventHandler(this.FBaseForm_Load);
            this.ResumeLayout(false);
        }
                
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Keys are grid column field names whose header shows a checkbox, and values are the
        /// checked states. With an empty dictionary, no header checkbox is drawn and clicks change
        /// nothing.
        /// </summary>
        protected IDictionary<string, bool> dictFieldCheckStatus = new Dictionary<string, bool>();
        /// <summary>
        /// Empty means add mode and non-empty means edit mode. This choice sets the caption prefix
        /// and which save method runs.
        /// </summary>
        public string ID = string.Empty;
        /// <summary>
        /// Base caption. FormOnLoad copies it into Text before adding a prefix.
        /// </summary>
        protected string title = string.Empty;

        #region 生命周期
        public FBaseForm()
            : base()
        {
            this.InitializeComponent();
        }
        #endregion
       
        #region Grid
        /// <summary>
        /// For a listed column, this clears the header's inner elements, paints the bare header,
        /// and draws a checkbox with the stored state. Handled is set so default drawing is
        /// skipped. Other columns draw normally.
        /// </summary>
        protected void OnCustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && dictFieldCheckStatus.ContainsKey(e.Column.FieldName))
            { 
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                bool checkStatus = false;
                dictFieldCheckStatus.TryGetValue(e.Column.FieldName, out checkStatus);
                DevControlHelper.DrawCheckBox(e, checkStatus);
                e.Handled = true;
            }
        }

        protected virtual void OnClickGridView(object sender, EventArgs e)
        {
        }

        protected void OnGridViewClick(object sender, EventArgs e)
        {
            // Changes are collected separately because dictFieldCheckStatus cannot be modified
            // while it is being enumerated.
            IDictionary<string, bool> dictReverse = new Dictionary<string, bool>();
            
            // For a sender that is not a GridView, nothing is collected, so the second loop never
            // casts sender and only the subclass hook runs.
            if (sender is GridView)
            {
                foreach (KeyValuePair<string, bool> kvp in dictFieldCheckStatus)
                {
                    if (DevControlHelper.ClickGridCheckBox(((GridView)sender), kvp.Key, kvp.Value))
                    {
                        // Stores the flipped state: a "sel" entry that was false is recorded as
                        // true.
                        dictReverse.Add(kvp.Key, !kvp.Value);
                    }
                }
            }

            // Flipped entries are written back only if the second call also returns true for
            // their new state. All other fields keep their current state.
            foreach (KeyValuePair<string, bool> kvp in dictReverse)
            {
                if (DevControlHelper.ClickGridCheckBox((GridView)sender, kvp.Key, kvp.Value))
                {
                    dictFieldCheckStatus[kvp.Key] = kvp.Value;
                }
            }
            dictReverse.Clear();

            // Subclass hook. It runs on every click, after the header states are updated.
            OnClickGridView(sender, e);
        }


        protected virtual void SetGridReadOnly(GridView grid)
        { 
            UIHelper.SetGridReadOnly(grid);
        }

        protected virtual void InitGrid(GridView grid)
        {
            UIHelper.InitGrid(grid, true);
        }

        /// <summary>
        /// Only columns bound to a DataPropertyName become read-only. Unbound columns keep their
        /// setting.
        /// </summary>
        protected virtual void SetGridReadOnly(DevComponents.DotNetBar.SuperGrid.SuperGridControl grid)
        {
            foreach (DevComponents.DotNetBar.SuperGrid.GridColumn gc in grid.PrimaryGrid.Columns)
            {
                if (!string.IsNullOrEmpty(gc.DataPropertyName)) gc.ReadOnly = true;
            }
        }

        /// <summary>
        /// Disables column autogeneration, shows row numbers, sets the header height to 30 and
        /// centers cells. The call then goes through the virtual SetGridReadOnly, so overrides
        /// apply.
        /// </summary>
        protected virtual void InitGrid(DevComponents.DotNetBar.SuperGrid.SuperGridControl grid)
        {
            grid.PrimaryGrid.AutoGenerateColumns = false;
            grid.PrimaryGrid.ShowRowGridIndex = true;
            grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            grid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            SetGridReadOnly(grid);
        }
        #endregion

        #region 页面处理
        protected virtual void FormOnLoad()
        {
            // Text is reset from title on every call, so an F5 rerun does not stack a second add
            // or edit prefix.
            this.Text = title;
            string iconFile = UIHelper.GetIconFile();
            if (File.Exists(iconFile))
            {
                Icon = new System.Drawing.Icon(UIHelper.GetIconFile());
            }
            // Data binding is skipped in the designer, where no data source is expected.
            if (!this.DesignMode)
            {
                if (!string.IsNullOrEmpty(ID))
                {
                    this.Text = SysConsts.GlobalEditStr + this.Text;
                }
                else
                {
                    this.Text = SysConsts.GlobalAddStr + this.Text;
                }

                BindData();
            }
        }

        protected virtual bool CheckInput()
        {
            return true;
        }

        /// <summary>
        /// Reads a success flag and an error code from the JSON reply. On failure it shows the code
        /// in a message box. It returns the flag.
        /// </summary>
        protected bool ParseResult(string jsonStr)
        {
            bool ret = false;
            string ErrorCode = string.Empty;
            Utils.GetOpResult(jsonStr, ref ret, ref ErrorCode);
            if (!ret)
            {
                UIHelper.MsgOk(ErrorCode);
            }

            return ret;
        }

        /// <summary>
        /// A non-empty ID routes to SaveUpdated and an empty ID routes to SaveAddNew. Both base
        /// versions return true.
        /// </summary>
        protected virtual bool SaveEntity()
        {
            bool ret = false;

            if (!string.IsNullOrEmpty(ID))
            {
                ret = this.SaveUpdated();
            }
            else
            {
                ret = this.SaveAddNew();
            }
            return ret;
        }

        protected virtual bool SaveUpdated()
        {
            return true;
        }

        protected virtual bool SaveAddNew()
        { 
            return true;
        }

        /// <summary>
        /// 保存成功之后做的操作
        /// </summary>
        protected virtual void DoAfterSave()
        {

        }

        /// <summary>
        /// If CheckInput fails, nothing happens. Exceptions from saving, DoAfterSave or ClearScreen
        /// are shown as a message. The wait cursor is restored in finally either way.
        /// </summary>
        protected void SaveEntity(bool close)
        {
            if (CheckInput())
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    if (SaveEntity())
                    {
                        DoAfterSave();
                        if (close)
                        {
                            // Setting DialogResult closes a form shown modally.
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            ClearScreen();
                        }
                    }
                }
                catch (Exception ex)
                {
                    UIHelper.MsgOk(ex.Message);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Clearing ID makes the next save go through SaveAddNew. An override that skips this call
        /// leaves the form in edit mode.
        /// </summary>
        protected virtual void ClearScreen()
        {
            ID = "";
        }

        protected virtual void BindData()
        {

        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)//重写此方法
        {
            // F5 reloads through FormOnLoad. Because F5 is not handled below, it still reaches the
            // base handler.
            if (keyData == Keys.F5)//F5刷新
            {
                FormOnLoad();
            }


            bool valid = false;

            // Skipped when a Button has focus, so Enter still presses that button.
            if (!(this.ActiveControl is Button))
            { 
                switch (keyData)
                {
                    case Keys.Up:
                    case Keys.Down:
                    case Keys.Return:
                        valid = true;
                        break;
                    default:
                        break;

                }
            }

            // keyData includes modifiers, so Shift+Enter does not match Keys.Return. Return and
            // Down send Tab, Up sends Shift+Tab, and returning true consumes the key.
            if (valid)
            {
                if (keyData == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                    return true;
                }
                else
                {
                    if (keyData == Keys.Down)
                    {
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        SendKeys.Send("+{Tab}");
                    }
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData); //如果是其它按键保持与先前一致
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Empty action hooks that subclasses override as needed.
        /// </summary>
        protected virtual void OnAdd()
        { }

        protected virtual void OnDel()
        { }
        
        protected virtual void OnEdit()
        { }

        protected virtual void OnExport()
        { }

        protected virtual void OnPrint()
        { }

        protected virtual void OnSearch()
        { }

        protected virtual void OnReportDesign()
        { }
        #endregion
        private void FBaseForm_Load(object sender, EventArgs e)
        {
            FormOnLoad();
        }
    }
}
