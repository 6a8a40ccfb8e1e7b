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
    // What an editor's StyleController takes.
    public interface IStyleController { }

    public class StyleController : Component, ISupportInitialize, IStyleController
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
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseControl : Control
    {
        static readonly ToolTip tips = new ToolTip();
        string toolTip = "";
        bool showToolTips = true;
        /// <summary>
        /// The controller is only stored here, and its appearances and border style never reach
        /// this control. In DevExpress, an editor takes its appearance and border from the
        /// StyleController assigned to it.
        /// </summary>
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// Nothing reads this LookAndFeel, so skin and style settings change nothing on screen. In
        /// DevExpress they change how the control is painted.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// Only the text is shown, through a plain Windows Forms ToolTip. ToolTipTitle,
        /// ToolTipIconType and ToolTipController are stored but never used, whereas DevExpress
        /// shows the title and icon.
        /// </summary>
        public string ToolTip { get => toolTip; set { toolTip = value ?? ""; tips.SetToolTip(this, showToolTips ? toolTip : ""); } }
        public string ToolTipTitle { get; set; } = "";
        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;
        public ToolTipIconType ToolTipIconType { get; set; }
        public bool ShowToolTips { get => showToolTips; set { showToolTips = value; ToolTip = toolTip; } }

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
        bool allowHtml;
        /// <summary>
        /// Tags are stripped rather than rendered, so bold, italic or colour tags leave plain text.
        /// DevExpress draws that formatting.
        /// </summary>
        public bool AllowHtmlString { get => allowHtml; set { allowHtml = value; FitText(); Invalidate(); } }
        /// <summary>
        /// ImageAlignToText is ignored: OnPaint always draws Appearance.Image at the left, centred
        /// vertically. DevExpress places the image according to this value.
        /// </summary>
        public ImageAlignToText ImageAlignToText { get; set; }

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

        // With AllowHtmlString the text may carry formatting tags: they are dropped, line breaks kept.
        string ShownText => AllowHtmlString ? System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(Text, "<br\\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase), "<[^>]+>", "") : Text;

        void FitText()
        {
            if (autoSizeMode == LabelAutoSizeMode.None) return;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
                Height = TextRenderer.MeasureText(ShownText.Length == 0 ? " " : ShownText, Font, new Size(Math.Max(Width, 1), int.MaxValue), Flags).Height;
            else
                Size = TextRenderer.MeasureText(ShownText.Length == 0 ? " " : ShownText, Font) + new Size(2, 0);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitText(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            var img = Appearance.Image;
            if (img != null)
            {
                e.Graphics.DrawImage(img, r.Left, r.Top + (r.Height - img.Height) / 2, img.Width, img.Height);
                r = Rectangle.FromLTRB(r.Left + img.Width + 2, r.Top, r.Right, r.Bottom);
            }
            TextRenderer.DrawText(e.Graphics, ShownText, Font, r, Enabled ? ForeColor : SystemColors.GrayText, Flags);
        }
    }

    public class SimpleButtonImageOptions
    {
        readonly Button button;
        internal SimpleButtonImageOptions(Button button) { this.button = button; }
        public Image Image { get => button.Image; set => button.Image = value; }
        public ImageList ImageList { get => button.ImageList; set => button.ImageList = value; }
        public int ImageIndex { get => button.ImageIndex; set => button.ImageIndex = value; }
        ImageLocation location;
        public ImageLocation Location
        {
            get => location;
            set
            {
                location = value;
                button.ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight
                    : value == ImageLocation.TopCenter ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
                button.TextImageRelation = value == ImageLocation.MiddleLeft ? TextImageRelation.ImageBeforeText : value == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage
                    : value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            }
        }
    }

    public class SimpleButton : BaseStyleControl, IButtonControl, ISupportInitialize
    {
        protected readonly Button button = new Button { UseVisualStyleBackColor = true };
        public SimpleButton()
        {
            Host(button);
            SetStyle(ControlStyles.Selectable, false);
            ImageOptions = new SimpleButtonImageOptions(button);
        }
        protected override Size DefaultSize => new Size(75, 23);
        public SimpleButtonImageOptions ImageOptions { get; }
        /// <summary>
        /// ButtonStyle is stored but never applied to the hosted Button, unlike DevExpress, where
        /// it changes the button's border.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; } = BorderStyles.Default;
        public void BeginInit() { }
        public void EndInit() { }
        public DialogResult DialogResult { get => button.DialogResult; set => button.DialogResult = value; }
        public Image Image { get => button.Image; set => button.Image = value; }
        public ImageList ImageList { get => button.ImageList; set => button.ImageList = value; }
        public int ImageIndex { get => button.ImageIndex; set => button.ImageIndex = value; }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public bool AllowFocus { get => button.TabStop; set => button.TabStop = value; }
        public override string Text { get => button?.Text ?? base.Text; set { base.Text = value; if (button != null) button.Text = value; } }
        public void NotifyDefault(bool value) => button.NotifyDefault(value);
        public void PerformClick() => button.PerformClick();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); button.Focus(); }
    }

    // A SimpleButton that stays pressed; buttons of one GroupIndex in one parent work as radio buttons.
    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public CheckButton() { button.Click += (s, e) => { if (GroupIndex <= 0) Checked = !Checked; else Checked = true; }; }
        public int GroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                button.FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                button.BackColor = value ? SystemColors.ControlDark : SystemColors.Control;
                button.UseVisualStyleBackColor = !value;
                if (value && GroupIndex > 0 && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c != this && c is CheckButton other && other.GroupIndex == GroupIndex) other.Checked = false;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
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
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A panel with a title line above its content (the callers' PanelControlEx).
    public class PanelControlEx : PanelControl
    {
        readonly LabelControl title = new LabelControl { AutoSizeMode = LabelAutoSizeMode.None, Height = 20, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        public PanelControlEx() { Padding = new Padding(0, 20, 0, 0); title.Width = Width; Controls.Add(title); }
        public PanelControlEx(IContainer container) : this() { container?.Add(this); }
        public string Title { get => title.Text; set => title.Text = value; }
        public StyleController TitleStyleController { get => title.StyleController as StyleController; set => title.StyleController = value; }
        public StyleController PanelLineStyleController { get; set; }
        public bool UseDefaultStyle { get; set; } = true;
    }

    public class GroupControl : PanelControl
    {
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
        public bool AllowTouchScroll { get; set; }
        /// <summary>
        /// These three settings are stored but nothing reads them. They have none of their
        /// DevExpress effect on touch scrolling, on scrolling to the focused control or on scroll
        /// events from the mouse wheel.
        /// </summary>
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public bool FireScrollEventOnMouseWheel { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Each overload shows the standard Windows Forms MessageBox, so the box is not skinned
        /// like a DevExpress XtraMessageBox.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }
}
