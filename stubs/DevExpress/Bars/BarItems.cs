// Stand-in for the DevExpress bar items (BarItem, BarButtonItem, BarCheckItem, BarSubItem, BarStaticItem,
// BarEditItem, BarLinkContainerItem), their links (LinkPersistInfo, BarItemLink, BarEditItemLink) and the item events.
// Each item keeps the ToolStripItems that show it and updates them when its caption, state or visibility changes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemCancelEventArgs : CancelEventArgs
    {
        public ItemCancelEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemCancelEventHandler(object sender, ItemCancelEventArgs e);

    /// <summary>A placement of an item in a bar, sub-menu or popup menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        internal event EventHandler Changed;

        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }

        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        private void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }

    /// <summary>A shown instance of an item: the ToolStripItem in one bar or menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, ToolStripItem toolStripItem) { Item = item; ToolStripItem = toolStripItem; }
        public BarItem Item { get; private set; }
        internal ToolStripItem ToolStripItem { get; private set; }
        internal ToolStripSeparator Separator { get; set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get { return ToolStripItem.Visible; } }
    }

    public class BarEditItemLink : BarItemLink
    {
        internal BarEditItemLink(BarEditItem item, ToolStripItem host, BaseEdit editor) : base(item, host) { Editor = editor; }
        public BaseEdit Editor { get; private set; }
        /// <summary>
        /// This stub always returns the link's editor, whereas DevExpress returns null while the
        /// link's editor is not active.
        /// </summary>
        public BaseEdit ActiveEditor { get { return Editor; } }
        internal ToolStripLabel CaptionLabel { get; set; }

        /// <summary>Stores the editor's value in the item (the stand-in stores it at each change already).</summary>
        public void PostEditor() { ((BarEditItem)Item).EditValue = Editor.EditValue; }
        /// <summary>
        /// This stub leaves the editor shown and does nothing here, whereas DevExpress closes the
        /// link's active in-place editor.
        /// </summary>
        public void HideEditor() { }
        public void ShowEditor() { Editor.Focus(); }
    }

    public abstract class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private Image glyph;
        private string hint;
        private SuperToolTip superTip;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        protected BarItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => UpdateLinks();
        }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Image LargeGlyph { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// The shortcut is only stored in this stub and is never set on the ToolStripItems, so the
        /// key does not click the item; in DevExpress, pressing it raises the item's click.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateLinks(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateLinks(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateLinks(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateLinks(); } }
        public string Hint { get { return hint; } set { hint = value; UpdateLinks(); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateLinks(); } }

        public IEnumerable<BarItemLink> Links { get { return links; } }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        public void PerformClick() { OnClick(links.FirstOrDefault()); }

        internal virtual void OnClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            var p = ItemPress; if (p != null) p(this, e);
            var h = ItemClick; if (h != null) h(this, e);
            if (Manager != null) Manager.RaiseItemClick(e);
        }

        internal bool IsVisible { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        internal Image GetGlyph()
        {
            if (glyph != null) return glyph;
            return Manager != null ? ImageCollection.GetImage(Manager.Images, ImageIndex) : null;
        }

        /// <summary>Creates the ToolStripItem(s) that show this item in a strip (top) or a drop-down.</summary>
        internal abstract IEnumerable<ToolStripItem> CreateLinks(ToolStrip strip, bool inDropDown);

        internal ToolStripItem Register(ToolStripItem tsi)
        {
            var link = CreateLink(tsi);
            links.Add(link);
            tsi.Tag = link;
            tsi.Disposed += (s, e) => links.Remove(link);
            UpdateLink(link);
            return tsi;
        }

        internal virtual BarItemLink CreateLink(ToolStripItem tsi) { return new BarItemLink(this, tsi); }

        internal void UpdateLinks() { foreach (var l in links.ToArray()) UpdateLink(l); }

        internal virtual void UpdateLink(BarItemLink link)
        {
            var t = link.ToolStripItem;
            if (!(t is ToolStripControlHost)) t.Text = caption;
            t.Enabled = enabled;
            t.Visible = IsVisible;
            if (link.Separator != null) link.Separator.Visible = IsVisible;
            var g = GetGlyph();
            if (g != null && !(t is ToolStripControlHost)) t.Image = g;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) t.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont && Appearance.HasFont) t.Font = Appearance.Font;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) t.BackColor = Appearance.BackColor;
            if (Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
            t.ToolTipText = GetToolTipText();
        }

        internal string GetToolTipText()
        {
            if (superTip != null && superTip.Items.Count > 0)
            {
                string title = superTip.GetTitle(), body = superTip.GetBody();
                return string.IsNullOrEmpty(title) ? body : string.IsNullOrEmpty(body) ? title : title + Environment.NewLine + body;
            }
            return hint;
        }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class BarButtonItem : BarItem
    {
        private BarButtonStyle buttonStyle;
        private bool down;

        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; if (manager != null) manager.Items.Add(this); }

        public BarButtonStyle ButtonStyle { get { return buttonStyle; } set { buttonStyle = value; UpdateLinks(); } }
        public bool Down { get { return down; } set { if (down == value) return; down = value; UpdateLinks(); OnDownChanged(); } }
        /// <summary>
        /// This stub ignores AllowAllUp and GroupIndex, so check buttons do not act as a group; in
        /// DevExpress, pressing one checked button of a GroupIndex group releases the others.
        /// </summary>
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        /// <summary>
        /// The drop-down menu is only stored in this stub and no arrow or popup shows it, unlike
        /// DevExpress, where a DropDown-style button opens this menu.
        /// </summary>
        public PopupMenu DropDownControl { get; set; }

        public event ItemClickEventHandler DownChanged;

        internal virtual bool IsCheck { get { return buttonStyle == BarButtonStyle.Check || buttonStyle == BarButtonStyle.CheckDropDown; } }

        internal virtual void OnDownChanged() { var h = DownChanged; if (h != null) h(this, new ItemClickEventArgs(this, links.FirstOrDefault())); }

        internal override void OnClick(BarItemLink link)
        {
            if (IsCheck) Down = !Down;
            base.OnClick(link);
        }

        internal override IEnumerable<ToolStripItem> CreateLinks(ToolStrip strip, bool inDropDown)
        {
            ToolStripItem t;
            if (inDropDown || strip is MenuStrip) t = new ToolStripMenuItem();
            else t = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            t.Click += (s, e) => OnClick((BarItemLink)((ToolStripItem)s).Tag);
            yield return Register(t);
        }

        internal override void UpdateLink(BarItemLink link)
        {
            base.UpdateLink(link);
            bool check = IsCheck && Down;
            var mi = link.ToolStripItem as ToolStripMenuItem;
            if (mi != null) mi.Checked = check;
            var b = link.ToolStripItem as ToolStripButton;
            if (b != null) b.Checked = check;
        }
    }

    public class BarCheckItem : BarButtonItem
    {
        public BarCheckItem() { }

        public bool Checked { get { return Down; } set { Down = value; } }

        public event ItemClickEventHandler CheckedChanged;

        internal override bool IsCheck { get { return true; } }

        internal override void OnDownChanged()
        {
            base.OnDownChanged();
            var h = CheckedChanged; if (h != null) h(this, new ItemClickEventArgs(this, links.FirstOrDefault()));
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { }

        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int Width { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }

        internal override IEnumerable<ToolStripItem> CreateLinks(ToolStrip strip, bool inDropDown)
        {
            ToolStripItem t = strip is StatusStrip ? new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring } : new ToolStripLabel();
            if (AutoSize == BarStaticItemSize.None && Width > 0) { t.AutoSize = false; t.Width = Width; }
            t.Click += (s, e) => OnClick((BarItemLink)((ToolStripItem)s).Tag);
            yield return Register(t);
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo();
            LinksPersistInfo.Changed += (s, e) => RebuildDropDowns();
        }

        public LinksInfo LinksPersistInfo { get; private set; }

        public event EventHandler Popup;

        public BarItemLink AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); return item.links.LastOrDefault(); }

        internal override IEnumerable<ToolStripItem> CreateLinks(ToolStrip strip, bool inDropDown)
        {
            ToolStripDropDownItem t;
            if (inDropDown || strip is MenuStrip) t = new ToolStripMenuItem();
            else t = new ToolStripDropDownButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            t.DropDownOpening += (s, e) => { var h = Popup; if (h != null) h(this, EventArgs.Empty); };
            Register(t);
            BarManager.AddLinks(strip, t.DropDownItems, LinksPersistInfo, true);
            yield return t;
        }

        private void RebuildDropDowns()
        {
            foreach (var l in links.ToArray())
            {
                var dd = l.ToolStripItem as ToolStripDropDownItem;
                if (dd == null) continue;
                foreach (var old in dd.DropDownItems.Cast<ToolStripItem>().ToArray()) old.Dispose();
                dd.DropDownItems.Clear();
                BarManager.AddLinks(dd.Owner, dd.DropDownItems, LinksPersistInfo, true);
            }
        }
    }

    /// <summary>Shows its links in place of itself.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { LinksPersistInfo = new LinksInfo(); }

        public LinksInfo LinksPersistInfo { get; private set; }

        internal override IEnumerable<ToolStripItem> CreateLinks(ToolStrip strip, bool inDropDown)
        {
            var items = new List<ToolStripItem>();
            var holder = new ToolStripSeparator { Visible = false };
            Register(holder);
            var tmp = new ToolStripDropDownMenu();
            BarManager.AddLinks(strip, tmp.Items, LinksPersistInfo, inDropDown);
            items.AddRange(tmp.Items.Cast<ToolStripItem>());
            tmp.Items.Clear();
            return items;
        }

        internal override void UpdateLink(BarItemLink link) { link.ToolStripItem.Visible = false; }
    }

    /// <summary>An editor in a bar: the editor of its repository item (Edit), hosted in a ToolStripControlHost.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private RepositoryItem edit;
        private int editWidth = 100;
        private bool posting;

        public BarEditItem() { }

        public RepositoryItem Edit { get { return edit; } set { edit = value; } }
        public int EditWidth { get { return editWidth; } set { editWidth = value; foreach (var l in links) l.ToolStripItem.Width = value; } }
        public int Width { get { return EditWidth; } set { EditWidth = value; } }
        public int EditHeight { get; set; }

        public event EventHandler EditValueChanged;
        public event ItemCancelEventHandler ShowingEditor;
        public event ItemClickEventHandler HiddenEditor;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                if (!posting) foreach (var l in links.OfType<BarEditItemLink>()) l.Editor.SetEditValueSilently(value);
                var h = EditValueChanged; if (h != null) h(this, EventArgs.Empty);
            }
        }

        internal override IEnumerable<ToolStripItem> CreateLinks(ToolStrip strip, bool inDropDown)
        {
            var list = new List<ToolStripItem>();
            ToolStripLabel label = null;
            if (!string.IsNullOrEmpty(Caption))
            {
                label = new ToolStripLabel(Caption);
                list.Add(label);
            }
            var editor = (edit ?? new RepositoryItemTextEdit()).CreateEditor();
            editor.SetEditValueSilently(editValue);
            editor.Width = editWidth;
            var host = new ToolStripControlHost(editor) { AutoSize = false, Width = editWidth, Height = Math.Max(editor.Height, 22) };
            BarEditItemLink link = null;
            editor.Enter += (s, e) =>
            {
                if (Manager != null) Manager.ActiveEditItemLink = link;
                // Setting Cancel in a handler has no effect in this stub, and the editor still
                // takes focus; in DevExpress, a cancelled ShowingEditor keeps the editor from
                // opening.
                var h = ShowingEditor; if (h != null) h(this, new ItemCancelEventArgs(this, link));
            };
            editor.Leave += (s, e) => { var h = HiddenEditor; if (h != null) h(this, new ItemClickEventArgs(this, link)); };
            // A press on the editor's button shows the editor first, as a click in its text does.
            editor.ButtonPressed += (s, e) => { var h = ShowingEditor; if (h != null) h(this, new ItemCancelEventArgs(this, link)); };
            editor.EditValueChanged += (s, e) =>
            {
                if (Manager != null) Manager.ActiveEditItemLink = link;
                posting = true;
                try { EditValue = editor.EditValue; }
                finally { posting = false; }
                foreach (var other in links.OfType<BarEditItemLink>()) if (other != link) other.Editor.SetEditValueSilently(editValue);
            };
            Register(host);
            link = (BarEditItemLink)links.Last();
            link.CaptionLabel = label;
            UpdateLink(link);
            list.Add(host);
            return list;
        }

        internal override BarItemLink CreateLink(ToolStripItem tsi)
        {
            var host = (ToolStripControlHost)tsi;
            return new BarEditItemLink(this, tsi, (BaseEdit)host.Control);
        }

        internal override void UpdateLink(BarItemLink link)
        {
            base.UpdateLink(link);
            var el = link as BarEditItemLink;
            if (el != null && el.CaptionLabel != null)
            {
                el.CaptionLabel.Text = Caption;
                el.CaptionLabel.Visible = IsVisible && !string.IsNullOrEmpty(Caption);
                el.CaptionLabel.Enabled = Enabled;
            }
        }
    }
}
