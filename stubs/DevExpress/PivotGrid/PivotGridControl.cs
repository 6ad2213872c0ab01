// Stand-in for the pivot grid (PivotGridControl, PivotGridField, PivotGridGroup, PivotGridStyleFormatCondition and
// its events): a UserControl that pivots the records of its DataSource (row fields down, column fields across,
// data fields summed in the cells) into a DataGridView; cells with a field editor can be edited.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotTotalsLocation { Far, Near, Tree }
    public enum PivotSummaryType { Sum, Count, Average, Min, Max }

    public class PivotGridFieldOptions
    {
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowEdit { get; set; } = true;
        public bool ShowCustomTotals { get; set; } = true;
        public bool ShowGrandTotal { get; set; } = true;
        public bool ShowTotals { get; set; } = true;
    }
    public class PivotGridFieldAppearances
    {
        public AppearanceObject Cell { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject Value { get; } = new AppearanceObject();
        public AppearanceObject ValueTotal { get; } = new AppearanceObject();
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class PivotGridField : Component
    {
        string caption;
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get { return string.IsNullOrEmpty(caption) ? FieldName ?? "" : caption; } set { caption = value; } }
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public PivotSummaryType SummaryType { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalValueFormat { get; } = new FormatInfo();
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public PivotGridFieldAppearances Appearance { get; } = new PivotGridFieldAppearances();
        public RepositoryItem FieldEdit { get; set; }
        public object Tag { get; set; }
        public PivotGridControl PivotGrid { get; internal set; }
        public override string ToString() { return Caption; }
    }

    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public PivotGridField this[string fieldName] { get { return this.FirstOrDefault(f => f.FieldName == fieldName || f.Name == fieldName); } }
        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) Add(f); }
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField(fieldName, area); Add(f); return f; }
        protected override void InsertItem(int index, PivotGridField item) { item.PivotGrid = owner; base.InsertItem(index, item); }
    }

    public class PivotGridGroup
    {
        public PivotGridGroup() { Fields = new List<PivotGridField>(); }
        public string Caption { get; set; }
        public object Hierarchy { get; set; }
        public bool ShowNewValues { get; set; }
        public List<PivotGridField> Fields { get; }
    }
    public class PivotGridGroupCollection : Collection<PivotGridGroup>
    {
        public void AddRange(PivotGridGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    /// <summary>Colours the data cells of a field whose value meets a condition.</summary>
    public class PivotGridStyleFormatCondition
    {
        public PivotGridStyleFormatCondition() { Appearance = new AppearanceObject(); }
        public AppearanceObject Appearance { get; }
        public FormatConditionEnum Condition { get; set; }
        public PivotGridField Field { get; set; }
        public string FieldName { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool ApplyToCell { get; set; } = true;
    }
    public class PivotGridFormatConditionCollection : Collection<PivotGridStyleFormatCondition>
    {
        public void AddRange(PivotGridStyleFormatCondition[] conditions) { foreach (var c in conditions) Add(c); }
    }

    public class PivotGridAppearances
    {
        public AppearanceObject Cell { get; } = new AppearanceObject();
        public AppearanceObject FieldHeader { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject GrandTotalCell { get; } = new AppearanceObject();
        public AppearanceObject TotalCell { get; } = new AppearanceObject();
    }
    public class PivotGridOptionsView
    {
        public PivotTotalsLocation ColumnTotalsLocation { get; set; }
        public PivotTotalsLocation RowTotalsLocation { get; set; }
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowCustomTotalsForSingleValues { get; set; }
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowFilterSeparatorBar { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowTotalsForSingleValues { get; set; }
    }
    public class PivotGridOptionsBehavior { public EditorShowMode EditorShowMode { get; set; } }
    public class PivotGridOptionsDataField { public int AreaIndex { get; set; } = -1; public PivotDataArea Area { get; set; } }
    public enum PivotDataArea { None, ColumnArea, RowArea }

    /// <summary>The caption shown for a field value (a row or column header of the pivot).</summary>
    public class PivotFieldValueInfo
    {
        internal PivotFieldValueInfo(string caption) { Caption = caption; }
        public string Caption { get; set; }
    }
    public class PivotCustomDrawFieldValueEventArgs : EventArgs
    {
        public PivotCustomDrawFieldValueEventArgs(PivotGridField field, object value, PivotFieldValueInfo info) { Field = field; Value = value; Info = info; }
        public PivotGridField Field { get; }
        public object Value { get; }
        public PivotFieldValueInfo Info { get; }
        public bool Handled { get; set; }
    }
    public delegate void PivotCustomDrawFieldValueEventHandler(object sender, PivotCustomDrawFieldValueEventArgs e);

    /// <summary>A cell edit: the editor that holds the new value and the field values that locate the cell.</summary>
    public class EditValueChangedEventArgs : EventArgs
    {
        readonly Dictionary<PivotGridField, object> fieldValues;
        internal EditValueChangedEventArgs(BaseEdit editor, PivotGridField dataField, Dictionary<PivotGridField, object> fieldValues)
        { Editor = editor; DataField = dataField; this.fieldValues = fieldValues; }
        public BaseEdit Editor { get; }
        public PivotGridField DataField { get; }
        public object GetFieldValue(PivotGridField field) { object v; return field != null && fieldValues.TryGetValue(field, out v) ? v : null; }
    }
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    [ToolboxItem(true)]
    public class PivotGridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView cells;
        object dataSource;
        int initCount;
        // What each shown cell stands for: the data field and the row/column field values, or null.
        readonly Dictionary<Point, Tuple<PivotGridField, Dictionary<PivotGridField, object>, object>> cellInfo = new Dictionary<Point, Tuple<PivotGridField, Dictionary<PivotGridField, object>, object>>();

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            cells = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.CellSelect, BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize
            };
            cells.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            cells.CellPainting += OnCellPainting;
            cells.CellClick += (s, e) => { if (OptionsBehavior.EditorShowMode == EditorShowMode.Click || OptionsBehavior.EditorShowMode == EditorShowMode.MouseDown) Edit(e.ColumnIndex, e.RowIndex); };
            cells.CellDoubleClick += (s, e) => Edit(e.ColumnIndex, e.RowIndex);
            Controls.Add(cells);
            Size = new Size(400, 250);
        }

        public PivotGridFieldCollection Fields { get; }
        public PivotGridGroupCollection Groups { get; } = new PivotGridGroupCollection();
        public PivotGridFormatConditionCollection FormatConditions { get; } = new PivotGridFormatConditionCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsDataField OptionsDataField { get; } = new PivotGridOptionsDataField();
        public event EditValueChangedEventHandler EditValueChanged;
        public event PivotCustomDrawFieldValueEventHandler CustomDrawFieldValue;

        public object DataSource { get { return dataSource; } set { dataSource = value; RefreshData(); } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; RefreshData(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        IEnumerable<PivotGridField> AreaFields(PivotArea area) { return Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex); }
        object Value(object record, PivotGridField f)
        {
            var pd = ColumnView.FindProperty(record, f.FieldName);
            var v = pd == null ? null : pd.GetValue(record);
            return v is DBNull ? null : v;
        }
        static object[] Key(object record, List<PivotGridField> fields, Func<object, PivotGridField, object> value) { return fields.Select(f => value(record, f)).ToArray(); }

        sealed class KeyComparer : IEqualityComparer<object[]>
        {
            public bool Equals(object[] a, object[] b) { return a.Length == b.Length && a.Zip(b, (x, y) => object.Equals(x, y)).All(t => t); }
            public int GetHashCode(object[] k) { return k.Aggregate(17, (h, v) => h * 31 + (v == null ? 0 : v.GetHashCode())); }
        }

        string FieldValueText(PivotGridField f, object v)
        {
            // DevExpress raises CustomDrawFieldValue while painting each field value, with a
            // Graphics to draw on. Here it is raised once per value while the pivot is built. Only
            // the Caption that handlers set is kept, and Handled is ignored.
            var e = new PivotCustomDrawFieldValueEventArgs(f, v, new PivotFieldValueInfo(GridFormat.Format(v, f.ValueFormat)));
            CustomDrawFieldValue?.Invoke(this, e);
            return e.Info.Caption;
        }

        static object Summarize(PivotSummaryType type, List<object> values)
        {
            var nums = values.Where(v => v != null && ValueComparer.IsNumber(v)).Select(Convert.ToDouble).ToList();
            switch (type)
            {
                case PivotSummaryType.Count: return values.Count;
                case PivotSummaryType.Average: return nums.Count == 0 ? (object)null : nums.Average();
                case PivotSummaryType.Min: return values.Where(v => v != null).OrderBy(v => v, ValueComparer.Instance).FirstOrDefault();
                case PivotSummaryType.Max: return values.Where(v => v != null).OrderBy(v => v, ValueComparer.Instance).LastOrDefault();
                default:
                    if (values.Count == 0) return null;
                    if (nums.Count == 0) return values.Count == 1 ? values[0] : values.Count;
                    // Whole-number fields stay whole numbers (so editors and conditions see the same kind of value).
                    if (values.All(v => v is int)) return (int)nums.Sum();
                    return nums.Sum();
            }
        }

        /// <summary>Computes the pivot from the records and shows it.</summary>
        public void RefreshData()
        {
            if (initCount > 0) return;
            var records = GridControl.ResolveList(dataSource).Cast<object>().ToList();
            var rowF = AreaFields(PivotArea.RowArea).ToList();
            var colF = AreaFields(PivotArea.ColumnArea).ToList();
            var dataF = AreaFields(PivotArea.DataArea).ToList();
            var cmp = new KeyComparer();
            Func<List<PivotGridField>, List<object[]>> keys = fs =>
            {
                var ks = records.Select(r => Key(r, fs, Value)).Distinct(cmp).ToList();
                IOrderedEnumerable<object[]> o = null;
                for (int i = 0; i < fs.Count; i++)
                {
                    int k = i;
                    if (fs[i].Options.AllowSort == DefaultBoolean.False) { if (o == null) o = ks.OrderBy(x => 0); continue; }
                    o = o == null ? ks.OrderBy(x => x[k], ValueComparer.Instance) : o.ThenBy(x => x[k], ValueComparer.Instance);
                }
                return o == null ? ks : o.ToList();
            };
            var rowKeys = keys(rowF);
            var colKeys = keys(colF);
            // The records of each cell, each row and each column, found once (a row or column total sums its records).
            var lookup = new Dictionary<string, List<object>>();
            var byRow = new Dictionary<object[], List<object>>(cmp);
            var byCol = new Dictionary<object[], List<object>>(cmp);
            foreach (var r in records)
            {
                object[] rk = Key(r, rowF, Value), ck = Key(r, colF, Value);
                string id = KeyText(rk) + "|" + KeyText(ck);
                List<object> l; if (!lookup.TryGetValue(id, out l)) lookup[id] = l = new List<object>();
                l.Add(r);
                if (!byRow.TryGetValue(rk, out l)) byRow[rk] = l = new List<object>();
                l.Add(r);
                if (!byCol.TryGetValue(ck, out l)) byCol[ck] = l = new List<object>();
                l.Add(r);
            }

            cells.SuspendLayout();
            cells.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            cells.Rows.Clear(); cells.Columns.Clear(); cellInfo.Clear();
            // The columns are added at once; a small FillWeight keeps thousands of them under the grid's total of 65535.
            var columns = new List<DataGridViewColumn>();
            Func<string, int, bool, object, DataGridViewColumn> column = (text, width, frozen, tag) =>
                new DataGridViewTextBoxColumn { HeaderText = text, Width = width, SortMode = DataGridViewColumnSortMode.NotSortable, Frozen = frozen, Tag = tag, FillWeight = 1 };
            foreach (var f in rowF)
                columns.Add(column(OptionsView.ShowRowHeaders ? f.Caption : "", f.Width, true, f));
            if (rowF.Count == 0) columns.Add(column("", 60, true, null));
            int firstData = columns.Count;
            var dataCols = new List<Tuple<object[], PivotGridField>>();
            // Data fields always go across the columns, and OptionsDataField is never read.
            // DevExpress can use it to place the data field headers in the row area.
            foreach (var ck in colKeys)
                foreach (var df in dataF.DefaultIfEmpty())
                {
                    var head = string.Join(Environment.NewLine, colF.Select((f, i) => FieldValueText(f, ck[i])));
                    if (dataF.Count > 1 || colF.Count == 0) head = (head.Length > 0 ? head + Environment.NewLine : "") + (df == null ? "" : df.Caption);
                    columns.Add(column(head, df != null ? df.Width : 60, false, null));
                    dataCols.Add(Tuple.Create(ck, df));
                }
            // Only grand totals are built. ShowRowTotals, ShowColumnTotals and the totals
            // locations are never read, so there are no subtotals for outer row or column fields.
            // DevExpress shows those when more than one field sits in an area.
            bool colTotals = OptionsView.ShowColumnGrandTotals && colF.Count > 0;
            if (colTotals)
                foreach (var df in dataF)
                    columns.Add(column(OptionsView.ShowColumnGrandTotalHeader ? "Grand Total" + (dataF.Count > 1 ? " " + df.Caption : "") : "", df.Width, false, null));
            cells.Columns.AddRange(columns.ToArray());

            Action<object[], bool> addRow = (rk, total) =>
            {
                var row = new DataGridViewRow();
                row.CreateCells(cells);
                int ri = cells.Rows.Count;
                if (total) row.Cells[0].Value = OptionsView.ShowRowGrandTotalHeader ? "Grand Total" : "";
                else for (int i = 0; i < rowF.Count; i++) row.Cells[i].Value = FieldValueText(rowF[i], rk[i]);
                for (int c = 0; c < dataCols.Count; c++)
                {
                    var ck = dataCols[c].Item1; var df = dataCols[c].Item2;
                    if (df == null) continue;
                    var recs = total ? byCol[ck]
                        : lookup.TryGetValue(KeyText(rk) + "|" + KeyText(ck), out var l) ? l : new List<object>();
                    if (recs.Count == 0) continue;
                    var v = Summarize(df.SummaryType, recs.Select(r => Value(r, df)).ToList());
                    row.Cells[firstData + c].Value = GridFormat.Format(v, df.CellFormat);
                    var fv = new Dictionary<PivotGridField, object>();
                    if (!total) for (int i = 0; i < rowF.Count; i++) fv[rowF[i]] = rk[i];
                    for (int i = 0; i < colF.Count; i++) fv[colF[i]] = ck[i];
                    cellInfo[new Point(firstData + c, ri)] = Tuple.Create(df, fv, v);
                }
                if (colTotals)
                    for (int d = 0; d < dataF.Count; d++)
                    {
                        var recs = total ? records : byRow[rk];
                        var v = Summarize(dataF[d].SummaryType, recs.Select(r => Value(r, dataF[d])).ToList());
                        row.Cells[firstData + dataCols.Count + d].Value = GridFormat.Format(v, dataF[d].CellFormat);
                    }
                cells.Rows.Add(row);
            };
            foreach (var rk in rowKeys) addRow(rk, false);
            if (OptionsView.ShowRowGrandTotals && rowF.Count > 0 && records.Count > 0) addRow(new object[0], true);
            ApplyAppearance();
            cells.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cells.ResumeLayout();
        }
        static string KeyText(object[] key) { return string.Join("\u0001", key.Select(k => k == null ? "\u0002" : k is DateTime ? ((DateTime)k).Ticks.ToString() : k.ToString())); }

        void ApplyAppearance()
        {
            // Only the fonts of Cell, FieldHeader and FieldValue are applied. TotalCell,
            // GrandTotalCell and the per-field Header, Value and ValueTotal appearances are not
            // read here, though DevExpress uses them for those elements.
            if (Appearance.Cell.Options.UseFont && Appearance.Cell.HasFont) cells.DefaultCellStyle.Font = Appearance.Cell.Font;
            if (Appearance.FieldHeader.Options.UseFont && Appearance.FieldHeader.HasFont) cells.ColumnHeadersDefaultCellStyle.Font = Appearance.FieldHeader.Font;
            foreach (DataGridViewColumn c in cells.Columns)
            {
                var f = c.Tag as PivotGridField;
                if (c.Index < Fields.Count && f != null)
                {
                    c.DefaultCellStyle.BackColor = SystemColors.Control;
                    if (Appearance.FieldValue.Options.UseFont && Appearance.FieldValue.HasFont) c.DefaultCellStyle.Font = Appearance.FieldValue.Font;
                }
            }
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            Tuple<PivotGridField, Dictionary<PivotGridField, object>, object> info;
            if (e.RowIndex < 0 || !cellInfo.TryGetValue(new Point(e.ColumnIndex, e.RowIndex), out info)) return;
            var df = info.Item1;
            var cond = FormatConditions.LastOrDefault(c => (c.Field == df || c.Field == null && (c.FieldName == df.Name || c.FieldName == df.FieldName))
                && ConditionExpression.Compare(c.Condition, info.Item3, c.Value1, c.Value2));
            // Only the back colour of the last matching condition is painted. ApplyToCell, fore
            // colour and font are ignored, whereas DevExpress applies the condition's whole
            // appearance.
            var a = cond != null ? cond.Appearance : df.Appearance.Cell.Options.UseBackColor ? df.Appearance.Cell : null;
            if (a == null || !a.Options.UseBackColor) return;
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            if ((e.State & DataGridViewElementStates.Selected) == 0)
                using (var b = a.GetBackBrush(e.CellBounds)) e.Graphics.FillRectangle(b, e.CellBounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>Edits a data cell whose field has an editor: a list of the combo's items, or a text box.</summary>
        void Edit(int col, int row)
        {
            Tuple<PivotGridField, Dictionary<PivotGridField, object>, object> info;
            if (row < 0 || !cellInfo.TryGetValue(new Point(col, row), out info) || info.Item1.FieldEdit == null || !info.Item1.Options.AllowEdit) return;
            var item = info.Item1.FieldEdit;
            var rect = cells.GetCellDisplayRectangle(col, row, false);
            // A combo editor becomes a pop-up menu of its items, and any other editor a plain
            // TextBox. DevExpress instead uses an in-place editor built from the repository item.
            // The chosen value only goes out through EditValueChanged, and the cell keeps its old
            // text unless a handler refreshes the pivot.
            var combo = item as RepositoryItemComboBox;
            if (combo != null)
            {
                var menu = new ContextMenuStrip();
                foreach (var i in combo.Items)
                {
                    var value = i;
                    menu.Items.Add(Convert.ToString(value), null, (s, e) => RaiseEdit(item, value, info));
                }
                menu.Closed += (s, e) => BeginInvoke(new Action(menu.Dispose));
                menu.Show(cells, new Point(rect.X, rect.Bottom));
                return;
            }
            var box = new TextBox { Bounds = rect, Text = Convert.ToString(info.Item3, CultureInfo.CurrentCulture) };
            cells.Controls.Add(box);
            box.Focus();
            bool finished = false;
            Action<bool> done = keep =>
            {
                if (finished) return;
                finished = true;
                var t = box.Text;
                cells.Controls.Remove(box); box.Dispose();
                if (keep) RaiseEdit(item, t, info);
            };
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) done(true); else if (e.KeyCode == Keys.Escape) done(false); };
            box.LostFocus += (s, e) => done(true);
        }
        void RaiseEdit(RepositoryItem item, object value, Tuple<PivotGridField, Dictionary<PivotGridField, object>, object> info)
        {
            var editor = item.CreateEditor();
            editor.EditValue = value;
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs(editor, info.Item1, info.Item2));
        }

        /// <summary>Writes the pivot as shown (headers and cells) to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath)
        {
            var rows = new List<object[]> { cells.Columns.Cast<DataGridViewColumn>().Select(c => (object)c.HeaderText.Replace(Environment.NewLine, " ")).ToArray() };
            foreach (DataGridViewRow r in cells.Rows)
                rows.Add(r.Cells.Cast<DataGridViewCell>().Select(c =>
                {
                    Tuple<PivotGridField, Dictionary<PivotGridField, object>, object> info;
                    return cellInfo.TryGetValue(new Point(c.ColumnIndex, r.Index), out info) && ValueComparer.IsNumber(info.Item3) ? info.Item3 : c.Value;
                }).ToArray());
            XlsxWriter.Write(filePath, rows);
        }
    }
}
