// Stand-in for the banded grid view (BandedGridView, GridBand, BandedGridColumn): a GridView whose columns
// sit under bands; the grid shows each band's caption above its columns' headers.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// Band membership is kept on both sides. Inserting a column into a band's Columns removes it
    /// from its previous band and sets its owner, and setting OwnerBand goes through that same
    /// collection. Bands hand their view down to their children. Changes to a caption, visibility
    /// or a band's columns call the view's LayoutChanged. VisibleColumns walks the visible leaf
    /// bands in VisibleIndex order and takes those of their visible columns that the view also
    /// holds.
    /// </summary>
    public class OptionsBand
    {
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class BandedGridColumn : GridColumn
    {
        GridBand ownerBand;
        public bool AutoFillDown { get; set; }
        public int RowIndex { get; set; }
        public int ColVIndex { get { return ownerBand == null ? -1 : ownerBand.Columns.IndexOf(this); } }
        /// <summary>The band the column is shown under; setting it moves the column to that band.</summary>
        public GridBand OwnerBand
        {
            get { return ownerBand; }
            set
            {
                if (ownerBand == value) return;
                if (ownerBand != null) ownerBand.Columns.RemoveCore(this);
                ownerBand = null;
                if (value != null) value.Columns.Add(this);
            }
        }
        internal void SetOwnerBand(GridBand band) { ownerBand = band; }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
        internal void RemoveCore(BandedGridColumn c) { int i = IndexOf(c); if (i >= 0) base.RemoveItem(i); }
        protected override void InsertItem(int index, BandedGridColumn item)
        {
            if (item.OwnerBand != null && item.OwnerBand != band) item.OwnerBand.Columns.RemoveCore(item);
            item.SetOwnerBand(band);
            base.InsertItem(index, item);
            band.Changed();
        }
        protected override void RemoveItem(int index) { this[index].SetOwnerBand(null); base.RemoveItem(index); band.Changed(); }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        readonly BandedGridView view;
        readonly GridBand parent;
        internal GridBandCollection(BandedGridView view, GridBand parent) { this.view = view; this.parent = parent; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        internal void SetView(BandedGridView v) { foreach (var b in this) { b.View = v; b.Children.SetView(v); } }
        BandedGridView View { get { return parent != null ? parent.View : view; } }
        protected override void InsertItem(int index, GridBand item)
        {
            item.ParentBand = parent; item.View = View; item.Children.SetView(View);
            base.InsertItem(index, item);
            if (View != null) View.LayoutChanged();
        }
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridBand : Component
    {
        bool visible = true;
        int visibleIndex;
        string caption;
        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            Children = new GridBandCollection(null, this);
            AppearanceHeader = new AppearanceObject();
            OptionsBand = new OptionsBand();
        }
        public string Name { get; set; }
        public string Caption { get { return caption ?? ""; } set { caption = value; Changed(); } }
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public GridBand ParentBand { get; internal set; }
        public BandedGridView View { get; internal set; }
        public AppearanceObject AppearanceHeader { get; }
        public OptionsBand OptionsBand { get; }
        public object Tag { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; if (value < 0) visible = false; Changed(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        internal void Changed() { if (View != null) View.LayoutChanged(); }
        public override string ToString() { return Caption; }
    }

    /// <summary>A grid view whose columns are grouped under bands.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this, null); }
        public BandedGridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }
        protected override string ViewName { get { return "BandedGridView"; } }
        public GridBandCollection Bands { get; }
        public int BandPanelRowHeight { get; set; } = -1;

        /// <summary>Visible bands in order, the nested ones flattened into their top band's place.</summary>
        internal IEnumerable<GridBand> VisibleBands(GridBandCollection bands)
        {
            foreach (var b in bands.Where(b => b.Visible).OrderBy(b => b.VisibleIndex))
            {
                if (b.Children.Count > 0) foreach (var c in VisibleBands(b.Children)) yield return c;
                else yield return b;
            }
        }
        /// <summary>Columns in band order: each visible band's visible columns; columns without band follow.</summary>
        public override IEnumerable<GridColumn> VisibleColumns
        {
            get
            {
                var inBands = VisibleBands(Bands).SelectMany(b => b.Columns.Where(c => c.Visible && Columns.Contains(c)).Cast<GridColumn>()).ToList();
                if (inBands.Count == 0 && Bands.Count == 0) return base.VisibleColumns;
                return inBands;
            }
        }
        internal override GridColumn CreateColumn(string field, string caption, int index)
        {
            var c = new BandedGridColumn { FieldName = field, Caption = caption, Name = "col" + field, Visible = true, VisibleIndex = index };
            if (Bands.Count > 0) Bands[0].Columns.Add(c);
            return c;
        }
    }
}
