// Stand-in for the tree list (TreeList, TreeListColumn, TreeListNode, TreeListOperation and the tree's events):
// a UserControl showing the records of its DataSource as a tree (KeyFieldName/ParentFieldName) in a
// DataGridView whose first column is indented, with expand buttons and optional check boxes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    [ToolboxItem(false), DesignTimeVisible(false)]
    public class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        string caption;
        public TreeListColumn()
        {
            AppearanceCell = new AppearanceObject(); AppearanceHeader = new AppearanceObject();
            Format = new FormatInfo(); OptionsColumn = new TreeListOptionsColumn();
        }
        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get { return string.IsNullOrEmpty(caption) ? FieldName ?? "" : caption; } set { caption = value; Changed(); } }
        public AppearanceObject AppearanceCell { get; }
        public AppearanceObject AppearanceHeader { get; }
        public FormatInfo Format { get; }
        public TreeListOptionsColumn OptionsColumn { get; }
        public RepositoryItem ColumnEdit { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int MinWidth { get; set; } = 20;
        public int Width { get; set; } = 75;
        public SortOrder SortOrder { get; set; }
        public object Tag { get; set; }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = TreeList == null ? 0 : TreeList.Columns.Count(c => c.visible && c != this); if (!value) visibleIndex = -1; Changed(); }
        }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; Changed(); } }
        void Changed() { if (TreeList != null) TreeList.LayoutChanged(); }
        internal string FormatValue(object v) { return DevExpress.XtraGrid.GridFormat.Format(v, Format); }
        public override string ToString() { return Caption; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public TreeListColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        public TreeListColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, TreeListColumn item) { item.TreeList = tree; base.InsertItem(index, item); tree.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].TreeList = null; base.RemoveItem(index); tree.LayoutChanged(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> list = new List<TreeListNode>();
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        public TreeListNode FirstNode { get { return list.FirstOrDefault(); } }
        public TreeListNode LastNode { get { return list.LastOrDefault(); } }
        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }
        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A node of the tree: one record of the data source.</summary>
    public class TreeListNode
    {
        CheckState checkState;
        internal TreeListNode(TreeList tree, int id, object record, TreeListNode parent)
        { TreeList = tree; Id = id; Record = record; ParentNode = parent; Nodes = new TreeListNodes(); }
        internal object Record { get; }
        public TreeList TreeList { get; }
        public int Id { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        /// <summary>
        /// Setting Expanded in this stub only stores the flag, and the rows change on the next
        /// Rebuild. In the tree list, expanding or collapsing a node in code updates the view at
        /// once.
        /// </summary>
        public bool Expanded { get; set; }
        /// <summary>
        /// Visible is likewise only a stored flag, read when Rebuild lists the rows. The tree list
        /// hides or shows the node as soon as the property is set.
        /// </summary>
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        internal CheckState CheckStateCore { set { checkState = value; } }
        public CheckState CheckState { get { return checkState; } set { checkState = value; TreeList.InvalidateTree(); } }
        public bool Checked { get { return checkState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public void CheckAll() { Checked = true; foreach (var n in Nodes) n.CheckAll(); }
        public void UncheckAll() { Checked = false; foreach (var n in Nodes) n.UncheckAll(); }
        public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); TreeList.LayoutChanged(); }
        /// <summary>
        /// Only a TreeListColumn or a field-name string picks a field here. Any other object, such
        /// as an integer column index, leaves the field null, so the lookup does not treat it as a
        /// column. The tree list also accepts a column's absolute index.
        /// </summary>
        public object GetValue(object column)
        {
            var c = column as TreeListColumn;
            string field = c != null ? c.FieldName : column as string;
            return TreeList.GetFieldValue(Record, field);
        }
        public string GetDisplayText(object column)
        {
            var c = column as TreeListColumn ?? TreeList.Columns.ColumnByFieldName(column as string);
            return c == null ? Convert.ToString(GetValue(column)) : c.FormatValue(GetValue(c));
        }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode NextNode
        {
            get { var sib = ParentNode != null ? ParentNode.Nodes : TreeList.Nodes; int i = sib.IndexOf(this); return i >= 0 && i + 1 < sib.Count ? sib[i + 1] : null; }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>Work done on each node by TreeList.NodesIterator.DoOperation.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) { return true; }
        public virtual bool CanContinueIteration(TreeListNode node) { return true; }
        public virtual void FinalizeOperation() { }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum LineStyle { None, Percent50, Dark, Solid, Light, Wide, Large }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum HitInfoType { None, Empty, Cell, Column, Button, NodeCheckBox, RowIndicator, Row }

    /// <summary>
    /// Neither Editable nor ReadOnly has any effect in this stub: the grid is created read-only and
    /// no column's ColumnEdit is used, so cells are never edited. The tree list lets cells be
    /// edited by default.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } }
    /// <summary>
    /// MultiSelect is not read by this stub, whose grid always allows one selected row. With
    /// MultiSelect set, the tree list lets several nodes be selected.
    /// </summary>
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool EnableAppearanceFocusedRow { get; set; } = true; public bool MultiSelect { get; set; } }
    public class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
    }
    public class TreeListAppearanceCollection
    {
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(Graphics graphics, Rectangle bounds, TreeListNode node, TreeListColumn column, object cellValue, string cellText, AppearanceObject appearance)
        { Graphics = graphics; Bounds = bounds; Node = node; Column = column; CellValue = cellValue; CellText = cellText; Appearance = appearance; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object CellValue { get; }
        public string CellText { get; set; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, Point point, TreeListHitInfo hitInfo) { Menu = menu; Point = point; HitInfo = hitInfo; Allow = true; }
        public DXPopupMenu Menu { get; }
        public Point Point { get; }
        public TreeListHitInfo HitInfo { get; }
        public bool Allow { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
        public Point MousePoint { get; internal set; }
    }

    public class TreeListCellToolTipInfo
    {
        public TreeListCellToolTipInfo(TreeListNode node, TreeListColumn column, object obj) { Node = node; Column = column; Object = obj; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Object { get; }
        public override bool Equals(object o) { var t = o as TreeListCellToolTipInfo; return t != null && t.Node == Node && t.Column == Column && Equals(t.Object, Object); }
        public override int GetHashCode() { return (Node == null ? 0 : Node.Id) ^ (Column == null ? 0 : Column.GetHashCode()); }
    }

    public class TreeListNodesIterator
    {
        readonly TreeList tree;
        internal TreeListNodesIterator(TreeList tree) { this.tree = tree; }
        /// <summary>Runs the operation on every node, parents before children.</summary>
        public void DoOperation(TreeListOperation operation)
        {
            Visit(tree.Nodes, operation);
            operation.FinalizeOperation();
        }
        bool Visit(TreeListNodes nodes, TreeListOperation op)
        {
            foreach (var n in nodes.ToList())
            {
                if (!op.CanContinueIteration(n)) return false;
                op.Execute(n);
                if (op.NeedsVisitChildren(n) && !Visit(n.Nodes, op)) return false;
            }
            return true;
        }
    }

    /// <summary>A tree of the data source's records: each record's ParentFieldName value names its parent's KeyFieldName value.</summary>
    [ToolboxItem(true)]
    public class TreeList : UserControl, ISupportInitialize
    {
        readonly DataGridView cells;
        readonly TreeListNodes nodes = new TreeListNodes();
        readonly List<TreeListNode> shown = new List<TreeListNode>();
        List<TreeListColumn> cols = new List<TreeListColumn>();
        object dataSource;
        TreeListNode focusedNode;
        int lockCount, initCount;
        bool binding;
        ToolTipController toolTipController;
        const int Indent = 16, CheckSize = 13;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            LookAndFeel = new UserLookAndFeel();
            NodesIterator = new TreeListNodesIterator(this);
            cells = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None, RowHeadersWidth = 20,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            cells.CellValueNeeded += (s, e) => { var n = NodeAt(e.RowIndex); var c = ColAt(e.ColumnIndex); if (n != null && c != null) e.Value = c.FormatValue(n.GetValue(c)); };
            cells.CellPainting += OnCellPainting;
            cells.CurrentCellChanged += (s, e) => { if (!binding && cells.CurrentCellAddress.Y >= 0) SetFocusedNodeCore(NodeAt(cells.CurrentCellAddress.Y)); };
            cells.CellMouseClick += OnCellMouseClick;
            cells.CellMouseDoubleClick += (s, e) => { var n = NodeAt(e.RowIndex); if (n != null && n.HasChildren && e.ColumnIndex >= 0) { n.Expanded = !n.Expanded; Rebuild(); } };
            cells.KeyDown += OnKeyDown;
            cells.MouseMove += (s, e) => OnMouseMove(ToTree(e));
            cells.MouseDown += (s, e) => OnMouseDown(ToTree(e));
            cells.MouseUp += (s, e) => OnMouseUp(ToTree(e));
            cells.MouseClick += (s, e) => { OnMouseClick(ToTree(e)); OnClick(e); };
            cells.MouseDoubleClick += (s, e) => { OnMouseDoubleClick(ToTree(e)); OnDoubleClick(e); };
            Controls.Add(cells);
            Size = new Size(200, 200);
        }

        public TreeListColumnCollection Columns { get; }
        public RepositoryItemCollection RepositoryItems { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public TreeListNodesIterator NodesIterator { get; }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        /// <summary>
        /// RootValue is not read by this stub. LoadNodes makes a node a root whenever its parent
        /// value is null, matches no record's key, or would close a cycle.
        /// </summary>
        public object RootValue { get; set; }
        public ImageList ColumnsImageList { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public LineStyle TreeLineStyle { get; set; }
        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set { toolTipController = value; if (value != null) value.Attach(this, null); cells.ShowCellToolTips = value == null; }
        }

        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterCheckNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public object DataSource { get { return dataSource; } set { dataSource = value; LoadNodes(); } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) LoadNodes(); }
        public void LockReloadNodes() { lockCount++; }
        public void UnlockReloadNodes() { if (lockCount > 0) lockCount--; if (lockCount == 0) LoadNodes(); }
        /// <summary>
        /// BeginUpdate and EndUpdate share the counter used by LockReloadNodes. Ending the last
        /// lock therefore rebuilds every node from DataSource, keeping only the expanded, checked
        /// and focused state by key. In the tree list, EndUpdate resumes drawing without reloading
        /// the data.
        /// </summary>
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { UnlockReloadNodes(); }
        public void RefreshDataSource() { LoadNodes(); }
        public override void Refresh() { InvalidateTree(); base.Refresh(); }
        public void ExpandAll() { foreach (var n in AllNodes()) n.Expanded = true; Rebuild(); }
        public void CollapseAll() { foreach (var n in AllNodes()) n.Expanded = false; Rebuild(); }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set { SetFocusedNodeCore(value); SyncCurrentRow(); }
        }
        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }
        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Record; }
        public TreeListNode FindNodeByKeyID(object key) { return AllNodes().FirstOrDefault(n => Equals(GetFieldValue(n.Record, KeyFieldName), key)); }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) { return AllNodes().FirstOrDefault(n => Equals(GetFieldValue(n.Record, fieldName), value)); }
        public List<TreeListNode> GetAllCheckedNodes() { return AllNodes().Where(n => n.Checked).ToList(); }

        IEnumerable<TreeListNode> AllNodes() { return Flatten(nodes, false); }
        IEnumerable<TreeListNode> Flatten(TreeListNodes list, bool onlyExpanded)
        {
            foreach (var n in list)
            {
                yield return n;
                if (!onlyExpanded || n.Expanded) foreach (var c in Flatten(n.Nodes, onlyExpanded)) yield return c;
            }
        }

        internal object GetFieldValue(object record, string field)
        {
            var pd = DevExpress.XtraGrid.Views.Base.ColumnView.FindProperty(record, field);
            var v = pd == null ? null : pd.GetValue(record);
            return v is DBNull ? null : v;
        }

        /// <summary>Builds the nodes from the records, keeping the expanded, checked and focused state of the same keys.</summary>
        void LoadNodes()
        {
            if (lockCount > 0 || initCount > 0) return;
            var state = AllNodes().ToDictionary(n => KeyOf(n.Record) ?? n, n => n);
            object focusedKey = focusedNode == null ? null : KeyOf(focusedNode.Record);
            nodes.list.Clear();
            var records = DevExpress.XtraGrid.GridControl.ResolveList(dataSource).Cast<object>().ToList();
            var byKey = new Dictionary<object, TreeListNode>();
            var parentOf = new Dictionary<TreeListNode, object>();
            int id = 0;
            var created = new List<TreeListNode>();
            foreach (var r in records)
            {
                var n = new TreeListNode(this, id++, r, null);
                created.Add(n);
                var k = KeyOf(r);
                if (k != null && !byKey.ContainsKey(k)) byKey[k] = n;
                parentOf[n] = GetFieldValue(r, ParentFieldName);
            }
            // Parents are set through a second pass, since a child may come before its parent.
            var final = new Dictionary<TreeListNode, TreeListNode>();
            foreach (var n in created)
            {
                TreeListNode p; var pk = parentOf[n];
                if (pk != null && byKey.TryGetValue(pk, out p) && p != n) final[n] = p;
            }
            var rebuilt = new Dictionary<TreeListNode, TreeListNode>();
            Func<TreeListNode, TreeListNode> make = null;
            make = n =>
            {
                TreeListNode r;
                if (rebuilt.TryGetValue(n, out r)) return r;
                TreeListNode parent = null, p;
                if (final.TryGetValue(n, out p) && !IsAncestor(n, p, final)) parent = make(p);
                r = new TreeListNode(this, n.Id, n.Record, parent);
                rebuilt[n] = r;
                (parent == null ? nodes.list : parent.Nodes.list).Add(r);
                TreeListNode old;
                if (state.TryGetValue(KeyOf(n.Record) ?? new object(), out old)) { r.Expanded = old.Expanded; r.CheckStateCore = old.CheckState; }
                return r;
            };
            foreach (var n in created) make(n);
            // Only the first column whose SortOrder is set orders the nodes, at each level.
            // Changing a column's SortOrder later does not re-sort until the next reload. The tree
            // list re-sorts when SortOrder changes and combines several sorted columns.
            var sortCol = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            if (sortCol != null) SortNodes(nodes.list, sortCol);
            focusedNode = focusedKey == null ? null : AllNodes().FirstOrDefault(n => Equals(KeyOf(n.Record), focusedKey));
            Rebuild();
        }
        static bool IsAncestor(TreeListNode n, TreeListNode p, Dictionary<TreeListNode, TreeListNode> parents)
        {
            var seen = new HashSet<TreeListNode>();
            for (var x = p; x != null && seen.Add(x); parents.TryGetValue(x, out x)) if (x == n) return true;
            return false;
        }
        void SortNodes(List<TreeListNode> list, TreeListColumn col)
        {
            var sorted = col.SortOrder == SortOrder.Descending
                ? list.OrderByDescending(n => n.GetValue(col), DevExpress.XtraGrid.Views.Base.ValueComparer.Instance).ToList()
                : list.OrderBy(n => n.GetValue(col), DevExpress.XtraGrid.Views.Base.ValueComparer.Instance).ToList();
            list.Clear(); list.AddRange(sorted);
            foreach (var n in list) SortNodes(n.Nodes.list, col);
        }
        object KeyOf(object record) { return GetFieldValue(record, KeyFieldName); }

        internal void LayoutChanged() { if (initCount == 0 && lockCount == 0) Rebuild(); }
        internal void InvalidateTree() { cells.Invalidate(); }

        /// <summary>Shows the expanded nodes as rows and the visible columns as columns.</summary>
        void Rebuild()
        {
            binding = true;
            try
            {
                cells.RowCount = 0;
                var newCols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                if (!newCols.SequenceEqual(cols) || cells.Columns.Count != newCols.Count)
                {
                    cols = newCols;
                    cells.Columns.Clear();
                    double total = Math.Max(1, cols.Sum(c => Math.Max(1, c.Width)));
                    foreach (var c in cols)
                    {
                        var dc = new DataGridViewTextBoxColumn { HeaderText = c.Caption, Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable, MinimumWidth = Math.Max(2, c.MinWidth) };
                        dc.FillWeight = (float)Math.Max(1, Math.Max(1, c.Width) * Math.Min(1.0, 60000 / total));
                        dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                        if (c.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        if (c.AppearanceCell.Options.UseFont && c.AppearanceCell.HasFont) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                        if (c.AppearanceHeader.Options.UseFont && c.AppearanceHeader.HasFont) dc.HeaderCell.Style.Font = c.AppearanceHeader.Font;
                        cells.Columns.Add(dc);
                    }
                }
                else for (int i = 0; i < cols.Count; i++) cells.Columns[i].HeaderText = cols[i].Caption;
                cells.RowHeadersVisible = OptionsView.ShowIndicator;
                cells.ColumnHeadersVisible = OptionsView.ShowColumns;
                cells.CellBorderStyle = OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleHorizontal;
                cells.RowTemplate.Height = Math.Max(cells.RowTemplate.Height, Font.Height + 9);
                shown.Clear();
                shown.AddRange(Flatten(nodes, true).Where(n => n.Visible));
                if (cols.Count > 0) cells.RowCount = shown.Count;
            }
            finally { binding = false; }
            SyncCurrentRow();
        }

        TreeListNode NodeAt(int row) { return row >= 0 && row < shown.Count ? shown[row] : null; }
        TreeListColumn ColAt(int col) { return col >= 0 && col < cols.Count ? cols[col] : null; }

        void SetFocusedNodeCore(TreeListNode node)
        {
            if (node == focusedNode) return;
            var old = focusedNode;
            focusedNode = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }
        void SyncCurrentRow()
        {
            if (focusedNode == null) return;
            for (var p = focusedNode.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) return;
            int row = shown.IndexOf(focusedNode);
            if (row < 0 || cells.Columns.Count == 0 || cells.CurrentCellAddress.Y == row) return;
            binding = true;
            try { cells.CurrentCell = cells[Math.Max(0, cells.CurrentCellAddress.X), row]; }
            catch (InvalidOperationException) { }
            finally { binding = false; }
        }

        // ---- layout of the first column: indent, expand button, check box ----
        Rectangle ButtonRect(Rectangle cell, TreeListNode n) { return new Rectangle(cell.X + n.Level * Indent + 3, cell.Y + (cell.Height - 9) / 2, 9, 9); }
        Rectangle CheckRect(Rectangle cell, TreeListNode n) { return new Rectangle(cell.X + (n.Level + 1) * Indent + 1, cell.Y + (cell.Height - CheckSize) / 2, CheckSize, CheckSize); }
        int TextIndent(TreeListNode n) { return (n.Level + 1) * Indent + (OptionsView.ShowCheckBoxes ? CheckSize + 4 : 0); }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var n = NodeAt(e.RowIndex); var c = ColAt(e.ColumnIndex);
            if (n == null || c == null) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var app = new AppearanceObject();
            app.BackColor = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            app.ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            app.Font = e.CellStyle.Font ?? cells.Font;
            if (c.AppearanceCell.Options.UseTextOptions) app.TextOptions.HAlignment = c.AppearanceCell.TextOptions.HAlignment;
            using (var b = new SolidBrush(app.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            var bounds = e.CellBounds;
            if (e.ColumnIndex == 0)
            {
                if (n.HasChildren)
                {
                    var br = ButtonRect(bounds, n);
                    e.Graphics.FillRectangle(SystemBrushes.Window, br);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, br);
                    e.Graphics.DrawLine(SystemPens.ControlText, br.X + 2, br.Y + 4, br.Right - 2, br.Y + 4);
                    if (!n.Expanded) e.Graphics.DrawLine(SystemPens.ControlText, br.X + 4, br.Y + 2, br.X + 4, br.Bottom - 2);
                }
                if (OptionsView.ShowCheckBoxes)
                    ControlPaint.DrawCheckBox(e.Graphics, CheckRect(bounds, n), (n.CheckState == CheckState.Checked ? ButtonState.Checked : n.CheckState == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal) | ButtonState.Flat);
                int ind = TextIndent(n);
                bounds = new Rectangle(bounds.X + ind, bounds.Y, Math.Max(0, bounds.Width - ind), bounds.Height);
            }
            var value = n.GetValue(c);
            var args = new CustomDrawNodeCellEventArgs(e.Graphics, bounds, n, c, value, c.FormatValue(value), app);
            var back = app.BackColor;
            CustomDrawNodeCell?.Invoke(this, args);
            e.Handled = true;
            if (args.Handled) return;
            if (app.BackColor != back) using (var b = new SolidBrush(app.BackColor)) e.Graphics.FillRectangle(b, bounds);
            var h = app.TextOptions.HAlignment;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, args.CellText ?? "", app.Font, Rectangle.Inflate(bounds, -2, 0), app.ForeColor, flags);
        }

        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var n = NodeAt(e.RowIndex);
            if (n == null) return;
            if (e.Button == MouseButtons.Right) { ShowMenu(cells.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location + new Size(e.X, e.Y)); return; }
            if (e.ColumnIndex != 0 || e.Button != MouseButtons.Left) return;
            var cell = cells.GetCellDisplayRectangle(0, e.RowIndex, false);
            var p = new Point(cell.X + e.X, cell.Y + e.Y);
            if (n.HasChildren && Rectangle.Inflate(ButtonRect(cell, n), 3, 3).Contains(p)) { n.Expanded = !n.Expanded; (n.Expanded ? AfterExpand : AfterCollapse)?.Invoke(this, new NodeEventArgs(n)); Rebuild(); }
            else if (OptionsView.ShowCheckBoxes && Rectangle.Inflate(CheckRect(cell, n), 2, 2).Contains(p)) ToggleCheck(n);
        }
        void ToggleCheck(TreeListNode n)
        {
            n.Checked = !n.Checked;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(n));
        }
        void OnKeyDown(object sender, KeyEventArgs e)
        {
            var n = focusedNode;
            OnKeyDown(e);
            if (n == null) return;
            // Expanding or collapsing by keyboard here calls Rebuild but raises neither
            // AfterExpand nor AfterCollapse, which only the expand-button click raises. The tree
            // list raises these events however a node is expanded or collapsed.
            if (e.KeyCode == Keys.Space && OptionsView.ShowCheckBoxes) { ToggleCheck(n); e.Handled = true; }
            else if ((e.KeyCode == Keys.Right || e.KeyCode == Keys.Add) && n.HasChildren && !n.Expanded) { n.Expanded = true; Rebuild(); e.Handled = true; }
            else if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.Subtract) && n.Expanded) { n.Expanded = false; Rebuild(); e.Handled = true; }
        }

        void ShowMenu(Point cellsPoint)
        {
            var p = PointToClient(cells.PointToScreen(cellsPoint));
            var menu = new DXPopupMenu();
            var e = new PopupMenuShowingEventArgs(menu, p, CalcHitInfo(p));
            PopupMenuShowing?.Invoke(this, e);
            if (e.Allow) menu.ShowPopup(this, p);
        }

        MouseEventArgs ToTree(MouseEventArgs e)
        {
            var p = PointToClient(cells.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        /// <summary>What is at a point of the tree list: a node's cell, a header, its check box ...</summary>
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hi = new TreeListHitInfo { MousePoint = pt, HitInfoType = HitInfoType.None };
            var p = cells.PointToClient(PointToScreen(pt));
            var ht = cells.HitTest(p.X, p.Y);
            hi.Column = ColAt(ht.ColumnIndex);
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell:
                    hi.Node = NodeAt(ht.RowIndex);
                    hi.HitInfoType = HitInfoType.Cell;
                    if (ht.ColumnIndex == 0 && hi.Node != null)
                    {
                        var cell = cells.GetCellDisplayRectangle(0, ht.RowIndex, false);
                        if (hi.Node.HasChildren && ButtonRect(cell, hi.Node).Contains(p)) hi.HitInfoType = HitInfoType.Button;
                        else if (OptionsView.ShowCheckBoxes && CheckRect(cell, hi.Node).Contains(p)) hi.HitInfoType = HitInfoType.NodeCheckBox;
                    }
                    break;
                case DataGridViewHitTestType.RowHeader: hi.Node = NodeAt(ht.RowIndex); hi.HitInfoType = HitInfoType.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitInfoType = HitInfoType.Column; break;
                case DataGridViewHitTestType.None: hi.HitInfoType = HitInfoType.Empty; break;
            }
            return hi;
        }
    }
}
