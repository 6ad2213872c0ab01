// Stand-in for the grid's columns (GridColumn and its options, sort and filter infos): plain objects that
// tell the view which field of the rows a column shows, and how (caption, format, width, visibility, editor).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridColumn : Component
    {
        string caption;
        bool visible;
        int visibleIndex = -1, width = 75;

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            GroupFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn();
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get { return string.IsNullOrEmpty(caption) ? (FieldName ?? "") : caption; } set { caption = value; Changed(); } }
        public string GetCaption() { return Caption; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; }
        public FormatInfo DisplayFormat { get; }
        public FormatInfo GroupFormat { get; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public OptionsColumn OptionsColumn { get; }
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// Returns ColumnEdit alone, so it is null for a column that has no editor. In DevExpress
        /// it falls back to the default editor for the column's value type.
        /// </summary>
        public RepositoryItem RealColumnEdit { get { return ColumnEdit; } }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public GridColumnSummaryItemCollection Summary { get; }
        public GridSummaryItem SummaryItem { get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem()); return Summary[0]; } }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int MinWidth { get; set; } = 20;
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        /// <summary>The type of the values: the property type of FieldName in the rows.</summary>
        public Type ColumnType { get { return View != null ? View.GetColumnType(this) : UnboundValueType; } }
        internal Type UnboundValueType
        {
            get
            {
                switch (UnboundType)
                {
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    default: return typeof(object);
                }
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visible && c != this);
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        /// <summary>
        /// This property is read-only here and only reports the column's place in GroupedColumns.
        /// In DevExpress, assigning GroupIndex groups the view by the column.
        /// </summary>
        public int GroupIndex
        {
            get { var gv = View as Views.Grid.GridView; return gv == null ? -1 : gv.GroupedColumns.IndexOf(this); }
        }

        void Changed() { if (View != null) View.LayoutChanged(); }

        /// <summary>The text the grid shows for a value of this column.</summary>
        internal string FormatValue(object value) { return GridFormat.Format(value, DisplayFormat); }
        /// <summary>The text a cell shows: the display format, or else the editor's text (look-up display member ...).</summary>
        internal string DisplayText(object value)
        {
            if (ColumnEdit != null && string.IsNullOrEmpty(DisplayFormat.FormatString) && !(ColumnEdit is RepositoryItemCheckEdit)) return ColumnEdit.GetDisplayText(value);
            return FormatValue(value);
        }
        public override string ToString() { return Caption; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View { get { return view; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = new GridColumn { FieldName = fieldName, Caption = caption }; Add(c); c.Visible = true; return c; }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.LayoutChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.LayoutChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
        public void Add(GridColumn column, ColumnSortOrder order) { Add(new GridColumnSortInfo(column, order)); }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); view.RefreshData(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view.RefreshData(); }
        protected override void ClearItems() { base.ClearItems(); view.RefreshData(); }
    }

    /// <summary>A filter condition of a column, written as "[Field] op value".</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() : this("") { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public string FilterString { get; }
        public override string ToString() { return FilterString; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) { var i = new GridColumnSummaryItem(type, fieldName, displayFormat); Add(i); return i; }
        protected override void InsertItem(int index, GridSummaryItem item)
        {
            if (string.IsNullOrEmpty(item.FieldName)) item.FieldName = column.FieldName;
            item.Column = column;
            base.InsertItem(index, item);
        }
    }
}
