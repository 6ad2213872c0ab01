// Stand-in for the vertical grid (PropertyGridControl, EditorRow, MultiEditorRow, PropertyDescriptionControl and
// its events): a UserControl with a two-column DataGridView, one row per EditorRow (caption | value of FieldName
// in the selected objects); an edit writes the value to every selected object and raises CellValueChanged/RowChanged.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        readonly BaseRow row;
        string caption, fieldName;
        bool readOnly;
        RepositoryItem rowEdit;
        internal RowProperties(BaseRow row) { this.row = row; Format = new FormatInfo(); }
        public BaseRow Row { get { return row; } }
        public string Caption { get { return caption ?? fieldName ?? ""; } set { caption = value; row.Changed(); } }
        public string FieldName { get { return fieldName ?? ""; } set { fieldName = value; row.Changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; row.Changed(); } }
        public RepositoryItem RowEdit { get { return rowEdit; } set { rowEdit = value; row.Changed(); } }
        public FormatInfo Format { get; }
        public object Value { get { return row.Grid == null ? null : row.Grid.GetCellValue(row); } }
    }

    public class RowOptions
    {
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
    }

    public class VGridRows : Collection<BaseRow>
    {
        readonly PropertyGridControl grid;
        internal VGridRows(PropertyGridControl grid) { this.grid = grid; }
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, BaseRow item) { item.Grid = grid; base.InsertItem(index, item); grid.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].Grid = null; base.RemoveItem(index); grid.Rebuild(); }
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public abstract class BaseRow : Component
    {
        bool visible = true;
        protected BaseRow() { Properties = new RowProperties(this); OptionsRow = new RowOptions(); }
        public string Name { get; set; }
        public RowProperties Properties { get; }
        public RowOptions OptionsRow { get; }
        public int Height { get; set; } = -1;
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public object Tag { get; set; }
        public PropertyGridControl Grid { get; internal set; }
        /// <summary>
        /// Setting a row property here only rebuilds the grid and raises no RowChanged, unlike
        /// DevExpress, which reports Caption, FieldName, Visible and other changes through
        /// RowChanged with the matching ChangeType.
        /// </summary>
        internal void Changed() { if (Grid != null) Grid.Rebuild(); }
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; }
    }

    /// <summary>A row with several editors side by side; shows the first one.</summary>
    public class MultiEditorRow : BaseRow { }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public enum RowChangeTypeEnum { Value, Add, Delete, Expanded, Visible, Caption, FieldName, Format, Height, Index, Options, ParentChanged, ValidationFailed }

    public class RowChangedEventArgs : EventArgs
    {
        public RowChangedEventArgs(BaseRow row, RowChangeTypeEnum changeType) { Row = row; ChangeType = changeType; }
        public BaseRow Row { get; }
        public RowChangeTypeEnum ChangeType { get; }
    }
    public delegate void RowChangedEventHandler(object sender, RowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value) { Row = row; RecordIndex = recordIndex; Value = value; }
        public BaseRow Row { get; }
        public int RecordIndex { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(BaseRow row, BaseRow oldRow) { Row = row; OldRow = oldRow; }
        public BaseRow Row { get; }
        public BaseRow OldRow { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort { NoSort, Alphabetical, Categorized, CategorizedAlphabetical }

    public class VGridOptionsBehavior
    {
        readonly PropertyGridControl grid;
        bool editable = true;
        internal VGridOptionsBehavior(PropertyGridControl grid) { this.grid = grid; }
        public bool Editable { get { return editable; } set { editable = value; grid.Rebuild(); } }
        /// <summary>
        /// PropertySort and ResizeRowHeaders are stored but never read, so rows stay in the order
        /// of Rows, while DevExpress sorts or categorizes the rows by PropertySort.
        /// </summary>
        public PropertySort PropertySort { get; set; } = PropertySort.Categorized;
        public bool ResizeRowHeaders { get; set; } = true;
    }

    /// <summary>Shows the properties of the selected objects in the rows the code declares.</summary>
    [ToolboxItem(true)]
    public class PropertyGridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView cells;
        object[] selectedObjects = new object[0];
        int initCount, updateCount;
        bool binding;
        BaseRow focusedRow;
        string shownText;

        public PropertyGridControl()
        {
            Rows = new VGridRows(this);
            RepositoryItems = new RepositoryItemCollection();
            OptionsBehavior = new VGridOptionsBehavior(this);
            cells = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersVisible = false, ColumnHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.CellSelect,
                MultiSelect = false, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None,
                EditMode = DataGridViewEditMode.EditOnEnter, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            cells.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true, FillWeight = 40, SortMode = DataGridViewColumnSortMode.NotSortable });
            cells.Columns.Add(new DataGridViewTextBoxColumn { FillWeight = 60, SortMode = DataGridViewColumnSortMode.NotSortable });
            cells.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
            cells.Columns[0].DefaultCellStyle.SelectionBackColor = SystemColors.ControlDark;
            cells.CellFormatting += OnCellFormatting;
            cells.CellParsing += OnCellParsing;
            cells.CellValueChanged += OnCellValueChanged;
            cells.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (cells.IsCurrentCellDirty && (cells.CurrentCell is DataGridViewCheckBoxCell || cells.CurrentCell is DataGridViewComboBoxCell))
                    cells.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            cells.EditingControlShowing += InPlaceEditors.SelectCellValue;
            cells.EditingControlShowing += (s, e) => shownText = e.Control?.Text;
            cells.DataError += (s, e) =>
            {
                e.ThrowException = false;
                if ((e.Context & DataGridViewDataErrorContexts.Parsing) != 0 || (e.Context & DataGridViewDataErrorContexts.Commit) != 0)
                {
                    var row = RowAt(e.RowIndex);
                    cells.CancelEdit();
                    if (row != null) RowChanged?.Invoke(this, new RowChangedEventArgs(row, RowChangeTypeEnum.ValidationFailed));
                }
                e.Cancel = false;
            };
            cells.CurrentCellChanged += (s, e) =>
            {
                if (binding) return;
                var r = RowAt(cells.CurrentCellAddress.Y);
                if (r == focusedRow) return;
                var old = focusedRow; focusedRow = r;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(r, old));
            };
            Controls.Add(cells);
            Size = new Size(250, 300);
        }

        public VGridRows Rows { get; }
        public RepositoryItemCollection RepositoryItems { get; }
        public VGridOptionsBehavior OptionsBehavior { get; }
        /// <summary>
        /// Read-only in this stub; in DevExpress code can also set FocusedRow to move the focus.
        /// </summary>
        public BaseRow FocusedRow { get { return focusedRow; } }
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowChangedEventHandler RowChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>The objects whose properties the rows show; an edit writes to all of them.</summary>
        public object[] SelectedObjects
        {
            get { return selectedObjects; }
            set { selectedObjects = value ?? new object[0]; Rebuild(); }
        }
        public object SelectedObject { get { return selectedObjects.FirstOrDefault(); } set { SelectedObjects = value == null ? new object[0] : new[] { value }; } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Rebuild(); }
        public void BeginDataUpdate() { updateCount++; }
        public void EndDataUpdate() { if (updateCount > 0) updateCount--; Rebuild(); }
        public void BeginUpdate() { BeginDataUpdate(); }
        public void EndUpdate() { EndDataUpdate(); }
        public void UpdateRows() { Rebuild(); }
        public void CloseEditor() { if (cells.IsCurrentCellInEditMode) cells.EndEdit(); }
        public void PostEditor() { if (cells.IsCurrentCellInEditMode) cells.CommitEdit(DataGridViewDataErrorContexts.Commit); }

        public BaseRow GetRowByFieldName(string fieldName) { return Rows.FirstOrDefault(r => r.Properties.FieldName == fieldName); }

        PropertyDescriptor Property(BaseRow row)
        {
            var o = selectedObjects.FirstOrDefault();
            return o == null ? null : DevExpress.XtraGrid.Views.Base.ColumnView.FindProperty(o, row.Properties.FieldName);
        }
        /// <summary>The row's value when all selected objects agree; null otherwise.</summary>
        internal object GetCellValue(BaseRow row)
        {
            if (selectedObjects.Length == 0) return null;
            object first = null; bool any = false;
            foreach (var o in selectedObjects)
            {
                var pd = DevExpress.XtraGrid.Views.Base.ColumnView.FindProperty(o, row.Properties.FieldName);
                var v = pd == null ? null : pd.GetValue(o);
                if (!any) { first = v; any = true; }
                else if (!Equals(first, v)) return null;
            }
            return first;
        }

        BaseRow RowAt(int index) { return index >= 0 && index < cells.Rows.Count ? cells.Rows[index].Tag as BaseRow : null; }

        /// <summary>
        /// Only the rows added to Rows are shown. A DevExpress PropertyGridControl with no declared
        /// rows creates rows for the selected objects' properties itself, but this stub never
        /// creates rows.
        /// </summary>
        internal void Rebuild()
        {
            if (initCount > 0 || updateCount > 0) return;
            binding = true;
            try
            {
                if (cells.IsCurrentCellInEditMode) cells.CancelEdit();
                cells.Rows.Clear();
                foreach (var row in Rows.Where(r => r.Visible))
                {
                    var pd = Property(row);
                    var type = pd == null ? typeof(object) : pd.PropertyType;
                    var gr = new DataGridViewRow { Tag = row };
                    gr.Cells.Add(new DataGridViewTextBoxCell { Value = row.Properties.Caption });
                    var vc = InPlaceEditors.CreateCell(row.Properties.RowEdit, type);
                    gr.Cells.Add(vc);
                    if (row.Height > 0) gr.Height = Math.Max(row.Height, Font.Height + 4);
                    cells.Rows.Add(gr);
                    vc.ValueType = Nullable.GetUnderlyingType(type) ?? type;
                    vc.Value = GetCellValue(row);
                    vc.ReadOnly = !OptionsBehavior.Editable || row.Properties.ReadOnly || pd == null || pd.IsReadOnly || !row.OptionsRow.AllowFocus;
                    if (vc.ReadOnly) vc.Style.ForeColor = SystemColors.GrayText;
                }
                if (focusedRow != null)
                {
                    int i = Enumerable.Range(0, cells.Rows.Count).FirstOrDefault(k => cells.Rows[k].Tag == focusedRow);
                    if (i < cells.Rows.Count && cells.Rows[i].Tag == focusedRow) cells.CurrentCell = cells[1, i];
                }
            }
            finally { binding = false; }
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != 1) return;
            var row = RowAt(e.RowIndex);
            var cell = cells[e.ColumnIndex, e.RowIndex];
            if (row == null || cell is DataGridViewCheckBoxCell) { if (cell is DataGridViewCheckBoxCell && !(e.Value is bool)) { e.Value = false; e.FormattingApplied = true; } return; }
            var p = row.Properties;
            if (!string.IsNullOrEmpty(p.Format.FormatString)) e.Value = GridFormat.Format(e.Value, p.Format);
            else if (p.RowEdit != null) e.Value = p.RowEdit.GetDisplayText(e.Value);
            else e.Value = GridFormat.Format(e.Value, (string)null);
            e.FormattingApplied = true;
        }

        void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            var row = RowAt(e.RowIndex);
            var pd = row == null ? null : Property(row);
            var s = e.Value as string;
            if (pd == null || s == null) return;
            var t = pd.PropertyType; var ut = Nullable.GetUnderlyingType(t) ?? t;
            try
            {
                if (s.Trim().Length == 0 && ut != t) e.Value = null;
                else if (ut == typeof(DateTime))
                {
                    var d = DateTime.Parse(s, System.Globalization.CultureInfo.CurrentCulture);
                    // A time-only editor (for example "HH:mm") keeps the date of the current value.
                    var old = GetCellValue(row) as DateTime?;
                    if (old.HasValue && !s.Contains("-") && !s.Contains("/") && !s.Contains(".")) d = old.Value.Date + d.TimeOfDay;
                    e.Value = d;
                }
                else if (ut != typeof(string) && ut.IsPrimitive)
                    e.Value = Convert.ChangeType(double.Parse(new string(s.Where(c => char.IsDigit(c) || "-+.,eE".IndexOf(c) >= 0).ToArray()), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture), ut);
                else e.Value = DevExpress.XtraGrid.Views.Base.ColumnView.ConvertTo(s, ut);
                e.ParsingApplied = true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException) { }
        }

        void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (binding || e.ColumnIndex != 1) return;
            var row = RowAt(e.RowIndex);
            if (row == null) return;
            // Mono commits every edit it ends, changed or not: an editor left with the text it was shown changes nothing.
            if (cells[1, e.RowIndex].IsInEditMode && Equals(cells[1, e.RowIndex].EditedFormattedValue, shownText)) return;
            var value = cells[1, e.RowIndex].Value;
            foreach (var o in selectedObjects)
            {
                var pd = DevExpress.XtraGrid.Views.Base.ColumnView.FindProperty(o, row.Properties.FieldName);
                if (pd == null || pd.IsReadOnly) continue;
                try { pd.SetValue(o, DevExpress.XtraGrid.Views.Base.ColumnView.ConvertTo(value, pd.PropertyType)); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
                {
                    RowChanged?.Invoke(this, new RowChangedEventArgs(row, RowChangeTypeEnum.ValidationFailed));
                    return;
                }
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, 0, value));
            RowChanged?.Invoke(this, new RowChangedEventArgs(row, RowChangeTypeEnum.Value));
            // Setters may change other properties; show the objects' values again.
            BeginInvoke(new Action(Rebuild));
        }
    }

    /// <summary>Shows the caption and description of the property grid's focused row.</summary>
    public class PropertyDescriptionControl : Label
    {
        PropertyGridControl grid;
        public PropertyDescriptionControl() { AutoSize = false; Padding = new Padding(4); }
        public PropertyGridControl PropertyGrid
        {
            get { return grid; }
            set
            {
                if (grid != null) grid.FocusedRowChanged -= OnFocusedRowChanged;
                grid = value;
                if (grid != null) grid.FocusedRowChanged += OnFocusedRowChanged;
            }
        }
        void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var row = e.Row;
            if (row == null) { Text = ""; return; }
            var o = grid.SelectedObjects.FirstOrDefault();
            var pd = o == null ? null : DevExpress.XtraGrid.Views.Base.ColumnView.FindProperty(o, row.Properties.FieldName);
            Text = row.Properties.Caption + (pd != null && !string.IsNullOrEmpty(pd.Description) ? Environment.NewLine + pd.Description : "");
        }
    }
}
