// Stand-in for the grid's table view (GridView), its option objects, appearances and events. The view
// is shown by GridControl's DataGridView; this file holds what the code sets and handles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress GridView API: option and appearance objects with their defaults,
    /// event-argument types and delegates, and a GridView whose hit testing comes from the hosting
    /// grid control and whose footer summaries are computed over the view's rows. Grouping is kept
    /// only as a count of leading sort columns. The internal Raise methods let the hosting control
    /// fire the view's events.
    /// </summary>
    [Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowBands { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowAutoFilterRow { get; set; }
    }
    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowFixedGroups { get; set; } = DefaultBoolean.Default;
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool SmartVertScrollBar { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
    }
    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailHeight { get; set; }
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
    }
    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
    }

    /// <summary>The appearances of the parts of a grid view.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, GridColumn column, GridColumnInfoArgs info, HeaderObjectPainter painter, AppearanceObject appearance)
        { Cache = cache; Bounds = bounds; Column = column; Info = info; Painter = painter; Appearance = appearance; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; }
        public GridColumn Column { get; }
        public GridColumnInfoArgs Info { get; }
        public HeaderObjectPainter Painter { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public FooterCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle, GridColumn column, GridSummaryItem item, string text, AppearanceObject appearance)
        { Cache = cache; Bounds = bounds; RowHandle = rowHandle; Column = column; SummaryItem = item; Info = new GridFooterCellInfoArgs(text, bounds, item); Appearance = appearance; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public GridSummaryItem SummaryItem { get; }
        public GridFooterCellInfoArgs Info { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class MasterRowGetLevelDefaultViewEventArgs : EventArgs
    {
        public MasterRowGetLevelDefaultViewEventArgs(int rowHandle, int relationIndex, BaseView defaultView) { RowHandle = rowHandle; RelationIndex = relationIndex; DefaultView = defaultView; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public BaseView DefaultView { get; set; }
    }
    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);

    public class RowClickEventArgs : System.Windows.Forms.MouseEventArgs
    {
        public RowClickEventArgs(System.Windows.Forms.MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>The table view: rows of the data source in columns, with footer summaries, row preview,
    /// format conditions and the custom-draw events raised while the DataGridView paints.</summary>
    public class GridView : ColumnView
    {
        int groupCount;

        public GridView() { }
        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        protected override string ViewName { get { return "GridView"; } }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int FooterPanelHeight { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public string PreviewFieldName { get; set; }
        public int PreviewLineCount { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public Rectangle CustomizationFormBounds { get; set; }
        public string GroupFormat { get; set; }

        /// <summary>Grouping: the first GroupCount sort columns. Rows are shown sorted by them, without group rows.</summary>
        public int GroupCount { get { return groupCount; } set { groupCount = Math.Max(0, value); RefreshData(); RaiseEndGrouping(); } }
        public List<GridColumn> GroupedColumns { get { return SortInfo.Take(Math.Min(groupCount, SortInfo.Count)).Select(s => s.Column).ToList(); } }
        /// <summary>
        /// Expanding and collapsing groups does nothing in this stub, because it builds no group
        /// rows; DevExpress changes the expanded state of the group rows.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        /// <summary>
        /// Always false in this stub, unlike DevExpress, where group rows have negative row handles
        /// and this returns true for them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }
        /// <summary>
        /// Returns the given handle unchanged in this stub; DevExpress returns the handle of a data
        /// row inside that group.
        /// </summary>
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) { return groupRowHandle; }

        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event RowObjectCustomDrawEventHandler CustomDrawRowPreview;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowClickEventHandler RowClick;
        public event EventHandler EndGrouping;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event System.Windows.Forms.MouseEventHandler MouseDown;
        public event System.Windows.Forms.MouseEventHandler MouseUp;
        public event System.Windows.Forms.KeyEventHandler KeyDown;

        internal override bool OptionsBehaviorAutoPopulate { get { return OptionsBehavior.AutoPopulateColumns; } }
        internal override BaseViewInfo CreateDefaultViewInfo() { return new GridViewInfo(this); }
        internal override BaseViewPainter CreateDefaultPainter() { return new GridPainter(this); }
        public new GridViewInfo ViewInfo { get { return base.ViewInfo as GridViewInfo ?? new GridViewInfo(this); } }
        public new GridPainter Painter { get { return base.Painter as GridPainter ?? new GridPainter(this); } }

        /// <summary>What is at a point of the grid control: a row cell, a header, nothing.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt };
            if (GridControl == null) return hi;
            GridViewHost host;
            var ht = GridControl.HitTest(this, pt, out host);
            if (host.View != this) return hi;
            hi.Column = ht.ColumnIndex >= 0 ? host.ColumnAt(ht.ColumnIndex) : null;
            // Only cells, row headers and column headers are told apart. Any other area, such as
            // the footer or the group panel, comes back as None in this stub, while DevExpress
            // reports a hit-test value of its own for it.
            switch (ht.Type)
            {
                case System.Windows.Forms.DataGridViewHitTestType.Cell:
                    hi.RowHandle = ht.RowIndex; hi.HitTest = GridHitTest.RowCell; break;
                case System.Windows.Forms.DataGridViewHitTestType.RowHeader:
                    hi.RowHandle = ht.RowIndex; hi.HitTest = GridHitTest.RowIndicator; break;
                case System.Windows.Forms.DataGridViewHitTestType.ColumnHeader:
                    hi.HitTest = GridHitTest.Column; break;
                default: hi.HitTest = GridHitTest.None; break;
            }
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>The summary value of a footer item, computed over all rows of the view.</summary>
        internal object CalcSummary(GridSummaryItem item)
        {
            var col = Columns.ColumnByFieldName(item.FieldName) ?? item.Column ?? new GridColumn { FieldName = item.FieldName };
            object result;
            if (item.SummaryType == SummaryItemType.Custom)
            {
                var e = new CustomSummaryEventArgs(item);
                CustomSummaryCalculate?.Invoke(this, e);
                result = e.TotalValue;
            }
            else
            {
                var values = Enumerable.Range(0, RowCount).Select(h => GetRowCellValue(h, col)).Where(v => v != null).ToList();
                var nums = values.Where(ValueComparer.IsNumber).Select(Convert.ToDouble).ToList();
                switch (item.SummaryType)
                {
                    case SummaryItemType.Sum: result = nums.Sum(); break;
                    case SummaryItemType.Average: result = nums.Count == 0 ? (object)null : nums.Average(); break;
                    case SummaryItemType.Count: result = RowCount; break;
                    case SummaryItemType.Min: result = values.Count == 0 ? null : values.OrderBy(v => v, ValueComparer.Instance).First(); break;
                    case SummaryItemType.Max: result = values.Count == 0 ? null : values.OrderBy(v => v, ValueComparer.Instance).Last(); break;
                    default: result = null; break;
                }
            }
            item.SummaryValue = result;
            return result;
        }

        public string GetRowPreviewDisplayText(int rowHandle)
        {
            if (string.IsNullOrEmpty(PreviewFieldName)) return "";
            var col = Columns.ColumnByFieldName(PreviewFieldName) ?? new GridColumn { FieldName = PreviewFieldName };
            return GridFormat.Format(GetRowCellValue(rowHandle, col), col.DisplayFormat);
        }

        internal void RaiseMasterRowGetLevelDefaultView(MasterRowGetLevelDefaultViewEventArgs e) { MasterRowGetLevelDefaultView?.Invoke(this, e); }
        internal void RaiseEndGrouping() { EndGrouping?.Invoke(this, EventArgs.Empty); }
        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e) { CustomDrawColumnHeader?.Invoke(this, e); }
        internal bool HasCustomDrawColumnHeader { get { return CustomDrawColumnHeader != null; } }
        internal void RaiseCustomDrawFooterCell(FooterCellCustomDrawEventArgs e) { CustomDrawFooterCell?.Invoke(this, e); }
        internal void RaiseCustomDrawRowPreview(RowObjectCustomDrawEventArgs e) { CustomDrawRowPreview?.Invoke(this, e); }
        internal void RaiseCustomDrawGroupRow(RowObjectCustomDrawEventArgs e) { CustomDrawGroupRow?.Invoke(this, e); }
        internal RepositoryItem RaiseCustomRowCellEdit(int rowHandle, GridColumn column, bool forEditing)
        {
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, e);
            if (forEditing) CustomRowCellEditForEditing?.Invoke(this, e);
            return e.RepositoryItem;
        }
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) { RowCellStyle?.Invoke(this, e); }
        internal void RaiseRowStyle(RowStyleEventArgs e) { RowStyle?.Invoke(this, e); }
        internal void RaiseRowClick(RowClickEventArgs e) { RowClick?.Invoke(this, e); }
        internal void RaiseMouse(int kind, System.Windows.Forms.MouseEventArgs e)
        {
            switch (kind)
            {
                case 0: MouseDown?.Invoke(this, e); break;
                case 1: MouseUp?.Invoke(this, e); break;
                case 3: Click?.Invoke(this, e); break;
                case 4: DoubleClick?.Invoke(this, e); break;
            }
        }
        internal void RaiseKeyDown(System.Windows.Forms.KeyEventArgs e) { KeyDown?.Invoke(this, e); }
    }
}
