// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): galleries of captioned pictures in groups,
// shown as Windows Forms drop-down menus (one entry per visible item, a heading per visible group);
// choosing an entry raises the gallery's ItemClick. Only what the callers use is here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(BaseGallery gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public BaseGallery Gallery { get; }
        public GalleryItem Item { get; }
    }

    public class GalleryItem
    {
        public string Caption { get; set; } = "";
        public string Hint { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        /// <summary>Adds the item and returns its index.</summary>
        public new int Add(GalleryItem item) { base.Add(item); return Count - 1; }
        public void AddRange(GalleryItem[] items) { foreach (GalleryItem item in items) Add(item); }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        /// <summary>Adds the group and returns its index.</summary>
        public new int Add(GalleryItemGroup group) { base.Add(group); return Count - 1; }
        public void AddRange(GalleryItemGroup[] groups) { foreach (GalleryItemGroup group in groups) Add(group); }
    }

    /// <summary>The groups of a gallery and the event its items raise.</summary>
    public class BaseGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public event GalleryItemClickEventHandler ItemClick;

        public void PerformItemClick(GalleryItem item) => ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));

        /// <summary>The menu entries of the visible groups and items.</summary>
        internal void FillMenu(ToolStripItemCollection target)
        {
            target.Clear();
            foreach (GalleryItemGroup group in Groups)
            {
                if (!group.Visible) continue;
                if (target.Count > 0) target.Add(new ToolStripSeparator());
                if (!string.IsNullOrEmpty(group.Caption))
                    target.Add(new ToolStripLabel(group.Caption) { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) });
                foreach (GalleryItem item in group.Items)
                {
                    if (!item.Visible) continue;
                    GalleryItem target2 = item;
                    ToolStripMenuItem entry = new ToolStripMenuItem(item.Caption, item.Image) { Enabled = item.Enabled, ToolTipText = item.Hint };
                    entry.Click += (s, e) => PerformItemClick(target2);
                    target.Add(entry);
                }
            }
        }
    }

    /// <summary>A gallery that drops down under a bar button (BarButtonItem.DropDownControl).</summary>
    public class GalleryDropDown : PopupMenuBase
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer container) : this() { container?.Add(this); }
        public BaseGallery Gallery { get; } = new BaseGallery();
        internal override void FillMenu() => Gallery.FillMenu(Strip.Items);
    }

    /// <summary>A ribbon item whose gallery opens as a drop-down menu.</summary>
    public class GalleryBarItem : BarItem
    {
        public BaseGallery Gallery { get; } = new BaseGallery();

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripMenuItem());
            view.DropDownOpening += (s, e) => Gallery.FillMenu(view.DropDownItems);
            yield return Register(view, link);
        }
    }
}
