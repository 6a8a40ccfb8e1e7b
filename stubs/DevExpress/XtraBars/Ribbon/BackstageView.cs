// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): the backstage view (the ribbon's application
// menu) as a Windows Forms panel: a vertical ToolStrip of tabs, buttons and separators on the left,
// the selected tab's client control filling the rest. Tabs raise SelectedTabChanged, buttons
// ItemClick. Only what the callers use is here.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; }
    }

    public abstract class BackstageViewItemBase : Component
    {
        private string caption = "";
        private bool enabled = true, visible = true;
        private Image glyph;
        internal BackstageViewControl Owner { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Owner?.RefreshItems(); } }
        public bool Enabled { get => enabled; set { enabled = value; Owner?.RefreshItems(); } }
        public bool Visible { get => visible; set { visible = value; Owner?.RefreshItems(); } }
        public Image Glyph { get => glyph; set { glyph = value; Owner?.RefreshItems(); } }
    }

    public class BackstageViewButtonItem : BackstageViewItemBase
    {
        public event BackstageViewItemEventHandler ItemClick;
        internal void RaiseItemClick(BackstageViewItemEventArgs e) => ItemClick?.Invoke(this, e);
    }

    public class BackstageViewTabItem : BackstageViewItemBase
    {
        private BackstageViewClientControl contentControl;
        public BackstageViewClientControl ContentControl
        {
            get => contentControl;
            set { contentControl = value; Owner?.RefreshItems(); }
        }
        public bool Selected
        {
            get => Owner != null && Owner.SelectedTab == this;
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase { }

    /// <summary>The panel a tab shows when it is selected.</summary>
    public class BackstageViewClientControl : Panel { }

    public class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
        private readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        public void AddRange(BackstageViewItemBase[] items) { foreach (BackstageViewItemBase item in items) Add(item); }
        protected override void InsertItem(int index, BackstageViewItemBase item) { base.InsertItem(index, item); item.Owner = owner; owner.RefreshItems(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.RefreshItems(); }
    }

    public class BackstageViewControl : Control, ISupportInitialize
    {
        private readonly ToolStrip menu = new ToolStrip
        {
            Dock = DockStyle.Left, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow,
            AutoSize = false, Width = 160,
        };
        private BackstageViewTabItem selectedTab;
        private bool initializing;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            Controls.Add(menu);
            Dock = DockStyle.Fill;
            Visible = false;
        }

        /// <summary>A button item was clicked.</summary>
        public event BackstageViewItemEventHandler ItemClick;
        public event BackstageViewItemEventHandler SelectedTabChanged;

        public BackstageViewItemCollection Items { get; }
        public RibbonControl Ribbon { get; set; }
        public RibbonControl OwnerControl { get => Ribbon; set => Ribbon = value; }

        public BackstageViewTabItem SelectedTab
        {
            get => selectedTab;
            set
            {
                if (selectedTab == value) return;
                selectedTab = value;
                RefreshItems();
                if (value != null) SelectedTabChanged?.Invoke(this, new BackstageViewItemEventArgs(value));
            }
        }

        public int SelectedTabIndex
        {
            get => selectedTab == null ? -1 : Items.IndexOf(selectedTab);
            set => SelectedTab = value >= 0 && value < Items.Count ? Items[value] as BackstageViewTabItem : null;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RefreshItems(); }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && selectedTab == null)
                foreach (BackstageViewItemBase item in Items)
                    if (item is BackstageViewTabItem tab && tab.Visible && tab.Enabled) { SelectedTab = tab; break; }
            base.OnVisibleChanged(e);
        }

        /// <summary>Rebuilds the menu of items and shows only the selected tab's content.</summary>
        internal void RefreshItems()
        {
            if (initializing) return;
            menu.Items.Clear();
            foreach (BackstageViewItemBase item in Items)
            {
                if (item is BackstageViewItemSeparator) { menu.Items.Add(new ToolStripSeparator { Available = item.Visible }); continue; }
                BackstageViewItemBase target = item;
                ToolStripButton button = new ToolStripButton(item.Caption, item.Glyph)
                {
                    Enabled = item.Enabled, Available = item.Visible, Checked = item == selectedTab,
                    DisplayStyle = ToolStripItemDisplayStyle.ImageAndText, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft,
                };
                button.Click += (s, e) => OnItemClicked(target);
                menu.Items.Add(button);
            }
            foreach (BackstageViewItemBase item in Items)
            {
                if (!(item is BackstageViewTabItem tab) || tab.ContentControl == null) continue;
                Control content = tab.ContentControl;
                if (content.Parent != this) Controls.Add(content);
                content.Dock = DockStyle.Fill;
                content.Visible = tab == selectedTab;
                if (content.Visible) content.BringToFront();
            }
        }

        private void OnItemClicked(BackstageViewItemBase item)
        {
            if (item is BackstageViewTabItem tab) { SelectedTab = tab; return; }
            if (item is BackstageViewButtonItem button)
            {
                BackstageViewItemEventArgs e = new BackstageViewItemEventArgs(button);
                button.RaiseItemClick(e);
                ItemClick?.Invoke(this, e);
            }
        }
    }
}
