// Stand-in for DevExpress WinForms (DevExpress.XtraGrid and its Columns, Views.Base and Views.Grid
// namespaces), written for this project from the calls its files make. A GridControl shows its GridView
// over the bound DataTable in a DataGridView, with a footer for Count and Sum summaries. Row handles are
// the rows' positions in the table's view (its filter applied). Looks (appearance) are ignored, except
// the colours that RowStyle and CustomDrawCell handlers set.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; } = "";
    }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView grid = new RowGrid
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            AutoGenerateColumns = false,
            BackgroundColor = SystemColors.Window,
        };
        internal readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Visible = false };
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Controls.Add(grid);
            Controls.Add(footer);
            footer.Height = Font.Height + 8;
            grid.CellFormatting += (s, e) => { if (View != null) View.FormatCell(e); };
            grid.CurrentCellChanged += delegate { if (View != null) View.GridFocusChanged(); };
            grid.CellMouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && View != null && !grid.Rows[e.RowIndex].Selected)
                    View.FocusedRowHandle = e.RowIndex;
            };
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0 && RowClicked != null) RowClicked(e.RowIndex); };
            grid.CellDoubleClick += (s, e) =>
            {
                // A double-click on a header raises no DoubleClick in this stub, whereas the
                // DevExpress view raises it for a double-click anywhere on it.
                if (e.RowIndex < 0) return;
                if (View != null) View.RaiseDoubleClick();
                OnDoubleClick(EventArgs.Empty);
            };
            grid.Scroll += delegate { footer.Invalidate(); };
            grid.ColumnWidthChanged += delegate { footer.Invalidate(); };
            footer.Paint += (s, e) => { if (View != null) View.PaintFooter(e.Graphics); };
        }

        internal GridView View { get { return mainView as GridView; } }

        // A data row was clicked (the lookup editor picks it).
        internal event Action<int> RowClicked;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (View != null) View.Bind();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        /// <summary>
        /// Does nothing in this stub, whereas DevExpress holds back layout updates between
        /// BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            grid.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }

        // A right-click on a row that is already selected keeps the whole selection for the row menu.
        class RowGrid : DataGridView
        {
            protected override void OnMouseDown(MouseEventArgs e)
            {
                int row = HitTest(e.X, e.Y).RowIndex;
                if (e.Button != MouseButtons.Right || row < 0 || !Rows[row].Selected)
                    base.OnMouseDown(e);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal ColumnView view;
        string fieldName = "", caption = "";
        bool visible;
        int visibleIndex = -1, width = 75;

        public string Name { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        void Changed()
        {
            if (view != null) view.ColumnsChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn Add()
        {
            GridColumn column = new GridColumn();
            Add(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.view = view;
            base.InsertItem(index, item);
            view.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].view = null;
            base.RemoveItem(index);
            view.ColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this) column.view = null;
            base.ClearItems();
            view.ColumnsChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : ISupportInitialize
    {
        GridControl gridControl;
        internal int initCount;

        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                Bind();
            }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) Bind();
        }

        internal virtual void Bind() { }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        internal FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }

        public int FocusedRowHandle { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>A cell about to be shown: handlers may change its colours.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(GridColumn column, object cellValue)
        {
            Column = column;
            CellValue = cellValue;
        }

        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The rows of the bound data (their handles are positions in the table's view), the columns and the focused row.</summary>
    public abstract class ColumnView : BaseView
    {
        internal DataView rows;
        internal int focused = GridControl.InvalidRowHandle;

        internal ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public int RowCount { get { return rows == null ? 0 : rows.Count; } }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                int handle = value == GridControl.InvalidRowHandle || RowCount == 0
                    ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(value, RowCount - 1));
                ShowFocus(handle);
                SetFocused(handle);
            }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? rows[rowHandle].Row : null;
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            DataRow row = GetDataRow(rowHandle);
            return row == null ? GridControl.InvalidRowHandle : row.Table.Rows.IndexOf(row);
        }

        internal void SetFocused(int handle)
        {
            if (handle == focused) return;
            focused = handle;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(handle));
        }

        internal virtual void ShowFocus(int handle) { }

        internal virtual void ColumnsChanged() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus, RowFocus }

    public class GridOptionsView
    {
        readonly GridView view;
        bool showFooter, columnAutoWidth = true;

        internal GridOptionsView(GridView view) { this.view = view; }

        /// <summary>
        /// Stored but never read in this stub, whereas DevExpress uses it to show or hide the
        /// grouping panel above the column headers.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }

        public bool ShowFooter
        {
            get { return showFooter; }
            set { showFooter = value; view.OptionsChanged(); }
        }

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; view.OptionsChanged(); }
        }
    }

    public class GridOptionsSelection
    {
        readonly GridView view;
        bool multiSelect;

        internal GridOptionsSelection(GridView view) { this.view = view; }

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; view.OptionsChanged(); }
        }
    }

    public class GridOptionsBehavior
    {
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        bool busy;

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
            OptionsSelection = new GridOptionsSelection(this);
        }

        public GridOptionsView OptionsView { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowStyleEventHandler RowStyle;
        public event EventHandler DoubleClick;

        DataGridView Grid
        {
            get { return initCount == 0 && GridControl != null && GridControl.MainView == this ? GridControl.grid : null; }
        }

        public int TopRowIndex
        {
            get { return Grid == null ? 0 : Math.Max(0, Grid.FirstDisplayedScrollingRowIndex); }
            set { if (Grid != null && value >= 0 && value < Grid.RowCount) Grid.FirstDisplayedScrollingRowIndex = value; }
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public int[] GetSelectedRows()
        {
            int[] selected = Grid == null ? new int[0]
                : Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return selected.Length == 0 && focused >= 0 ? new[] { focused } : selected;
        }

        // Takes the grid's data source (a DataTable or DataView); new data moves the focus to its first row.
        internal override void Bind()
        {
            if (Grid == null) return;
            object source = GridControl.DataSource;
            DataView view = source is DataTable ? ((DataTable)source).DefaultView : source as DataView;
            if (view != rows)
            {
                if (rows != null) rows.ListChanged -= OnListChanged;
                rows = view;
                if (rows != null) rows.ListChanged += OnListChanged;
                focused = GridControl.InvalidRowHandle;
            }
            if (rows != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
            {
                initCount++;
                foreach (DataColumn c in rows.Table.Columns) Columns.Add(new GridColumn { FieldName = c.ColumnName, Caption = c.Caption, Visible = true });
                initCount--;
            }
            ColumnsChanged();
        }

        internal override void ColumnsChanged()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            busy = true;
            grid.Columns.Clear();
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                // Columns are made not sortable, so a header click never sorts in this stub,
                // whereas a DevExpress grid sorts by a header click unless sorting is switched
                // off.
                grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Tag = column,
                    HeaderText = column.Caption == "" ? column.FieldName : column.Caption,
                    Width = Math.Max(5, column.Width),
                    FillWeight = Math.Max(1, column.Width),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                });
            }
            busy = false;
            OptionsChanged();
        }

        internal void OptionsChanged()
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            GridControl.footer.Visible = OptionsView.ShowFooter;
            FillRows();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            FillRows();
        }

        // The grid shows as many rows as the data has; their cells are read from the data when shown.
        void FillRows()
        {
            DataGridView grid = Grid;
            int count = RowCount;
            if (grid != null)
            {
                if (grid.Columns.Count > 0 && grid.RowCount != count)
                {
                    busy = true;
                    grid.RowCount = count;
                    busy = false;
                }
                grid.Invalidate();
                GridControl.footer.Invalidate();
            }
            FocusedRowHandle = focused == GridControl.InvalidRowHandle ? 0 : focused;
        }

        internal override void ShowFocus(int handle)
        {
            DataGridView grid = Grid;
            if (grid == null || grid.Columns.Count == 0 || handle >= grid.RowCount) return;
            busy = true;
            if (handle < 0) grid.CurrentCell = null;
            else if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != handle) grid.CurrentCell = grid.Rows[handle].Cells[0];
            busy = false;
        }

        internal void GridFocusChanged()
        {
            DataGridView grid = Grid;
            if (busy || grid == null) return;
            SetFocused(grid.CurrentCell == null ? GridControl.InvalidRowHandle : grid.CurrentCell.RowIndex);
        }

        internal void RaiseDoubleClick()
        {
            if (DoubleClick != null) DoubleClick(this, EventArgs.Empty);
        }

        object CellValue(int rowHandle, string fieldName)
        {
            return rows.Table.Columns.Contains(fieldName) ? rows[rowHandle][fieldName] : null;
        }

        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            DataGridView grid = Grid;
            if (grid == null || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            GridColumn column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            object value = CellValue(e.RowIndex, column.FieldName);
            RowStyleEventArgs style = new RowStyleEventArgs(e.RowIndex);
            if (RowStyle != null) RowStyle(this, style);
            RowCellCustomDrawEventArgs draw = new RowCellCustomDrawEventArgs(column, value);
            if (CustomDrawCell != null) CustomDrawCell(this, draw);
            ApplyColors(style.Appearance, e.CellStyle);
            ApplyColors(draw.Appearance, e.CellStyle);
            e.Value = column.DisplayFormat.GetDisplayText(value);
            e.FormattingApplied = true;
        }

        static void ApplyColors(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (!appearance.BackColor.IsEmpty)
            {
                style.BackColor = style.SelectionBackColor = appearance.BackColor;
                style.SelectionForeColor = style.ForeColor;
            }
            if (!appearance.ForeColor.IsEmpty) style.ForeColor = style.SelectionForeColor = appearance.ForeColor;
            if (appearance.Font != null) style.Font = appearance.Font;
        }

        internal void PaintFooter(Graphics graphics)
        {
            DataGridView grid = Grid;
            if (grid == null) return;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                GridColumn column = (GridColumn)c.Tag;
                Rectangle bounds = grid.GetColumnDisplayRectangle(c.Index, false);
                if (column.SummaryItem.SummaryType == SummaryItemType.None || bounds.Width == 0) continue;
                TextRenderer.DrawText(graphics, SummaryText(column), grid.Font, new Rectangle(bounds.X, 0, bounds.Width, GridControl.footer.Height),
                    GridControl.footer.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        string SummaryText(GridColumn column)
        {
            bool sum = column.SummaryItem.SummaryType == SummaryItemType.Sum;
            object value = RowCount;
            if (sum)
            {
                decimal total = 0, number;
                for (int i = 0; i < RowCount; i++)
                    if (decimal.TryParse(Convert.ToString(CellValue(i, column.FieldName), CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out number))
                        total += number;
                value = total;
            }
            string format = column.SummaryItem.DisplayFormat;
            if (!string.IsNullOrEmpty(format)) return string.Format(format, value);
            return sum ? column.DisplayFormat.GetDisplayText(value) : value.ToString();
        }
    }
}
