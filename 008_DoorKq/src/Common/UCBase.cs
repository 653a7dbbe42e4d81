/*
 * Base user control that subclasses build on. Both the Load event and the F5 key call the
 * overridable FormOnLoad, so one method serves first load and refresh. It also supplies shared
 * SuperGrid defaults and a recursive reset of input controls. Its key handling turns Enter and
 * Down into Tab and Up into Shift+Tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;

namespace DoorKq.Common
{
    public class UCBase : UserControlBase
    {
        private System.ComponentModel.IContainer components = null;
        public UCBase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// OnLoad or Refresh时调用
        /// </summary>
        protected virtual void FormOnLoad()
        {

        }

        protected virtual void InitGrid(SuperGridControl grid)
        {
            // With auto-generation off, the grid shows only the columns already defined in Columns
            // and never adds columns from the data source.
            grid.PrimaryGrid.AutoGenerateColumns = false;
            grid.PrimaryGrid.ShowRowGridIndex = true;
            grid.PrimaryGrid.ColumnHeader.RowHeight = 30;
            grid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            grid.PrimaryGrid.ColumnHeader.SortImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            foreach (GridColumn gc in grid.PrimaryGrid.Columns)
            {
                // Only data-bound columns are locked. Columns with no DataPropertyName stay
                // editable.
                if (!string.IsNullOrEmpty(gc.DataPropertyName))
                {
                    gc.ReadOnly = true;
                }
            }
        }
        
        /// <summary>
        /// 清空输入控件里的值
        /// </summary>
        protected void ClearControlValue(Control parContainer)
        {
            for (int i = 0; i < parContainer.Controls.Count; i++)
            {
                // Containers are descended into rather than cleared, so any control that has child
                // controls is never itself reset.
                if (parContainer.Controls[i].HasChildren)
                {
                    ClearControlValue(parContainer.Controls[i]);
                }
                else
                {
                    // The match is on the exact runtime type name without namespace, so subclasses
                    // of these controls fall to default and keep their values.
                    switch (parContainer.Controls[i].GetType().Name)
                    {
                        case "TextBox":
                            parContainer.Controls[i].Text = "";
                            break;
                        case "RadioButton":
                            ((RadioButton)parContainer.Controls[i]).Checked = false;
                            break;
                        case "CheckBox":
                            ((CheckBox)parContainer.Controls[i]).Checked = false;
                            break;
                        case "ComboBox":
                            ((ComboBox)parContainer.Controls[i]).Text = "";
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // F5 reloads but does not return, so the key then falls through to base processing
            // below.
            if (keyData == Keys.F5)
            {
                FormOnLoad();
            }
            // This applies only when focus is not on a Button. keyData carries modifiers, so
            // Shift+Enter does not equal Keys.Return and goes to base. On a Button, Enter also
            // goes to base so the button can activate.
            if (!(ActiveControl is Button) && (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Return))
            {
                if (keyData == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                    // Returning true marks the key handled, so the focused control never receives
                    // the Enter itself.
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
                        // Up moves focus backwards; "+" is the SendKeys prefix for Shift.
                        SendKeys.Send("+{Tab}");
                    }
                    return true;
                }
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Subclasses override FormOnLoad instead of handling Load, since F5 uses the same path.
        /// </summary>
        private void UCBase_Load(object sender, EventArgs e)
        {
            FormOnLoad();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "UCBase";
            this.Size = new Size(407, 296);
            this.Load += new EventHandler(this.UCBase_Load);
            this.ResumeLayout(false);
        }
    }
}
