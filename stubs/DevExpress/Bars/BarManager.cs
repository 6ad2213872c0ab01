// Stand-in for the DevExpress BarManager, Bar, BarDockControl, PopupMenu, PopupControlContainer and
// BarAndDockingController. The manager shows each bar as a MenuStrip (main menu), StatusStrip (status bar) or ToolStrip
// in the bar dock control of its side, and each bar item as ToolStripItems whose clicks raise ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool AllowRename { get; set; }
    }

    public class Bar : Component
    {
        private bool visible = true;

        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            LinksPersistInfo.Changed += (s, e) => { if (Manager != null) Manager.RebuildBar(this); };
            OptionsBar = new BarOptions();
        }

        public Bar(BarManager manager, string name) : this() { BarName = name; Text = name; if (manager != null) manager.Bars.Add(this); }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Strip != null) Strip.Visible = value; }
        }

        public BarItemLink AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); return item.links.LastOrDefault(); }

        /// <summary>The strip that shows this bar.</summary>
        internal ToolStrip Strip { get; set; }
    }

    public class BarCollection : Collection<Bar>
    {
        private readonly BarManager manager;
        internal BarCollection(BarManager manager) { this.manager = manager; }

        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }

        public Bar this[string name] { get { return this.FirstOrDefault(b => b.BarName == name); } }

        protected override void InsertItem(int index, Bar item) { item.Manager = manager; base.InsertItem(index, item); manager.RebuildBar(item); }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }

        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }

        public BarItem this[string name] { get { return this.FirstOrDefault(i => i.Name == name); } }

        protected override void InsertItem(int index, BarItem item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }

        protected override void InsertItem(int index, BarDockControl item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    /// <summary>The band at one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CausesValidation = false;
        }

        public BarManager Manager { get; set; }

        internal BarDockStyle Side
        {
            get
            {
                switch (Dock)
                {
                    case DockStyle.Bottom: return BarDockStyle.Bottom;
                    case DockStyle.Left: return BarDockStyle.Left;
                    case DockStyle.Right: return BarDockStyle.Right;
                    default: return BarDockStyle.Top;
                }
            }
        }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) : this() { if (container != null) container.Add(this); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        private bool initializing;
        private Bar mainMenu, statusBar;

        public BarManager()
        {
            Bars = new BarCollection(this);
            Items = new BarItems(this);
            DockControls = new BarDockControls(this);
            RepositoryItems = new RepositoryItemCollection();
        }

        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public BarCollection Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public BarAndDockingController Controller { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }

        public Bar MainMenu { get { return mainMenu; } set { mainMenu = value; RebuildBar(value); } }
        public Bar StatusBar { get { return statusBar; } set { statusBar = value; RebuildBar(value); } }

        /// <summary>The edit item link whose editor the user last used.</summary>
        public BarEditItemLink ActiveEditItemLink { get; internal set; }

        public Control Form
        {
            get { return form; }
            set { form = value; RebuildAll(); }
        }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs e) { var h = ItemClick; if (h != null) h(this, e); }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; RebuildAll(); }

        public void BeginUpdate() { initializing = true; }
        public void EndUpdate() { initializing = false; RebuildAll(); }

        private void RebuildAll()
        {
            if (initializing || form == null) return;
            foreach (var bar in Bars) RebuildBar(bar);
        }

        /// <summary>(Re)creates the strip of a bar and puts it in the dock control of its side.</summary>
        internal void RebuildBar(Bar bar)
        {
            if (bar == null || initializing || form == null || !Bars.Contains(bar)) return;
            // A bottom-docked bar is drawn as a status bar whenever StatusBar is not set, whereas
            // DevExpress draws it as an ordinary toolbar at the bottom.
            bool isMain = bar == mainMenu, isStatus = bar == statusBar || (bar.DockStyle == BarDockStyle.Bottom && statusBar == null);
            ToolStrip strip = bar.Strip;
            bool fresh = strip == null;
            if (fresh)
            {
                strip = isMain ? new MenuStrip() : isStatus ? new StatusStrip { SizingGrip = bar.OptionsBar.DrawSizeGrip, ShowItemToolTips = true } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Name = bar.BarName;
                strip.Text = bar.Text;
                if (isStatus) strip.Dock = DockStyle.Bottom; else strip.Dock = bar.DockStyle == BarDockStyle.Left || bar.DockStyle == BarDockStyle.Right ? DockStyle.Fill : DockStyle.Top;
                if (bar.DockStyle == BarDockStyle.Left || bar.DockStyle == BarDockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                bar.Strip = strip;
            }
            else
            {
                foreach (var old in strip.Items.Cast<ToolStripItem>().ToArray()) old.Dispose();
                strip.Items.Clear();
            }
            strip.SuspendLayout();
            AddLinks(strip, strip.Items, bar.LinksPersistInfo, false);
            strip.ResumeLayout();
            strip.Visible = bar.Visible;
            if (fresh)
            {
                // Floating bars (None or Standalone) go into the top dock in this stub, and
                // FloatLocation is ignored; DevExpress shows a None-docked bar floating at
                // FloatLocation.
                var host = GetDockControl(bar.DockStyle == BarDockStyle.None || bar.DockStyle == BarDockStyle.Standalone ? BarDockStyle.Top : bar.DockStyle);
                host.Controls.Add(strip);
                // Bars of a lower DockRow stand above: Dock=Top places the last added control on top.
                var ordered = Bars.Where(b => b.Strip != null && b.Strip.Parent == host).OrderByDescending(b => b.DockRow).ThenByDescending(b => b.DockCol).ToList();
                for (int i = 0; i < ordered.Count; i++) host.Controls.SetChildIndex(ordered[i].Strip, i);
                if (isMain && form is Form && ((Form)form).MainMenuStrip == null) ((Form)form).MainMenuStrip = (MenuStrip)strip;
            }
        }

        private BarDockControl GetDockControl(BarDockStyle side)
        {
            var dc = DockControls.FirstOrDefault(d => d.Side == side);
            if (dc == null)
            {
                dc = new BarDockControl();
                dc.Dock = side == BarDockStyle.Bottom ? DockStyle.Bottom : side == BarDockStyle.Left ? DockStyle.Left : side == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                DockControls.Add(dc);
            }
            if (dc.Parent == null && form != null) form.Controls.Add(dc);
            return dc;
        }

        /// <summary>Adds the ToolStripItems of a list of links (with separators for BeginGroup).</summary>
        internal static void AddLinks(ToolStrip strip, ToolStripItemCollection target, IEnumerable<LinkPersistInfo> linkInfos, bool inDropDown)
        {
            foreach (var info in linkInfos)
            {
                if (info.Item == null) continue;
                ToolStripSeparator sep = null;
                if (info.BeginGroup && target.Count > 0)
                {
                    sep = new ToolStripSeparator();
                    target.Add(sep);
                }
                bool first = true;
                foreach (var t in info.Item.CreateLinks(strip, inDropDown).ToList())
                {
                    target.Add(t);
                    if (first && sep != null && t.Tag is BarItemLink) { ((BarItemLink)t.Tag).Separator = sep; sep.Visible = info.Item.IsVisible; }
                    first = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var b in Bars) if (b.Strip != null) b.Strip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A context menu made of bar item links; ShowPopup shows it at a screen point.</summary>
    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu() { LinksPersistInfo = new LinksInfo(); }
        public PopupMenu(IContainer container) : base(container) { LinksPersistInfo = new LinksInfo(); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public LinksInfo LinksPersistInfo { get; private set; }
        public BarManager Manager { get; set; }

        public event EventHandler Popup;
        public event EventHandler CloseUp;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>
        /// This stub always returns null here, even though the item is added, whereas DevExpress
        /// returns the BarItemLink created for the item.
        /// </summary>
        public BarItemLink AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); return null; }

        public void ShowPopup(Point screenPoint)
        {
            foreach (var old in Items.Cast<ToolStripItem>().ToArray()) old.Dispose();
            Items.Clear();
            BarManager.AddLinks(this, Items, LinksPersistInfo, true);
            var h = Popup; if (h != null) h(this, EventArgs.Empty);
            Show(screenPoint);
        }

        public void HidePopup() { Close(); }

        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            base.OnClosed(e);
            var h = CloseUp; if (h != null) h(this, EventArgs.Empty);
        }
    }

    /// <summary>A panel shown as a drop-down by the bar items; HidePopup closes it.</summary>
    public class PopupControlContainer : Panel
    {
        private ToolStripDropDown dropDown;

        public PopupControlContainer() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }

        public BarManager Manager { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
                dropDown.Items.Add(new ToolStripControlHost(this) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty });
            }
            Visible = true;
            dropDown.Items[0].Size = Size;
            dropDown.Size = new Size(Width + 2, Height + 2);
            dropDown.Show(screenPoint);
        }

        public void HidePopup() { if (dropDown != null && dropDown.Visible) dropDown.Close(); }
    }
}
