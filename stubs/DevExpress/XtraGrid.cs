// Stand-in for DevExpress XtraGrid: GridControl is a DataGridView and GridView is the view
// component that reads and drives it (row handles are DataGridView row indexes; columns are the
// grid's columns found by their data field).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;

        private BaseView mainView;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            ViewCollection = new ViewRepositoryCollection();
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
            }
        }

        public ViewRepositoryCollection ViewCollection { get; }

        public object MenuManager { get; set; }

        public void ForceInitialize()
        {
            CreateControl();
        }

        public void RefreshDataSource()
        {
            if (DataSource != null && BindingContext != null)
                (BindingContext[DataSource, DataMember] as CurrencyManager)?.Refresh();
            Invalidate();
        }

        public void BeginUpdate()
        {
            // Only layout is suspended, so the grid still repaints between BeginUpdate and
            // EndUpdate, whereas DevExpress holds back painting until EndUpdate.
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
            Invalidate();
        }
    }

    public class ViewRepositoryCollection : System.Collections.ObjectModel.Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly GridColumn owner;

        internal OptionsColumn(GridColumn owner)
        {
            this.owner = owner;
        }

        public bool AllowEdit
        {
            get => !owner.Column.ReadOnly;
            set => owner.Column.ReadOnly = !value;
        }
    }

    public class GridColumn
    {
        internal GridColumn(DataGridViewColumn column)
        {
            Column = column;
            OptionsColumn = new OptionsColumn(this);
        }

        internal DataGridViewColumn Column { get; }

        public string FieldName => string.IsNullOrEmpty(Column.DataPropertyName) ? Column.Name : Column.DataPropertyName;

        public string Caption
        {
            get => Column.HeaderText;
            set => Column.HeaderText = value;
        }

        public int Width
        {
            get => Column.Width;
            set => Column.Width = value;
        }

        public bool Visible
        {
            get => Column.Visible;
            set => Column.Visible = value;
        }

        public int VisibleIndex
        {
            // DisplayIndex counts hidden columns too, so this can differ from DevExpress, where
            // VisibleIndex counts only visible columns; the setter likewise places the column
            // among all columns, hidden ones included.
            get => Column.Visible ? Column.DisplayIndex : -1;
            set
            {
                Column.Visible = value >= 0;
                if (value >= 0 && Column.DataGridView != null)
                    Column.DisplayIndex = Math.Min(value, Column.DataGridView.Columns.Count - 1);
            }
        }

        public OptionsColumn OptionsColumn { get; }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly Views.Grid.GridView view;

        internal GridColumnCollection(Views.Grid.GridView view)
        {
            this.view = view;
        }

        private IEnumerable<DataGridViewColumn> GridColumns =>
            view.GridControl == null ? Enumerable.Empty<DataGridViewColumn>() : view.GridControl.Columns.Cast<DataGridViewColumn>();

        public int Count => GridColumns.Count();

        public GridColumn this[string fieldName]
        {
            get
            {
                DataGridViewColumn column = GridColumns.FirstOrDefault(c => c.DataPropertyName == fieldName)
                                            ?? GridColumns.FirstOrDefault(c => c.Name == fieldName);
                return column == null ? null : view.Wrap(column);
            }
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return GridColumns.Select(view.Wrap).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value)
                    return;
                gridControl = value;
                if (value != null)
                {
                    if (value.MainView != this)
                        value.MainView = this;
                    OnGridControlAttached(value);
                }
            }
        }

        protected virtual void OnGridControlAttached(GridControl grid) { }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public int ListSourceRowIndex { get; internal set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ViewFilter
    {
        /// <summary>
        /// Clear does nothing in this stub, unlike DevExpress, where it removes the view's filter.
        /// </summary>
        public void Clear() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public class GridOptionsView
    {
        private readonly GridView view;

        internal GridOptionsView(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Stored only; no group panel is ever shown, while DevExpress shows one by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowIndicator
        {
            get => view.GridControl?.RowHeadersVisible ?? true;
            set
            {
                if (view.GridControl != null)
                    view.GridControl.RowHeadersVisible = value;
            }
        }

        public bool ColumnAutoWidth
        {
            get => view.GridControl?.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill;
            set
            {
                if (view.GridControl != null)
                    view.GridControl.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            }
        }
    }

    public class GridOptionsBehavior
    {
        private readonly GridView view;
        private bool editable = true;
        private bool readOnly;

        internal GridOptionsBehavior(GridView view)
        {
            this.view = view;
        }

        public bool Editable
        {
            get => editable;
            set
            {
                editable = value;
                Apply();
            }
        }

        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                Apply();
            }
        }

        internal void Apply()
        {
            if (view.GridControl != null)
                view.GridControl.ReadOnly = readOnly || !editable;
        }
    }

    public class GridOptionsSelection
    {
        private readonly GridView view;

        internal GridOptionsSelection(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Stored only and never read, so it has no effect on how the focused cell is drawn, unlike
        /// in DevExpress.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public bool HighPriority { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class GridView : BaseView
    {
        private readonly Dictionary<DataGridViewColumn, GridColumn> wrappers = new Dictionary<DataGridViewColumn, GridColumn>();

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView(this);
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsSelection = new GridOptionsSelection(this);
        }

        public GridView(IContainer container) : this()
        {
            container?.Add(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; }
        /// <summary>
        /// FocusRectStyle and ActiveFilterString are stored only: no focus rectangle style is drawn
        /// and no rows are filtered, whereas in DevExpress setting ActiveFilterString filters the
        /// view.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public ViewFilter ActiveFilter { get; } = new ViewFilter();
        public string ActiveFilterString { get; set; } = "";

        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CellValueChangedEventHandler CellValueChanged;
        public event KeyEventHandler KeyDown;

        internal GridColumn Wrap(DataGridViewColumn column)
        {
            if (!wrappers.TryGetValue(column, out GridColumn wrapper))
            {
                wrapper = new GridColumn(column);
                wrappers[column] = wrapper;
            }
            return wrapper;
        }

        protected override void OnGridControlAttached(GridControl grid)
        {
            OptionsBehavior.Apply();
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                    RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
            };
            grid.RowPrePaint += (s, e) =>
            {
                if (RowStyle == null || e.RowIndex < 0)
                    return;
                // HighPriority is ignored, and the colors are written into the row's
                // DefaultCellStyle, where they stay for later paints, whereas DevExpress applies
                // the RowStyle appearance only to the current draw.
                var args = new RowStyleEventArgs(e.RowIndex);
                RowStyle(this, args);
                DataGridViewCellStyle style = grid.Rows[e.RowIndex].DefaultCellStyle;
                if (!args.Appearance.BackColor.IsEmpty)
                    style.BackColor = args.Appearance.BackColor;
                if (!args.Appearance.ForeColor.IsEmpty)
                    style.ForeColor = args.Appearance.ForeColor;
            };
            grid.CellFormatting += (s, e) =>
            {
                if (CustomColumnDisplayText == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // ListSourceRowIndex holds the DataGridView row index here, unlike DevExpress,
                // where it indexes the data source rather than the view.
                var args = new CustomColumnDisplayTextEventArgs
                {
                    Column = Wrap(grid.Columns[e.ColumnIndex]),
                    Value = e.Value,
                    ListSourceRowIndex = e.RowIndex,
                    DisplayText = Convert.ToString(e.Value)
                };
                CustomColumnDisplayText(this, args);
                if (args.DisplayText != Convert.ToString(e.Value))
                {
                    e.Value = args.DisplayText;
                    e.FormattingApplied = true;
                }
            };
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs
                    {
                        RowHandle = e.RowIndex,
                        Column = Wrap(grid.Columns[e.ColumnIndex]),
                        Value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value
                    });
            };
            grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
        }

        private DataGridViewRowCollection Rows => GridControl?.Rows;

        private bool IsValidRow(int rowHandle)
        {
            return GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count;
        }

        public int RowCount => GridControl?.Rows.Count ?? 0;

        public int FocusedRowHandle
        {
            get => GridControl?.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            set
            {
                if (!IsValidRow(value))
                    return;
                DataGridViewCell cell = Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null)
                    GridControl.CurrentCell = cell;
                Rows[value].Selected = true;
            }
        }

        public int TopRowIndex
        {
            get => GridControl == null ? 0 : Math.Max(0, GridControl.FirstDisplayedScrollingRowIndex);
            set
            {
                if (IsValidRow(value))
                    GridControl.FirstDisplayedScrollingRowIndex = value;
            }
        }

        public void PopulateColumns()
        {
            if (GridControl == null)
                return;
            wrappers.Clear();
            object source = GridControl.DataSource;
            GridControl.AutoGenerateColumns = true;
            GridControl.DataSource = null;
            GridControl.Columns.Clear();
            GridControl.DataSource = source;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRow(rowHandle) ? Rows[rowHandle].DataBoundItem : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return (GetRow(rowHandle) as DataRowView)?.Row;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = GetRow(rowHandle);
            if (item == null)
                return null;
            if (item is DataRowView rowView)
                return rowView.Row.Table.Columns.Contains(fieldName) ? rowView[fieldName] : null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(item)[fieldName];
            return property?.GetValue(item);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        public void SelectRow(int rowHandle)
        {
            if (IsValidRow(rowHandle))
                Rows[rowHandle].Selected = true;
        }

        public int[] GetSelectedRows()
        {
            if (GridControl == null)
                return new int[0];
            return GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public void MakeRowVisible(int rowHandle)
        {
            // Scrolls the row to the top even when it is already on screen, whereas DevExpress
            // scrolls only when the row is out of view.
            if (IsValidRow(rowHandle) && GridControl.DisplayedRowCount(false) > 0)
                GridControl.FirstDisplayedScrollingRowIndex = rowHandle;
        }

        public void BeginUpdate()
        {
            (GridControl as GridControl)?.BeginUpdate();
        }

        public void EndUpdate()
        {
            (GridControl as GridControl)?.EndUpdate();
        }

        public void ClearColumnsFilter()
        {
            ActiveFilterString = "";
        }

        public void BestFitColumns()
        {
            GridControl?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public void RefreshData()
        {
            (GridControl as GridControl)?.RefreshDataSource();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // Only imported by the callers; kept so the namespace exists.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespaceMarker { }
}
