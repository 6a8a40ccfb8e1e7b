// Stand-in for DevExpress (DevExpress.XtraBars.Docking): dock panels as Windows Forms panels docked
// to a side of their form, each with a caption bar whose close button raises ClosingPanel; a tabbed
// panel shows one child panel at a time with a tab strip. No floating, dragging or auto-hide.
// Only what the callers use is here.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden }

    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (DockPanel panel in panels) Add(panel); }
    }

    /// <summary>Holds the root panels of a form; the panels place themselves.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        /// <summary>Type names of the controls kept above the panels; held only.</summary>
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockPanelOptions
    {
        public bool ShowMaximizeButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    /// <summary>Where a dock panel's controls go; it fills the panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    public class DockPanel : Panel
    {
        private readonly ToolStrip caption = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripLabel captionLabel = new ToolStripLabel();
        private readonly ToolStrip tabs = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private DockingStyle dock;
        private DockVisibility visibility;
        private bool tabbed, refreshing;
        private DockPanel activeChild;

        public DockPanel()
        {
            ToolStripButton close = new ToolStripButton("×") { Alignment = ToolStripItemAlignment.Right, DisplayStyle = ToolStripItemDisplayStyle.Text };
            close.Click += (s, e) => Close();
            caption.Items.Add(captionLabel);
            caption.Items.Add(close);
            base.Controls.Add(tabs);
            base.Controls.Add(caption);
        }

        public event DockPanelCancelEventHandler ClosingPanel;
        public event EventHandler ClosedPanel;

        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Guid ID { get; set; }
        public bool FloatVertical { get; set; }
        public Size OriginalSize { get; set; }

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        public override string Text { get => base.Text; set { base.Text = value; captionLabel.Text = value; RefreshTabs(); } }

        public DockVisibility Visibility
        {
            get => visibility;
            set { visibility = value; Visible = value == DockVisibility.Visible; }
        }

        /// <summary>A tabbed panel shows its child panels one at a time, chosen by a tab strip.</summary>
        public bool Tabbed
        {
            get => tabbed;
            set { tabbed = value; caption.Visible = !value; RefreshTabs(); }
        }

        public DockPanel ActiveChild
        {
            get => activeChild;
            set { activeChild = value; RefreshTabs(); }
        }

        /// <summary>Asks ClosingPanel and hides the panel unless a handler cancels.</summary>
        public void Close()
        {
            DockPanelCancelEventArgs e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            if (e.Cancel) return;
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, EventArgs.Empty);
        }

        public void HideImmediately() => Visible = false;

        /// <summary>Shows a closed panel again, as the active tab of its parent panel.</summary>
        public void Restore()
        {
            Visibility = DockVisibility.Visible;
            if (Parent is DockPanel parent)
            {
                parent.Restore();
                parent.ActiveChild = this;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel || e.Control is ControlContainer) e.Control.BringToFront();
            if (e.Control is DockPanel child) child.VisibleChanged += (s, a) => RefreshTabs();
            RefreshTabs();
        }

        private void RefreshTabs()
        {
            if (!tabbed || refreshing) return;
            refreshing = true;
            tabs.Items.Clear();
            foreach (Control control in Controls)
            {
                if (!(control is DockPanel child)) continue;
                if (activeChild == null && child.visibility == DockVisibility.Visible) activeChild = child;
                ToolStripButton tab = new ToolStripButton(child.Text) { Checked = child == activeChild, Available = child.visibility == DockVisibility.Visible };
                tab.Click += (s, e) => ActiveChild = child;
                tabs.Items.Insert(0, tab);
                if (child.visibility == DockVisibility.Visible) child.Visible = child == activeChild;
            }
            tabs.Visible = tabs.Items.Count > 1;
            activeChild?.BringToFront();
            refreshing = false;
        }
    }
}
