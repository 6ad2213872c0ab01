// Stand-in for DevExpress.XtraBars.Docking2010 (DocumentManager, Document) and its tabbed view
// (Views.Tabbed.TabbedView): the view shows each document's control on a page of a TabControl that fills the container.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        private Control containerControl;
        private BaseView view;
        private bool initializing;

        public DocumentManager() { ViewCollection = new BaseViewCollection(); }
        public DocumentManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public BaseViewCollection ViewCollection { get; private set; }
        public BarManager MenuManager { get; set; }

        public Control ContainerControl { get { return containerControl; } set { containerControl = value; Attach(); } }
        public Form MdiParent { get { return containerControl as Form; } set { ContainerControl = value; } }

        public BaseView View
        {
            get { return view; }
            set { view = value; if (value != null) { value.Manager = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } Attach(); }
        }

        /// <summary>The document that shows a control, or null.</summary>
        public BaseDocument GetDocument(Control control) { return view == null ? null : view.Documents.FirstOrDefault(d => d.Control == control); }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; Attach(); }

        private void Attach()
        {
            if (initializing || view == null || containerControl == null) return;
            view.AttachTo(containerControl);
        }
    }

    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>
    /// These flags are only stored: the tab pages get no close button and cannot float, unlike a
    /// DevExpress tabbed view, which honors them.
    /// </summary>
    public class DocumentProperties
    {
        public bool AllowClose { get; set; } = true;
        public bool AllowFloat { get; set; } = true;
        public bool AllowActivate { get; set; } = true;
    }

    public class BaseDocument
    {
        private string caption = "";

        internal BaseDocument(BaseView view, Control control) { View = view; Control = control; }

        internal BaseView View { get; private set; }
        internal TabPage Page { get; set; }

        public Control Control { get; private set; }
        public object Tag { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; if (Page != null) Page.Text = caption; } }
        public string Header { get { return Caption; } set { Caption = value; } }

        /// <summary>True when the document's page is the one shown.</summary>
        public bool IsVisible { get { return Page != null && Page.Parent is TabControl && ((TabControl)Page.Parent).SelectedTab == Page; } }
        public bool IsActive { get { return IsVisible; } }
    }

    public class BaseViewController
    {
        internal BaseViewController(BaseView view) { View = view; }
        internal BaseView View { get; private set; }

        /// <summary>Adds a document for a control (or returns the one it already has) and shows it as a page.</summary>
        public BaseDocument AddDocument(Control control) { return View.AddDocument(control); }
        public bool Activate(BaseDocument document) { View.ActivateDocument(document.Control); return true; }
        /// <summary>
        /// The page is removed without raising any closing or closed event, so nothing can cancel
        /// it; DevExpress raises DocumentClosing and DocumentClosed on the view.
        /// </summary>
        public bool Close(BaseDocument document) { View.RemoveDocument(document); return true; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private readonly List<BaseDocument> documents = new List<BaseDocument>();
        private int updateCount;

        protected BaseView() { DocumentProperties = new DocumentProperties(); Controller = new BaseViewController(this); }

        public DocumentManager Manager { get; internal set; }
        public DocumentProperties DocumentProperties { get; private set; }
        public BaseViewController Controller { get; private set; }
        public IList<BaseDocument> Documents { get { return documents.AsReadOnly(); } }
        public BaseDocument ActiveDocument { get { return documents.FirstOrDefault(d => d.IsVisible); } }

        /// <summary>
        /// Raised with EventArgs.Empty whenever the selected tab changes, so handlers get no
        /// document, whereas the DevExpress event passes DocumentEventArgs that carry the activated
        /// document.
        /// </summary>
        public event EventHandler DocumentActivated;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public void BeginUpdate() { updateCount++; if (Tabs != null) Tabs.SuspendLayout(); }
        public void EndUpdate() { if (updateCount > 0) updateCount--; if (Tabs != null) Tabs.ResumeLayout(); }

        public void ActivateDocument(Control control)
        {
            var d = documents.FirstOrDefault(x => x.Control == control);
            if (d != null && d.Page != null && Tabs != null) Tabs.SelectedTab = d.Page;
        }

        /// <summary>The TabControl that shows the documents.</summary>
        internal TabControl Tabs { get; private set; }

        internal void AttachTo(Control container)
        {
            if (Tabs == null)
            {
                Tabs = new TabControl { Dock = DockStyle.Fill };
                Tabs.SelectedIndexChanged += (s, e) => { var h = DocumentActivated; if (h != null) h(this, EventArgs.Empty); };
                foreach (var d in documents) AddPage(d);
            }
            if (Tabs.Parent != container)
            {
                container.Controls.Add(Tabs);
                Tabs.BringToFront();
            }
        }

        internal BaseDocument AddDocument(Control control)
        {
            var existing = documents.FirstOrDefault(d => d.Control == control);
            if (existing != null) return existing;
            var doc = new BaseDocument(this, control) { Caption = control.Text };
            documents.Add(doc);
            if (Tabs != null) { AddPage(doc); Tabs.SelectedTab = doc.Page; } // a new document is the active one
            return doc;
        }

        private void AddPage(BaseDocument doc)
        {
            var page = new TabPage(doc.Caption);
            doc.Page = page;
            doc.Control.Dock = DockStyle.Fill;
            page.Controls.Add(doc.Control);
            Tabs.TabPages.Add(page);
        }

        internal void RemoveDocument(BaseDocument doc)
        {
            documents.Remove(doc);
            if (doc.Page != null && Tabs != null) { Tabs.TabPages.Remove(doc.Page); doc.Page.Controls.Clear(); }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    /// <summary>
    /// A plain TabControl with one row of tabs, without the document groups or floating documents
    /// that the DevExpress tabbed view supports.
    /// </summary>
    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) : this() { if (container != null) container.Add(this); }
    }
}
