// Stands in for SubSystems TE (SubSystems.TE): commands, page setup, pictures, printing and table cells
// of the Tern stand-in (see Tern.cs).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace SubSystems.TE
{
    public partial class Tern
    {
        // ---- Commands ----

        /// <summary>Runs one of the stand-in's command numbers (ID_UNDO ... ID_PRINT); other numbers do nothing.</summary>
        public bool TerCommand(int id)
        {
            switch (id)
            {
                case ID_UNDO: Undo(); return true;
                case ID_REDO: Redo(); return true;
                case ID_CUT: Cut(); return true;
                case ID_COPY: Copy(); return true;
                case ID_PASTE: Paste(); return true;
                case ID_SELECT_ALL: SelectAll(); return true;
                case ID_BOLD: return SetTerCharStyle(1, !CurrentFont.Bold, true);
                case ID_ITALIC: return SetTerCharStyle(2, !CurrentFont.Italic, true);
                case ID_UNDERLINE: return SetTerCharStyle(4, !CurrentFont.Underline, true);
                case ID_LEFT: SelectionAlignment = HorizontalAlignment.Left; return true;
                case ID_CENTER: SelectionAlignment = HorizontalAlignment.Center; return true;
                case ID_RIGHT: SelectionAlignment = HorizontalAlignment.Right; return true;
                case ID_BULLET: SelectionBullet = !SelectionBullet; return true;
                case ID_DELETE: SelectedText = string.Empty; return true;
                case ID_PRINT: return TerPrint(true);
                case ID_SUPERSCRIPT: SelectionCharOffset = SelectionCharOffset > 0 ? 0 : 4; return true;
                case ID_SUBSCRIPT: SelectionCharOffset = SelectionCharOffset < 0 ? 0 : -4; return true;
                default: return false;
            }
        }

        /// <summary>Whether the command can run now.</summary>
        public bool TerMenuEnable2(int id)
        {
            switch (id)
            {
                case ID_UNDO: return CanUndo;
                case ID_REDO: return CanRedo;
                case ID_CUT:
                case ID_DELETE: return !ReadOnly && SelectionLength > 0;
                case ID_COPY: return SelectionLength > 0;
                case ID_PASTE: return !ReadOnly && Clipboard.ContainsText();
                default: return true;
            }
        }

        /// <summary>Whether the command's state is on at the caret (bold, alignment, bullet ...).</summary>
        public bool TerMenuSelect2(int id)
        {
            switch (id)
            {
                case ID_BOLD: return CurrentFont.Bold;
                case ID_ITALIC: return CurrentFont.Italic;
                case ID_UNDERLINE: return CurrentFont.Underline;
                case ID_LEFT: return SelectionAlignment == HorizontalAlignment.Left;
                case ID_CENTER: return SelectionAlignment == HorizontalAlignment.Center;
                case ID_RIGHT: return SelectionAlignment == HorizontalAlignment.Right;
                case ID_BULLET: return SelectionBullet;
                case ID_SUPERSCRIPT: return SelectionCharOffset > 0;
                case ID_SUBSCRIPT: return SelectionCharOffset < 0;
                default: return false;
            }
        }

        /// <summary>Turns a shortcut key (modifiers in the high word, key in the low word) on or off.</summary>
        public bool TerEnableSpeedKey(int key, bool enable)
        {
            speedKeys[key] = enable;
            return true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int key = ((int)(keyData & Keys.Modifiers) >> 16 << 16) | (int)(keyData & Keys.KeyCode);
            if (speedKeys.TryGetValue(key, out bool enabled) && !enabled) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Keeps the text the control shows for the message number.</summary>
        public bool TerSetCustomMessage(int id, string text)
        {
            customMessages[id] = text;
            return true;
        }

        /// <summary>Sets (or clears) the flag bits and answers the flags as they were.</summary>
        public int TerSetFlags(bool set, int bits)
        {
            int old = flags;
            flags = set ? flags | bits : flags & ~bits;
            return old;
        }

        public bool TerSetZoom(int percent)
        {
            if (percent <= 0) return false;
            ZoomFactor = Math.Max(0.02f, Math.Min(64f, percent / 100f));
            return true;
        }

        // ---- Page setup ----

        public bool TerSetPaper(PaperSize paper, bool portrait, bool repaint)
        {
            if (paper == null) return false;
            this.paper = new Size(paper.Width, paper.Height);
            landscape = !portrait;
            return true;
        }

        /// <summary>Margins in hundredths of an inch, as a PageSettings holds them; header and footer distances are kept.</summary>
        public bool TerSetMarginEx(int section, int left, int right, int top, int bottom, int header, int footer, bool repaint)
        {
            // The section argument is ignored here, so one set of margins and header and footer
            // distances covers the whole document, whereas TE keeps margins for each section; the
            // repaint argument is ignored as well.
            margins = new Margins(left, right, top, bottom);
            headerMargin = header;
            footerMargin = footer;
            return true;
        }

        /// <summary>
        /// The section argument is ignored, so every section reads back the one set of margins that
        /// TerSetMarginEx last stored.
        /// </summary>
        public int TerGetMarginEx(int section, out int left, out int right, out int top, out int bottom, out int header, out int footer)
        {
            left = margins.Left;
            right = margins.Right;
            top = margins.Top;
            bottom = margins.Bottom;
            header = headerMargin;
            footer = footerMargin;
            return 0;
        }

        private Size PageSize { get { return landscape ? new Size(paper.Height, paper.Width) : paper; } }

        /// <summary>Page width and height in twips.</summary>
        public bool TerGetPageOrientEx(int pageClass, out int width, out int height)
        {
            width = PageSize.Width * 144 / 10;
            height = PageSize.Height * 144 / 10;
            return true;
        }

        /// <summary>Left plus right and top plus bottom margins, in twips.</summary>
        public bool TerGetPageBorderDim(out int x, out int y)
        {
            x = (margins.Left + margins.Right) * 144 / 10;
            y = (margins.Top + margins.Bottom) * 144 / 10;
            return true;
        }

        /// <summary>Pages the document prints on, and the page of the caret.</summary>
        public bool TerGetPageCount(out int pageCount, out int currentPage)
        {
            List<int> starts = PageStarts();
            pageCount = starts.Count;
            currentPage = Math.Max(0, starts.FindLastIndex(start => start <= SelectionStart));
            return true;
        }

        /// <summary>A form feed marks a page break in the text.</summary>
        public bool TerPageBreak(bool repaint)
        {
            SelectedText = "\f";
            return true;
        }

        /// <summary>Moves editing into the header (or the footer): the body is set aside and the control shows the header's text.</summary>
        public bool TerPosHdrFtr(int section, bool header, int type, bool repaint)
        {
            LeaveHeaderFooter();
            bodyRtf = Rtf;
            area = header ? 1 : 2;
            Load(header ? headerText : footerText);
            return true;
        }

        /// <summary>Back from the header or footer to the body, with the caret at the position.</summary>
        public bool TerPosBodyText(int section, int position, bool repaint)
        {
            LeaveHeaderFooter();
            return TerSetCaretPos(Math.Max(0, Math.Min(position, TextLength)));
        }

        private void LeaveHeaderFooter()
        {
            if (area == 0) return;
            if (area == 1) headerText = Text; else footerText = Text;
            area = 0;
            Load(bodyRtf);
        }

        /// <summary>The body as RTF, with the header and footer as RTF header and footer groups.</summary>
        private string DocumentRtf()
        {
            string rtf = area == 0 ? Rtf : bodyRtf;
            string groups = Group("header", headerText) + Group("footer", footerText);
            int end = rtf.LastIndexOf('}');
            return groups.Length == 0 || end < 0 ? rtf : rtf.Substring(0, end) + groups + rtf.Substring(end);
        }

        private static string Group(string name, string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            return @"{\" + name + @"\pard " + text.Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}").Replace("\n", @"\par ") + @"\par}";
        }

        /// <summary>Takes the header and footer groups out of a document being read, keeping their text.</summary>
        private string TakeHeaderFooter(string rtf)
        {
            area = 0;
            headerText = Take(ref rtf, "header");
            footerText = Take(ref rtf, "footer");
            return rtf;
        }

        private static string Take(ref string rtf, string name)
        {
            int start = rtf.IndexOf(@"{\" + name, StringComparison.Ordinal), depth = 0, end = start;
            if (start < 0) return string.Empty;
            do depth += rtf[end] == '{' && rtf[end - 1] != '\\' ? 1 : rtf[end] == '}' && rtf[end - 1] != '\\' ? -1 : 0;
            while (depth > 0 && ++end < rtf.Length);
            string group = rtf.Substring(start + name.Length + 2, Math.Min(end, rtf.Length - 1) - start - name.Length - 2);
            rtf = rtf.Remove(start, Math.Min(end + 1, rtf.Length) - start);
            using (RichTextBox reader = new RichTextBox())
            {
                reader.Rtf = @"{\rtf1\ansi " + group + "}";
                return reader.Text.TrimEnd('\n');
            }
        }

        /// <summary>Inserts a table of contents: the lines in a larger or bold font, listed at the caret.</summary>
        public bool TerInsertToc(bool repaint)
        {
            int caret = SelectionStart;
            List<string> entries = new List<string>();
            for (int i = 0; i < Lines.Length; i++)
            {
                int start = GetFirstCharIndexFromLine(i);
                if (start < 0 || Lines[i].Trim().Length == 0) continue;
                Select(start, 1);
                Font font = SelectionFont;
                if (font != null && (font.Bold || font.SizeInPoints > Font.SizeInPoints + 1)) entries.Add(Lines[i].Trim());
            }
            Select(caret, 0);
            if (entries.Count == 0) return false;
            SelectedText = string.Join("\n", entries) + "\n";
            return true;
        }

        // ---- Pictures ----

        /// <summary>Inserts the picture file at the caret (a file dialog asks when no name is given); answers the picture number or 0.</summary>
        public int TerInsertPictureFile(string fileName, bool embed, int align, bool repaint)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Immagini|*.bmp;*.jpg;*.jpeg;*.png;*.gif|*.*|*.*" })
                {
                    if (dialog.ShowDialog() != DialogResult.OK) return 0;
                    fileName = dialog.FileName;
                }
            }
            if (!File.Exists(fileName)) return 0;
            Image picture;
            try
            {
                using (Image file = Image.FromFile(fileName)) picture = new Bitmap(file);
            }
            catch (Exception)
            {
                return 0;
            }
            pictures.Add(picture);
            int before = PictureCount();
            int caret = SelectionStart;
            IDataObject old = Clipboard.GetDataObject();
            try
            {
                Clipboard.SetImage(picture);
                if (CanPaste(DataFormats.GetFormat(DataFormats.Bitmap))) Paste(DataFormats.GetFormat(DataFormats.Bitmap));
            }
            catch (Exception)
            {
            }
            finally
            {
                if (old != null) Clipboard.SetDataObject(old);
            }
            if (PictureCount() == before)
            {
                // No pasting here: the picture goes in as RTF.
                Select(caret, 0);
                using (MemoryStream png = new MemoryStream())
                {
                    picture.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    SelectedRtf = @"{\rtf1\ansi {\pict\pngblip\picw" + picture.Width + @"\pich" + picture.Height + @"\picwgoal" + picture.Width * 15 + @"\pichgoal" + picture.Height * 15 + " " + BitConverter.ToString(png.ToArray()).Replace("-", string.Empty) + "}}";
                }
            }
            return pictures.Count;
        }

        private int PictureCount()
        {
            string rtf = Rtf;
            int count = 0;
            for (int i = rtf.IndexOf(@"\pict", StringComparison.Ordinal); i >= 0; i = rtf.IndexOf(@"\pict", i + 1, StringComparison.Ordinal)) count++;
            return count;
        }

        /// <summary>Uses an inserted picture as the page's watermark, drawn faintly behind the printed text.</summary>
        public bool TerSetWatermarkPict(int pictureId, bool washout, bool repaint)
        {
            watermark = pictureId > 0 && pictureId <= pictures.Count ? pictures[pictureId - 1] : null;
            return watermark != null;
        }

        // ---- Printing ----

        private Font PrintFont { get { return Font; } }

        /// <summary>Character positions where each printed page starts.</summary>
        private List<int> PageStarts()
        {
            List<int> starts = new List<int> { 0 };
            Size size = PageSize;
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.PageUnit = GraphicsUnit.Display;
                Rectangle area = new Rectangle(margins.Left, margins.Top, size.Width - margins.Left - margins.Right, size.Height - margins.Top - margins.Bottom);
                int start = 0;
                string text = Text;
                while (start < text.Length)
                {
                    int taken = Fit(g, text, start, area);
                    start += Math.Max(1, taken);
                    if (start < text.Length) starts.Add(start);
                }
            }
            return starts;
        }

        /// <summary>How many characters from start fit in the area, stopping at a form feed.</summary>
        private int Fit(Graphics g, string text, int start, Rectangle area)
        {
            int feed = text.IndexOf('\f', start);
            string rest = feed >= 0 ? text.Substring(start, feed - start) : text.Substring(start);
            g.MeasureString(rest, PrintFont, area.Size, StringFormat.GenericDefault, out int chars, out _);
            return feed >= 0 && chars >= rest.Length ? rest.Length + 1 : chars;
        }

        /// <summary>Prints the text page by page through a PrintDocument; with a dialog the user picks the printer first.</summary>
        public bool TerPrint(bool dialog)
        {
            using (PrintDocument document = new PrintDocument { DocumentName = "Documento" })
            {
                try
                {
                    document.DefaultPageSettings.Landscape = landscape;
                    document.DefaultPageSettings.Margins = margins;
                    document.DefaultPageSettings.PaperSize = new PaperSize("Documento", paper.Width, paper.Height);
                }
                catch (Exception)
                {
                }
                if (dialog)
                {
                    using (PrintDialog printDialog = new PrintDialog { Document = document, UseEXDialog = true })
                    {
                        if (printDialog.ShowDialog() != DialogResult.OK) return false;
                    }
                }
                printStart = 0;
                document.PrintPage += PrintPage;
                try
                {
                    document.Print();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            if (watermark != null)
            {
                using (var attributes = new System.Drawing.Imaging.ImageAttributes())
                {
                    attributes.SetColorMatrix(new System.Drawing.Imaging.ColorMatrix { Matrix33 = 0.2f });
                    e.Graphics.DrawImage(watermark, e.MarginBounds, 0, 0, watermark.Width, watermark.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            string text = Text;
            int taken = Fit(e.Graphics, text, printStart, e.MarginBounds);
            string part = text.Substring(printStart, Math.Min(taken, text.Length - printStart)).Replace("\f", string.Empty);
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(part, PrintFont, brush, e.MarginBounds, StringFormat.GenericDefault);
                e.Graphics.DrawString(headerText, PrintFont, brush, e.MarginBounds.Left, headerMargin);
                e.Graphics.DrawString(footerText, PrintFont, brush, e.MarginBounds.Left, e.PageBounds.Bottom - footerMargin - PrintFont.GetHeight(e.Graphics));
            }
            printStart += Math.Max(1, taken);
            e.HasMorePages = printStart < text.Length;
        }

        // ---- Table cells ----
        // A RichTextBox cannot edit the rows, columns or cells of a table it shows: these answer
        // false, and the getters give the defaults of a new table.

        public bool TerInsertTableRow(bool above, bool repaint) { return false; }

        public bool TerInsertTableCol(bool before, bool whole, bool repaint) { return false; }

        public bool TerDeleteCells(int what, bool repaint) { return false; }

        public bool TerSelectRow(bool repaint) { return false; }

        public bool TerSelectCol(bool repaint) { return false; }

        public int TerGetRowCellCount(bool dummy) { return 0; }

        public bool TerCellBorder2(int range, int top, int bottom, int left, int right, bool inner, bool repaint) { return false; }

        public bool TerCellBorderColor(int range, Color top, Color bottom, Color left, Color right, bool repaint) { return false; }

        public bool TerCellColor(int range, Color color, bool repaint) { return false; }

        public bool TerSetCellParam(int range, int param, int value, bool repaint) { return false; }

        public bool TerGetCellParam(int param, int cell, out int value)
        {
            value = 0;
            return false;
        }

        public bool TerGetCellBorderWidth(int cell, out int left, out int right, out int top, out int bottom)
        {
            left = right = top = bottom = 0;
            return false;
        }

        public bool TerGetCellBorderColor(int cell, out Color top, out Color bottom, out Color left, out Color right)
        {
            top = bottom = left = right = Color.Black;
            return false;
        }

        public bool TerGetCellInfo2(int cell, out Color color, out int width)
        {
            color = Color.White;
            width = 0;
            return false;
        }
    }
}
