// Stand-in for the grid control (GridControl, GridLevelNode, the view collection): a UserControl that
// shows its main view in a DataGridView, and the focused master row's detail rows in a second one below.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        public GridLevelNode Add(string relationName, BaseView template) { var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; Add(n); return n; }
    }

    /// <summary>A level of the master-detail tree: the detail rows come from the master row's RelationName member.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
    }

    public class GridEmbeddedNavigator
    {
        public Padding Margin { get; set; }
        public bool Visible { get; set; }
    }

    [ToolboxItem(true)]
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        object dataSource;
        BaseView mainView;
        InfoCollection availableViews;
        int initCount;
        bool rebuildPosted;
        internal readonly GridViewHost mainHost;
        GridViewHost detailHost;
        Splitter detailSplitter;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection();
            LevelTree = new GridLevelNode();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new GridEmbeddedNavigator();
            mainHost = new GridViewHost(this) { Dock = DockStyle.Fill };
            Controls.Add(mainHost);
            Size = new Size(400, 200);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                foreach (var v in ViewCollection.OfType<ColumnView>()) if (!v.dataSourceSet) v.RefreshDataCore();
                if (MainView is ColumnView && !ViewCollection.Contains(MainView)) ((ColumnView)MainView).RefreshDataCore();
                PostRebuild();
            }
        }
        /// <summary>
        /// This value is only stored, and nothing in this control reads it. In DevExpress it picks
        /// the list inside DataSource, such as a table of a DataSet.
        /// </summary>
        public string DataMember { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl == null) value.GridControl = this;
                if (value != null && !ViewCollection.Contains(value)) ViewCollection.Add(value);
                PostRebuild();
            }
        }
        public BaseView DefaultView { get { return MainView; } }
        /// <summary>The view with the focus: the detail view when the detail grid has it, else the main view.</summary>
        public BaseView FocusedView
        {
            get
            {
                if (detailHost != null && detailHost.View != null && detailHost.ContainsFocus) return detailHost.View;
                return MainView;
            }
        }
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public GridLevelNode LevelTree { get; }
        public RepositoryItemCollection RepositoryItems { get; }
        public GridEmbeddedNavigator EmbeddedNavigator { get; }
        /// <summary>
        /// This value is only stored, like EmbeddedNavigator, and nothing in this control draws a
        /// navigator. In DevExpress, setting it to true shows the navigator bar below the rows.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public ToolTipController ToolTipController { get; set; }

        /// <summary>The kinds of views this grid can create by name.</summary>
        public InfoCollection AvailableViews
        {
            get
            {
                if (availableViews == null) { availableViews = new InfoCollection(); RegisterAvailableViewsCore(availableViews); }
                return availableViews;
            }
        }
        protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
        {
            collection.Add(new GridInfoRegistrator());
            collection.Add(new BandedGridInfoRegistrator());
        }
        protected virtual BaseView CreateDefaultView() { return CreateView("GridView"); }
        public BaseView CreateView(string name)
        {
            var r = AvailableViews[name];
            return r == null ? null : r.CreateView(this);
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) PostRebuild(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        /// <summary>Makes sure a main view exists and the grid shows the current data.</summary>
        public void ForceInitialize()
        {
            if (MainView == null) MainView = CreateDefaultView();
            Rebuild();
        }
        public void RefreshDataSource()
        {
            foreach (var v in ViewCollection.OfType<ColumnView>()) v.RefreshDataCore();
            PostRebuild();
        }
        public override void Refresh() { RefreshDataSource(); base.Refresh(); }

        public void ExportToXlsx(string filePath) { var v = MainView as ColumnView; if (v != null) XlsxWriter.Write(filePath, v); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        internal void PostRebuild()
        {
            if (initCount > 0 || !IsHandleCreated || rebuildPosted) return;
            rebuildPosted = true;
            BeginInvoke(new Action(Rebuild));
        }
        internal void ViewLayoutChanged(BaseView view) { PostRebuild(); }
        internal void InvalidateView(BaseView view)
        {
            if (mainHost.View == view) mainHost.InvalidateCells();
            if (detailHost != null && detailHost.View == view) detailHost.InvalidateCells();
        }

        void Rebuild()
        {
            rebuildPosted = false;
            if (initCount > 0 || IsDisposed) return;
            if (MainView == null) mainView = CreateDefaultView();
            if (mainView != null && !ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
            mainHost.Bind(MainView as ColumnView);
            UpdateDetail();
        }

        // ---- master-detail ----
        bool ShowsDetail
        {
            get
            {
                var gv = MainView as GridView;
                return gv != null && LevelTree.Nodes.Count > 0 && gv.OptionsDetail.EnableMasterViewMode;
            }
        }
        void UpdateDetail()
        {
            // Detail rows appear in a second DataGridView docked below the main one, only for the
            // focused master row and only from LevelTree.Nodes[0], so nested Nodes are never
            // shown. DevExpress instead expands detail views inline beneath each master row.
            if (!ShowsDetail)
            {
                if (detailHost != null) { Controls.Remove(detailHost); Controls.Remove(detailSplitter); detailHost.Dispose(); detailSplitter.Dispose(); detailHost = null; }
                return;
            }
            var gv = (GridView)MainView;
            if (detailHost == null)
            {
                detailHost = new GridViewHost(this) { Dock = DockStyle.Bottom, Height = Math.Max(40, Math.Min(gv.DetailHeight, Height / 2)) };
                detailSplitter = new Splitter { Dock = DockStyle.Bottom };
                Controls.Add(detailSplitter); Controls.Add(detailHost);
                mainHost.BringToFront();
            }
            int handle = gv.FocusedRowHandle;
            var node = LevelTree.Nodes[0];
            var args = new MasterRowGetLevelDefaultViewEventArgs(handle, 0, node.LevelTemplate);
            gv.RaiseMasterRowGetLevelDefaultView(args);
            var detail = args.DefaultView as ColumnView;
            if (detail == null) { detailHost.Bind(null); return; }
            detail.ParentView = gv;
            detail.dataSource = GetDetailRows(gv.GetRow(handle), node.RelationName);
            detail.dataSourceSet = true;
            detail.RefreshDataCore();
            detailHost.Bind(detail);
        }
        internal static object GetDetailRows(object masterRow, string relationName)
        {
            if (masterRow == null || string.IsNullOrEmpty(relationName)) return null;
            var drv = masterRow as DataRowView;
            if (drv != null && drv.Row.Table.ChildRelations.Contains(relationName)) return drv.CreateChildView(relationName);
            var pd = ColumnView.FindProperty(masterRow, relationName);
            return pd == null ? null : pd.GetValue(masterRow);
        }
        internal void FocusedRowMoved(ColumnView view)
        {
            if (view == MainView && detailHost != null) UpdateDetail();
        }

        // ---- calls from views into the DataGridView that shows them ----
        GridViewHost HostOf(BaseView view)
        {
            if (mainHost.View == view) return mainHost;
            if (detailHost != null && detailHost.View == view) return detailHost;
            return null;
        }
        internal void SyncFocusedRow(ColumnView view) { var h = HostOf(view); if (h != null) h.SyncFocusedRow(); }
        internal void CommitEdit(ColumnView view) { var h = HostOf(view); if (h != null) h.CommitEdit(); }
        internal void BeginEdit(ColumnView view) { var h = HostOf(view); if (h != null) h.Cells.BeginEdit(true); }
        internal void CancelEdit(ColumnView view) { var h = HostOf(view); if (h != null) h.Cells.CancelEdit(); }
        internal bool IsRowSelected(ColumnView view, int rowHandle)
        {
            var h = HostOf(view);
            if (h == null || rowHandle < 0 || rowHandle >= h.Cells.RowCount) return rowHandle == view.FocusedRowHandle;
            return h.Cells.Rows[rowHandle].Selected || rowHandle == view.FocusedRowHandle;
        }
        internal void SelectRow(ColumnView view, int rowHandle, bool select)
        {
            var h = HostOf(view);
            if (h != null && rowHandle >= 0 && rowHandle < h.Cells.RowCount) h.Cells.Rows[rowHandle].Selected = select;
        }
        /// <summary>Maps a point of this control to the DataGridView showing the view (for hit tests).</summary>
        internal DataGridView.HitTestInfo HitTest(ColumnView view, Point p, out GridViewHost host)
        {
            host = HostOf(view) ?? mainHost;
            var pt = host.Cells.PointToClient(PointToScreen(p));
            return host.Cells.HitTest(pt.X, pt.Y);
        }
        internal void ForwardMouse(MouseEventArgs e, int kind, Control from)
        {
            var p = PointToClient(from.PointToScreen(e.Location));
            var me = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            switch (kind)
            {
                case 0: OnMouseDown(me); break;
                case 1: OnMouseUp(me); break;
                case 2: OnMouseMove(me); break;
                case 3: OnMouseClick(me); OnClick(me); break;
                case 4: OnMouseDoubleClick(me); OnDoubleClick(me); break;
            }
        }

        // ---- data source helpers ----
        /// <summary>The rows of a data source: lists, DataTables (their default view), sequences, feedback sources.</summary>
        internal static IList ResolveList(object ds)
        {
            if (ds == null) return new object[0];
            var ls = ds as IListSource;
            if (ls != null) return ls.GetList() ?? new object[0];
            var l = ds as IList;
            if (l != null) return l;
            var en = ds as IEnumerable;
            if (en != null && !(ds is string)) return en.Cast<object>().ToList();
            return new object[] { ds };
        }
        internal static Type ElementType(object ds)
        {
            if (ds == null) return null;
            var fs = ds as DevExpress.Data.Linq.LinqInstantFeedbackSource;
            if (fs != null) return fs.DesignTimeElementType;
            foreach (var i in ds.GetType().GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)) return i.GetGenericArguments()[0];
            return null;
        }
    }

    /// <summary>Tool-tip object of a grid cell.</summary>
    public class GridToolTipInfo
    {
        public GridToolTipInfo(GridView view, CellToolTipInfo info) { View = view; Info = info; }
        public GridView View { get; }
        public CellToolTipInfo Info { get; }
        public override bool Equals(object obj) { var o = obj as GridToolTipInfo; return o != null && o.View == View && Equals(o.Info, Info); }
        public override int GetHashCode() { return Info == null ? 0 : Info.GetHashCode(); }
    }
}
