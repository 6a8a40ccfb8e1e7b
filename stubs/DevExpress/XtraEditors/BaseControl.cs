// Stands in for DevExpress (DevExpress.XtraEditors base controls, labels, buttons, panels, forms, StyleController).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class StyleController : Component
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class BaseControl : Control
    {
        static readonly ToolTip tips = new ToolTip();
        string toolTip = "";
        public StyleController StyleController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value ?? ""; tips.SetToolTip(this, toolTip); } }
        public string ToolTipTitle { get; set; } = "";

        // Hosts a Windows Forms control that does the editing; its input events reach the callers' handlers on this control.
        protected void Host(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
        }
    }

    public class BaseStyleControl : BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;
    }

    public class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; FitText(); } }
        public bool UseMnemonic { get; set; } = true;
        public bool AllowHtmlString { get; set; }

        TextFormatFlags Flags
        {
            get
            {
                var t = Appearance.TextOptions;
                var f = TextFormatFlags.NoPrefix;
                f |= t.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : t.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
                f |= t.VAlignment == VertAlignment.Center ? TextFormatFlags.VerticalCenter : t.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top;
                if (t.WordWrap == WordWrap.Wrap || autoSizeMode == LabelAutoSizeMode.Vertical) f |= TextFormatFlags.WordBreak;
                return f;
            }
        }

        void FitText()
        {
            if (autoSizeMode == LabelAutoSizeMode.None) return;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
                Height = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, Font, new Size(Math.Max(Width, 1), int.MaxValue), Flags).Height;
            else
                Size = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, Font) + new Size(2, 0);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitText(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, Flags);
        }
    }

    public class SimpleButton : BaseStyleControl, IButtonControl
    {
        readonly Button button = new Button { UseVisualStyleBackColor = true };
        public SimpleButton()
        {
            Host(button);
            SetStyle(ControlStyles.Selectable, false);
        }
        public DialogResult DialogResult { get => button.DialogResult; set => button.DialogResult = value; }
        public Image Image { get => button.Image; set => button.Image = value; }
        public ImageList ImageList { get => button.ImageList; set => button.ImageList = value; }
        public int ImageIndex { get => button.ImageIndex; set => button.ImageIndex = value; }
        public ImageLocation ImageLocation { get; set; }
        public bool AllowFocus { get => button.TabStop; set => button.TabStop = value; }
        public override string Text { get => button?.Text ?? base.Text; set { base.Text = value; if (button != null) button.Text = value; } }
        public void NotifyDefault(bool value) => button.NotifyDefault(value);
        public void PerformClick() => button.PerformClick();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); button.Focus(); }
    }

    public class PanelControl : Panel
    {
        BorderStyles borderStyle = BorderStyles.Default;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
    }

    public class GroupControl : PanelControl
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); SetStyle(ControlStyles.ResizeRedraw, true); }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowCaption) TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 2, Width - 8, 16), ForeColor, TextFormatFlags.Left);
        }
    }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
