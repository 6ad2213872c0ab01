// Stand-in for the DevExpress.XtraLayout items (BaseLayoutItem, LayoutControlItem, EmptySpaceItem, LayoutControlGroup,
// TabbedControlGroup), their options and DevExpress.XtraLayout.Utils (Padding, LayoutVisibility, InsertType).
// Items keep the designer's Location and Size (relative to the content area of their group); LayoutControl places
// and stretches them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public enum InsertType { Left, Right, Top, Bottom }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, SupportVertAlignment, Custom }

    public class OptionsToolTip
    {
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text = "";
        private bool textVisible = true;
        private LayoutVisibility visibility = LayoutVisibility.Always;
        private Size size;
        private Point location;

        protected BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            AppearanceItemCaption.Changed += (s, e) => Invalidate();
            OptionsToolTip = new OptionsToolTip();
            Padding = new Utils.Padding(2);
        }

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public OptionsToolTip OptionsToolTip { get; private set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Size TextSize { get; set; }

        public string Text { get { return text; } set { text = value ?? ""; Relayout(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Relayout(); } }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Relayout(); } }
        public Point Location { get { return location; } set { location = value; HasBounds = true; Relayout(); } }
        public Size Size { get { return size; } set { size = value; HasBounds = true; Relayout(); } }

        public LayoutControlGroup Parent { get; internal set; }

        /// <summary>Whether the designer gave this item a place.</summary>
        internal bool HasBounds { get; set; }
        internal Rectangle DesignBounds { get { return new Rectangle(location, size); } set { location = value.Location; size = value.Size; HasBounds = true; } }
        internal bool IsVisible { get { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; } }

        /// <summary>The layout control that shows this item.</summary>
        internal virtual LayoutControl Owner { get { return Parent != null ? Parent.Owner : null; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Relayout(); }

        internal void Relayout() { var o = Owner; if (o != null) o.RequestLayout(); }
        internal void Invalidate() { var o = Owner; if (o != null) o.Invalidate(true); }

        /// <summary>Whether the item can take more room than designed, along the width or the height.</summary>
        internal virtual bool CanGrow(bool vertical)
        {
            var max = MaxSize;
            // With SizeConstraintsType Custom, a nonzero MaxSize along the axis only keeps the
            // item at its designed size here, and MinSize is never read. DevExpress instead holds
            // the item between MinSize and MaxSize.
            if (SizeConstraintsType == SizeConstraintsType.Custom && (vertical ? max.Height : max.Width) > 0) return false;
            return true;
        }

        /// <summary>Puts this item next to another one, splitting that item's place.</summary>
        public void Move(BaseLayoutItem target, InsertType insertType)
        {
            if (target == null || target == this || target.Parent == null) return;
            if (Parent != null && Parent != target.Parent) Parent.Items.Remove(this);
            if (Parent == null) target.Parent.Items.Add(this);
            var group = target.Parent;
            group.FreeSpaceOf(this);
            var r = target.DesignBounds;
            Rectangle mine, theirs;
            switch (insertType)
            {
                case InsertType.Left:
                    mine = new Rectangle(r.X, r.Y, r.Width / 2, r.Height); theirs = new Rectangle(r.X + r.Width / 2, r.Y, r.Width - r.Width / 2, r.Height); break;
                case InsertType.Right:
                    theirs = new Rectangle(r.X, r.Y, r.Width / 2, r.Height); mine = new Rectangle(r.X + r.Width / 2, r.Y, r.Width - r.Width / 2, r.Height); break;
                case InsertType.Top:
                    mine = new Rectangle(r.X, r.Y, r.Width, r.Height / 2); theirs = new Rectangle(r.X, r.Y + r.Height / 2, r.Width, r.Height - r.Height / 2); break;
                default:
                    theirs = new Rectangle(r.X, r.Y, r.Width, r.Height / 2); mine = new Rectangle(r.X, r.Y + r.Height / 2, r.Width, r.Height - r.Height / 2); break;
            }
            target.DesignBounds = theirs;
            DesignBounds = mine;
            Relayout();
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public LayoutControlItem() { TextToControlDistance = -1; }
        public LayoutControlItem(LayoutControl layoutControl, Control control) : this() { Control = control; if (layoutControl != null) layoutControl.Root.Add(this); }

        public int TextToControlDistance { get; set; }

        public Control Control
        {
            get { return control; }
            set { control = value; Relayout(); }
        }

        internal override bool CanGrow(bool vertical)
        {
            if (!base.CanGrow(vertical)) return false;
            if (!vertical || control == null) return true;
            return !LayoutControl.IsSingleLine(control);
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup owner;
        internal LayoutGroupItemCollection(LayoutControlGroup owner) { this.owner = owner; }

        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            if (item.Parent != null && item.Parent != owner) item.Parent.Items.Remove(item);
            item.Parent = owner;
            if (!item.HasBounds) owner.PlaceNewItem(item);
            base.InsertItem(index, item);
            owner.Relayout();
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            if (item.Parent == owner) item.Parent = null;
            owner.Relayout();
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private bool groupBordersVisible = true;

        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); EnableIndentsWithoutBorders = DefaultBoolean.Default; Expanded = true; }

        public LayoutGroupItemCollection Items { get; private set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// ExpandButtonVisible and ExpandButtonLocation are only stored, so no expand button is
        /// drawn here. DevExpress shows one on the group caption.
        /// </summary>
        public bool ExpandButtonVisible { get; set; }
        public GroupElementLocation ExpandButtonLocation { get; set; }
        private bool expanded;
        public bool Expanded { get { return expanded; } set { expanded = value; Relayout(); } }
        public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; Relayout(); } }

        /// <summary>The layout control whose Root this is; or the tabbed group holding this page.</summary>
        internal LayoutControl RootOwner { get; set; }
        internal TabbedControlGroup TabOwner { get; set; }

        internal override LayoutControl Owner
        {
            get
            {
                if (RootOwner != null) return RootOwner;
                if (TabOwner != null) return TabOwner.Owner;
                return base.Owner;
            }
        }

        public LayoutControlItem AddItem()
        {
            var item = new LayoutControlItem();
            Items.Add(item);
            return item;
        }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            Items.Add(item);
            return item;
        }

        public BaseLayoutItem Add(BaseLayoutItem item) { Items.Add(item); return item; }

        public LayoutControlGroup AddGroup()
        {
            var g = new LayoutControlGroup();
            Items.Add(g);
            return g;
        }

        /// <summary>Insets of the content area inside the group's bounds.</summary>
        internal System.Windows.Forms.Padding GetInsets()
        {
            if (TabOwner != null) return System.Windows.Forms.Padding.Empty;
            // The insets here are fixed numbers: 12, or 31 at the top under a visible caption, and
            // 10 for indents without borders. DevExpress takes them from the current skin instead.
            if (groupBordersVisible) return new System.Windows.Forms.Padding(12, TextVisible ? 31 : 12, 12, 12);
            bool indents = EnableIndentsWithoutBorders == DefaultBoolean.True || (EnableIndentsWithoutBorders == DefaultBoolean.Default && RootOwner != null);
            return indents ? new System.Windows.Forms.Padding(10) : System.Windows.Forms.Padding.Empty;
        }

        /// <summary>The designed size of the content area: the group's size less insets, at least the items' extent.</summary>
        internal Size GetDesignContentSize()
        {
            var ins = GetInsets();
            int w = Size.Width - ins.Horizontal, h = Size.Height - ins.Vertical;
            foreach (var i in Items.Where(x => x.HasBounds))
            {
                w = Math.Max(w, i.Location.X + i.Size.Width);
                h = Math.Max(h, i.Location.Y + i.Size.Height);
            }
            return new Size(Math.Max(w, 0), Math.Max(h, 0));
        }

        /// <summary>An item added without a place goes below the others (or fills the empty group).</summary>
        internal void PlaceNewItem(BaseLayoutItem item)
        {
            var placed = Items.Where(x => x.HasBounds).ToList();
            var content = GetDesignContentSize();
            int w = content.Width > 0 ? content.Width : 300;
            if (placed.Count == 0)
            {
                item.DesignBounds = new Rectangle(0, 0, w, content.Height > 0 ? content.Height : 200);
                return;
            }
            int bottom = placed.Max(x => x.Location.Y + x.Size.Height);
            int h = Math.Max(40, bottom / (placed.Count + 1));
            item.DesignBounds = new Rectangle(0, bottom, w, h);
        }

        /// <summary>Before an item moves inside the group: if it was the bottom row, the group's extent shrinks.</summary>
        internal void FreeSpaceOf(BaseLayoutItem item)
        {
            item.HasBounds = false;
        }

        internal override bool CanGrow(bool vertical)
        {
            if (!base.CanGrow(vertical) || (vertical && !Expanded)) return false;
            var visible = Items.Where(i => i.IsVisible).ToList();
            return visible.Count == 0 || visible.Any(i => i.CanGrow(vertical));
        }
    }

    public class TabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class TabbedGroupPages : Collection<LayoutControlGroup>
    {
        private readonly TabbedControlGroup owner;
        internal TabbedGroupPages(TabbedControlGroup owner) { this.owner = owner; }

        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages) Add((LayoutControlGroup)p); }

        protected override void InsertItem(int index, LayoutControlGroup item)
        {
            item.TabOwner = owner;
            item.GroupBordersVisible = false;
            base.InsertItem(index, item);
            owner.PagesChanged();
        }

        protected override void RemoveItem(int index) { this[index].TabOwner = null; base.RemoveItem(index); owner.PagesChanged(); }
    }

    /// <summary>Shows its page groups on the pages of a TabControl.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private int selectedIndex;

        public TabbedControlGroup()
        {
            TabPages = new TabbedGroupPages(this);
            AppearanceTabPage = new TabPageAppearance();
        }

        public TabbedGroupPages TabPages { get; private set; }
        public TabPageAppearance AppearanceTabPage { get; private set; }

        public int SelectedTabPageIndex
        {
            get { return TabControl != null ? TabControl.SelectedIndex : selectedIndex; }
            set { selectedIndex = value; if (TabControl != null && value >= 0 && value < TabControl.TabCount) TabControl.SelectedIndex = value; }
        }

        public LayoutControlGroup SelectedTabPage
        {
            get { int i = SelectedTabPageIndex; return i >= 0 && i < TabPages.Count ? TabPages[i] : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }

        public event EventHandler SelectedPageChanged;

        /// <summary>The TabControl that shows the pages (made by the layout control).</summary>
        internal TabControl TabControl { get; private set; }

        internal TabControl EnsureTabControl()
        {
            if (TabControl == null)
            {
                // The pages are shown on a standard Windows Forms TabControl, so the tab headers
                // keep the system look rather than a DevExpress skin.
                TabControl = new TabControl();
                TabControl.SelectedIndexChanged += (s, e) =>
                {
                    selectedIndex = TabControl.SelectedIndex;
                    var h = SelectedPageChanged; if (h != null) h(this, EventArgs.Empty);
                };
                PagesChanged();
            }
            return TabControl;
        }

        internal void PagesChanged()
        {
            if (TabControl != null)
            {
                while (TabControl.TabPages.Count > TabPages.Count) TabControl.TabPages.RemoveAt(TabControl.TabPages.Count - 1);
                for (int i = 0; i < TabPages.Count; i++)
                {
                    if (i >= TabControl.TabPages.Count) TabControl.TabPages.Add(new LayoutTabPage());
                    TabControl.TabPages[i].Text = TabPages[i].Text;
                    ((LayoutTabPage)TabControl.TabPages[i]).Group = TabPages[i];
                }
                if (selectedIndex >= 0 && selectedIndex < TabControl.TabCount) TabControl.SelectedIndex = selectedIndex;
            }
            Relayout();
        }

        internal override bool CanGrow(bool vertical)
        {
            return base.CanGrow(vertical) && (TabPages.Count == 0 || TabPages.Any(p => p.CanGrow(vertical)));
        }
    }

    /// <summary>A tab page that shows one page group of a tabbed group.</summary>
    internal class LayoutTabPage : TabPage
    {
        internal LayoutControlGroup Group { get; set; }
        internal readonly List<LayoutControl.Caption> Captions = new List<LayoutControl.Caption>();

        public LayoutTabPage() { UseVisualStyleBackColor = true; }

        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); LayoutControl.PaintCaptions(e.Graphics, Captions); }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); LayoutControl.ClickCaptions(Captions, e.Location); }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            var lc = Group != null ? Group.Owner : null;
            if (lc != null) lc.RequestLayout();
        }
    }
}
