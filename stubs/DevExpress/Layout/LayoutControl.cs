// Stand-in for DevExpress.XtraLayout.LayoutControl and DevExpress.XtraLayout.Converter.LayoutConverter. The layout
// control places the control of each layout item at the item's designed place, shows captions at the left of the
// controls, draws group frames, shows tabbed groups on a TabControl, and stretches rows and columns that hold
// growable controls (grids, charts, empty space) when it is larger than designed. Hidden items give their rows and
// columns away, a collapsed group keeps its header's height, and a group opened from collapsed takes the height its
// items need and moves what lies under it down; a layout higher than the control scrolls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup root;
        private bool initializing, layingOut;
        /// <summary>The scroll position the captions were placed at; the scroll bars move the controls, not the captions.</summary>
        private Point laidAt;
        private readonly List<Caption> captions = new List<Caption>();

        public LayoutControl()
        {
            OptionsCustomizationForm = new OptionsCustomizationForm();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AutoScroll = true;
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false, EnableIndentsWithoutBorders = DefaultBoolean.True };
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.RootOwner = null;
                root = value;
                if (root != null) root.RootOwner = this;
                RequestLayout();
            }
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; RequestLayout(); }

        public void BeginUpdate() { initializing = true; }
        public void EndUpdate() { initializing = false; RequestLayout(); }

        internal void RequestLayout()
        {
            if (initializing || layingOut || IsDisposed) return;
            PerformLayout();
            Invalidate(true);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initializing || layingOut || root == null) return;
            layingOut = true;
            try
            {
                captions.Clear();
                var client = ClientRectangle;
                laidAt = AutoScrollPosition;
                var area = new Rectangle(laidAt.X, laidAt.Y, Math.Max(client.Width, 1), Math.Max(client.Height, 1));
                Size used = LayoutGroup(root, area, this, captions);
                if (AutoScroll && used.Height > client.Height + 1)
                {
                    // Too high: laid out again beside the vertical scroll bar.
                    captions.Clear();
                    used = LayoutGroup(root, new Rectangle(area.X, area.Y, Math.Max(1, area.Width - SystemInformation.VerticalScrollBarWidth), area.Height), this, captions);
                }
                if (AutoScroll) AutoScrollMinSize = used.Width > client.Width + 1 || used.Height > client.Height + 1 ? used : Size.Empty;
                base.OnLayout(levent);
            }
            finally { layingOut = false; }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X - laidAt.X, AutoScrollPosition.Y - laidAt.Y);
            PaintCaptions(e.Graphics, captions);
        }

        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); ClickCaptions(captions, new Point(e.X - AutoScrollPosition.X + laidAt.X, e.Y - AutoScrollPosition.Y + laidAt.Y)); }

        /// <summary>A click on the header of a group with an expand button collapses or expands it.</summary>
        internal static void ClickCaptions(List<Caption> list, Point p)
        {
            var c = list.FirstOrDefault(x => x.Group != null && x.Group.ExpandButtonVisible && new Rectangle(x.Bounds.X, x.Bounds.Y, x.Bounds.Width, 26).Contains(p));
            if (c != null) c.Group.Expanded = !c.Group.Expanded;
        }

        /// <summary>A caption or frame to paint on a host.</summary>
        internal class Caption
        {
            public Rectangle Bounds;
            public string Text;
            public AppearanceObject Appearance;
            public bool Frame;
            public Font Font;
            public LayoutControlGroup Group;
        }

        internal static void PaintCaptions(Graphics g, List<Caption> list)
        {
            foreach (var c in list)
            {
                var a = c.Appearance;
                if (c.Frame)
                {
                    var r = c.Bounds;
                    g.DrawRectangle(SystemPens.ControlDark, r.X + 2, r.Y + 2, r.Width - 5, r.Height - 5);
                    if (!string.IsNullOrEmpty(c.Text))
                    {
                        var head = new Rectangle(r.X + 3, r.Y + 3, r.Width - 6, 22);
                        g.FillRectangle(SystemBrushes.ControlLight, head);
                        TextRenderer.DrawText(g, (c.Group != null && c.Group.ExpandButtonVisible ? (c.Group.Expanded ? "[-] " : "[+] ") : "") + c.Text, new Font(c.Font, FontStyle.Bold), new Rectangle(head.X + 6, head.Y, head.Width - 12, head.Height), SystemColors.ControlText,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    }
                    continue;
                }
                var font = a != null && a.Options.UseFont && a.HasFont ? a.Font : c.Font;
                var color = a != null && a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : SystemColors.ControlText;
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
                var h = a != null && a.Options.UseTextOptions ? a.TextOptions.HAlignment : HorzAlignment.Near;
                flags |= h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
                if (a != null && a.Options.UseBackColor && !a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, c.Bounds);
                TextRenderer.DrawText(g, c.Text, font, c.Bounds, color, flags);
            }
        }

        /// <summary>Controls that keep one line's height whatever room they get.</summary>
        internal static bool IsSingleLine(Control c)
        {
            if (c is MemoEdit || c is RadioGroup || c is PictureEdit) return false;
            if (c is LabelControl) return ((LabelControl)c).AutoSizeMode != LabelAutoSizeMode.Vertical;
            if (c is TextBox) return !((TextBox)c).Multiline;
            return c is BaseEdit || c is ButtonBase || c is Label || c is ComboBox || c is DateTimePicker || c is NumericUpDown || c is ProgressBar;
        }

        /// <summary>Places a group's items in an area; returns the size it needed.</summary>
        private Size LayoutGroup(LayoutControlGroup group, Rectangle area, Control host, List<Caption> hostCaptions)
        {
            var ins = group.GetInsets();
            if (group.GroupBordersVisible && group.TabOwner == null)
                hostCaptions.Add(new Caption { Bounds = group.Expanded ? area : new Rectangle(area.X, area.Y, area.Width, CollapsedHeight), Text = group.TextVisible ? group.Text : null, Frame = true, Font = Font, Group = group });
            if (!group.Expanded) { foreach (var i in group.Items) HideItem(i); return new Size(area.Width, CollapsedHeight); }
            var content = new Rectangle(area.X + ins.Left, area.Y + ins.Top, Math.Max(0, area.Width - ins.Horizontal), Math.Max(0, area.Height - ins.Vertical));
            var items = group.Items.ToList();
            var visible = items.Where(i => i.IsVisible && i.HasBounds).ToList();
            foreach (var hidden in items.Where(i => !i.IsVisible)) HideItem(hidden);

            var xs = MapAxis(visible, false, content.X, content.Width, out int usedW);
            var ys = MapAxis(visible, true, content.Y, content.Height, out int usedH);
            foreach (var item in visible)
            {
                int x1 = xs[item.Location.X], x2 = xs[item.Location.X + item.Size.Width];
                int y1 = ys[item.Location.Y], y2 = ys[item.Location.Y + Extent(item)];
                LayoutItem(item, new Rectangle(x1, y1, x2 - x1, y2 - y1), host, hostCaptions);
            }
            return new Size(usedW + ins.Horizontal, usedH + ins.Vertical);
        }

        /// <summary>
        /// Maps designed coordinates of one axis to actual ones: segments between item edges keep their length,
        /// segments no visible item covers collapse, and the spare room goes to segments with a growable item; short of
        /// room, those give up room down to the least their items take (Least) and the rest runs past the end (to
        /// scroll). A group that needs more than its designed height grows at its bottom: into spare room, else past the end.
        /// </summary>
        private static Dictionary<int, int> MapAxis(List<BaseLayoutItem> items, bool vertical, int origin, int available, out int used)
        {
            var edges = new SortedSet<int> { 0 };
            foreach (var i in items)
            {
                edges.Add(vertical ? i.Location.Y : i.Location.X);
                edges.Add(vertical ? i.Location.Y + Extent(i) : i.Location.X + i.Size.Width);
            }
            var list = edges.ToList();
            int n = list.Count - 1;
            var len = new double[Math.Max(n, 0)];
            var grow = new bool[Math.Max(n, 0)];
            var keep = new double[Math.Max(n, 0)];
            var keepOf = items.ToDictionary(i => i, i => vertical ? Math.Min(1, Least(i) / Math.Max(1, Extent(i))) : 0.3);
            for (int s = 0; s < n; s++)
            {
                int a = list[s], b = list[s + 1];
                bool covered = false, growable = false;
                keep[s] = 0.3;
                foreach (var i in items)
                {
                    int i1 = vertical ? i.Location.Y : i.Location.X, i2 = i1 + (vertical ? Extent(i) : i.Size.Width);
                    if (i1 <= a && i2 >= b) { covered = true; if (i.CanGrow(vertical)) growable = true; keep[s] = Math.Max(keep[s], keepOf[i]); }
                }
                len[s] = covered ? b - a : 0;
                grow[s] = growable;
            }
            double grown = 0;
            if (vertical) foreach (var i in items)
            {
                int more = Needed(i) - Extent(i), s = list.IndexOf(i.Location.Y + Extent(i)) - 1;
                if (more > 0) { double was = len[s]; len[s] = Math.Max(len[s], list[s + 1] - list[s] + more); grown += len[s] - was; grow[s] = false; }
            }
            double total = len.Sum(), growTotal = Enumerable.Range(0, n).Where(s => grow[s]).Sum(s => len[s]), room = Enumerable.Range(0, n).Where(s => grow[s]).Sum(s => len[s] * (1 - keep[s]));
            double extra = available - total, give = room > 0 ? Math.Max(-1, Math.Min(0, (extra + grown) / room)) : 0;
            if (growTotal > 0)
                for (int s = 0; s < n; s++) if (grow[s]) len[s] *= extra >= 0 ? 1 + extra / growTotal : 1 + (1 - keep[s]) * give;
            var map = new Dictionary<int, int>();
            double pos = origin;
            for (int s = 0; s <= n; s++)
            {
                map[list[s]] = (int)Math.Round(pos);
                if (s < n) pos += len[s];
            }
            used = (int)Math.Round(pos - origin);
            return map;
        }

        /// <summary>Height of a collapsed group: its header only.</summary>
        private const int CollapsedHeight = 30;
        private static int Extent(BaseLayoutItem i) { var g = i as LayoutControlGroup; return g != null && !g.Expanded ? CollapsedHeight : i.Size.Height; }

        /// <summary>Height an item needs: an open group at least what its items need (one designed collapsed has its header's height).</summary>
        private static int Needed(BaseLayoutItem i)
        {
            var g = i as LayoutControlGroup;
            if (g == null || !g.Expanded) return Extent(i);
            return Math.Max(i.Size.Height, g.Items.Where(x => x.IsVisible && x.HasBounds).Select(x => x.Location.Y + Needed(x)).DefaultIfEmpty(0).Max() + g.GetInsets().Vertical);
        }

        /// <summary>
        /// Least height an item takes: an open group what its items take at their least, a growable grid, chart or plain
        /// empty space 30% of its height, anything else (editors, labels, captions, collapsed groups) its height.
        /// </summary>
        private static double Least(BaseLayoutItem i)
        {
            var g = i as LayoutControlGroup;
            var c = (i as LayoutControlItem)?.Control;
            if (g == null || !g.Expanded) return i.CanGrow(true) && !(i is EmptySpaceItem && i.TextVisible) && !(c is BaseEdit || c is Label) ? 0.3 * Extent(i) : Extent(i);
            MapAxis(g.Items.Where(x => x.IsVisible && x.HasBounds).ToList(), true, 0, 0, out int used);
            return used + g.GetInsets().Vertical;
        }

        private void LayoutItem(BaseLayoutItem item, Rectangle r, Control host, List<Caption> hostCaptions)
        {
            var group = item as LayoutControlGroup;
            if (group != null) { LayoutGroup(group, r, host, hostCaptions); return; }
            var tabbed = item as TabbedControlGroup;
            if (tabbed != null) { LayoutTabbed(tabbed, r, host); return; }

            var pad = item.Padding;
            var inner = new Rectangle(r.X + pad.Left, r.Y + pad.Top, Math.Max(0, r.Width - pad.Left - pad.Right), Math.Max(0, r.Height - pad.Top - pad.Bottom));
            var lci = item as LayoutControlItem;
            bool showText = item.TextVisible && !string.IsNullOrEmpty(item.Text);
            if (lci == null)
            {
                if (showText) hostCaptions.Add(new Caption { Bounds = inner, Text = item.Text, Appearance = item.AppearanceItemCaption, Font = Font });
                return;
            }
            int textW = 0;
            if (showText)
            {
                var font = item.AppearanceItemCaption.Options.UseFont && item.AppearanceItemCaption.HasFont ? item.AppearanceItemCaption.Font : Font;
                textW = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, font).Width;
                int dist = lci.TextToControlDistance >= 0 ? lci.TextToControlDistance : 3;
                hostCaptions.Add(new Caption { Bounds = new Rectangle(inner.X, inner.Y, textW, inner.Height), Text = item.Text, Appearance = item.AppearanceItemCaption, Font = Font });
                textW += dist;
            }
            var c = lci.Control;
            if (c == null) return;
            if (c.Parent != host) host.Controls.Add(c);
            var cr = new Rectangle(inner.X + textW, inner.Y, Math.Max(0, inner.Width - textW), inner.Height);
            if (IsSingleLine(c) && !(c is LabelControl))
            {
                int h = Math.Min(cr.Height, c.Height > 0 ? Math.Max(c.Height, 20) : cr.Height);
                cr = new Rectangle(cr.X, cr.Y + (cr.Height - h) / 2, cr.Width, h);
            }
            c.Dock = DockStyle.None;
            c.Bounds = cr;
            if (hiddenByLayout.Remove(c)) c.Visible = true;
        }

        private void LayoutTabbed(TabbedControlGroup tabbed, Rectangle r, Control host)
        {
            var tc = tabbed.EnsureTabControl();
            if (tc.Parent != host) host.Controls.Add(tc);
            tc.Bounds = new Rectangle(r.X + 2, r.Y + 2, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - 4));
            if (hiddenByLayout.Remove(tc)) tc.Visible = true;
            foreach (LayoutTabPage page in tc.TabPages)
            {
                if (page.Group == null) continue;
                page.Text = page.Group.Text;
                page.Captions.Clear();
                var area = page.ClientRectangle;
                if (area.Width <= 0 || area.Height <= 0) area = new Rectangle(0, 0, Math.Max(1, tc.Width - 8), Math.Max(1, tc.Height - 26));
                LayoutGroup(page.Group, area, page, page.Captions);
                page.Invalidate();
            }
        }

        /// <summary>Controls this layout hid because their item is hidden; shown again when the item is.</summary>
        private readonly HashSet<Control> hiddenByLayout = new HashSet<Control>();

        private void HideItem(BaseLayoutItem item)
        {
            var lci = item as LayoutControlItem;
            if (lci != null && lci.Control != null) { lci.Control.Visible = false; hiddenByLayout.Add(lci.Control); }
            var g = item as LayoutControlGroup;
            if (g != null) foreach (var i in g.Items) HideItem(i);
            var t = item as TabbedControlGroup;
            if (t != null && t.TabControl != null) { t.TabControl.Visible = false; hiddenByLayout.Add(t.TabControl); }
        }
    }
}

namespace DevExpress.XtraLayout.Converter
{
    public class LayoutConverter : Component
    {
        public LayoutConverter() { }
        public LayoutConverter(IContainer container) : this() { if (container != null) container.Add(this); }
    }
}
