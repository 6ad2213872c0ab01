// Stand-in for DevExpress.Utils.Menu (DXMenuItem, DXSubMenuItem, DXPopupMenu): menu items shown as a ContextMenuStrip.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() : this("") { }
        public DXMenuItem(string caption) { Caption = caption; Enabled = true; Visible = true; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }

        public string Caption { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool BeginGroup { get; set; }

        public event EventHandler Click;

        internal void OnClick() { var h = Click; if (h != null) h(this, EventArgs.Empty); }

        internal virtual ToolStripMenuItem CreateToolStripItem()
        {
            var mi = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            mi.Click += (s, e) => OnClick();
            return mi;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() : this("") { }
        public DXSubMenuItem(string caption) : base(caption) { Items = new DXMenuItemCollection(); }

        public DXMenuItemCollection Items { get; private set; }

        internal override ToolStripMenuItem CreateToolStripItem()
        {
            var mi = base.CreateToolStripItem();
            AddItems(mi.DropDownItems);
            return mi;
        }

        internal void AddItems(ToolStripItemCollection target)
        {
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(item.CreateToolStripItem());
            }
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }

        /// <summary>Shows the menu at a point of a control; returns false when it has no visible item.</summary>
        internal bool ShowPopup(Control control, Point p)
        {
            var strip = new ContextMenuStrip();
            AddItems(strip.Items);
            if (strip.Items.Count == 0) { strip.Dispose(); return false; }
            strip.Closed += (s, e) => control.BeginInvoke(new Action(strip.Dispose));
            strip.Show(control, p);
            return true;
        }
    }
}
