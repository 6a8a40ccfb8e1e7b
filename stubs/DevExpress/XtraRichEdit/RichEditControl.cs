// Stand-in for DevExpress (DevExpress.XtraRichEdit): a rich-text control and a document server over
// the Windows Forms RichTextBox. Limits: HtmlText is shown as its plain text (tags dropped,
// line breaks kept), since a RichTextBox renders no HTML; ExportToPdf writes only the document's plain
// text (see XtraPrinting/PdfTextWriter.cs); rulers, views and hyperlink options are held only.
// Only what the callers use is here.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Rtf, Html }
    public enum DocumentCapability { Enabled, Disabled }
    public enum RichEditBaseValueSource { Component, Settings }
    public enum RichEditRulerVisibility { Hidden }
    public enum RichEditScrollbarVisibility { Auto, Hidden }
    public enum RichEditRangePermissionVisibility { Visible, Hidden }
    public enum RichEditViewType { Simple }

    public class BehaviorOptions
    {
        /// <summary>
        /// Of these capabilities the stub reads only Copy, Cut, Paste and Drop. The others,
        /// FontSource and UseFontSubstitution are held and change nothing, unlike DevExpress, where
        /// a disabled capability turns its commands off.
        /// </summary>
        public DocumentCapability Copy { get; set; }
        public DocumentCapability CreateNew { get; set; }
        public DocumentCapability Cut { get; set; }
        public DocumentCapability Drag { get; set; }
        public DocumentCapability Drop { get; set; }
        public DocumentCapability Open { get; set; }
        public DocumentCapability Paste { get; set; }
        public DocumentCapability Printing { get; set; }
        public DocumentCapability Save { get; set; }
        public DocumentCapability SaveAs { get; set; }
        public DocumentCapability ShowPopupMenu { get; set; }
        public RichEditBaseValueSource FontSource { get; set; }
        public float MaxZoomFactor { get; set; } = 64f;
        public float MinZoomFactor { get; set; } = 1f / 64;
        public bool UseFontSubstitution { get; set; }
    }

    public class FieldOptions { public bool UseCurrentCultureDateTimeFormat { get; set; } }
    public class RulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
    public class ScrollbarOptions { public RichEditScrollbarVisibility Visibility { get; set; } }
    public class HyperlinkOptions
    {
        public Keys ModifierKeys { get; set; }
        public bool ShowToolTip { get; set; }
    }
    public class SimpleViewLayoutOptions
    {
        public bool AllowTablesToExtendIntoMargins { get; set; }
        public bool MatchHorizontalTableIndentsToTextEdge { get; set; }
    }
    public class LayoutOptions { public SimpleViewLayoutOptions SimpleView { get; } = new SimpleViewLayoutOptions(); }
    public class MailMergeOptions { public bool KeepLastParagraph { get; set; } }
    public class RangePermissionOptions { public RichEditRangePermissionVisibility Visibility { get; set; } }

    public class RichEditControlOptions
    {
        public BehaviorOptions Behavior { get; } = new BehaviorOptions();
        public FieldOptions Fields { get; } = new FieldOptions();
        public RulerOptions HorizontalRuler { get; } = new RulerOptions();
        public RulerOptions VerticalRuler { get; } = new RulerOptions();
        public ScrollbarOptions HorizontalScrollbar { get; } = new ScrollbarOptions();
        public HyperlinkOptions Hyperlinks { get; } = new HyperlinkOptions();
        public LayoutOptions Layout { get; } = new LayoutOptions();
        public MailMergeOptions MailMerge { get; } = new MailMergeOptions();
        public RangePermissionOptions RangePermissions { get; } = new RangePermissionOptions();
    }

    public class RichEditAppearance { public AppearanceObject Text { get; } = new AppearanceObject(); }

    /// <summary>A view's zoom; the active view's zoom is the control's.</summary>
    public class RichEditView
    {
        private readonly RichEditControl owner;
        private float zoomFactor = 1f;
        internal RichEditView(RichEditControl owner) { this.owner = owner; }
        public Padding Padding { get; set; }
        public float ZoomFactor
        {
            get => zoomFactor;
            set { zoomFactor = value; if (owner.ActiveView == this) owner.ApplyZoom(); }
        }
    }

    public class RichEditViewRepository
    {
        internal RichEditViewRepository(RichEditControl owner)
        {
            SimpleView = new RichEditView(owner);
            DraftView = new RichEditView(owner);
            PrintLayoutView = new RichEditView(owner);
        }
        public RichEditView SimpleView { get; }
        public RichEditView DraftView { get; }
        public RichEditView PrintLayoutView { get; }
    }

    public class RichEditControl : RichTextBox
    {
        private string htmlText;
        private RichEditViewType activeViewType;

        public RichEditControl()
        {
            Views = new RichEditViewRepository(this);
            Document = new Document(this);
        }

        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
        public RichEditViewRepository Views { get; }
        public Document Document { get; }
        public bool ShowCaretInReadOnly { get; set; } = true;
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        public RichEditViewType ActiveViewType { get => activeViewType; set { activeViewType = value; ApplyZoom(); } }
        /// <summary>
        /// This is always the simple view, whatever ActiveViewType holds, so a zoom set on
        /// DraftView or PrintLayoutView is never applied. In DevExpress the active view follows
        /// ActiveViewType.
        /// </summary>
        public RichEditView ActiveView => Views.SimpleView;

        /// <summary>Loads HTML; the control shows its text (see the note at the top of the file).</summary>
        public string HtmlText
        {
            get => htmlText;
            set { htmlText = value; Text = HtmlToText(value); }
        }

        internal void ApplyZoom()
        {
            float zoom = Math.Max(Options.Behavior.MinZoomFactor, Math.Min(Options.Behavior.MaxZoomFactor, ActiveView.ZoomFactor));
            if (zoom > 1f / 64 && zoom < 64) ZoomFactor = zoom;
        }

        /// <summary>Copy, cut and paste keys do nothing while that capability is disabled.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            BehaviorOptions b = Options.Behavior;
            if ((b.Copy == DocumentCapability.Disabled && (keyData == (Keys.Control | Keys.C) || keyData == (Keys.Control | Keys.Insert)))
                || (b.Cut == DocumentCapability.Disabled && (keyData == (Keys.Control | Keys.X) || keyData == (Keys.Shift | Keys.Delete)))
                || (b.Paste == DocumentCapability.Disabled && (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert))))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The scroll bar and drop settings are read only here, when the control is created, so
            // setting them later has no effect, unlike DevExpress.
            if (Options.HorizontalScrollbar.Visibility == RichEditScrollbarVisibility.Hidden)
                ScrollBars = RichTextBoxScrollBars.Vertical;
            AllowDrop = Options.Behavior.Drop != DocumentCapability.Disabled;
        }

        internal static string HtmlToText(string html)
        {
            if (string.IsNullOrEmpty(html)) return "";
            string text = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\s+", " ");
            text = Regex.Replace(text, @"<\s*(br|/p|/div|/h\d|/li|/tr)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            return WebUtility.HtmlDecode(text).Trim();
        }
    }

    public class BeforeExportEventArgs : EventArgs { }
    public delegate void BeforeExportEventHandler(object sender, BeforeExportEventArgs e);

    /// <summary>A document without a window: loads RTF or HTML and exports it (see the note at the top).</summary>
    public class RichEditDocumentServer : IDisposable
    {
        private readonly RichTextBox box = new RichTextBox();

        public event BeforeExportEventHandler BeforeExport;
        public event EventHandler AfterExport;

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            string content = new StreamReader(stream, Encoding.Default).ReadToEnd();
            if (format == DocumentFormat.Html) box.Text = RichEditControl.HtmlToText(content);
            else box.Rtf = content;
        }

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            BeforeExport?.Invoke(this, new BeforeExportEventArgs());
            PdfTextWriter.Write(stream, box.Text, options);
            AfterExport?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose() => box.Dispose();
    }
}
