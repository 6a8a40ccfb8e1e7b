// Stand-in for DevExpress (DevExpress.XtraBars): bar items shown as Windows Forms ToolStrip items.
// Each link of an item in a bar, ribbon group, menu or status bar becomes a ToolStripItem; a click
// on it raises the item's ItemClick. Only what the callers use is here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarLinkUserDefines { None, Caption, PaintStyle }
    public enum BarStaticItemSize { None, Content, Spring }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>The images of an item; setting one shows it on the item's links.</summary>
    public class BarItemImageOptions
    {
        private readonly BarItem owner;
        private Image image, largeImage;
        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }
        public Image Image { get => image; set { image = value; owner.UpdateViews(); } }
        public Image LargeImage { get => largeImage; set { largeImage = value; owner.UpdateViews(); } }
        /// <summary>
        /// ImageIndex and DisabledImageIndex are only stored; views show Image or LargeImage,
        /// whereas DevExpress takes the image at the index from the manager's image list.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int DisabledImageIndex { get; set; } = -1;
    }

    /// <summary>One appearance of an item in a bar, group or menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        internal string Caption { get; set; }
        internal bool InRibbon { get; set; }
        public string DisplayCaption => Caption ?? Item.Caption;
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;
        internal bool Ribbon { get; set; }
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
        protected override void InsertItem(int index, BarItemLink item) { item.InRibbon = Ribbon; base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Puts the views of these links into a tool strip, separators before groups.</summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            Clear(target);
            AppendTo(target, inMenu);
        }

        internal void AppendTo(ToolStripItemCollection target, bool inMenu)
        {
            foreach (BarItemLink link in this)
            {
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                foreach (ToolStripItem view in link.Item.CreateViews(link, inMenu))
                    target.Add(view);
            }
        }

        internal static void Clear(ToolStripItemCollection target)
        {
            foreach (ToolStripItem view in new List<ToolStripItem>(target.Cast()))
            {
                if (view.Tag is BarItemLink link) link.Item.views.Remove(view);
                target.Remove(view);
                view.Dispose();
            }
        }
    }

    internal static class ToolStripItemCollectionExtensions
    {
        public static IEnumerable<ToolStripItem> Cast(this ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items) yield return item;
        }
    }

    /// <summary>How the designer lists the links of a bar or menu: each entry adds one link.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false) { UserDefine = userDefine; PaintStyle = paintStyle; }
        /// <summary>
        /// mostRecentlyUsed and width are ignored here, unlike DevExpress, which keeps them on the
        /// persisted entry.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup) { UserDefine = userDefine; Caption = caption; Visible = visible; }
        /// <summary>
        /// keyTip is ignored here; DevExpress keeps it as the link's key tip.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, string keyTip, BarItemPaintStyle paintStyle)
            : this(userDefine, item, caption, beginGroup, visible, mostRecentlyUsed, width) { PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefine { get; }
        public BarItemPaintStyle PaintStyle { get; }
        public string Caption { get; }
        public bool Visible { get; } = true;
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos) Add(info);
        }
        protected override void InsertItem(int index, LinkPersistInfo info)
        {
            base.InsertItem(index, info);
            // An entry with Visible false makes no link at all, whereas DevExpress creates the
            // link and hides it.
            if (info.Item == null || !info.Visible) return;
            BarItemLink link = new BarItemLink(info.Item, info.BeginGroup);
            if (info.UserDefine == BarLinkUserDefines.PaintStyle) link.PaintStyle = info.PaintStyle;
            if (info.UserDefine == BarLinkUserDefines.Caption && !string.IsNullOrEmpty(info.Caption)) link.Caption = info.Caption;
            links.Add(link);
        }
    }

    [DesignTimeVisible(false), ToolboxItem(false)]
    public class BarItem : Component
    {
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        private string hint;

        public BarItem() { ImageOptions = new BarItemImageOptions(this); }

        public event ItemClickEventHandler ItemClick;

        public string Caption { get => caption; set { caption = value ?? ""; UpdateViews(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public Guid CategoryGuid { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateViews(); } }
        public BarItemImageOptions ImageOptions { get; }
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public int ImageIndexDisabled { get => ImageOptions.DisabledImageIndex; set => ImageOptions.DisabledImageIndex = value; }
        public string Hint { get => hint; set { hint = value; UpdateViews(); } }
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// RibbonStyle is only stored; it does not size the views as a DevExpress ribbon does.
        /// </summary>
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarManager Manager { get; set; }
        internal RibbonControl Ribbon { get; set; }

        internal bool IsVisible => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        /// <summary>Raises ItemClick as a click on the item would.</summary>
        public void PerformClick() => OnClick(null);

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
            Ribbon?.RaiseItemClick(e);
        }

        /// <summary>The tool strip items that show one link of this item.</summary>
        internal virtual IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : new ToolStripButton();
            view.Click += (s, e) => OnClick(link);
            yield return Register(view, link);
        }

        internal ToolStripItem Register(ToolStripItem view, BarItemLink link)
        {
            view.Tag = link;
            views.Add(view);
            ApplyTo(view);
            return view;
        }

        internal void UpdateViews()
        {
            foreach (ToolStripItem view in views.ToArray()) ApplyTo(view);
        }

        protected virtual void ApplyTo(ToolStripItem view)
        {
            BarItemLink link = view.Tag as BarItemLink;
            view.Text = link?.DisplayCaption ?? caption;
            view.Image = ImageOptions.Image ?? ImageOptions.LargeImage;
            view.Enabled = enabled;
            view.Available = IsVisible;
            view.ToolTipText = string.IsNullOrEmpty(hint) ? caption : hint;
            BarItemPaintStyle style = link != null && link.PaintStyle != BarItemPaintStyle.Standard ? link.PaintStyle : PaintStyle;
            if (view is ToolStripMenuItem)
                view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else if (view.Image == null || style == BarItemPaintStyle.Caption)
                view.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (style == BarItemPaintStyle.CaptionGlyph || (link != null && link.InRibbon))
                view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else
                view.DisplayStyle = ToolStripItemDisplayStyle.Image;
        }
    }
}
