// Stand-in for DevExpress (DevExpress.XtraTab): a Windows Forms TabControl whose pages can be hidden
// (PageVisible) and whose page changes raise SelectedPageChanging (cancellable) and
// SelectedPageChanged. Appearance and look-and-feel settings are held and change nothing visible.
// Only what the callers use is here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    /// <summary>The appearances of a tab control's headers and page area; held only.</summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        internal XtraTabControl Owner { get; set; }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }

        /// <summary>A hidden page keeps its place in TabPages but shows no tab.</summary>
        public bool PageVisible
        {
            get => pageVisible;
            set { pageVisible = value; Owner?.SyncPages(); }
        }
    }

    /// <summary>All pages of the control, shown or hidden, in their order.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];

        public XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }
        public void Add(XtraTabPage page) { Insert(pages.Count, page); }
        public void AddRange(XtraTabPage[] newPages) { foreach (XtraTabPage page in newPages) if (page != null) Add(page); }
        public void Insert(int index, XtraTabPage page)
        {
            if (pages.Contains(page)) return;
            pages.Insert(index, page);
            page.Owner = owner;
            owner.SyncPages();
        }
        public void Remove(XtraTabPage page)
        {
            if (!pages.Remove(page)) return;
            page.Owner = null;
            owner.SyncPages();
        }
        public void Clear() { foreach (XtraTabPage page in pages.ToArray()) Remove(page); }
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingPage, lastPage;
        private bool syncing;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage ?? pendingPage;
            set
            {
                if (value != null && base.TabPages.Contains(value)) { pendingPage = null; SelectedTab = value; }
                else pendingPage = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows a tab for each visible page, in the collection's order.</summary>
        internal void SyncPages()
        {
            XtraTabPage selected = SelectedTabPage;
            syncing = true;
            try
            {
                List<TabPage> shown = new List<TabPage>();
                foreach (XtraTabPage page in TabPages) if (page.PageVisible) shown.Add(page);
                bool same = shown.Count == base.TabPages.Count;
                for (int i = 0; same && i < shown.Count; i++) same = base.TabPages[i] == shown[i];
                if (!same)
                {
                    base.TabPages.Clear();
                    base.TabPages.AddRange(shown.ToArray());
                }
            }
            finally { syncing = false; }
            if (pendingPage != null && base.TabPages.Contains(pendingPage)) selected = pendingPage;
            if (selected != null && base.TabPages.Contains(selected)) { pendingPage = null; SelectedTab = selected; }
            lastPage = SelectedTab as XtraTabPage;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel || e.TabPage == lastPage) return;
            TabPageChangingEventArgs args = new TabPageChangingEventArgs(lastPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing) return;
            XtraTabPage page = SelectedTab as XtraTabPage;
            if (page == lastPage) return;
            XtraTabPage prev = lastPage;
            lastPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }
    }
}
