// Stand-in for DevExpress.XtraEditors.Repository, .Controls and .Mask (editor property objects, editor buttons, radio items, enums), written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Separator, Glyph, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Clear, Search }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class ButtonPressedEventArgs : EventArgs { }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs { }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>A button of a button editor; the kind only holds its value.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        internal ButtonPredefines Kind;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
    }

    /// <summary>One choice of a RadioGroup: the value it gives and the text it shows.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        internal object Value;
        internal string Description;
    }

    /// <summary>A list that tells its editor when it changes (Inserted/Removed/Cleared for each
    /// step, Changed after every change).</summary>
    public class NotifyList<T> : Collection<T>
    {
        internal event EventHandler Changed;
        internal Action<int, T> Inserted;
        internal Action<int> Removed;
        internal Action Cleared;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(T[] items) { foreach (T i in items) { base.InsertItem(Count, i); Inserted?.Invoke(Count - 1, i); } Raise(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Inserted?.Invoke(index, item); Raise(); }
        protected override void SetItem(int index, T item) { RemoveItem(index); InsertItem(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Removed?.Invoke(index); Raise(); }
        protected override void ClearItems() { base.ClearItems(); Cleared?.Invoke(); Raise(); }
    }

    public class RadioGroupItemCollection : NotifyList<RadioGroupItem> { }
    public class ComboBoxItemCollection : NotifyList<object> { }

    /// <summary>An item of a checked combo box.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value) { Value = value; }
        public object Value;
        public CheckState CheckState { get; set; }
        public override string ToString() { return (CheckState == CheckState.Checked ? "\u221a " : "") + Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : NotifyList<CheckedListBoxItem>
    {
        public void Add(object value) { base.Add(new CheckedListBoxItem(value)); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, SimpleMask, Regular, Custom, TimeSpan }

    /// <summary>Edit mask of an editor; only holds its values.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum TimeEditStyle { SpinButtons, TouchUI }

    /// <summary>Settings of an editor. Setting a value tells the editor that owns it.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public string Name { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        internal void RaiseEditValueChanged(object editor) { EditValueChanged?.Invoke(editor, EventArgs.Empty); }
        internal bool RaiseEditValueChanging(object editor)
        {
            ChangingEventArgs e = new ChangingEventArgs();
            EditValueChanging?.Invoke(editor, e);
            return !e.Cancel;
        }
        /// <summary>
        /// Empty here, so each setting raises Changed at once during setup; in DevExpress,
        /// BeginInit holds back updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly MaskProperties mask = new MaskProperties();
        readonly FormatInfo displayFormat = new FormatInfo(), editFormat = new FormatInfo();
        char passwordChar;
        bool readOnly;
        public AppearanceObject Appearance { get { return appearance; } }
        public MaskProperties Mask { get { return mask; } }
        public string EditMask { get { return mask.EditMask; } set { mask.EditMask = value; OnChanged(); } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        readonly EditorButtonCollection buttons = new EditorButtonCollection();
        TextEditStyles textEditStyle;
        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        public ComboBoxItemCollection Items { get { return items; } }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        public RepositoryItemCheckedComboBoxEdit() { items.Changed += (s, e) => OnChanged(); }
        public CheckedListBoxItemCollection Items { get { return items; } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Setting this raises no Changed in the stub, so an editor that already exists is not
        /// told; in DevExpress, changing an editor's properties updates the editor.
        /// </summary>
        public TimeEditStyle TimeEditStyle { get; set; }
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemTimeEdit
    {
        public bool AllowEditDays { get; set; }
        public bool AllowEditSeconds { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        readonly RepositoryItemTimeEdit calendarTimeProperties = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit CalendarTimeProperties { get { return calendarTimeProperties; } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal maxValue;
        bool isFloatValue = true;
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnChanged(); } }
        public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnChanged(); } }
    }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember, valueMember;
        DevExpress.XtraTreeList.TreeList treeList = new DevExpress.XtraTreeList.TreeList();
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnChanged(); } }
        public DevExpress.XtraTreeList.TreeList TreeList { get { return treeList; } set { treeList = value; OnChanged(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        bool autoWidth;
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public bool AutoWidth { get { return autoWidth; } set { autoWidth = value; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        readonly RadioGroupItemCollection items = new RadioGroupItemCollection();
        int columns;
        public RepositoryItemRadioGroup() { items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get { return items; } }
        public int Columns { get { return columns; } set { columns = value; OnChanged(); } }
        /// <summary>
        /// BorderStyle is held without OnChanged here, so a shown editor keeps its border; in
        /// DevExpress the border changes.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int maximum = 100;
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
    }
}
