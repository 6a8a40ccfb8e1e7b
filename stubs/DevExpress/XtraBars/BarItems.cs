// Stand-in for DevExpress (DevExpress.XtraBars): the kinds of bar item the callers create, each
// shown through Windows Forms ToolStrip items. Only what the callers use is here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        /// <summary>
        /// Only sets Manager and Caption; the DevExpress constructor also adds the item to the
        /// manager's Items, which nothing here does.
        /// </summary>
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }

        /// <summary>The menu that drops down beside the button (the whole button opens it with ActAsDropDown).</summary>
        public PopupMenuBase DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            if (DropDownControl == null || inMenu) return base.CreateViews(link, inMenu);
            ToolStripDropDownItem view;
            if (ActAsDropDown) view = new ToolStripDropDownButton();
            else
            {
                ToolStripSplitButton split = new ToolStripSplitButton();
                split.ButtonClick += (s, e) => OnClick(link);
                view = split;
            }
            view.DropDown = DropDownControl.Strip;
            return new[] { Register(view, link) };
        }
    }

    /// <summary>A button that stays pressed; a click toggles Checked and raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public BarCheckItem() { }
        /// <summary>
        /// As with BarButtonItem, the item is not added to the manager's Items here, unlike in
        /// DevExpress.
        /// </summary>
        public BarCheckItem(BarManager manager, bool isChecked) { Manager = manager; this.isChecked = isChecked; }

        public event ItemClickEventHandler CheckedChanged;

        public int GroupIndex { get; set; }
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateViews();
                // Check items of one GroupIndex in the same manager or ribbon act as radio buttons.
                if (value && GroupIndex != 0)
                    foreach (BarItem item in (IEnumerable<BarItem>)Manager?.Items ?? (IEnumerable<BarItem>)Ribbon?.Items ?? new BarItem[0])
                        if (item != this && item is BarCheckItem other && other.GroupIndex == GroupIndex) other.Checked = false;
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public bool? BindableChecked { get => Checked; set => Checked = value ?? false; }

        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = GroupIndex != 0 || !Checked;
            base.OnClick(link);
        }

        protected override void ApplyTo(ToolStripItem view)
        {
            base.ApplyTo(view);
            if (view is ToolStripButton button) button.Checked = isChecked;
            else if (view is ToolStripMenuItem menuItem) menuItem.Checked = isChecked;
        }
    }

    /// <summary>An editor in a bar: each link hosts the editor its Edit settings create.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private int editWidth = 100;

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Changing Edit does not replace editors already shown; only links made later use it,
        /// whereas DevExpress updates the shown editors.
        /// </summary>
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get => editWidth; set { editWidth = value; UpdateViews(); } }
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (ToolStripItem view in views)
                    if (view is ToolStripControlHost host && host.Control is BaseEdit editor) editor.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            BaseEdit editor = Edit?.CreateEditor() ?? new TextEdit();
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            ToolStripControlHost host = new ToolStripControlHost(editor) { AutoSize = false };
            yield return Register(host, link);
        }

        protected override void ApplyTo(ToolStripItem view)
        {
            view.Enabled = Enabled;
            view.Available = IsVisible;
            view.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
            view.Width = editWidth;
        }
    }

    /// <summary>A caption in a bar or status bar.</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        public int Width { get; set; }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripStatusLabel label = new ToolStripStatusLabel();
            label.Click += (s, e) => OnClick(link);
            yield return Register(label, link);
        }

        protected override void ApplyTo(ToolStripItem view)
        {
            base.ApplyTo(view);
            view.DisplayStyle = view.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            if (view is ToolStripStatusLabel label) label.Spring = AutoSize == BarStaticItemSize.Spring;
            if (AutoSize == BarStaticItemSize.None && Width > 0) { view.AutoSize = false; view.Width = Width; }
            view.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>A drop-down menu of its own links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripMenuItem());
            view.DropDownOpening += (s, e) => ItemLinks.Fill(view.DropDownItems, true);
            yield return Register(view, link);
        }
    }

    /// <summary>Its links shown side by side where the group stands.</summary>
    public class BarButtonGroup : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            foreach (BarItemLink child in ItemLinks)
                foreach (ToolStripItem view in child.Item.CreateViews(child, inMenu))
                    yield return view;
        }
    }

    /// <summary>
    /// A menu listing the MDI children of the form that holds the bars; choosing one activates it
    /// and raises ItemClick with a link whose DisplayCaption is the child's caption.
    /// </summary>
    public class BarMdiChildrenListItem : BarItem
    {
        internal Form MdiParent { get; set; }

        internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripMenuItem());
            view.DropDownOpening += (s, e) =>
            {
                view.DropDownItems.Clear();
                Form parent = MdiParent ?? Manager?.Form as Form ?? view.Owner?.FindForm();
                if (parent == null) return;
                foreach (Form child in parent.MdiChildren)
                {
                    Form target = child;
                    ToolStripMenuItem entry = new ToolStripMenuItem(child.Text) { Checked = child == parent.ActiveMdiChild };
                    entry.Click += (s2, e2) =>
                    {
                        target.Activate();
                        OnClick(new BarItemLink(this, false) { Caption = target.Text });
                    };
                    view.DropDownItems.Add(entry);
                }
            };
            yield return Register(view, link);
        }
    }
}
