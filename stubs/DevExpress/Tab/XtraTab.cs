// Stand-in for DevExpress.XtraTab (XtraTabControl, XtraTabPage, the page collection and the page-changed event),
// built on TabControl and TabPage. A page with PageVisible = false is kept in TabPages but not shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabOrientation { Default, Horizontal, Vertical }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public XtraTabPage() { UseVisualStyleBackColor = true; }

        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; if (Owner != null) Owner.SyncPages(); }
        }

        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
    }

    /// <summary>All pages of the control, shown or not, in order.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count { get { return pages.Count; } }
        public XtraTabPage this[int index] { get { return pages[index]; } }

        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void Add(XtraTabPage page) { Insert(pages.Count, page); }
        public void AddRange(XtraTabPage[] newPages) { foreach (var p in newPages) Add(p); }
        public void Insert(int index, XtraTabPage page)
        {
            if (pages.Contains(page)) pages.Remove(page);
            page.Owner = owner;
            pages.Insert(Math.Min(index, pages.Count), page);
            owner.SyncPages();
        }
        public void Remove(XtraTabPage page) { if (pages.Remove(page)) { page.Owner = null; owner.SyncPages(); } }
        public void RemoveAt(int index) { Remove(pages[index]); }
        public void Clear() { foreach (var p in pages) p.Owner = null; pages.Clear(); owner.SyncPages(); }
        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
        public bool Contains(XtraTabPage page) { return pages.Contains(page); }

        public IEnumerator<XtraTabPage> GetEnumerator() { return pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return pages.GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool syncing;
        private XtraTabPage lastSelected;
        private object images;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; private set; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// The orientation is only stored here and does not change how the headers are laid out,
        /// unlike DevExpress, where a vertical orientation rotates the tab headers.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }

        public object Images
        {
            get { return images; }
            set { images = value; var ic = value as ImageCollection; ImageList = ic != null ? ic.ToImageList() : value as ImageList; }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                // This stub imitates a hidden header with one-pixel flat-button tabs, so a thin
                // strip can remain, whereas DevExpress leaves out the header area entirely.
                if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; }
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && value.PageVisible && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        /// <summary>The index among all pages (shown or not).</summary>
        public int SelectedTabPageIndex
        {
            get { var p = SelectedTabPage; return p == null ? -1 : TabPages.IndexOf(p); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        /// <summary>
        /// Both methods do nothing here, unlike XtraTabControl, which holds back its layout updates
        /// between BeginInit and EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Shows the visible pages of TabPages in the underlying TabControl.</summary>
        internal void SyncPages()
        {
            var selected = SelectedTab;
            syncing = true;
            try
            {
                var wanted = TabPages.Where(p => p.PageVisible).Cast<TabPage>().ToList();
                var current = base.TabPages.Cast<TabPage>().ToList();
                if (!wanted.SequenceEqual(current))
                {
                    SuspendLayout();
                    foreach (var p in current.Where(p => !wanted.Contains(p))) base.TabPages.Remove(p);
                    for (int i = 0; i < wanted.Count; i++)
                    {
                        if (i < base.TabPages.Count && base.TabPages[i] == wanted[i]) continue;
                        if (base.TabPages.Contains(wanted[i])) base.TabPages.Remove(wanted[i]);
                        base.TabPages.Insert(i, wanted[i]);
                    }
                    ResumeLayout();
                }
                if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            }
            finally { syncing = false; }
            RaiseIfChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) RaiseIfChanged();
        }

        private void RaiseIfChanged()
        {
            var now = SelectedTab as XtraTabPage;
            if (now == lastSelected) return;
            var prev = lastSelected;
            lastSelected = now;
            var h = SelectedPageChanged; if (h != null) h(this, new TabPageChangedEventArgs(prev, now));
        }
    }
}
