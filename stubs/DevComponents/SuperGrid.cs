// Stand-in for DevComponents DotNetBar SuperGrid (namespaces DevComponents.DotNetBar.SuperGrid, .SuperGrid.Style), written from the callers in this project (not the real library).
// Only generation B uses it and B is not run: the grid holds its columns, data source and cells; it draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class CellVisualStyle { public Alignment Alignment { get; set; } }
    public class CellVisualStyles { public CellVisualStyle Default { get; } = new CellVisualStyle(); }
    public class GridPanelVisualStyles { public CellVisualStyles CellStyles { get; } = new CellVisualStyles(); }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public class GridCheckBoxXEditControl : CheckBoxX { }
    public class GridComboBoxExEditControl : ComboBoxEx { }
    public class GridIntegerInputEditControl : IntegerInput { }
    public class GridTextBoxXEditControl : TextBoxX { }

    public class GridCell
    {
        public object Value { get; set; }
        public GridRow GridRow { get; set; }
    }

    public class GridRow
    {
        public int FullIndex { get; set; }
        public object DataItem { get; set; }
        public int DataItemIndex { get; set; }
    }

    public class GridColumn
    {
        private Control editControl;
        public string Name { get; set; }
        public string HeaderText { get; set; }
        public string DataPropertyName { get; set; }
        public object DefaultNewRowCellValue { get; set; }
        public string NullString { get; set; }
        public bool ReadOnly { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public object Tag { get; set; }
        public Type RenderType { get; set; }
        public Type EditorType { get; set; }
        /// <summary>构造 EditorType 时传入的参数</summary>
        public object[] EditorParams { get; set; }
        /// <summary>按 EditorType 与 EditorParams 建出的编辑控件</summary>
        public Control EditControl
        {
            get
            {
                if (editControl == null && EditorType != null)
                    editControl = (Control)Activator.CreateInstance(EditorType, EditorParams ?? new object[0]);
                return editControl;
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public GridColumn this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }
    }

    public class GridColumnHeader
    {
        public int RowHeight { get; set; }
        public Alignment SortImageAlignment { get; set; }
    }

    public class GridContainer
    {
        private readonly Dictionary<long, GridCell> cells = new Dictionary<long, GridCell>();

        /// <summary>取 (行, 列) 的单元格，同一位置总是同一个 GridCell</summary>
        public GridCell GetCell(int row, int col)
        {
            // In this stub, cells come from a dictionary keyed by position rather than from
            // DataSource rows, so a cell's Value stays null until a caller sets it. SuperGrid
            // reads the cells of its actual rows.
            long key = ((long)row << 32) | (uint)col;
            GridCell cell;
            if (!cells.TryGetValue(key, out cell)) cells[key] = cell = new GridCell();
            return cell;
        }
    }

    public class GridPanel : GridContainer
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public object DataSource { get; set; }
        public int VisibleRowCount { get { IList list = DataSource as IList ?? (DataSource as IListSource)?.GetList(); return list == null ? 0 : list.Count; } }
        /// <summary>
        /// Only callers set this, because no row is ever activated in this stub, whereas SuperGrid
        /// updates it as the user moves between rows.
        /// </summary>
        public GridRow ActiveRow { get; set; }
        /// <summary>
        /// This flag is only stored: setting DataSource adds no columns here, unlike SuperGrid,
        /// which generates columns from the data when the flag is true.
        /// </summary>
        public bool AutoGenerateColumns { get; set; } = true;
        public bool ShowRowGridIndex { get; set; }
        public bool AllowRowHeaderResize { get; set; }
        public GridColumnHeader ColumnHeader { get; } = new GridColumnHeader();
        public GridPanelVisualStyles DefaultVisualStyles { get; } = new GridPanelVisualStyles();
    }

    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }

    public class SuperGridControl : Control
    {
        public GridPanel PrimaryGrid { get; } = new GridPanel();
        public GridRow ActiveRow { get { return PrimaryGrid.ActiveRow; } }
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();
    }
}
