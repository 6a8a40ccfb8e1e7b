// Stands in for SubSystems TE (SubSystems.TE): the rich-text editor control, a small replacement over
// RichTextBox. Documents load and save as RTF (the .ter files this control writes are RTF) or plain
// text; the Ter* calls act on the RichTextBox's content; printing goes through a PrintDocument.
// Command and flag numbers are this stand-in's own (see TerCommand), but for those the editor sends
// as written; the licence-key setters accept the call and gate nothing. The header and footer hold
// plain text. What a RichTextBox cannot hold (paragraph spacing, borders and shading, editing an
// existing table) is recorded where a getter reads it back and otherwise answers false.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SubSystems.TE
{
    public partial class Tern : RichTextBox
    {
        public delegate void EventAction(object sender, int commandType, int commandId);

        public delegate void EventModified(object sender);

        public enum StyleOwner
        {
            OWNED_BY_USER,
            OWNED_BY_SYSTEM,
        }

        public enum TabAlign
        {
            LEFT,
            CENTER,
            RIGHT,
            DECIMAL,
        }

        // The stand-in's command numbers, for TerCommand, TerMenuEnable2, TerMenuSelect2 and Command.
        internal const int ID_UNDO = 51, ID_REDO = 52, ID_CUT = 53, ID_COPY = 54, ID_PASTE = 55, ID_SELECT_ALL = 56,
            ID_BOLD = 57, ID_ITALIC = 58, ID_UNDERLINE = 59, ID_LEFT = 60, ID_CENTER = 61, ID_RIGHT = 62, ID_BULLET = 63,
            ID_DELETE = 64, ID_PRINT = 65;

        // The numbers DocumentEditor's superscript and subscript items send (DocumentEditor2.ToolbarActions.cs).
        internal const int ID_SUPERSCRIPT = 3, ID_SUBSCRIPT = 4;

        private readonly Dictionary<string, Style> styles = new Dictionary<string, Style>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<int, bool> speedKeys = new Dictionary<int, bool>();
        private readonly Dictionary<int, string> customMessages = new Dictionary<int, string>();
        private Style editedStyle;
        private int flags;
        private Size paper = new Size(827, 1169);
        private bool landscape;
        private Margins margins = new Margins(100, 100, 100, 100);
        private int headerMargin, footerMargin;
        private int area;
        private string bodyRtf, headerText = string.Empty, footerText = string.Empty;
        private readonly Dictionary<string, object> paragraphValues = new Dictionary<string, object>();
        private readonly List<Image> pictures = new List<Image>();
        private Image watermark;
        private int printStart;

        private class Style
        {
            public string Name;
            public bool IsChar;
            public string FontName;
            public float PointSize;
            public FontStyle FontStyle;
            public Color? Color;
            public HorizontalAlignment? Alignment;
        }

        public Tern()
        {
            HideSelection = false;
            AcceptsTab = true;
            base.SelectionChanged += (s, e) => Action?.Invoke(this, 0, SelectionStart);
            base.TextChanged += (s, e) => { if (!loading) Modified?.Invoke(this); };
        }

        /// <summary>Raised when the caret or the selection moves.</summary>
        public event EventAction Action;

        /// <summary>Raised when the content changes.</summary>
        public new event EventModified Modified;

        // Settings the code gives the control; the stand-in keeps them.
        public bool BorderMargin { get; set; }
        public string DictPath { get; set; }
        public bool DoClassCleanup { get; set; }
        public object DocxData { get; set; }
        public bool FittedView { get; set; }
        public string HtmlAddOnKey { get; set; }
        public bool InServer { get; set; }
        public bool InWebPage { get; set; }
        public bool PageMode { get; set; }
        public bool PrintViewMode { get; set; }
        public bool RTFOutput { get; set; } = true;
        public bool ShowRuler { get; set; }
        public bool ShowStatusBar { get; set; }
        public bool ShowToolBar { get; set; }
        public bool ShowVertRuler { get; set; }
        public string SpellTimeDllFolder { get; set; }
        public string SpellTimeKey { get; set; }
        public string TernKey { get; set; }
        public bool UseWindow { get; set; }

        public bool ReadOnlyMode { get { return ReadOnly; } set { ReadOnly = value; } }

        public bool HorzScrollBar
        {
            get { return (ScrollBars & RichTextBoxScrollBars.Horizontal) != 0; }
            set { ScrollBars = value ? ScrollBars | RichTextBoxScrollBars.Horizontal : ScrollBars & ~RichTextBoxScrollBars.Horizontal; }
        }

        public bool VertScrollBar
        {
            get { return (ScrollBars & RichTextBoxScrollBars.Vertical) != 0; }
            set { ScrollBars = value ? ScrollBars | RichTextBoxScrollBars.Vertical : ScrollBars & ~RichTextBoxScrollBars.Vertical; }
        }

        /// <summary>The document as RTF; setting it loads RTF or plain text.</summary>
        public string Data { get { return Rtf; } set { SetTerBuffer(value, null); } }

        /// <summary>Setting a command number runs it (TerCommand); other values are kept.</summary>
        public object Command
        {
            get { return command; }
            set
            {
                command = value;
                if (value is int id) TerCommand(id);
            }
        }

        private object command;

        /// <summary>Accepted; the stand-in has no licence to check.</summary>
        public static void TerSetLicenseKey(string key) { }

        /// <summary>Accepted; the stand-in has no licence to check.</summary>
        public void TerSetHtnLicenseKey(string key) { }

        // ---- Loading and saving ----

        private bool loading;

        /// <summary>Replaces the content; loading is no edit, so it raises no Modified.</summary>
        private bool Load(string content)
        {
            loading = true;
            try
            {
                return LoadContent(content ?? string.Empty);
            }
            finally
            {
                loading = false;
            }
        }

        private bool LoadContent(string content)
        {
            if (content.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal))
            {
                try
                {
                    Rtf = content;
                }
                catch (ArgumentException)
                {
                    return false;
                }
            }
            else
            {
                Text = content;
            }
            base.Modified = false;
            return true;
        }

        public bool ReadTerFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName)) return false;
            return Load(TakeHeaderFooter(File.ReadAllText(fileName, Encoding.Default)));
        }

        /// <summary>Writes the document as RTF (or plain text when RTFOutput is off and the name ends in .txt).</summary>
        public bool SaveTerFile(string fileName)
        {
            try
            {
                bool plain = !RTFOutput && string.Equals(Path.GetExtension(fileName), ".txt", StringComparison.OrdinalIgnoreCase);
                File.WriteAllBytes(fileName, Encoding.Default.GetBytes(plain ? Text : DocumentRtf()));
                base.Modified = false;
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>The document as an RTF string.</summary>
        public string GetTerBuffer() { return Rtf; }

        /// <summary>Replaces the document with the RTF or plain text given.</summary>
        public bool SetTerBuffer(string buffer, string title) { return Load(buffer); }

        /// <summary>Inserts an RTF document at the caret.</summary>
        public bool InsertRtfBuf(string rtf, int line, int column, bool repaint)
        {
            if (string.IsNullOrEmpty(rtf)) return false;
            if (rtf.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal)) SelectedRtf = rtf; else SelectedText = rtf;
            return true;
        }

        public bool InsertTerText(string text, bool repaint)
        {
            if (text == null) return false;
            SelectedText = text;
            return true;
        }

        public bool TerIsModified() { return base.Modified; }

        public bool TerSetModify(bool modified)
        {
            base.Modified = modified;
            return true;
        }

        public void TerFlushUndo() { ClearUndo(); }

        // ---- Caret and selection ----

        public int TerGetCaretPos() { return SelectionStart; }

        public bool TerSetCaretPos(int position)
        {
            if (position < 0 || position > TextLength) return false;
            Select(position, 0);
            return true;
        }

        private int Position(int line, int column)
        {
            if (column < 0) return Math.Max(0, Math.Min(line, TextLength));
            int start = GetFirstCharIndexFromLine(Math.Max(0, line));
            return start < 0 ? TextLength : Math.Min(start + column, TextLength);
        }

        /// <summary>The caret's line and column (0-based).</summary>
        public bool GetTerCursorPos(out int line, ref int column)
        {
            line = GetLineFromCharIndex(SelectionStart);
            column = SelectionStart - GetFirstCharIndexFromLine(line);
            return true;
        }

        public bool TerGetSelection(out int startLine, out int startColumn, out int endLine, out int endColumn)
        {
            int end = SelectionStart + SelectionLength;
            startLine = GetLineFromCharIndex(SelectionStart);
            startColumn = SelectionStart - GetFirstCharIndexFromLine(startLine);
            endLine = GetLineFromCharIndex(end);
            endColumn = end - GetFirstCharIndexFromLine(endLine);
            return SelectionLength > 0;
        }

        /// <summary>Selects from one line and column to another; a negative column takes the line as a character position.</summary>
        public bool SelectTerText(int startLine, int startColumn, int endLine, int endColumn, bool repaint)
        {
            int start = Position(startLine, startColumn), end = Position(endLine, endColumn);
            Select(Math.Min(start, end), Math.Abs(end - start));
            return true;
        }

        public bool DeselectTerText(bool repaint)
        {
            Select(SelectionStart + SelectionLength, 0);
            return true;
        }

        public string TerGetTextSel() { return SelectedText; }

        /// <summary>
        /// With a search text: finds it from the start position (flags: 1 match case, 2 whole word,
        /// 4 upward), selects it and answers its position, or -1. With an empty search text: replaces
        /// the characters from the start to the end position with the replacement.
        /// </summary>
        public int TerSearchReplace2(string search, string replace, int searchFlags, int start, int end)
        {
            if (string.IsNullOrEmpty(search))
            {
                start = Math.Max(0, Math.Min(start, TextLength));
                end = Math.Max(start, Math.Min(end, TextLength));
                Select(start, end - start);
                SelectedText = replace ?? string.Empty;
                return start;
            }
            RichTextBoxFinds finds = RichTextBoxFinds.None;
            if ((searchFlags & 1) != 0) finds |= RichTextBoxFinds.MatchCase;
            if ((searchFlags & 2) != 0) finds |= RichTextBoxFinds.WholeWord;
            if ((searchFlags & 4) != 0) finds |= RichTextBoxFinds.Reverse;
            start = Math.Max(0, Math.Min(start, TextLength));
            int found = (finds & RichTextBoxFinds.Reverse) != 0 ? Find(search, 0, start, finds) : Find(search, start, finds);
            if (found >= 0 && !string.IsNullOrEmpty(replace)) SelectedText = replace;
            return found;
        }

        // ---- Character formatting ----

        private Font CurrentFont { get { return SelectionFont ?? Font; } }

        private void ApplyFont(string name, float? size, FontStyle? style)
        {
            if (editedStyle != null)
            {
                if (name != null) editedStyle.FontName = name;
                if (size.HasValue) editedStyle.PointSize = size.Value;
                if (style.HasValue) editedStyle.FontStyle = style.Value;
                return;
            }
            Font font = CurrentFont;
            try
            {
                SelectionFont = new Font(name ?? font.FontFamily.Name, size ?? font.SizeInPoints, style ?? font.Style);
            }
            catch (ArgumentException)
            {
            }
        }

        public bool SetTerFont(string fontName, bool repaint)
        {
            if (string.IsNullOrEmpty(fontName)) return false;
            ApplyFont(fontName, null, null);
            return true;
        }

        public bool SetTerPointSize(int pointSize, bool repaint)
        {
            if (pointSize <= 0) return false;
            ApplyFont(null, pointSize, null);
            return true;
        }

        public bool SetTerDefaultFont(string fontName, int pointSize, int fontStyle, Color textColor, bool repaint)
        {
            try
            {
                Font = new Font(string.IsNullOrEmpty(fontName) ? Font.FontFamily.Name : fontName, pointSize > 0 ? pointSize : Font.SizeInPoints, CharStyle(fontStyle));
            }
            catch (ArgumentException)
            {
                return false;
            }
            ForeColor = textColor;
            return true;
        }

        /// <summary>Style bits: 1 bold, 2 italic, 4 underline, 8 strike-out.</summary>
        private static FontStyle CharStyle(int bits)
        {
            FontStyle style = FontStyle.Regular;
            if ((bits & 1) != 0) style |= FontStyle.Bold;
            if ((bits & 2) != 0) style |= FontStyle.Italic;
            if ((bits & 4) != 0) style |= FontStyle.Underline;
            if ((bits & 8) != 0) style |= FontStyle.Strikeout;
            return style;
        }

        /// <summary>Turns the style bits (1 bold, 2 italic, 4 underline, 8 strike-out) on or off.</summary>
        public bool SetTerCharStyle(int style, bool on, bool repaint)
        {
            FontStyle bits = CharStyle(style);
            FontStyle current = editedStyle != null ? editedStyle.FontStyle : CurrentFont.Style;
            ApplyFont(null, null, on ? current | bits : current & ~bits);
            return true;
        }

        public bool SetTerColor(Color color, bool repaint)
        {
            if (editedStyle != null) editedStyle.Color = color; else SelectionColor = color;
            return true;
        }

        public bool SetTerBkColor(Color color, bool repaint)
        {
            SelectionBackColor = color;
            return true;
        }

        /// <summary>A handle of the font at the caret, for GetFontInfo and TerGetTextColor.</summary>
        public int TerGetEffectiveFont() { return SelectionStart; }

        public bool GetFontInfo(int font, out string fontName, out int pointSize, out int fontStyle)
        {
            Font f = CurrentFont;
            fontName = f.FontFamily.Name;
            pointSize = (int)Math.Round(f.SizeInPoints);
            fontStyle = (f.Bold ? 1 : 0) | (f.Italic ? 2 : 0) | (f.Underline ? 4 : 0) | (f.Strikeout ? 8 : 0);
            return true;
        }

        public bool TerGetTextColor(int font, out Color textColor, out Color backColor)
        {
            textColor = SelectionColor;
            backColor = SelectionBackColor;
            return true;
        }

        // ---- Styles ----

        /// <summary>The style's number, or -1 when no style has that name.</summary>
        public int TerGetStyleId(string name)
        {
            int i = 0;
            foreach (string key in styles.Keys)
            {
                if (string.Equals(key, name, StringComparison.OrdinalIgnoreCase)) return i;
                i++;
            }
            return -1;
        }

        /// <summary>
        /// The first call starts editing the named style (font, size, character style, colour and
        /// alignment calls then go to the style); the second call with the same name ends it.
        /// </summary>
        public int TerEditStyle(bool start, string name, bool isChar, int owner, bool repaint)
        {
            if (string.IsNullOrEmpty(name)) return -1;
            if (editedStyle != null && string.Equals(editedStyle.Name, name, StringComparison.OrdinalIgnoreCase))
            {
                editedStyle = null;
                return TerGetStyleId(name);
            }
            if (!styles.TryGetValue(name, out Style style))
            {
                style = new Style { Name = name, IsChar = isChar, FontName = Font.FontFamily.Name, PointSize = Font.SizeInPoints };
                styles[name] = style;
            }
            editedStyle = start ? style : null;
            return TerGetStyleId(name);
        }

        // ---- Paragraph formatting ----

        /// <summary>Paragraph bits: 1 centre, 2 right, 4 bullet; on sets them, off goes back to left.</summary>
        public bool SetTerParaFmt(int format, bool on, bool repaint)
        {
            HorizontalAlignment alignment = !on ? HorizontalAlignment.Left : (format & 1) != 0 ? HorizontalAlignment.Center : (format & 2) != 0 ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            if (editedStyle != null)
            {
                editedStyle.Alignment = alignment;
                return true;
            }
            SelectionAlignment = alignment;
            SelectionBullet = on && (format & 4) != 0;
            return true;
        }

        /// <summary>Indents in twips (1/1440 inch).</summary>
        public bool TerSetParaIndent(int left, int right, int firstLine, bool repaint)
        {
            SelectionIndent = Twips(left + firstLine);
            SelectionHangingIndent = -Twips(firstLine);
            SelectionRightIndent = Twips(right);
            return true;
        }

        private static int Twips(int twips) { return (int)Math.Round(twips / 15.0); }

        private bool Record(string key, object value)
        {
            paragraphValues[key] = value;
            return false;
        }

        private T Recorded<T>(string key, T otherwise)
        {
            return paragraphValues.TryGetValue(key, out object value) && value is T t ? t : otherwise;
        }

        /// <summary>A RichTextBox has no paragraph spacing: the values are kept for the getters, and the answer is false.</summary>
        public bool TerSetParaSpacing(int before, int after, int between, bool repaint) { return Record("spacing", new[] { before, after, between }); }

        public bool TerSetParaSpacing2(int before, int after, int between, int multiple, bool repaint) { return Record("spacing", new[] { before, after, between }); }

        public bool TerSetParaBkColor(bool dummy, Color color, bool repaint) { return Record("bkcolor", color); }

        public bool TerSetParaBorderColor(Color color, bool repaint) { return Record("bordercolor", color); }

        public bool TerSetParaShading(int shading, bool repaint) { return Record("shading", shading); }

        /// <summary>Adds a tab stop at the position in twips.</summary>
        public bool TerSetTab(int type, int position, byte align, bool repaint)
        {
            List<int> tabs = new List<int>(SelectionTabs ?? new int[0]);
            int pixels = Twips(position);
            if (pixels <= 0 || tabs.Contains(pixels)) return false;
            tabs.Add(pixels);
            tabs.Sort();
            SelectionTabs = tabs.ToArray();
            return true;
        }

        /// <summary>The tab stop of that number in the caret's paragraph: position in twips; the answer is how many stops there are.</summary>
        public int TerGetTabStop(int line, int index, out int position, out int type, out int leader)
        {
            int[] tabs = SelectionTabs ?? new int[0];
            position = index >= 0 && index < tabs.Length ? tabs[index] * 15 : 0;
            type = 0;
            leader = 0;
            return tabs.Length;
        }

        public bool TerGetLineInfo(int line, out int a, out int b, out int c, out int spaceBefore, out int spaceAfter, out int spaceBetween, out int firstIndent, out int leftIndent)
        {
            int[] spacing = Recorded("spacing", new int[3]);
            a = GetLineFromCharIndex(SelectionStart); b = 0; c = 0; spaceBefore = spacing[0]; spaceAfter = spacing[1]; spaceBetween = spacing[2]; firstIndent = SelectionHangingIndent * -15; leftIndent = SelectionIndent * 15;
            return true;
        }

        public bool TerGetParaInfo(int para, out int between, out int box, out int preset, out int spacing, out int distance, out int lineWeight, out int lineType, out int frameWeight, out int innerWidth, out int outerWidth, out int gap, out int shading)
        {
            between = box = spacing = 0;
            preset = distance = lineWeight = lineType = frameWeight = innerWidth = outerWidth = gap = 0;
            shading = Recorded("shading", 0);
            return true;
        }

        /// <summary>Values of the caret's paragraph: alignment (0 left, 1 centre, 2 right), spacing as recorded, the rest 0.</summary>
        public bool TerGetParaInfo4(int para, bool dummy, out int a, out int b, out int c, out int d, out int e, out int alignment, out int g, out int h,
            out int spaceBefore, out int spaceAfter, out int spaceBetween, out int l, out int m, out Color color, out int n)
        {
            int[] spacing = Recorded("spacing", new int[3]);
            a = b = c = d = e = g = h = l = m = n = 0;
            alignment = SelectionAlignment == HorizontalAlignment.Center ? 1 : SelectionAlignment == HorizontalAlignment.Right ? 2 : 0;
            spaceBefore = spacing[0];
            spaceAfter = spacing[1];
            spaceBetween = spacing[2];
            color = Recorded("bkcolor", Color.White);
            return true;
        }

        public bool TerGetParaParam(int para, bool dummy, int param, out Color color)
        {
            color = Recorded("bkcolor", Color.White);
            return true;
        }

        // ---- Tables ----

        /// <summary>Inserts an RTF table of the given rows and columns at the caret.</summary>
        public bool TerCreateTable2(int rows, int columns, bool fitToContent, bool repaint)
        {
            if (rows <= 0 || columns <= 0) return false;
            int width = Math.Max(600, 9000 / columns);
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi ");
            for (int r = 0; r < rows; r++)
            {
                rtf.Append(@"\trowd\trgaph108");
                for (int c = 1; c <= columns; c++) rtf.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx").Append(c * width);
                for (int c = 0; c < columns; c++) rtf.Append(@"\pard\intbl\cell");
                rtf.Append(@"\row");
            }
            rtf.Append(@"\pard\par}");
            SelectedRtf = rtf.ToString();
            return true;
        }
    }
}
