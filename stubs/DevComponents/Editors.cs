// Stand-in for DevComponents DotNetBar (namespaces DevComponents.Editors, DevComponents.Editors.DateTimeAdv), written from the callers in this project (not the real library).
// Only generation B uses it and B is not run: each control sits on its nearest WinForms base, the rest only holds values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Short, Long, Time, ShortTime }

    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public eShortcut Shortcut { get; set; }
    }

    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }

    public class IntegerInput : NumericUpDown
    {
        public IntegerInput() { Maximum = int.MaxValue; Minimum = int.MinValue; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public int MinValue { get { return (int)Minimum; } set { Minimum = value; } }
        /// <summary>
        /// This value is only stored, and the NumericUpDown arrows stay visible whatever it holds,
        /// unlike DotNetBar's IntegerInput, where false hides them.
        /// </summary>
        public bool ShowUpDown { get; set; }
        public new int Value { get { return (int)base.Value; } set { base.Value = value; } }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public enum eDateTimeSelectorVisibility { DateSelector, TimeSelector, Always }
    public enum eTimeSelectorFormat { System, Time12H, Time24H }

    /// <summary>下拉日历：只保存设计器写入的值</summary>
    public class MonthCalendarItem
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public bool Visible { get; set; } = true;
        public DateTime DisplayMonth { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public eDateTimeSelectorVisibility DateTimeSelectorVisibility { get; set; }
        /// <summary>
        /// Hides DateTimePicker.Format and is only stored, so the picker keeps its base format,
        /// unlike DotNetBar, where this property sets the display format.
        /// </summary>
        public new eDateTimePickerFormat Format { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eDotNetBarStyle Style { get; set; }
        public eTimeSelectorFormat TimeSelectorTimeFormat { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
