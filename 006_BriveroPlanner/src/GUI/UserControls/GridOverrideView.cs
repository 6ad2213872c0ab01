using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Brivero.Planner.GUI.UserControls
{
    /// <summary>
    /// Grid view of GridOverride. It draws the row preview with PreviewRowEdit when one is set
    /// (see CustomGridPainter); without one the preview is drawn as plain text.
    /// </summary>
    public class GridOverrideView : GridView
    {
        public GridOverrideView() : base() { }

        public GridOverrideView(GridControl ownerGrid) : base(ownerGrid) { }

        /// <summary>
        /// Editor used to draw the preview area of each row; null keeps the stock preview.
        /// </summary>
        public RepositoryItem PreviewRowEdit { get; set; }

        /// <summary>
        /// When true, rebinding or refreshing the rows keeps the current scroll position instead of
        /// scrolling to the focused row.
        /// </summary>
        public bool DisableScrollToFocusedRow { get; set; }

        // Must match CustomGridInfoRegistrator.ViewName, so the grid hands this view the custom
        // view info and painter.
        protected override string ViewName { get { return "CustomGridView"; } }
    }

    /// <summary>
    /// Registers GridOverrideView under the name "CustomGridView", with its view info and painter.
    /// </summary>
    public class CustomGridInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName { get { return "CustomGridView"; } }

        public override System.Type ViewType { get { return typeof(GridOverrideView); } }

        public override BaseView CreateView(GridControl grid) { return new GridOverrideView(grid); }

        public override BaseViewInfo CreateViewInfo(BaseView view) { return new CustomGridViewInfo((GridOverrideView)view); }

        public override BaseViewPainter CreatePainter(BaseView view) { return new CustomGridPainter((GridView)view); }
    }

    public class CustomGridViewInfo : GridViewInfo
    {
        public CustomGridViewInfo(GridOverrideView view) : base(view) { }

        /// <summary>
        /// Edit info for drawing the preview area of a row with the view's PreviewRowEdit: the
        /// editor and the value it shows, which is the row's preview text.
        /// </summary>
        public virtual object GetRowPreviewViewInfo(GridViewDrawArgs e, GridDataRowInfo ri)
        {
            var cell = new GridCellInfo(null, ri, ri.PreviewBounds);
            cell.Editor = ((GridOverrideView)View).PreviewRowEdit;
            return cell;
        }
    }
}
