// Stand-in for DevExpress (DevExpress.XtraBars): the bar manager, its bars (each a ToolStrip placed
// in the dock control of its side or in a standalone dock control) and popup menus (ContextMenuStrip).
// Only what the callers use is here; customization options are held and change nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { Left = 1, Right = 2 }

    /// <summary>A category of items; the designer reads it from resources.</summary>
    [Serializable]
    public class BarManagerCategory
    {
        public string Name { get; set; }
        public Guid Guid { get; set; }
    }

    public class BarManagerCategoryCollection : Collection<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] categories)
        {
            foreach (BarManagerCategory category in categories) if (category != null) Add(category);
        }
    }

    /// <summary>The editor settings a manager or ribbon holds for its edit items.</summary>
    public class BarRepositoryItems : Collection<DevExpress.XtraEditors.Repository.RepositoryItem>
    {
        public void AddRange(DevExpress.XtraEditors.Repository.RepositoryItem[] items) { foreach (var item in items) Add(item); }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly Action<BarItem> added;
        internal BarItems(Action<BarItem> added) { this.added = added; }
        public void AddRange(BarItem[] items) { foreach (BarItem item in items) Add(item); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); added?.Invoke(item); }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (Bar bar in bars) Add(bar); }
        protected override void InsertItem(int index, Bar bar)
        {
            base.InsertItem(index, bar);
            bar.Manager = manager;
            manager.LayoutBars();
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        protected override void InsertItem(int index, BarDockControl control)
        {
            base.InsertItem(index, control);
            control.Manager = manager;
            manager.LayoutBars();
        }
    }

    /// <summary>Holds the bars and items of a form and places each bar on its side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private bool initializing;
        private Control form;

        public BarManager() { Bars = new Bars(this); DockControls = new BarDockControls(this); Items = new BarItems(item => item.Manager = this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public event ItemClickEventHandler ItemClick;

        public Bars Bars { get; }
        public BarDockControls DockControls { get; }
        public BarItems Items { get; }
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public BarRepositoryItems RepositoryItems { get; } = new BarRepositoryItems();
        public Control Form { get => form; set { form = value; LayoutBars(); } }
        /// <summary>
        /// MainMenu and StatusBar are held only. Setting them gives the bar no main-menu or
        /// status-bar behaviour here, unlike DevExpress.
        /// </summary>
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;

        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        /// <summary>The popup opens when the control is right-clicked.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control != null) control.ContextMenuStrip = menu?.Strip;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; LayoutBars(); }

        /// <summary>Puts each bar's tool strip into the dock control of its side.</summary>
        internal void LayoutBars()
        {
            if (initializing) return;
            foreach (Bar bar in Bars)
            {
                BarDockControl target = null;
                if (bar.DockStyle == BarDockStyle.Standalone)
                    target = bar.StandaloneBarDockControl;
                else
                {
                    // A bar with DockStyle None falls through to the top dock control here. In
                    // DevExpress, None means the bar floats.
                    DockStyle side = bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right
                        : bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                    foreach (BarDockControl control in DockControls)
                        if (!(control is StandaloneBarDockControl) && control.Dock == side) { target = control; break; }
                }
                bar.PlaceIn(target);
            }
        }
    }

    public class OptionsBar
    {
        private readonly Bar bar;
        private bool multiLine;
        internal OptionsBar(Bar bar) { this.bar = bar; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        /// <summary>
        /// UseWholeRow and DrawDragBorder are held only. The strip is never stretched across its
        /// row, unlike DevExpress.
        /// </summary>
        public bool UseWholeRow { get; set; }
        public bool MultiLine
        {
            get => multiLine;
            set { multiLine = value; bar.Strip.LayoutStyle = value ? ToolStripLayoutStyle.Flow : ToolStripLayoutStyle.HorizontalStackWithOverflow; }
        }
    }

    /// <summary>A toolbar: its links shown in one ToolStrip.</summary>
    public class Bar : Component
    {
        private BarDockStyle dockStyle;
        private bool visible = true;
        private string text;

        public Bar()
        {
            Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top };
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => ItemLinks.Fill(Strip.Items, false);
            LinksPersistInfo = new LinksInfo(ItemLinks);
            OptionsBar = new OptionsBar(this);
        }
        public Bar(BarManager manager, string name) : this() { BarName = name; manager?.Bars.Add(this); }

        internal ToolStrip Strip { get; }
        public BarManager Manager { get; internal set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public OptionsBar OptionsBar { get; }
        public string BarName { get; set; }
        public string Text { get => text; set { text = value; Strip.Text = value; } }
        /// <summary>
        /// DockCol and DockRow are held only. Bars are placed in the order of Bars, while
        /// DevExpress positions docked bars by row and column.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get => dockStyle; set { dockStyle = value; Manager?.LayoutBars(); } }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public bool Visible { get => visible; set { visible = value; Strip.Visible = value; (Strip.Parent as BarDockControl)?.UpdateSize(); } }

        public void AddItem(BarItem item) => ItemLinks.Add(item);

        internal void PlaceIn(BarDockControl target)
        {
            if (Strip.Parent == target) return;
            Strip.Parent?.Controls.Remove(Strip);
            if (target == null) return;
            Strip.Dock = target.Dock == System.Windows.Forms.DockStyle.Left || target.Dock == System.Windows.Forms.DockStyle.Right
                ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
            if (Strip.Dock == System.Windows.Forms.DockStyle.Left) Strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            target.Controls.Add(Strip);
            Strip.BringToFront();
            target.UpdateSize();
        }
    }

    /// <summary>The strip along one side of the form that holds the bars docked there.</summary>
    [ToolboxItem(false)]
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.Resize += (s, a) => UpdateSize(); }

        /// <summary>Grows to the height (or width) of the bars it holds.</summary>
        internal void UpdateSize()
        {
            int sum = 0;
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            foreach (Control control in Controls)
                if (control.Visible || !IsHandleCreated) sum += vertical ? control.PreferredSize.Width : control.PreferredSize.Height;
            if (vertical) Width = sum; else Height = sum;
        }
    }

    /// <summary>A dock control placed anywhere; a bar with DockStyle Standalone shows in it.</summary>
    public class StandaloneBarDockControl : BarDockControl { }

    /// <summary>A menu shown with ShowPopup, as a context menu or under a bar button.</summary>
    public abstract class PopupMenuBase : Component, ISupportInitialize
    {
        protected PopupMenuBase()
        {
            Strip = new ContextMenuStrip();
            Strip.Items.Add(new ToolStripMenuItem());
            Strip.Opening += (s, e) => { FillMenu(); Popup?.Invoke(this, EventArgs.Empty); e.Cancel = Strip.Items.Count == 0; };
            Strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler Popup;
        public event EventHandler CloseUp;

        internal ContextMenuStrip Strip { get; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public string Name { get; set; }

        internal abstract void FillMenu();

        /// <summary>Shows the menu at a point on the screen.</summary>
        public void ShowPopup(Point screenPoint) => Strip.Show(screenPoint);
        public void HidePopup() => Strip.Close();

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Strip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A context menu of links.</summary>
    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        internal override void FillMenu() => ItemLinks.Fill(Strip.Items, true);
    }

    /// <summary>Shared look-and-feel settings of bars; held only.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) : this() { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
