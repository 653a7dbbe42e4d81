// Stand-in for DevExpress.XtraEditors (XtraForm, TextEdit, ButtonEdit, MemoEdit, CheckEdit, ComboBoxEdit, CheckedComboBoxEdit, DateEdit, TimeEdit, TimeSpanEdit, SpinEdit, RadioGroup, LabelControl, SimpleButton, PanelControl, GroupControl, SplitterControl, PictureEdit, ListBoxControl, ProgressBarControl), written from the callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>The library's form: a plain Form.</summary>
    public class XtraForm : Form
    {
    }

    /// <summary>Single-line text editor on a TextBox; EditValue is its text.</summary>
    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit properties;
        string lastText = "";
        bool reverting;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += (s, e) => ApplyProperties();
        }

        internal virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties { get { return properties; } }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            // Here EditValue always reads back as the text string, so a number that was set comes
            // back as its text; the library's TextEdit keeps the object that was set.
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        internal virtual void ApplyProperties()
        {
            PasswordChar = properties.PasswordChar;
            ReadOnly = properties.ReadOnly;
            if (properties.Appearance.Font != null) Font = properties.Appearance.Font;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (reverting) return;
            if (!properties.RaiseEditValueChanging(this))
            {
                reverting = true;
                Text = lastText;
                reverting = false;
                return;
            }
            lastText = Text;
            base.OnTextChanged(e);
            RaiseEditValueChanged();
        }

        internal void RaiseEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }
    }

    /// <summary>Multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>Text editor with a button at its right end that raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        internal readonly Button button = new Button();
        /// <summary>The button shows a drop-down arrow instead of an ellipsis.</summary>
        internal bool arrow;

        public ButtonEdit()
        {
            button.Width = 20;
            button.Paint += (s, e) =>
            {
                int cx = button.Width / 2, cy = button.Height / 2;
                if (arrow) e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                else for (int i = -1; i <= 1; i++) e.Graphics.FillRectangle(SystemBrushes.ControlText, cx + i * 4 - 1, cy, 2, 2);
            };
            button.Dock = DockStyle.Right;
            button.Cursor = Cursors.Default;
            button.Click += (s, e) => OnButtonPressed();
            Controls.Add(button);
        }

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;

        internal virtual void OnButtonPressed() { ButtonClick?.Invoke(this, new ButtonPressedEventArgs()); }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.TextEditStyle != TextEditStyles.Standard) ReadOnly = true;
        }
    }

    /// <summary>Check box; Properties.Caption is its text.</summary>
    public class CheckEdit : CheckBox
    {
        readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            properties.Changed += (s, e) => { Text = properties.Caption; AutoSize = properties.AutoWidth; };
        }

        public RepositoryItemCheckEdit Properties { get { return properties; } }
        public event EventHandler EditValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }
    }

    /// <summary>Drop-down list on a ComboBox listing Properties.Items. EditValue is the chosen item
    /// (or the value set, shown as text when no item equals it).</summary>
    public class ComboBoxEdit : ComboBox
    {
        readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();
        object editValue;
        bool syncing;

        public ComboBoxEdit()
        {
            properties.Changed += (s, e) => ApplyProperties();
            // 与原控件一致：可加入空项（资源中没有的文字为 null），显示为空白
            properties.Items.Inserted = (i, item) => { Items.Insert(i, item ?? string.Empty); if (SelectedIndex < 0) SelectEditValue(); };
            properties.Items.Removed = i => Items.RemoveAt(i);
            properties.Items.Cleared = () => Items.Clear();
        }

        public RepositoryItemComboBox Properties { get { return properties; } }

        // 与原控件一致：列表为空时设 SelectedIndex 不抛异常
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { if (value < Items.Count) base.SelectedIndex = value; }
        }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; SelectEditValue(); }
        }

        void ApplyProperties()
        {
            ComboBoxStyle style = properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (DropDownStyle != style) DropDownStyle = style;
            if (properties.Appearance.Font != null && Font != properties.Appearance.Font) Font = properties.Appearance.Font;
        }

        void SelectEditValue()
        {
            int idx = -1;
            for (int i = 0; i < Items.Count && editValue != null; i++)
                if (Equals(Items[i], editValue)) { idx = i; break; }
            syncing = true;
            try
            {
                if (SelectedIndex != idx) SelectedIndex = idx;
                if (idx < 0 && DropDownStyle != ComboBoxStyle.DropDownList) Text = Convert.ToString(editValue);
            }
            finally { syncing = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!syncing && SelectedIndex >= 0) editValue = SelectedItem;
            base.OnSelectedIndexChanged(e);
        }

        // Mono 的 ComboBox 先发 SelectedValueChanged：此时 EditValue 已应是新选项
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            if (!syncing && SelectedIndex >= 0) editValue = SelectedItem;
            base.OnSelectedValueChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!syncing && SelectedIndex < 0 && DropDownStyle != ComboBoxStyle.DropDownList) editValue = Text;
            base.OnTextChanged(e);
        }
    }

    /// <summary>Drop-down of items that each carry a check state.</summary>
    public class CheckedComboBoxEdit : ComboBox
    {
        readonly RepositoryItemCheckedComboBoxEdit properties = new RepositoryItemCheckedComboBoxEdit();

        public CheckedComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            properties.Changed += (s, e) =>
            {
                Items.Clear();
                foreach (CheckedListBoxItem i in properties.Items) Items.Add(i);
            };
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get { return properties; } }

        /// <summary>Choosing an item in the list checks or unchecks it.</summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            CheckedListBoxItem item = SelectedItem as CheckedListBoxItem;
            if (item != null) item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            RefreshItems();
            base.OnSelectionChangeCommitted(e);
        }

        /// <summary>The checked items' texts, separated by ", ".</summary>
        public override string Text
        {
            get { return string.Join(", ", properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value))); }
            set { base.Text = value; }
        }

        /// <summary>The box shows Text, the list each item with its check mark.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            string text = (e.State & DrawItemState.ComboBoxEdit) != 0 || e.Index < 0 ? Text : Convert.ToString(Items[e.Index]);
            TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            base.OnDrawItem(e);
        }
    }

    /// <summary>Date editor on a DateTimePicker. EditValue takes a DateTime or a date string and
    /// gives back a DateTime, whose text starts with yyyy-MM-dd.</summary>
    public class DateEdit : DateTimePicker
    {
        readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
        }

        public RepositoryItemDateEdit Properties { get { return properties; } }
        public object MenuManager { get; set; }

        public DateTime DateTime { get { return Value; } set { Value = value; } }

        /// <summary>The date as text, yyyy-MM-dd first, whatever the culture.</summary>
        public object EditValue
        {
            // This stub gives a string in the invariant culture, such as 2024-01-05 00:00:00; the
            // library's DateEdit gives the DateTime value itself.
            get { return Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
            set { Value = ToDateTime(value, Value); }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            string f = properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(f)) CustomFormat = f;
            base.OnHandleCreated(e);
        }

        internal static DateTime ToDateTime(object value, DateTime fallback)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime d;
            if (value != null && DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (value != null && DateTime.TryParse(value.ToString(), out d)) return d;
            return fallback;
        }
    }

    /// <summary>Time editor on a DateTimePicker with up/down buttons; EditValue takes "HH:mm" and
    /// Text gives the time back in the display format.</summary>
    public class TimeEdit : DateTimePicker
    {
        readonly RepositoryItemTimeEdit properties;

        public TimeEdit()
        {
            properties = CreateProperties();
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "HH:mm";
            ShowUpDown = true;
            properties.Changed += (s, e) => ApplyProperties();
        }

        internal virtual RepositoryItemTimeEdit CreateProperties() { return new RepositoryItemTimeEdit(); }
        public RepositoryItemTimeEdit Properties { get { return properties; } }

        public object EditValue
        {
            get { return Value; }
            set
            {
                if (value is TimeSpan) { Value = DateTime.Today + (TimeSpan)value; return; }
                TimeSpan t;
                if (value != null && TimeSpan.TryParse(value.ToString(), out t)) Value = DateTime.Today + t;
                else Value = DateEdit.ToDateTime(value, Value);
            }
        }

        internal virtual void ApplyProperties()
        {
            string f = properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f)) f = properties.Mask.EditMask;
            if (!string.IsNullOrEmpty(f)) CustomFormat = f;
        }

        public override string Text
        {
            get { return Value.ToString(CustomFormat, CultureInfo.InvariantCulture); }
            set { base.Text = value; }
        }
    }

    /// <summary>Time-span editor (hours and minutes).</summary>
    public class TimeSpanEdit : TimeEdit
    {
        /// <summary>
        /// EditValue is inherited from TimeEdit in this stub, so it reads back as a DateTime on
        /// today's date; the library's TimeSpanEdit gives a TimeSpan.
        /// </summary>
        internal override RepositoryItemTimeEdit CreateProperties() { return new RepositoryItemTimeSpanEdit(); }
        public new RepositoryItemTimeSpanEdit Properties { get { return (RepositoryItemTimeSpanEdit)base.Properties; } }
    }

    /// <summary>Number editor on a NumericUpDown; EditValue is its value.</summary>
    public class SpinEdit : NumericUpDown
    {
        readonly RepositoryItemSpinEdit properties = new RepositoryItemSpinEdit();

        public SpinEdit()
        {
            Maximum = decimal.MaxValue;
            Minimum = decimal.MinValue;
            DecimalPlaces = 2;
            properties.Changed += (s, e) =>
            {
                // Only MaxValue is read in this stub, and a value of 0 leaves Maximum at
                // decimal.MaxValue; the library also reads MinValue and treats both being 0 as no
                // limits.
                if (properties.MaxValue != 0) Maximum = properties.MaxValue;
                DecimalPlaces = properties.IsFloatValue ? 2 : 0;
            };
        }

        public RepositoryItemSpinEdit Properties { get { return properties; } }

        public object EditValue
        {
            get { return properties.IsFloatValue ? Value : decimal.Truncate(Value); }
            set { decimal d = value == null ? 0 : Convert.ToDecimal(value, CultureInfo.InvariantCulture); Value = Math.Max(Minimum, Math.Min(Maximum, d)); }
        }

        // Mono 写回相同文字时没有 TextChanged，ChangingText 留着，下一次键入便不算用户输入（Value 不取键入的文字）
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }
    }

    /// <summary>Set of radio buttons made from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : Panel
    {
        readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        readonly TableLayoutPanel table = new TableLayoutPanel();
        object editValue;
        int selectedIndex = -1;

        public RadioGroup()
        {
            table.Dock = DockStyle.Fill;
            Controls.Add(table);
            properties.Changed += (s, e) => Build();
        }

        public RepositoryItemRadioGroup Properties { get { return properties; } }
        public event EventHandler SelectedIndexChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                int idx = -1;
                for (int i = 0; i < properties.Items.Count; i++)
                    if (Equals(properties.Items[i].Value, value) || value != null && Convert.ToString(properties.Items[i].Value) == value.ToString()) { idx = i; break; }
                Select(idx, value);
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { Select(value, value >= 0 && value < properties.Items.Count ? properties.Items[value].Value : null); }
        }

        void Select(int idx, object value)
        {
            bool changedIndex = idx != selectedIndex, changedValue = !Equals(value, editValue);
            selectedIndex = idx;
            editValue = idx >= 0 ? properties.Items[idx].Value : value;
            for (int i = 0; i < table.Controls.Count; i++) ((RadioButton)table.Controls[i]).Checked = i == idx;
            if (changedIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            if (changedValue || changedIndex) properties.RaiseEditValueChanged(this);
        }

        void Build()
        {
            table.SuspendLayout();
            table.Controls.Clear();
            int n = properties.Items.Count, cols = properties.Columns > 0 ? properties.Columns : Math.Max(1, n);
            table.ColumnCount = cols;
            table.RowCount = Math.Max(1, (n + cols - 1) / cols);
            table.ColumnStyles.Clear();
            for (int c = 0; c < cols; c++) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int i = 0; i < n; i++)
            {
                int index = i;
                RadioButton rb = new RadioButton { Text = properties.Items[i].Description, AutoSize = true, Checked = i == selectedIndex };
                rb.Click += (s, e) => SelectedIndex = index;
                table.Controls.Add(rb, i % cols, i / cols);
            }
            table.ResumeLayout();
            if (selectedIndex < 0 && editValue != null) EditValue = editValue;
        }
    }

    /// <summary>Text label.</summary>
    public class LabelControl : Label
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get { return appearance; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (appearance.Font != null && Font != appearance.Font) Font = appearance.Font;
            if (!appearance.ForeColor.IsEmpty && ForeColor != appearance.ForeColor) ForeColor = appearance.ForeColor;
            TextAlign = appearance.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight
                : appearance.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            base.OnPaint(e);
        }
    }

    /// <summary>Push button.</summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>Container panel.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        /// <summary>
        /// Empty in this stub, like the pair on ListBoxControl; in the library they defer updates
        /// between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Container panel with a caption.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 3), ForeColor);
        }
    }

    /// <summary>Splitter between docked controls.</summary>
    public class SplitterControl : Splitter
    {
    }

    /// <summary>Picture box whose image is shown zoomed.</summary>
    public class PictureEdit : PictureBox, ISupportInitialize
    {
        readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();
        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; }
        public RepositoryItemPictureEdit Properties { get { return properties; } }
    }

    /// <summary>List box.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Progress bar; Position runs up to Properties.Maximum.</summary>
    public class ProgressBarControl : ProgressBar
    {
        readonly RepositoryItemProgressBar properties = new RepositoryItemProgressBar();
        public ProgressBarControl() { properties.Changed += (s, e) => Maximum = Math.Max(properties.Maximum, Minimum); }
        public RepositoryItemProgressBar Properties { get { return properties; } }
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }
}

namespace DevExpress.XtraEditors.Container { internal class Namespace { } }
namespace DevExpress.XtraEditors.ViewInfo { internal class Namespace { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal class Namespace { } }
