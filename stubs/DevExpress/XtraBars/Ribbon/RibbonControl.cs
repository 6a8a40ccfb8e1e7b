// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): the ribbon as two Windows Forms ToolStrips,
// a header with the application button, one tab per page and the quick access toolbar, and below it
// the selected page's groups; items raise ItemClick as in bars. RibbonForm is a plain Form and
// RibbonStatusBar a StatusStrip. Only what the callers use is here; look-and-feel settings are held.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, Small }
    /// <summary>
    /// DevExpress's RibbonQuickAccessToolbarLocation also has Default and Below. Here the toolbar
    /// goes into the header unless Hidden.
    /// </summary>
    public enum RibbonQuickAccessToolbarLocation { Above, Hidden }
    /// <summary>
    /// DevExpress's ShowPageHeadersMode also has Show and ShowOnMultiplePages. Here only Hide
    /// changes anything.
    /// </summary>
    public enum ShowPageHeadersMode { Default, Hide }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        private bool visible = true;
        private string text = "";
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.Changed(); }
        public RibbonPageGroup(string text) : this() { this.text = text; }

        public RibbonPage Page { get; internal set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; } = new RibbonPageGroupItemLinkCollection();
        public string Name { get; set; }
        /// <summary>
        /// Setting Text only triggers a rebuild. Group captions are never drawn in this stub, while
        /// DevExpress shows each group's caption with its items.
        /// </summary>
        public string Text { get => text; set { text = value; Page?.Changed(); } }
        public bool Visible { get => visible; set { visible = value; Page?.Changed(); } }
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
    }

    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection
    {
        public RibbonPageGroupItemLinkCollection() { Ribbon = true; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup group in groups) Add(group); }
        protected override void InsertItem(int index, RibbonPageGroup group) { base.InsertItem(index, group); group.Page = page; page.Changed(); }
        protected override void RemoveItem(int index) { this[index].Page = null; base.RemoveItem(index); page.Changed(); }
    }

    public class RibbonPage : Component
    {
        private bool visible = true;
        private string text = "";
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text; }

        public RibbonControl Ribbon { get; internal set; }
        public RibbonPageGroupCollection Groups { get; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }

        internal void Changed() => Ribbon?.Rebuild();
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage page in pages) Add(page); }
        protected override void InsertItem(int index, RibbonPage page) { base.InsertItem(index, page); page.Ribbon = ribbon; ribbon.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].Ribbon = null; base.RemoveItem(index); ribbon.Rebuild(); }
    }

    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(RibbonControl ribbon) { ItemLinks.Changed += (s, e) => ribbon.Rebuild(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>The item that folds the ribbon to its page headers and opens it again.</summary>
    public class RibbonExpandCollapseItem : BarButtonItem
    {
        private readonly RibbonControl ribbon;
        internal RibbonExpandCollapseItem(RibbonControl ribbon) { this.ribbon = ribbon; }
        protected internal override void OnClick(BarItemLink link) { ribbon.Minimized = !ribbon.Minimized; base.OnClick(link); }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly ToolStrip body = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, ImageScalingSize = new Size(24, 24) };
        private RibbonPage selectedPage;
        private bool minimized, initializing;
        private ShowPageHeadersMode showPageHeadersMode;
        private RibbonQuickAccessToolbarLocation toolbarLocation;
        private DefaultBoolean showApplicationButton;
        private Control applicationButtonDropDownControl;
        private string applicationButtonText;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(this);
            ExpandCollapseItem = new RibbonExpandCollapseItem(this);
            Items = new BarItems(item => item.Ribbon = this);
            Dock = DockStyle.Top;
            Controls.Add(body);
            Controls.Add(header);
            header.SizeChanged += (s, e) => UpdateHeight();
            body.SizeChanged += (s, e) => UpdateHeight();
        }

        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick;

        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; }
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public BarRepositoryItems RepositoryItems { get; } = new BarRepositoryItems();
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// AllowMinimizeRibbon is held only. Minimized can still be set, and ExpandCollapseItem
        /// still toggles it, even when this is false, unlike DevExpress.
        /// </summary>
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool AutoSizeItems { get; set; }
        public VertAlignment ItemsVertAlign { get; set; }
        /// <summary>
        /// ShowExpandCollapseButton is held only. Rebuild never puts ExpandCollapseItem on the
        /// header, while DevExpress shows that button with the page headers.
        /// </summary>
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DefaultBoolean ShowApplicationButton { get => showApplicationButton; set { showApplicationButton = value; Rebuild(); } }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get => toolbarLocation; set { toolbarLocation = value; Rebuild(); } }
        public ShowPageHeadersMode ShowPageHeadersMode { get => showPageHeadersMode; set { showPageHeadersMode = value; Rebuild(); } }

        /// <summary>The control the application button shows (the backstage view).</summary>
        public Control ApplicationButtonDropDownControl { get => applicationButtonDropDownControl; set { applicationButtonDropDownControl = value; Rebuild(); } }
        public string ApplicationButtonText { get => applicationButtonText; set { applicationButtonText = value; Rebuild(); } }

        public bool Minimized { get => minimized; set { minimized = value; body.Visible = !value; UpdateHeight(); } }

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                Rebuild();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        /// <summary>Shows the application button's control over the form's client area.</summary>
        public void ShowApplicationButtonContentControl()
        {
            Control content = ApplicationButtonDropDownControl;
            Form form = FindForm();
            if (content == null || form == null) return;
            if (content.Parent == null) form.Controls.Add(content);
            content.Dock = DockStyle.Fill;
            content.Visible = true;
            content.BringToFront();
        }

        public void HideApplicationButtonContentControl()
        {
            if (ApplicationButtonDropDownControl != null) ApplicationButtonDropDownControl.Visible = false;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }

        /// <summary>Rebuilds the page tabs and the selected page's groups from the pages.</summary>
        internal void Rebuild()
        {
            if (initializing) return;
            if (selectedPage == null || !Pages.Contains(selectedPage) || !selectedPage.Visible)
            {
                selectedPage = null;
                foreach (RibbonPage page in Pages) if (page.Visible) { selectedPage = page; break; }
            }
            BarItemLinkCollection.Clear(header.Items);
            if (ApplicationButtonDropDownControl != null && showApplicationButton != DefaultBoolean.False)
            {
                ToolStripButton appButton = new ToolStripButton(string.IsNullOrEmpty(ApplicationButtonText) ? "File" : ApplicationButtonText);
                appButton.Click += (s, e) => ShowApplicationButtonContentControl();
                header.Items.Add(appButton);
            }
            if (showPageHeadersMode != ShowPageHeadersMode.Hide)
            {
                foreach (RibbonPage page in Pages)
                {
                    if (!page.Visible) continue;
                    RibbonPage target = page;
                    ToolStripButton tab = new ToolStripButton(page.Text) { Checked = page == selectedPage };
                    // The tabs are rebuilt when the page changes, so the change runs after the click is over.
                    tab.Click += (s, e) => BeginInvoke(() => { SelectedPage = target; if (minimized) Minimized = false; });
                    header.Items.Add(tab);
                }
            }
            if (toolbarLocation != RibbonQuickAccessToolbarLocation.Hidden && Toolbar.ItemLinks.Count > 0)
            {
                header.Items.Add(new ToolStripSeparator());
                Toolbar.ItemLinks.AppendTo(header.Items, false);
            }
            header.Visible = header.Items.Count > 0;

            BarItemLinkCollection.Clear(body.Items);
            if (selectedPage != null)
            {
                foreach (RibbonPageGroup group in selectedPage.Groups)
                {
                    if (!group.Visible) continue;
                    if (body.Items.Count > 0) body.Items.Add(new ToolStripSeparator());
                    group.ItemLinks.AppendTo(body.Items, false);
                }
            }
            UpdateHeight();
        }

        private void UpdateHeight()
        {
            int height = 0;
            if (header.Visible || !IsHandleCreated) height += header.Items.Count > 0 ? header.PreferredSize.Height : 0;
            if (!minimized) height += body.PreferredSize.Height;
            if (Height != height) Height = height;
        }
    }

    /// <summary>The status bar under a ribbon: its links in a StatusStrip.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            SizingGrip = false;
            ItemLinks.Changed += (s, e) => ItemLinks.Fill(Items, false);
        }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }
}
