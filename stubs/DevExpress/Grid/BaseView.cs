// Stand-in for the grid's base views (BaseView, ColumnView) and their events: a view is a plain
// component that holds columns and rows of its data source and is shown by GridControl's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view has no window of its own. LayoutChanged, Invalidate, focus sync, selection and the
    /// editor calls are forwarded to its GridControl and are skipped when there is none. Rows are
    /// built on demand: BuildRows resolves the data source into a list, filters it through
    /// ActiveFilter, sorts it by SortInfo and then by each column's SortOrder using ValueComparer,
    /// and keeps the resulting order of source indexes. RefreshData drops the list so the next read
    /// rebuilds it. Cell values come from property descriptors found by FieldName and cached per
    /// type. Values of unbound columns, or of fields that have no property, live in a per-row
    /// dictionary. Writes go through SetRowCellValueCore, which converts the value to the property
    /// type and raises CellValueChanged.
    /// </summary>
    public enum ScrollVisibility { Auto, Always, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>Arguments of the custom-draw events of a row or a row part (group row, preview).</summary>
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, AppearanceObject appearance)
        { Graphics = graphics; Bounds = bounds; RowHandle = rowHandle; Appearance = appearance; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    /// <summary>Arguments of CustomDrawCell: set Handled when the handler painted the cell itself.</summary>
    public class RowCellCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance, object cell)
            : base(graphics, bounds, rowHandle, appearance)
        { Column = column; CellValue = cellValue; DisplayText = displayText; Cell = cell; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public object Cell { get; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class CellToolTipInfo
    {
        public CellToolTipInfo(int rowHandle, GridColumn column, object obj) { RowHandle = rowHandle; Column = column; Object = obj; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Object { get; }
        public override bool Equals(object o) { var c = o as CellToolTipInfo; return c != null && c.RowHandle == RowHandle && c.Column == Column && Equals(c.Object, Object); }
        public override int GetHashCode() { return RowHandle ^ (Column == null ? 0 : Column.GetHashCode()); }
    }

    /// <summary>Draws a view; the grid's painters derive from it.</summary>
    public abstract class BaseViewPainter
    {
        protected BaseViewPainter(BaseView view) { View = view; }
        public BaseView View { get; }
    }

    /// <summary>A view of a GridControl: no window of its own, the grid's DataGridView shows it.</summary>
    [ToolboxItem(false)]
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int initCount;
        BaseViewInfo viewInfo;
        BaseViewPainter painter;

        public BaseView() { }

        public virtual GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                if (gridControl != null) gridControl.ViewCollection.Remove(this);
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                viewInfo = null; painter = null;
                LayoutChanged();
            }
        }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public object Tag { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>The name under which the grid's registrators know this kind of view.</summary>
        protected virtual string ViewName { get { return "BaseView"; } }
        public bool IsDetailView { get { return ParentView != null; } }
        public BaseView ParentView { get; internal set; }
        protected bool IsInitializing { get { return initCount > 0; } }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) LayoutChanged(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        /// <summary>View info made by the registrator of this view's name (or a plain one).</summary>
        public BaseViewInfo ViewInfo
        {
            get
            {
                if (viewInfo == null) { var r = FindRegistrator(); viewInfo = r != null ? r.CreateViewInfo(this) : CreateDefaultViewInfo(); }
                return viewInfo;
            }
        }
        public BaseViewPainter Painter
        {
            get
            {
                if (painter == null) { var r = FindRegistrator(); painter = r != null ? r.CreatePainter(this) : CreateDefaultPainter(); }
                return painter;
            }
        }
        BaseInfoRegistrator FindRegistrator()
        {
            if (GridControl == null) return null;
            var r = GridControl.AvailableViews[ViewName];
            return r != null && r.ViewType.IsInstanceOfType(this) ? r : null;
        }
        internal virtual BaseViewInfo CreateDefaultViewInfo() { return new BaseViewInfo(this); }
        internal virtual BaseViewPainter CreateDefaultPainter() { return null; }

        /// <summary>Asks the grid to show the view again (columns, options, rows).</summary>
        public virtual void LayoutChanged()
        {
            if (IsInitializing || GridControl == null) return;
            GridControl.ViewLayoutChanged(this);
        }
        public virtual void RefreshData() { LayoutChanged(); }
        public void Invalidate() { if (GridControl != null) GridControl.InvalidateView(this); }
    }

    /// <summary>A view with columns bound by FieldName to the rows of a data source.</summary>
    public class ColumnView : BaseView
    {
        readonly GridColumnCollection columns;
        readonly Dictionary<object, Dictionary<GridColumn, object>> unbound = new Dictionary<object, Dictionary<GridColumn, object>>();
        IList source;
        List<int> order = new List<int>();
        int focusedRowHandle = GridControl.InvalidRowHandle;
        internal object dataSource;
        internal bool dataSourceSet;

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
            FormatConditions = new StyleFormatConditionCollection();
            SortInfo = new GridColumnSortInfoCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get { return columns; } }
        public StyleFormatConditionCollection FormatConditions { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ViewFilter ActiveFilter { get; }
        public bool ActiveFilterEnabled { get; set; } = true;

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CancelEventHandler ShowingEditor;

        /// <summary>The data the view shows: the grid's DataSource, or the detail rows of a master row.</summary>
        public object DataSource { get { return dataSourceSet ? dataSource : GridControl?.DataSource; } }
        /// <summary>Gives the view rows of its own (a detail view, or the view of a look-up editor's drop-down).</summary>
        internal void SetDataSource(object rows) { dataSource = rows; dataSourceSet = true; RefreshData(); }

        /// <summary>Rebuilds the row list (filter and sort) from the data source.</summary>
        internal void BuildRows()
        {
            source = GridControl.ResolveList(DataSource);
            var rows = Enumerable.Range(0, source.Count);
            if (ActiveFilterEnabled && ActiveFilter.Count > 0) rows = rows.Where(i => ActiveFilter.Fits(source[i]));
            IOrderedEnumerable<int> sorted = null;
            foreach (var si in SortInfo.Concat(columns.Where(c => c.SortOrder != DevExpress.Data.ColumnSortOrder.None && !SortInfo.Any(s => s.Column == c))
                .Select(c => new GridColumnSortInfo(c, c.SortOrder))).ToList())
            {
                var col = si.Column;
                Func<int, object> key = i => GetValue(source[i], col);
                if (si.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
                    sorted = sorted == null ? rows.OrderByDescending(key, ValueComparer.Instance) : sorted.ThenByDescending(key, ValueComparer.Instance);
                else
                    sorted = sorted == null ? rows.OrderBy(key, ValueComparer.Instance) : sorted.ThenBy(key, ValueComparer.Instance);
            }
            order = (sorted ?? rows).ToList();
            if (focusedRowHandle >= order.Count) focusedRowHandle = order.Count - 1;
            if (focusedRowHandle < 0 && order.Count > 0) focusedRowHandle = 0;
            if (order.Count > 0 && OptionsBehaviorAutoPopulate && columns.Count == 0) PopulateColumns();
        }
        internal virtual bool OptionsBehaviorAutoPopulate { get { return true; } }
        internal IList SourceList { get { if (source == null) BuildRows(); return source; } }

        /// <summary>
        /// Row handles here are plain positions 0 to RowCount-1 in the filtered, sorted list, and
        /// there are no group rows, unlike the DevExpress GridView, where grouping gives group rows
        /// negative handles.
        /// </summary>
        public int RowCount { get { EnsureRows(); return order.Count; } }
        public int DataRowCount { get { return RowCount; } }
        void EnsureRows() { if (source == null) BuildRows(); }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? order[rowHandle] : -1; }
        public int GetRowHandle(int dataSourceIndex) { EnsureRows(); return order.IndexOf(dataSourceIndex); }
        public virtual object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? source[order[rowHandle]] : null; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public int FocusedRowHandle
        {
            get { EnsureRows(); return focusedRowHandle; }
            set
            {
                EnsureRows();
                if (value >= order.Count) value = order.Count - 1;
                if (value == focusedRowHandle) return;
                SetFocusedRowCore(value);
                if (GridControl != null) GridControl.SyncFocusedRow(this);
            }
        }
        internal void SetFocusedRowCore(int value)
        {
            int prev = focusedRowHandle;
            if (prev == value) return;
            focusedRowHandle = value;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
            if (GridControl != null) GridControl.FocusedRowMoved(this);
        }
        public GridColumn FocusedColumn { get; set; }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetValue(GetRow(rowHandle), column); }
        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, ColumnOrField(fieldName)); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return column == null ? "" : column.DisplayText(GetRowCellValue(rowHandle, column)); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, ColumnOrField(fieldName)); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { SetRowCellValueCore(rowHandle, column, value, false); }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, ColumnOrField(fieldName), value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }

        GridColumn ColumnOrField(string fieldName)
        {
            return columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };
        }

        /// <summary>Writes a cell value to its row object and raises CellValueChanged.</summary>
        internal void SetRowCellValueCore(int rowHandle, GridColumn column, object value, bool fromEditor)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (fromEditor) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound || FindProperty(row, column.FieldName) == null)
            {
                Dictionary<GridColumn, object> d;
                if (!unbound.TryGetValue(row, out d)) unbound[row] = d = new Dictionary<GridColumn, object>();
                d[column] = value;
            }
            else
            {
                var pd = FindProperty(row, column.FieldName);
                if (pd.IsReadOnly) return;
                pd.SetValue(row, ConvertTo(value, pd.PropertyType));
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
            Invalidate();
        }

        internal object GetValue(object row, GridColumn column)
        {
            if (row == null) return null;
            Dictionary<GridColumn, object> d; object v;
            if (unbound.TryGetValue(row, out d) && d.TryGetValue(column, out v)) return v;
            if (string.IsNullOrEmpty(column.FieldName)) return null;
            var pd = FindProperty(row, column.FieldName);
            if (pd == null) return null;
            v = pd.GetValue(row);
            return v is DBNull ? null : v;
        }

        static readonly Dictionary<Type, PropertyDescriptorCollection> propCache = new Dictionary<Type, PropertyDescriptorCollection>();
        internal static PropertyDescriptor FindProperty(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            PropertyDescriptorCollection props;
            if (row is ICustomTypeDescriptor) props = TypeDescriptor.GetProperties(row);
            else
            {
                var t = row.GetType();
                lock (propCache) if (!propCache.TryGetValue(t, out props)) propCache[t] = props = TypeDescriptor.GetProperties(t);
            }
            return props.Find(name, false) ?? props.Find(name, true);
        }
        internal Type GetColumnType(GridColumn column)
        {
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound) return column.UnboundValueType;
            var list = SourceList;
            PropertyDescriptor pd = null;
            if (list is ITypedList) pd = ((ITypedList)list).GetItemProperties(null).Find(column.FieldName ?? "", true);
            else if (list.Count > 0) pd = FindProperty(list[0], column.FieldName);
            else
            {
                var t = GridControl.ElementType(DataSource);
                if (t != null) pd = TypeDescriptor.GetProperties(t).Find(column.FieldName ?? "", true);
            }
            return pd == null ? typeof(object) : pd.PropertyType;
        }
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            if (value is string && ((string)value).Length == 0 && Nullable.GetUnderlyingType(type) != null) return null;
            if (t.IsEnum) return value is string ? Enum.Parse(t, (string)value) : Enum.ToObject(t, value);
            return Convert.ChangeType(value, t, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>Creates a column for each property of the rows (the data source, or the given list).</summary>
        public virtual void PopulateColumns() { PopulateColumns(DataSource); }
        public virtual void PopulateColumns(object dataSource)
        {
            var t = GridControl.ElementType(dataSource);
            var list = GridControl.ResolveList(dataSource);
            PropertyDescriptorCollection props = list is ITypedList ? ((ITypedList)list).GetItemProperties(null)
                : list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : t != null ? TypeDescriptor.GetProperties(t) : PropertyDescriptorCollection.Empty;
            BeginUpdate();
            try
            {
                columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor p in props)
                {
                    if (!p.IsBrowsable || p.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(p.PropertyType)) continue;
                    columns.Add(CreateColumn(p.Name, p.DisplayName, i++));
                }
            }
            finally { EndUpdate(); }
        }
        internal virtual GridColumn CreateColumn(string field, string caption, int index)
        {
            return new GridColumn { FieldName = field, Caption = caption, Name = "col" + field, Visible = true, VisibleIndex = index };
        }
        public virtual GridColumn GetVisibleColumn(int visibleIndex) { return VisibleColumns.ElementAtOrDefault(visibleIndex); }
        public virtual IEnumerable<GridColumn> VisibleColumns { get { return columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex); } }

        public override void RefreshData() { source = null; base.RefreshData(); }
        internal void RefreshDataCore() { source = null; }
        /// <summary>A bound column whose property has no setter cannot be edited.</summary>
        internal bool IsColumnReadOnly(GridColumn column)
        {
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound) return false;
            var list = SourceList;
            PropertyDescriptor pd = list is ITypedList ? ((ITypedList)list).GetItemProperties(null).Find(column.FieldName ?? "", true)
                : list.Count > 0 ? FindProperty(list[0], column.FieldName) : null;
            return pd != null && pd.IsReadOnly;
        }
        public void RefreshRow(int rowHandle) { Invalidate(); }
        /// <summary>Ends the cell edit in progress and writes its value.</summary>
        public virtual void PostEditor() { if (GridControl != null) GridControl.CommitEdit(this); }
        /// <summary>
        /// This always returns true after posting the editor, while in DevExpress it returns false
        /// when the row fails validation.
        /// </summary>
        public virtual bool UpdateCurrentRow() { PostEditor(); return true; }
        public virtual void CloseEditor() { PostEditor(); }
        public virtual void ShowEditor() { if (GridControl != null) GridControl.BeginEdit(this); }
        public virtual void HideEditor() { if (GridControl != null) GridControl.CancelEdit(this); }
        public bool IsRowSelected(int rowHandle) { return GridControl != null ? GridControl.IsRowSelected(this, rowHandle) : rowHandle == FocusedRowHandle; }
        public int[] GetSelectedRows() { return Enumerable.Range(0, RowCount).Where(IsRowSelected).ToArray(); }
        public void SelectRow(int rowHandle) { if (GridControl != null) GridControl.SelectRow(this, rowHandle, true); }
        public void UnselectRow(int rowHandle) { if (GridControl != null) GridControl.SelectRow(this, rowHandle, false); }
        /// <summary>Writes the view's visible columns and rows to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath) { XlsxWriter.Write(filePath, this); }
        public void ClearSorting() { SortInfo.Clear(); foreach (var c in columns) c.SortOrder = DevExpress.Data.ColumnSortOrder.None; RefreshData(); }

        internal bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }
        internal virtual void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal bool HasCustomDrawCell { get { return CustomDrawCell != null; } }
    }

    /// <summary>Orders cell values of mixed kinds (nulls first, then by IComparable, then by text).</summary>
    internal sealed class ValueComparer : IComparer<object>
    {
        public static readonly ValueComparer Instance = new ValueComparer();
        public int Compare(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
        internal static bool IsNumber(object o) { return o is int || o is double || o is decimal || o is float || o is long || o is short || o is byte || o is uint || o is ulong; }
    }

    /// <summary>The active filter of a view: row conditions written as "[Field] op value" expressions.</summary>
    public class ViewFilter
    {
        readonly ColumnView view;
        readonly List<KeyValuePair<GridColumn, ColumnFilterInfo>> items = new List<KeyValuePair<GridColumn, ColumnFilterInfo>>();
        internal ViewFilter(ColumnView view) { this.view = view; }
        public int Count { get { return items.Count; } }
        public void Add(GridColumn column, ColumnFilterInfo filter) { items.Add(new KeyValuePair<GridColumn, ColumnFilterInfo>(column, filter)); view.RefreshData(); }
        public void Clear() { items.Clear(); view.RefreshData(); }
        internal bool Fits(object row) { return items.All(i => ConditionExpression.Evaluate(i.Value.FilterString, f => view.GetValue(row, view.Columns.ColumnByFieldName(f) ?? new GridColumn { FieldName = f }))); }
    }
}
