// Stand-in for the grid's drawing surface: the DataGridView (virtual mode) that GridControl uses to show a
// view's rows and columns, raising the view's custom-draw, style, edit and focus events as it paints and edits.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>The DataGridView of a GridViewHost; clears the per-paint condition cache before painting.</summary>
    internal class GridCells : DataGridView
    {
        readonly GridViewHost host;
        public GridCells(GridViewHost host) { this.host = host; DoubleBuffered = true; }
        protected override void OnPaint(PaintEventArgs e) { host.BeginPaint(); base.OnPaint(e); host.PaintPreviews(e.Graphics); host.PaintBands(e.Graphics); }
    }

    /// <summary>Shows one ColumnView: the cells in a DataGridView, the footer summaries in a panel below it.</summary>
    internal class GridViewHost : Panel
    {
        readonly GridControl grid;
        public readonly GridCells Cells;
        readonly Panel footer;
        List<GridColumn> cols = new List<GridColumn>();
        readonly Dictionary<int, List<StyleFormatCondition>> conditionCache = new Dictionary<int, List<StyleFormatCondition>>();
        bool binding;
        int previewHeight, bandHeight;
        ToolTipController attachedController;

        public GridViewHost(GridControl grid)
        {
            this.grid = grid;
            Cells = new GridCells(this)
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None, RowHeadersWidth = 24, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing
            };
            footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            footer.Paint += PaintFooter;
            Controls.Add(Cells);
            Controls.Add(footer);

            Cells.CellValueNeeded += (s, e) => { var c = ColumnAt(e.ColumnIndex); if (c != null && View != null) e.Value = View.GetRowCellValue(e.RowIndex, c); };
            Cells.CellValuePushed += (s, e) => { var c = ColumnAt(e.ColumnIndex); if (c != null && View != null) View.SetRowCellValueCore(e.RowIndex, c, e.Value, true); };
            Cells.CellFormatting += OnCellFormatting;
            Cells.CellParsing += OnCellParsing;
            // A value the cell cannot take is dropped silently by cancelling the edit. By default
            // the DevExpress grid instead reports the invalid value and keeps the editor open for
            // correction.
            Cells.DataError += (s, e) => { e.ThrowException = false; Cells.CancelEdit(); e.Cancel = false; };
            Cells.CellPainting += OnCellPainting;
            Cells.CurrentCellChanged += OnCurrentCellChanged;
            Cells.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Cells.IsCurrentCellDirty && Cells.CurrentCell is DataGridViewComboBoxCell) Cells.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // A check box's click (or space) commits its new value at once, so CheckedChanged handlers read it;
            // Mono raises no dirty-state change for it and would commit only when the cell is left.
            Cells.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || !(Cells.CurrentCell is DataGridViewCheckBoxCell) || !Cells.IsCurrentCellInEditMode && !Cells.IsCurrentCellDirty) return;
                Cells.CommitEdit(DataGridViewDataErrorContexts.Commit);
                var ce = ColumnAt(e.ColumnIndex)?.ColumnEdit as RepositoryItemCheckEdit;
                if (ce != null) ce.RaiseCheckedChanged(Cells.CurrentCell);
            };
            Cells.CellBeginEdit += OnCellBeginEdit;
            Cells.ColumnHeaderMouseClick += OnHeaderClick;
            Cells.Scroll += (s, e) => { footer.Invalidate(); Cells.Invalidate(); };
            Cells.ColumnWidthChanged += (s, e) => footer.Invalidate();
            Cells.MouseDown += (s, e) => ForwardMouse(0, e);
            Cells.MouseUp += (s, e) => ForwardMouse(1, e);
            Cells.MouseMove += (s, e) => ForwardMouse(2, e);
            Cells.MouseClick += (s, e) => ForwardMouse(3, e);
            Cells.MouseDoubleClick += (s, e) => ForwardMouse(4, e);
            Cells.CellMouseClick += (s, e) =>
            {
                var gv = View as GridView;
                if (gv != null && e.RowIndex >= 0) gv.RaiseRowClick(new RowClickEventArgs(ToGrid(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta)), e.RowIndex));
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Cells.Columns[e.ColumnIndex] is DataGridViewButtonColumn) (ColumnAt(e.ColumnIndex)?.ColumnEdit as RepositoryItemButtonEdit)?.RaiseClick(Cells);
            };
            Cells.KeyDown += (s, e) => { var gv = View as GridView; if (gv != null) gv.RaiseKeyDown(e); };
        }

        public ColumnView View { get; private set; }
        GridView GV { get { return View as GridView; } }
        public GridColumn ColumnAt(int index) { return index >= 0 && index < cols.Count ? cols[index] : null; }
        public void InvalidateCells() { conditionCache.Clear(); Cells.Invalidate(); footer.Invalidate(); }
        internal void BeginPaint() { conditionCache.Clear(); }

        MouseEventArgs ToGrid(MouseEventArgs e)
        {
            var p = grid.PointToClient(Cells.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
        void ForwardMouse(int kind, MouseEventArgs e)
        {
            grid.ForwardMouse(e, kind, Cells);
            var gv = GV;
            if (gv != null) gv.RaiseMouse(kind, ToGrid(e));
        }

        /// <summary>Shows a view: builds the DataGridView's columns from the view's visible columns and sets the row count.</summary>
        public void Bind(ColumnView view)
        {
            binding = true;
            try
            {
                if (Cells.IsCurrentCellInEditMode) Cells.CancelEdit();
                View = view;
                Cells.RowCount = 0;
                Cells.Columns.Clear();
                cols.Clear();
                conditionCache.Clear();
                if (grid.ToolTipController != null && attachedController != grid.ToolTipController && this == grid.mainHost)
                {
                    attachedController = grid.ToolTipController;
                    attachedController.Attach(grid, null);
                }
                Cells.ShowCellToolTips = grid.ToolTipController == null;
                if (view == null) { footer.Visible = false; return; }
                view.BuildRows();
                cols = view.VisibleColumns.ToList();
                var gv = GV;
                ApplyViewOptions(gv);
                bool editable = gv == null || gv.OptionsBehavior.Editable && !gv.OptionsBehavior.ReadOnly;
                bool autoWidth = gv == null || gv.OptionsView.ColumnAutoWidth;
                double total = Math.Max(1, cols.Sum(c => Math.Max(1, c.Width)));
                foreach (var col in cols)
                {
                    var dc = CreateGridColumn(view, col, editable, gv);
                    if (autoWidth)
                    {
                        dc.FillWeight = (float)Math.Max(1, Math.Max(1, col.Width) * Math.Min(1.0, 60000 / total));
                        dc.AutoSizeMode = col.OptionsColumn.FixedWidth ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.Fill;
                    }
                    Cells.Columns.Add(dc);
                }
                if (cols.Count > 0) Cells.RowCount = view.RowCount;
                footer.Visible = gv != null && gv.OptionsView.ShowFooter;
                footer.Height = gv != null && gv.FooterPanelHeight > 0 ? gv.FooterPanelHeight : Cells.RowTemplate.Height + 2;
            }
            finally { binding = false; }
            SyncFocusedRow();
            footer.Invalidate();
        }

        DataGridViewColumn CreateGridColumn(ColumnView view, GridColumn col, bool editable, GridView gv)
        {
            var type = view.GetColumnType(col);
            var ut = Nullable.GetUnderlyingType(type) ?? type;
            var dc = InPlaceEditors.CreateColumn(col.ColumnEdit, type);
            dc.ValueType = ut == typeof(object) ? null : ut;
            dc.Tag = col;
            dc.Name = col.Name ?? col.FieldName;
            dc.HeaderText = col.OptionsColumn.ShowCaption ? col.Caption : "";
            dc.ToolTipText = col.ToolTip ?? "";
            dc.MinimumWidth = Math.Max(2, col.MinWidth);
            dc.Width = Math.Max(dc.MinimumWidth, col.Width);
            bool sizable = col.OptionsColumn.AllowSize && !col.OptionsColumn.FixedWidth && (gv == null || gv.OptionsCustomization.AllowColumnResizing);
            dc.Resizable = sizable ? DataGridViewTriState.True : DataGridViewTriState.False;
            dc.ReadOnly = !editable || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly || view.IsColumnReadOnly(col);
            bool sortable = (gv == null || gv.OptionsCustomization.AllowSort) && col.OptionsColumn.AllowSort != DefaultBoolean.False;
            dc.SortMode = sortable ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
            var si = view.SortInfo.FirstOrDefault(s => s.Column == col);
            var order = si != null ? si.SortOrder : col.SortOrder;
            if (sortable && order != ColumnSortOrder.None)
                dc.HeaderCell.SortGlyphDirection = order == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
            if (ValueComparer.IsNumber(ut.IsValueType && ut != typeof(bool) && !ut.IsEnum ? Activator.CreateInstance(ut) : null))
                dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            ApplyAppearance(dc.DefaultCellStyle, col.AppearanceCell);
            ApplyAppearance(dc.HeaderCell.Style, col.AppearanceHeader);
            return dc;
        }

        void ApplyViewOptions(GridView gv)
        {
            Cells.DefaultCellStyle = new DataGridViewCellStyle(Cells.DefaultCellStyle) { WrapMode = DataGridViewTriState.False, Padding = Padding.Empty };
            Cells.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            Cells.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle(Cells.ColumnHeadersDefaultCellStyle) { WrapMode = DataGridViewTriState.True };
            previewHeight = 0; bandHeight = 0;
            if (gv == null) return;
            var o = gv.OptionsView;
            Cells.ColumnHeadersVisible = o.ShowColumnHeaders;
            Cells.RowHeadersVisible = o.ShowIndicator;
            Cells.AllowUserToResizeColumns = gv.OptionsCustomization.AllowColumnResizing;
            Cells.AllowUserToOrderColumns = gv.OptionsCustomization.AllowColumnMoving;
            Cells.MultiSelect = gv.OptionsSelection.MultiSelect;
            Cells.ReadOnly = !gv.OptionsBehavior.Editable || gv.OptionsBehavior.ReadOnly;
            ApplyAppearance(Cells.DefaultCellStyle, gv.Appearance.Row);
            if (o.EnableAppearanceOddRow) ApplyAppearance(Cells.AlternatingRowsDefaultCellStyle, gv.Appearance.OddRow);
            ApplyAppearance(Cells.ColumnHeadersDefaultCellStyle, gv.Appearance.HeaderPanel);
            if (!gv.OptionsSelection.EnableAppearanceFocusedRow)
            {
                Cells.DefaultCellStyle.SelectionBackColor = Cells.DefaultCellStyle.BackColor.IsEmpty ? SystemColors.Window : Cells.DefaultCellStyle.BackColor;
                Cells.DefaultCellStyle.SelectionForeColor = Cells.DefaultCellStyle.ForeColor.IsEmpty ? SystemColors.WindowText : Cells.DefaultCellStyle.ForeColor;
            }
            bool h = o.ShowHorizontalLines != DefaultBoolean.False, v = o.ShowVerticalLines != DefaultBoolean.False;
            Cells.CellBorderStyle = h && v ? DataGridViewCellBorderStyle.Single : h ? DataGridViewCellBorderStyle.SingleHorizontal : v ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            bool hs = gv.HorzScrollVisibility != ScrollVisibility.Never, vs = gv.VertScrollVisibility != ScrollVisibility.Never;
            Cells.ScrollBars = hs && vs ? ScrollBars.Both : hs ? ScrollBars.Horizontal : vs ? ScrollBars.Vertical : ScrollBars.None;
            var font = Cells.DefaultCellStyle.Font ?? Font;
            Cells.RowTemplate.Height = gv.RowHeight > 0 ? gv.RowHeight : font.Height + 9;
            if (o.ShowPreview && !string.IsNullOrEmpty(gv.PreviewFieldName) || o.ShowPreview && gv.Painter.GetType() != typeof(GridPainter))
            {
                var pf = gv.Appearance.Preview.Font;
                previewHeight = Math.Max(1, gv.PreviewLineCount > 0 ? gv.PreviewLineCount : 1) * pf.Height + 4;
            }
            // The preview text is painted over the bottom of the row, below the cells' padded content.
            Cells.RowTemplate.Height += previewHeight;
            if (previewHeight > 0) Cells.DefaultCellStyle.Padding = new Padding(0, 0, 0, previewHeight);
            Cells.AutoSizeRowsMode = o.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            if (o.RowAutoHeight) Cells.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            var bv = gv as BandedGridView;
            var headerFont = Cells.ColumnHeadersDefaultCellStyle.Font ?? Font;
            if (bv != null && o.ShowBands && bv.Bands.Count > 0) bandHeight = bv.BandPanelRowHeight > 0 ? bv.BandPanelRowHeight : headerFont.Height + 8;
            int colHeight = gv.ColumnPanelRowHeight > 0 ? gv.ColumnPanelRowHeight : headerFont.Height + 10;
            Cells.ColumnHeadersHeight = Math.Max(4, colHeight + bandHeight);
        }

        static void ApplyAppearance(DataGridViewCellStyle s, AppearanceObject a)
        {
            if (a == null) return;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) s.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.HasFont) s.Font = a.Font;
            if (a.Options.UseTextOptions)
            {
                var t = a.TextOptions;
                if (t.HAlignment != HorzAlignment.Default || t.VAlignment != VertAlignment.Default)
                {
                    int col = t.HAlignment == HorzAlignment.Center ? 1 : t.HAlignment == HorzAlignment.Far ? 2 : t.HAlignment == HorzAlignment.Near ? 0 : AlignColumn(s.Alignment);
                    int row = t.VAlignment == VertAlignment.Top ? 0 : t.VAlignment == VertAlignment.Bottom ? 2 : 1;
                    s.Alignment = (DataGridViewContentAlignment)(1 << (row * 4 + col));
                }
                if (t.WordWrap == WordWrap.Wrap) s.WrapMode = DataGridViewTriState.True;
                else if (t.WordWrap == WordWrap.NoWrap) s.WrapMode = DataGridViewTriState.False;
            }
        }
        static int AlignColumn(DataGridViewContentAlignment a)
        {
            int v = (int)a;
            if (v == 0) return 0;
            int bit = 0; while ((v & 1) == 0) { v >>= 1; bit++; }
            return bit % 4;
        }

        // ---- focus and editing ----
        public void SyncFocusedRow()
        {
            if (View == null || binding) return;
            int h = View.FocusedRowHandle;
            if (h < 0 || h >= Cells.RowCount || Cells.Columns.Count == 0) return;
            binding = true;
            try
            {
                int c = Cells.CurrentCellAddress.X >= 0 ? Cells.CurrentCellAddress.X : Enumerable.Range(0, Cells.Columns.Count).FirstOrDefault(i => Cells.Columns[i].Visible);
                if (Cells.CurrentCellAddress.Y != h) Cells.CurrentCell = Cells[c, h];
            }
            catch (InvalidOperationException) { }
            finally { binding = false; }
        }
        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (binding || View == null) return;
            var a = Cells.CurrentCellAddress;
            if (a.Y >= 0) View.SetFocusedRowCore(a.Y);
            View.FocusedColumn = ColumnAt(a.X);
        }
        public void CommitEdit()
        {
            if (Cells.IsCurrentCellInEditMode || Cells.IsCurrentCellDirty) Cells.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (View == null) return;
            if (!View.RaiseShowingEditor()) { e.Cancel = true; return; }
            var gv = GV; var col = ColumnAt(e.ColumnIndex);
            if (gv != null && col != null) gv.RaiseCustomRowCellEdit(e.RowIndex, col, true);
        }
        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col == null || e.Button != MouseButtons.Left || Cells.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable) return;
            var gv = GV;
            int groups = gv == null ? 0 : Math.Min(gv.GroupCount, View.SortInfo.Count);
            var cur = View.SortInfo.Skip(groups).FirstOrDefault(s => s.Column == col);
            // Every click replaces the sort on all non-group columns with this one column,
            // toggling between ascending and descending. Shift-click does not add a further sort
            // column, and Ctrl-click does not clear the sort, as both do in the DevExpress grid.
            var order = cur != null && cur.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            while (View.SortInfo.Count > groups) View.SortInfo.RemoveAt(View.SortInfo.Count - 1);
            foreach (var c in View.Columns) c.SortOrder = ColumnSortOrder.None;
            View.SortInfo.Add(new GridColumnSortInfo(col, order));
        }

        // ---- values shown and typed ----
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col == null || e.RowIndex < 0) return;
            if (Cells.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (!(e.Value is bool)) { e.Value = col.ColumnEdit is RepositoryItemCheckEdit && ((RepositoryItemCheckEdit)col.ColumnEdit).IsChecked(e.Value); e.FormattingApplied = true; }
                return;
            }
            if (Cells.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) return;
            e.Value = col.DisplayText(e.Value);
            e.FormattingApplied = true;
        }
        void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            var s = e.Value as string;
            var t = e.DesiredType;
            if (s == null || t == null) return;
            var ut = Nullable.GetUnderlyingType(t) ?? t;
            if (s.Trim().Length == 0 && (!ut.IsValueType || ut != t)) { e.Value = null; e.ParsingApplied = true; return; }
            if (ut == typeof(string)) { e.ParsingApplied = true; return; }
            if (ValueComparer.IsNumber(ut.IsValueType && !ut.IsEnum ? Activator.CreateInstance(ut) : null))
            {
                double d;
                var clean = new string(s.Where(ch => char.IsDigit(ch) || ch == '-' || ch == '+' || ".,eE".IndexOf(ch) >= 0).ToArray());
                if (double.TryParse(clean, NumberStyles.Any, CultureInfo.CurrentCulture, out d))
                { e.Value = Convert.ChangeType(d, ut, CultureInfo.CurrentCulture); e.ParsingApplied = true; }
                return;
            }
            if (ut == typeof(DateTime))
            {
                DateTime dt;
                if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) { e.Value = dt; e.ParsingApplied = true; }
                return;
            }
            try { e.Value = ColumnView.ConvertTo(s, t); e.ParsingApplied = true; } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException) { }
        }

        // ---- painting ----
        List<StyleFormatCondition> ConditionsOf(int rowHandle)
        {
            List<StyleFormatCondition> list;
            if (!conditionCache.TryGetValue(rowHandle, out list))
            {
                var row = View.GetRow(rowHandle);
                list = View.FormatConditions.Where(c => c.Fits(View, row)).ToList();
                conditionCache[rowHandle] = list;
            }
            return list;
        }
        static void Copy(AppearanceObject to, AppearanceObject from)
        {
            if (from.Options.UseBackColor) to.BackColor = from.BackColor;
            if (from.Options.UseForeColor) to.ForeColor = from.ForeColor;
            if (from.Options.UseFont && from.HasFont) to.Font = from.Font;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (View == null || e.ColumnIndex < 0) return;
            var col = ColumnAt(e.ColumnIndex);
            if (col == null) return;
            if (e.RowIndex < 0) { PaintHeader(e, col); return; }

            int h = e.RowIndex;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var app = new AppearanceObject();
            app.BackColor = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            app.ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            app.Font = e.CellStyle.Font ?? Cells.Font;
            var gv = GV;
            if (!selected || gv != null && !gv.OptionsSelection.EnableAppearanceFocusedRow)
                foreach (var c in ConditionsOf(h))
                    if (c.ApplyToRow || c.Column == null || c.Column == col) Copy(app, c.Appearance);
            if (gv != null) gv.RaiseRowCellStyle(new RowCellStyleEventArgs(h, col, app));

            string shown = e.FormattedValue as string;
            string text = shown;
            bool backPainted = false;
            if (View.HasCustomDrawCell)
            {
                // As with the real grid, the background is painted before the event, and the handler may draw over it;
                // unless it sets Handled, the cell's content is drawn on top afterwards.
                var back = app.BackColor;
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.CellBounds);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, h, col, e.Value, shown ?? "", app,
                    new GridCellInfo(col, gv == null ? null : new GridDataRowInfo(gv, h, Cells.GetRowDisplayRectangle(h, false), Rectangle.Empty, gv.Appearance.Preview), e.CellBounds));
                View.RaiseCustomDrawCell(args);
                if (args.Handled) { e.Handled = true; return; }
                text = args.DisplayText;
                backPainted = app.BackColor == back;
            }
            if (selected) { e.CellStyle.SelectionBackColor = app.BackColor; e.CellStyle.SelectionForeColor = app.ForeColor; }
            else { e.CellStyle.BackColor = app.BackColor; e.CellStyle.ForeColor = app.ForeColor; }
            e.CellStyle.Font = app.Font;
            var parts = backPainted ? DataGridViewPaintParts.All & ~(DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground) : DataGridViewPaintParts.All;
            if (shown == null || text == shown) e.Paint(e.ClipBounds, parts);
            else
            {
                e.Paint(e.ClipBounds, parts & ~DataGridViewPaintParts.ContentForeground);
                TextRenderer.DrawText(e.Graphics, text ?? "", app.Font, Rectangle.Inflate(e.CellBounds, -2, -1), app.ForeColor, TextFlags(e.CellStyle));
            }
            e.Handled = true;
        }
        static TextFormatFlags TextFlags(DataGridViewCellStyle s)
        {
            var f = TextFormatFlags.EndEllipsis;
            int v = (int)s.Alignment, bit = 0;
            while (v > 1) { v >>= 1; bit++; }
            int col = bit % 4, row = bit / 4;
            f |= col == 1 ? TextFormatFlags.HorizontalCenter : col == 2 ? TextFormatFlags.Right : TextFormatFlags.Left;
            f |= row == 0 ? TextFormatFlags.Top : row == 2 ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            if (s.WrapMode == DataGridViewTriState.True) f |= TextFormatFlags.WordBreak;
            return f;
        }

        void PaintHeader(DataGridViewCellPaintingEventArgs e, GridColumn col)
        {
            var gv = GV;
            if (bandHeight == 0 && (gv == null || !gv.HasCustomDrawColumnHeader)) return;
            var r = e.CellBounds;
            var lower = new Rectangle(r.X, r.Y + bandHeight, r.Width, r.Height - bandHeight);
            e.PaintBackground(e.ClipBounds, false);
            var app = new AppearanceObject();
            app.Font = e.CellStyle.Font ?? Cells.Font;
            app.ForeColor = e.CellStyle.ForeColor.IsEmpty ? SystemColors.ControlText : e.CellStyle.ForeColor;
            if (!e.CellStyle.BackColor.IsEmpty) app.BackColor = e.CellStyle.BackColor;
            var cache = new GraphicsCache(e.Graphics);
            var info = new GridColumnInfoArgs(cache, col, lower, Rectangle.Inflate(lower, -4, -2), app) { Caption = Cells.Columns[e.ColumnIndex].HeaderText };
            if (gv != null && gv.HasCustomDrawColumnHeader)
            {
                var args = new ColumnHeaderCustomDrawEventArgs(cache, lower, col, info, new HeaderObjectPainter(), app);
                gv.RaiseCustomDrawColumnHeader(args);
                if (args.Handled) { e.Handled = true; return; }
            }
            TextRenderer.DrawText(e.Graphics, info.Caption ?? "", app.Font, info.CaptionRect, app.ForeColor, TextFlags(e.CellStyle) | TextFormatFlags.WordBreak);
            e.Handled = true;
        }

        /// <summary>Paints the band captions above the column headers of a banded view.</summary>
        internal void PaintBands(Graphics g)
        {
            var bv = View as BandedGridView;
            if (bv == null || bandHeight == 0 || !Cells.ColumnHeadersVisible) return;
            foreach (var band in bv.VisibleBands(bv.Bands))
            {
                Rectangle? r = null;
                for (int i = 0; i < cols.Count; i++)
                {
                    var bc = cols[i] as BandedGridColumn;
                    if (bc == null || bc.OwnerBand != band) continue;
                    var cr = Cells.GetColumnDisplayRectangle(i, false);
                    if (cr.Width <= 0) continue;
                    var br = new Rectangle(cr.X, 0, cr.Width, bandHeight);
                    r = r.HasValue ? Rectangle.Union(r.Value, br) : br;
                }
                if (!r.HasValue) continue;
                var rect = r.Value;
                var a = band.AppearanceHeader;
                using (var b = new SolidBrush(a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : SystemColors.Control)) g.FillRectangle(b, rect);
                ControlPaint.DrawBorder3D(g, rect, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (a.TextOptions.HAlignment == HorzAlignment.Near ? TextFormatFlags.Left : a.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter);
                TextRenderer.DrawText(g, band.Caption, a.Options.UseFont ? a.Font : (Cells.ColumnHeadersDefaultCellStyle.Font ?? Cells.Font), Rectangle.Inflate(rect, -3, 0),
                    a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : SystemColors.ControlText, flags);
            }
        }

        /// <summary>Paints the preview text of the displayed rows over the bottom of each row.</summary>
        internal void PaintPreviews(Graphics g)
        {
            var gv = GV;
            if (gv == null || previewHeight == 0 || Cells.RowCount == 0) return;
            int first = Math.Max(0, Cells.FirstDisplayedScrollingRowIndex);
            int x = Cells.RowHeadersVisible ? Cells.RowHeadersWidth : 0;
            int w = Math.Min(Cells.ClientSize.Width, Cells.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + x - Cells.HorizontalScrollingOffset) - x;
            var draw = new GridViewDrawArgs(new GraphicsCache(g), gv.ViewInfo, Cells.ClientRectangle);
            for (int r = first; r < Cells.RowCount && r <= first + Cells.DisplayedRowCount(true); r++)
            {
                var rb = Cells.GetRowDisplayRectangle(r, true);
                if (rb.Height <= 0) continue;
                var pb = new Rectangle(rb.X + x, rb.Bottom - previewHeight - 1, Math.Max(0, w), previewHeight);
                bool selected = Cells.Rows.SharedRow(r).State.HasFlag(DataGridViewElementStates.Selected) || Cells.SelectedRows.Contains(Cells.Rows[r]);
                var color = selected ? Cells.DefaultCellStyle.SelectionBackColor : Cells.DefaultCellStyle.BackColor;
                using (var b = new SolidBrush(color.IsEmpty ? SystemColors.Window : color)) g.FillRectangle(b, pb);
                gv.Painter.PaintRowPreview(draw, new GridDataRowInfo(gv, r, rb, pb, gv.Appearance.Preview));
            }
        }

        void PaintFooter(object sender, PaintEventArgs e)
        {
            var gv = GV;
            if (gv == null) return;
            var g = e.Graphics;
            g.Clear(SystemColors.Control);
            var cache = new GraphicsCache(g);
            for (int i = 0; i < cols.Count; i++)
            {
                var cr = Cells.GetColumnDisplayRectangle(i, false);
                if (cr.Width <= 0) continue;
                var bounds = new Rectangle(cr.X, 1, cr.Width, footer.Height - 2);
                var col = cols[i];
                // Only the first summary item of a column is shown, on a single footer line. The
                // DevExpress grid can show several total summaries stacked under one column.
                var item = col.Summary.FirstOrDefault();
                string text = item == null || item.SummaryType == SummaryItemType.None ? "" : item.GetDisplayText(gv.CalcSummary(item));
                var app = new AppearanceObject();
                app.Font = gv.Appearance.FooterPanel.Options.UseFont ? gv.Appearance.FooterPanel.Font : Cells.Font;
                app.ForeColor = SystemColors.ControlText;
                var args = new FooterCellCustomDrawEventArgs(cache, bounds, GridControl.InvalidRowHandle, col, item, text, app);
                gv.RaiseCustomDrawFooterCell(args);
                if (args.Handled) continue;
                if (item == null) continue;
                ControlPaint.DrawBorder3D(g, bounds, Border3DStyle.SunkenOuter);
                TextRenderer.DrawText(g, args.Info.DisplayText ?? "", app.Font, Rectangle.Inflate(bounds, -3, 0), app.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
