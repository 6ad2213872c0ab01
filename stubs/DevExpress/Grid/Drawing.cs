// Stand-in for the grid's painters and view infos (GridPainter, GridViewInfo, GridHitInfo, GridCellInfo,
// GridDataRowInfo, header info/painter) and its registrators (InfoCollection, GridInfoRegistrator): the pieces
// a derived grid overrides to create its own view, view info and painter.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    /// <summary>Layout information of a view.</summary>
    public class BaseViewInfo
    {
        public BaseViewInfo(BaseView view) { View = view; }
        public BaseView View { get; }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>Knows a kind of view by name and creates the view, its view info and its painter.</summary>
    public abstract class BaseInfoRegistrator
    {
        public abstract string ViewName { get; }
        public virtual Type ViewType { get { return typeof(BaseView); } }
        public abstract BaseView CreateView(GridControl grid);
        public virtual BaseViewInfo CreateViewInfo(BaseView view) { return new BaseViewInfo(view); }
        public virtual BaseViewPainter CreatePainter(BaseView view) { return null; }
    }

    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName { get { return "GridView"; } }
        public override Type ViewType { get { return typeof(GridView); } }
        public override BaseView CreateView(GridControl grid) { return new GridView(grid); }
        public override BaseViewInfo CreateViewInfo(BaseView view) { return new GridViewInfo((GridView)view); }
        public override BaseViewPainter CreatePainter(BaseView view) { return new GridPainter((GridView)view); }
    }

    public class BandedGridInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName { get { return "BandedGridView"; } }
        public override Type ViewType { get { return typeof(BandedGridView); } }
        public override BaseView CreateView(GridControl grid) { return new BandedGridView(grid); }
    }

    public class InfoCollection : Collection<BaseInfoRegistrator>
    {
        public BaseInfoRegistrator this[string viewName] { get { return this.LastOrDefault(r => r.ViewName == viewName); } }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>What a column header shows: its caption and where the caption goes.</summary>
    public class GridColumnInfoArgs
    {
        public GridColumnInfoArgs(GraphicsCache cache, GridColumn column, Rectangle bounds, Rectangle captionRect, AppearanceObject appearance)
        { Cache = cache; Column = column; Bounds = bounds; CaptionRect = captionRect; Caption = column == null ? "" : column.Caption; Appearance = appearance; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
        public GridColumn Column { get; }
        public Rectangle Bounds { get; set; }
        public Rectangle CaptionRect { get; set; }
        public string Caption { get; set; }
        public AppearanceObject Appearance { get; }
    }

    /// <summary>Draws a column header (background, border and caption) from its info.</summary>
    public class HeaderObjectPainter
    {
        public virtual void DrawObject(GridColumnInfoArgs info)
        {
            var g = info.Graphics;
            if (g == null) return;
            var r = info.Bounds;
            using (var b = new SolidBrush(info.Appearance != null && !info.Appearance.BackColor.IsEmpty ? info.Appearance.BackColor : SystemColors.Control)) g.FillRectangle(b, r);
            ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
            if (!string.IsNullOrEmpty(info.Caption))
                TextRenderer.DrawText(g, info.Caption, info.Appearance != null ? info.Appearance.Font : Control.DefaultFont, info.CaptionRect,
                    info.Appearance != null && !info.Appearance.ForeColor.IsEmpty ? info.Appearance.ForeColor : SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak);
        }
    }

    public class GridFooterCellInfoArgs
    {
        public GridFooterCellInfoArgs(string text, Rectangle bounds, GridSummaryItem item) { DisplayText = text; Bounds = bounds; SummaryItem = item; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; }
        public GridSummaryItem SummaryItem { get; }
        public object Value { get { return SummaryItem == null ? null : SummaryItem.SummaryValue; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, RowIndicator, Column, ColumnPanel, Footer, GroupPanel, RowPreview }

    /// <summary>What lies under a point of the grid.</summary>
    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowPreview; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }

    /// <summary>Layout information of a grid view.</summary>
    public class GridViewInfo : BaseViewInfo
    {
        public GridViewInfo(GridView view) : base(view) { }
        public new GridView View { get { return (GridView)base.View; } }
    }

    /// <summary>A data row as painted: its bounds and the area of its preview text.</summary>
    public class GridDataRowInfo
    {
        public GridDataRowInfo(GridView view, int rowHandle, Rectangle bounds, Rectangle previewBounds, AppearanceObject appearancePreview)
        { View = view; RowHandle = rowHandle; Bounds = bounds; PreviewBounds = previewBounds; AppearancePreview = appearancePreview; }
        public GridView View { get; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
        public Rectangle PreviewBounds { get; }
        public AppearanceObject AppearancePreview { get; }
        public object Row { get { return View.GetRow(RowHandle); } }
    }

    /// <summary>A cell as painted: its row, column (none for the preview area), bounds and editor.</summary>
    public class GridCellInfo
    {
        public GridCellInfo(GridColumn column, GridDataRowInfo rowInfo, Rectangle bounds)
        { Column = column; RowInfo = rowInfo; Bounds = bounds; Appearance = new AppearanceObject(); }
        public GridColumn Column { get; }
        public GridDataRowInfo RowInfo { get; }
        public int RowHandle { get { return RowInfo == null ? GridControl.InvalidRowHandle : RowInfo.RowHandle; } }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public RepositoryItem Editor { get; set; }
        /// <summary>The cell's value: the column's value, or the preview text for a cell without column.</summary>
        public object CellValue
        {
            get
            {
                if (RowInfo == null) return null;
                return Column != null ? RowInfo.View.GetRowCellValue(RowHandle, Column) : RowInfo.View.GetRowPreviewDisplayText(RowHandle);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class GridViewDrawArgs
    {
        public GridViewDrawArgs(GraphicsCache cache, GridViewInfo viewInfo, Rectangle bounds) { Cache = cache; ViewInfo = viewInfo; Bounds = bounds; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public GridViewInfo ViewInfo { get; }
        public Rectangle Bounds { get; }
    }

    /// <summary>Paints the parts of a grid view that the DataGridView does not: the row preview and cells drawn by
    /// an editor. A derived painter overrides DrawRowPreview.</summary>
    public class GridPainter : BaseViewPainter
    {
        public GridPainter(GridView view) : base(view) { }
        public new GridView View { get { return (GridView)base.View; } }

        internal void PaintRowPreview(GridViewDrawArgs e, GridDataRowInfo ri) { DrawRowPreview(e, ri); }

        /// <summary>Raises CustomDrawRowPreview, then draws the row's PreviewFieldName text unless handled.</summary>
        protected virtual void DrawRowPreview(GridViewDrawArgs e, GridDataRowInfo ri)
        {
            var args = new RowObjectCustomDrawEventArgs(e.Graphics, ri.PreviewBounds, ri.RowHandle, ri.AppearancePreview);
            View.RaiseCustomDrawRowPreview(args);
            if (args.Handled) return;
            DrawText(e.Graphics, View.GetRowPreviewDisplayText(ri.RowHandle), ri.PreviewBounds, ri.AppearancePreview, SystemColors.GrayText);
        }

        /// <summary>Draws a cell with its editor: a check box for a check editor, else the cell's text.</summary>
        protected virtual void DrawCellEdit(GridViewDrawArgs e, object editInfo, GridCellInfo cell, AppearanceObject appearance, bool isSelectedRow)
        {
            // The editInfo and isSelectedRow arguments are ignored here, and the cell is drawn
            // from its value as a flat check box or as plain text. DevExpress paints the cell
            // through the editor's view info.
            var value = cell.CellValue;
            if (cell.Editor is RepositoryItemCheckEdit)
            {
                var box = new Rectangle(cell.Bounds.X + (cell.Bounds.Width - 13) / 2, cell.Bounds.Y + (cell.Bounds.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(e.Graphics, box, value is bool && (bool)value ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
                return;
            }
            string text = cell.Column != null ? cell.Column.DisplayText(value) : Convert.ToString(value);
            var fore = !cell.Appearance.ForeColor.IsEmpty ? cell.Appearance.ForeColor : appearance != null && !appearance.ForeColor.IsEmpty ? appearance.ForeColor : SystemColors.ControlText;
            DrawText(e.Graphics, text, cell.Bounds, appearance, fore);
        }

        static void DrawText(Graphics g, string text, Rectangle r, AppearanceObject app, Color defaultFore)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0 || r.Height <= 0) return;
            var font = app != null ? app.Font : Control.DefaultFont;
            var fore = app != null && !app.ForeColor.IsEmpty ? app.ForeColor : defaultFore;
            var inner = Rectangle.Inflate(r, -4, -1);
            TextRenderer.DrawText(g, text, font, inner, fore, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.Top | TextFormatFlags.Left);
        }
    }
}
