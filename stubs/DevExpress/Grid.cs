// Stand-in for DevExpress.XtraGrid (GridControl, GridLevelNode, GridColumn, GridColumnSortInfo, BaseView, GridView, GridCell, event args), written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode> { }

    /// <summary>
    /// The nodes are only held here, and the stub shows no detail levels for them; DevExpress uses
    /// each node's RelationName to show a detail view under a master row.
    /// </summary>
    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class ViewRepositoryCollection : List<BaseView> { }
    public class RepositoryItemCollection : List<RepositoryItem> { }

    /// <summary>Data grid on a DataGridView. It shows the rows of DataSource (a DataTable or a
    /// list) in the columns of its MainView; the view gives back rows, cells and selections.</summary>
    public class GridControl : DataGridView
    {
        object dataSource;
        GridView mainView;
        internal const string CheckColumnName = "\u0001check";
        public const int InvalidRowHandle = -2147483648;
        int focusedRow = -1;

        /// <summary>
        /// GridControl here is built on the WinForms DataGridView, so the DataGridView members,
        /// events and look come with it; in DevExpress the GridControl is its own control, and its
        /// views draw the rows.
        /// </summary>
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            BackgroundColor = SystemColors.Window;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// Held only; nothing in the stub reads it, while DevExpress uses the menu manager for the
        /// grid's menus.
        /// </summary>
        public object MenuManager { get; set; }

        /// <summary>
        /// Any view that is not a GridView becomes null here, so the grid then shows no columns;
        /// DevExpress also takes other kinds of view, such as card views.
        /// </summary>
        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value as GridView; if (mainView != null) mainView.grid = this; Bind(); }
        }

        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        /// <summary>Reads the bound list again.</summary>
        public void RefreshDataSource() { Bind(); }

        internal GridView View { get { return mainView; } }
        internal bool CheckMode { get { return mainView != null && mainView.OptionsSelection.MultiSelect && mainView.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }

        /// <summary>Builds the grid columns from the view's columns and binds the rows.</summary>
        internal void Bind()
        {
            GridView v = mainView;
            base.DataSource = null;
            Columns.Clear();
            if (v == null) return;
            if (CheckMode)
                Columns.Add(new DataGridViewCheckBoxColumn { Name = CheckColumnName, HeaderText = "", Width = 30, ReadOnly = true, ValueType = typeof(bool), SortMode = DataGridViewColumnSortMode.NotSortable, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
            List<GridColumn> cols = v.Columns.Where(c => c.Visible).ToList();
            cols.Sort((a, b) => (a.VisibleIndex < 0 ? int.MaxValue : a.VisibleIndex).CompareTo(b.VisibleIndex < 0 ? int.MaxValue : b.VisibleIndex));
            if (v.Columns.Count == 0 && dataSource != null)
                foreach (string f in DevExpress.XtraTreeList.TreeList.FieldNames(dataSource)) cols.Add(new GridColumn { FieldName = f, Name = f });
            foreach (GridColumn gc in cols)
            {
                DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn
                {
                    Name = gc.Name ?? gc.FieldName,
                    DataPropertyName = gc.FieldName,
                    HeaderText = gc.Caption ?? gc.FieldName,
                    Tag = gc,
                    ReadOnly = !gc.OptionsColumn.AllowEdit,
                };
                if (gc.Width > 0) dc.Width = gc.Width;
                Columns.Add(dc);
            }
            ApplyOptions();
            DataTable dt = dataSource as DataTable;
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.Sort = string.Join(",", v.SortInfo.Where(s => s.Column != null && dt.Columns.Contains(s.Column.FieldName))
                    .Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
                base.DataSource = dv;
            }
            else base.DataSource = dataSource;
            focusedRow = -1;
        }

        internal void ApplyOptions()
        {
            GridView v = mainView;
            if (v == null) return;
            MultiSelect = v.OptionsSelection.MultiSelect;
            SelectionMode = v.OptionsSelection.MultiSelect && v.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            ReadOnly = !v.OptionsBehavior.Editable || v.OptionsBehavior.ReadOnly;
            RowHeadersVisible = v.OptionsView.ShowIndicator;
            if (v.IndicatorWidth > 0) RowHeadersWidth = Math.Max(4, v.IndicatorWidth);
            if (v.RowHeight > 0)
            {
                RowTemplate.Height = v.RowHeight;
                foreach (DataGridViewRow r in Rows) r.Height = v.RowHeight;
            }
            AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (DataGridViewColumn c in Columns)
            {
                GridColumn gc = c.Tag as GridColumn;
                if (gc != null) c.ReadOnly = !gc.OptionsColumn.AllowEdit;
            }
        }

        /// <summary>Index of a grid row in the bound DataTable or list.</summary>
        internal int DataSourceIndex(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= Rows.Count) return -1;
            object item = Rows[rowHandle].DataBoundItem;
            DataRowView drv = item as DataRowView;
            if (drv != null) return drv.Row.Table.Rows.IndexOf(drv.Row);
            IList list = dataSource as IList;
            return list != null ? list.IndexOf(item) : rowHandle;
        }

        internal object CellValue(int rowHandle, string field)
        {
            if (rowHandle < 0 || rowHandle >= Rows.Count) return null;
            return DevExpress.XtraTreeList.TreeList.FieldValue(Rows[rowHandle].DataBoundItem, field);
        }

        /// <summary>In check-box mode the check column holds which rows are selected.</summary>
        internal bool IsChecked(int row)
        {
            return CheckMode && Equals(Rows[row].Cells[CheckColumnName].Value, true);
        }

        internal void SetChecked(int row, bool value) { Rows[row].Cells[CheckColumnName].Value = value; }

        /// <summary>The view's MouseDown comes first, as in the library, so a handler that clears
        /// the selection does not undo the click that follows.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            mainView?.RaiseMouse(e, true);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (CheckMode && hit.ColumnIndex >= 0 && Columns[hit.ColumnIndex].Name == CheckColumnName)
            {
                if (hit.RowIndex >= 0) SetChecked(hit.RowIndex, !IsChecked(hit.RowIndex));
                else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    bool all = Rows.Cast<DataGridViewRow>().Any(r => !IsChecked(r.Index));
                    foreach (DataGridViewRow r in Rows) SetChecked(r.Index, all);
                }
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); mainView?.RaiseMouse(e, false); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); mainView?.RaiseClick(e, false); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); mainView?.RaiseClick(e, true); }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex >= 0) mainView?.RaiseRowClick();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            int row = CurrentCell == null ? -1 : CurrentCell.RowIndex;
            if (row != focusedRow) { focusedRow = row; mainView?.RaiseFocusedRowChanged(); }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewColumn col = Columns[e.ColumnIndex];
            GridColumn gc = col.Tag as GridColumn;
            if (gc == null || mainView == null) return;
            string text = mainView.DisplayText(gc, DataSourceIndex(e.RowIndex), e.Value);
            if (text != null) { e.Value = text; e.FormattingApplied = true; }
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (!RowHeadersVisible || mainView == null) return;
            RowIndicatorCustomDrawEventArgs a = mainView.DrawIndicator(e.RowIndex);
            if (a == null || a.Info.DisplayText == null) return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
            TextFormatFlags align = a.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right
                : a.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            using (SolidBrush b = new SolidBrush(RowHeadersDefaultCellStyle.BackColor)) e.Graphics.FillRectangle(b, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
            TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, Font, r, ForeColor, align | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSize { get; set; } = true;
    }

    /// <summary>
    /// Held only; the stub has no auto-filter row or filter popup, which DevExpress drives with
    /// these options.
    /// </summary>
    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public DefaultBoolean FilterBySortField { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public DefaultBoolean ImmediateUpdatePopupDateFilterOnCheck { get; set; }
        public DefaultBoolean ImmediateUpdatePopupDateFilterOnDateChange { get; set; }
        public DefaultBoolean ShowBlanksFilterItems { get; set; }
    }

    /// <summary>A grid column: the field it shows. Caption, Visible, VisibleIndex and Width come
    /// from the forms' resources.</summary>
    public class GridColumn : Component
    {
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Visible defaults to true here and is kept apart from VisibleIndex, so a new column shows
        /// at once; in DevExpress a column created in code starts hidden, and Visible follows
        /// VisibleIndex being zero or more.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        /// <summary>
        /// These appearances are held only; headers and cells draw with the DataGridView styles,
        /// while DevExpress paints them with these settings.
        /// </summary>
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        internal GridColumn Column;
        internal ColumnSortOrder SortOrder;
    }

    /// <summary>
    /// Only AddRange rebinds the grid here; Add, Insert, Remove and Clear come from List and leave
    /// the shown columns as they were, while in DevExpress any change to the column collection
    /// updates the view.
    /// </summary>
    public class GridColumnCollection : List<GridColumn>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<GridColumn> columns) { base.AddRange(columns); Changed?.Invoke(); }
    }

    /// <summary>
    /// As with the columns, only AddRange rebinds here, so Add or Clear alone does not re-sort the
    /// rows; DevExpress re-sorts on any change to SortInfo.
    /// </summary>
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<GridColumnSortInfo> items) { base.AddRange(items); Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid control.</summary>
    public abstract class BaseView : Component
    {
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public int ListSourceRowIndex { get; internal set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs { }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>A selected cell: its row handle and column.</summary>
    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior
    {
        internal Action Changed;
        bool editable = true, readOnly;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
    }

    /// <summary>
    /// These are held only; the stub allows no column moving, grouping or filtering from the UI and
    /// does not read these flags, while DevExpress obeys them.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        GridMultiSelectMode multiSelectMode;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
        public GridMultiSelectMode MultiSelectMode { get { return multiSelectMode; } set { multiSelectMode = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInPrintExport { get; set; }
    }

    public class GridOptionsView
    {
        internal Action Changed;
        bool columnAutoWidth = true, showIndicator = true;
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Changed?.Invoke(); } }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        /// <summary>
        /// The stub draws no group panel and groups no rows, so this flag has no effect; in
        /// DevExpress it shows the panel used to group by column.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public bool Handled { get; set; }
        public ObjectInfoArgs Info { get; internal set; }
        public ObjectPainter Painter { get; internal set; }
    }

    public class RowClickEventArgs : EventArgs { }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>View info of a row indicator cell.</summary>
    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public IndicatorObjectInfoArgs Info { get; internal set; }
        public AppearanceObject Appearance { get; internal set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>The grid's table view: its columns, options, events and the row/cell/selection
    /// queries. Row handles are the rows as shown.</summary>
    public class GridView : BaseView, ISupportInitialize
    {
        internal GridControl grid;
        int indicatorWidth = -1;

        public GridView()
        {
            Action rebind = () => grid?.Bind();
            Action apply = () => grid?.ApplyOptions();
            Columns.Changed = rebind;
            SortInfo.Changed = rebind;
            OptionsSelection.Changed = rebind;
            OptionsBehavior.Changed = apply;
            OptionsView.Changed = apply;
        }

        public string Name { get; set; }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>
        /// BorderStyle and FocusRectStyle are held only; the grid's border and its focus drawing
        /// stay those of the DataGridView.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        int rowHeight = -1;

        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; grid?.ApplyOptions(); }
        }

        public int IndicatorWidth
        {
            get { return indicatorWidth; }
            set { indicatorWidth = value; if (grid != null && value > 0 && grid.RowHeadersWidth != value) grid.RowHeadersWidth = Math.Max(4, value); }
        }

        public GridControl GridControl
        {
            get { return grid; }
            set { grid = value; }
        }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event RowClickEventHandler RowClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        internal void RaiseClick(EventArgs e, bool dbl) { (dbl ? DoubleClick : Click)?.Invoke(this, e); }
        internal void RaiseMouse(MouseEventArgs e, bool down) { (down ? MouseDown : MouseUp)?.Invoke(this, e); }
        internal void RaiseRowClick() { RowClick?.Invoke(this, new RowClickEventArgs()); }
        internal void RaiseFocusedRowChanged() { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs()); }

        internal string DisplayText(GridColumn column, int listIndex, object value)
        {
            if (CustomColumnDisplayText == null) return null;
            string text = Convert.ToString(value);
            CustomColumnDisplayTextEventArgs a = new CustomColumnDisplayTextEventArgs { Column = column, ListSourceRowIndex = listIndex, DisplayText = text };
            CustomColumnDisplayText(this, a);
            return a.DisplayText == text ? null : a.DisplayText;
        }

        internal RowIndicatorCustomDrawEventArgs DrawIndicator(int rowHandle)
        {
            if (CustomDrawRowIndicator == null) return null;
            RowIndicatorCustomDrawEventArgs a = new RowIndicatorCustomDrawEventArgs
            {
                RowHandle = rowHandle,
                Info = new IndicatorObjectInfoArgs { IsRowIndicator = true },
                Appearance = new AppearanceObject(),
            };
            CustomDrawRowIndicator(this, a);
            return a;
        }

        /// <summary>
        /// Empty here, so every property set during form setup takes effect at once and may rebind
        /// many times; in DevExpress, BeginInit holds back updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Handles of the selected rows (the checked rows in check-box mode), in row order.</summary>
        public int[] GetSelectedRows()
        {
            if (grid == null) return new int[0];
            if (grid.CheckMode) return grid.Rows.Cast<DataGridViewRow>().Where(r => grid.IsChecked(r.Index)).Select(r => r.Index).ToArray();
            IEnumerable<int> rows = grid.SelectionMode == DataGridViewSelectionMode.CellSelect
                ? grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)
                : grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index);
            return rows.Where(r => r >= 0).Distinct().OrderBy(r => r).ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public GridCell[] GetSelectedCells()
        {
            if (grid == null) return new GridCell[0];
            return grid.SelectedCells.Cast<DataGridViewCell>()
                .Where(c => c.RowIndex >= 0 && grid.Columns[c.ColumnIndex].Tag is GridColumn)
                .OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex)
                .Select(c => new GridCell(c.RowIndex, (GridColumn)grid.Columns[c.ColumnIndex].Tag)).ToArray();
        }

        public void ClearSelection()
        {
            if (grid == null) return;
            grid.ClearSelection();
            if (grid.CheckMode) foreach (DataGridViewRow r in grid.Rows) grid.SetChecked(r.Index, false);
        }

        public void ClearSorting()
        {
            SortInfo.Clear();
            grid?.Bind();
        }

        public object GetRowCellValue(int rowHandle, string fieldName) { return grid?.CellValue(rowHandle, fieldName); }

        /// <summary>Index in the data source of the row shown at rowHandle (rows may be sorted).</summary>
        public int GetDataSourceRowIndex(int rowHandle) { return grid == null ? -1 : grid.DataSourceIndex(rowHandle); }

        /// <summary>Handle of the focused row; an invalid handle leaves no row focused.</summary>
        public int FocusedRowHandle
        {
            get { return grid == null || grid.CurrentCell == null ? GridControl.InvalidRowHandle : grid.CurrentCell.RowIndex; }
            set
            {
                if (grid == null) return;
                grid.CurrentCell = value >= 0 && value < grid.Rows.Count ? grid.Rows[value].Cells.Cast<DataGridViewCell>().First(c => c.Visible) : null;
            }
        }

        /// <summary>Handle of the first row whose field holds val; InvalidRowHandle when none does.</summary>
        public int LocateByValue(string fieldName, object val)
        {
            if (grid == null) return GridControl.InvalidRowHandle;
            foreach (DataGridViewRow r in grid.Rows)
                if (Convert.ToString(grid.CellValue(r.Index, fieldName)) == Convert.ToString(val)) return r.Index;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Index of the focused row in the data source; -1 when no row is focused.</summary>
        public int GetFocusedDataSourceRowIndex()
        {
            if (grid == null || grid.CurrentCell == null) return -1;
            return grid.DataSourceIndex(grid.CurrentCell.RowIndex);
        }

        /// <summary>The shown columns and rows as text.</summary>
        internal List<string[]> Table()
        {
            List<string[]> t = new List<string[]>();
            if (grid == null) return t;
            List<DataGridViewColumn> cols = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.Tag is GridColumn).OrderBy(c => c.DisplayIndex).ToList();
            t.Add(cols.Select(c => c.HeaderText).ToArray());
            foreach (DataGridViewRow r in grid.Rows)
                t.Add(cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray());
            return t;
        }

        public void ExportToText(string filePath)
        {
            File.WriteAllLines(filePath, Table().Select(r => string.Join("\t", r)), Encoding.UTF8);
        }

        /// <summary>
        /// Both exports write each shown cell as a plain text cell through NPOI, with no formats,
        /// number types or appearances; DevExpress exports keep the data types and the look of the
        /// grid.
        /// </summary>
        public void ExportToXls(string filePath) { Export(filePath, new NPOI.HSSF.UserModel.HSSFWorkbook()); }
        public void ExportToXlsx(string filePath) { Export(filePath, new NPOI.XSSF.UserModel.XSSFWorkbook()); }

        void Export(string filePath, NPOI.SS.UserModel.IWorkbook book)
        {
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(Name) ? "Sheet1" : Name);
            List<string[]> t = Table();
            for (int i = 0; i < t.Count; i++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(i);
                for (int j = 0; j < t[i].Length; j++) row.CreateCell(j).SetCellValue(t[i][j]);
            }
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(fs);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal class Namespace { } }
