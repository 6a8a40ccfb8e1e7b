/*
 * Connects toolbar clicks to operations on Editor: inserting date and time text, page breaks and a
 * table of contents, running fixed numbered editor commands, importing files, adding green
 * markers, and opening the page setup and cell border dialogs. Most click handlers forward to one
 * method and add no logic. PDF export goes from SavePdf to WritePdfFile, which takes the editor's
 * buffer as RTF, loads it into a RichEditDocumentServer and writes the PDF; SavePdf catches any
 * failure and shows it. UpdateClipboardState keeps the last seen cursor column, line and page
 * count in indentSize, lastCursorColumn and lastPageCount, and calls OnFileRead only when one of
 * them changes.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Data;
using SubSystems.TE;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using System.Windows.Forms;

namespace DocumentEditor
{
    public partial class DocumentEditor2 : UserControl
    {
        /// <summary>
        /// Passes the zero-padded day, month and four-digit year as arguments {0}, {1} and {2} of
        /// ExportMessages.DateFormat, so the format string decides their order and separators; day
        /// 5 becomes "05". The text goes in at the cursor.
        /// </summary>
        private void InsertDate()
        {
            DateTime now = DateTime.Now;
            string format = ExportMessages.DateFormat;
            string text = string.Format(format, now.Day.ToString("00"), now.Month.ToString("00"), now.Year.ToString("0000"));
            Editor.InsertTerText(text, false);
        }
        /// <summary>
        /// Works like InsertDate with ExportMessages.TimeFormat; the hour is DateTime's 0–23 value,
        /// so 9 becomes "09" and 21 stays "21".
        /// </summary>
        private void InsertTime()
        {
            DateTime now = DateTime.Now;
            string format = ExportMessages.TimeFormat;
            string text = string.Format(format, now.Hour.ToString("00"), now.Minute.ToString("00"), now.Second.ToString("00"));
            Editor.InsertTerText(text, false);
        }
        private void InsertPageBreak()
        {
            Editor.TerPageBreak(false);
        }
        /// <summary>
        /// This wrapper, those below it and RunEditCommandF each pass one fixed id to
        /// Editor.TerCommand, so changing a number changes which editor command the button runs.
        /// </summary>
        private void RunEditCommandA()
        {
            Editor.TerCommand(7);
        }
        private void RunEditCommandB()
        {
            Editor.TerCommand(2);
        }
        private void RunEditCommandC()
        {
            Editor.TerCommand(3);
        }
        private void RunEditCommandD()
        {
            Editor.TerCommand(4);
        }
        private void RunEditCommandE()
        {
            Editor.TerCommand(18);
        }
        /// <summary>
        /// Reads the chosen file into a temporary Tern instance and inserts its buffer into the
        /// current document, which differs from OnImportFileClick, which reads straight into
        /// Editor; the using block disposes the temporary instance.
        /// </summary>
        private void ImportTerFile()
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                using (Tern source = new Tern())
                {
                    source.ReadTerFile(openFileDialog.FileName);
                    Editor.InsertRtfBuf(source.GetTerBuffer(), 0, 0, true);
                }
            }
        }
        /// <summary>
        /// Inserts a marker made from ExportMessages.COMMENTO in angle brackets, then colours it
        /// green by selecting the span between the cursor positions taken before and after the
        /// insertion.
        /// </summary>
        private void ColorSelectedText()
        {
            // The column variables must be set first because GetTerCursorPos takes the column by
            // ref, and C# requires a ref argument to be definitely assigned.
            int startLine = 0;
            int startColumn = 0;
            Editor.GetTerCursorPos(out startLine, ref startColumn);
            string comment = string.Format("<{0}>", ExportMessages.COMMENTO);
            Editor.InsertTerText(comment, false);
            int endLine = 0;
            int endColumn = 0;
            Editor.GetTerCursorPos(out endLine, ref endColumn);
            // If the selection fails, the marker stays in the document uncoloured.
            bool selected = Editor.SelectTerText(startLine, startColumn, endLine, endColumn, false);
            if (selected)
            {
                Editor.SetTerColor(Color.Green, false);
                // Black is set only after deselecting, so it does not apply to the green marker.
                Editor.DeselectTerText(false);
                Editor.SetTerColor(Color.Black, false);
            }
        }
        /// <summary>
        /// Same steps as ColorSelectedText with a fixed literal; the spaces inside the brackets
        /// belong to the coloured span.
        /// </summary>
        private void ColorInsertedText()
        {
            int startLine = 0;
            int startColumn = 0;
            Editor.GetTerCursorPos(out startLine, ref startColumn);
            Editor.InsertTerText("<NOTA:       >", false);
            int endLine = 0;
            int endColumn = 0;
            Editor.GetTerCursorPos(out endLine, ref endColumn);
            bool selected = Editor.SelectTerText(startLine, startColumn, endLine, endColumn, false);
            if (selected)
            {
                Editor.SetTerColor(Color.Green, false);
                Editor.DeselectTerText(false);
                Editor.SetTerColor(Color.Black, false);
            }
        }
        /// <summary>
        /// Only the fourth argument varies; OnParagraphSpacingClick supplies 10 or 20.
        /// </summary>
        private void ApplyParagraphSpacing(int spacing)
        {
            Editor.TerSetParaSpacing2(0x20, 0x10, 0x10, spacing, false);
        }
        /// <summary>
        /// After OK, SettingsBinder.PageSettings is applied to Editor and OnFileRead runs to
        /// refresh; Cancel changes nothing.
        /// </summary>
        private void ShowPageSetupDialog()
        {
            using (PageSetupForm form = new PageSetupForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    SettingsBinder.ApplyPageSettings(Editor, SettingsBinder.PageSettings);
                    OnFileRead();
                }
            }
        }
        /// <summary>
        /// The dialog starts from the cell's current border widths and the stored colour, margin
        /// and background fields, and writes them back only on OK, so the next opening shows the
        /// last accepted values.
        /// </summary>
        private void ShowBorderDialog()
        {
            using (CellBorderForm form = new CellBorderForm())
            {
                BorderSettings settings = form.CtrlBordiSfondoCella;
                // These 10s are never used: GetCellBorderWidth takes them as out parameters, and
                // C# requires it to assign them.
                int top = 10;
                int bottom = 10;
                int left = 10;
                int right = 10;
                GetCellBorderWidth(out top, out bottom, out left, out right);
                settings.Initialize(top, bottom, left, right, true, CellBorderColor, CellLeftMargin, CellBackgroundColor);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    SetCellBorder(settings.TopBorder, settings.BottomBorder, settings.LeftBorder, settings.RightBorder, settings.Outline);
                    CellBorderColor = settings.ColorBorder;
                    CellBackgroundColor = settings.ColorBackground;
                    CellLeftMargin = settings.LeftMargin;
                }
            }
        }
        private void RunEditCommandF()
        {
            Editor.TerCommand(38);
        }
        /// <summary>
        /// Any exception from WritePdfFile is shown in an error box and returns early, so the
        /// success box appears only after a completed write and only when showMessage is true;
        /// errors are shown either way.
        /// </summary>
        private void SavePdf(string fileName, bool showMessage)
        {
            try
            {
                WritePdfFile(Editor.GetTerBuffer(), fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ExportMessages.EsportaPDFTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (showMessage)
            {
                MessageBox.Show(ExportMessages.PDFCompleted, ExportMessages.EsportaPDFTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// The RTF string is turned into bytes with Encoding.Default and loaded from a memory
        /// stream; the export goes to fileName, and FileMode.Create replaces any existing file
        /// there.
        /// </summary>
        private void WritePdfFile(string rtf, string fileName)
        {
            try
            {
                using (RichEditDocumentServer server = new RichEditDocumentServer())
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        byte[] bytes = Encoding.Default.GetBytes(rtf);
                        stream.Write(bytes, 0, bytes.Length);
                        // Writing leaves the stream position at the end, so it is reset to the
                        // start before LoadDocument reads it.
                        stream.Seek(0, SeekOrigin.Begin);
                        server.LoadDocument(stream, DocumentFormat.Rtf);
                        // The handlers are attached before ExportToPdf so they run during this
                        // export; each call creates a new server, so handlers do not pile up
                        // across calls.
                        server.BeforeExport += OnPdfBeforeExport;
                        server.AfterExport += OnPdfExportFinished;
                        PdfExportOptions options = new PdfExportOptions();
                        options.DocumentOptions.Author = PDFAuthor;
                        options.PdfACompatibility = PdfACompatibility.Off;
                        options.DocumentOptions.Producer = PDFAuthor;
                        // The PDF gets PDFAuthor as both author and producer, PDF/A turned off,
                        // printing permission set to none and copying allowed.
                        options.PasswordSecurityOptions.PermissionsOptions.PrintingPermissions = PrintingPermissions.None;
                        options.PasswordSecurityOptions.PermissionsOptions.EnableCopying = true;
                        using (FileStream file = File.Open(fileName, FileMode.Create))
                        {
                            server.ExportToPdf(file, options);
                        }
                    }
                }
            }
            catch
            {
                // Rethrows the exception unchanged, so SavePdf still receives and shows it.
                throw;
            }
        }
        /// <summary>
        /// Raises the same TE400 status as OnPdfBeforeExport, so each export raises it once before
        /// and once after.
        /// </summary>
        private void OnPdfExportFinished(object sender, EventArgs e)
        {
            RaiseValidationRequested(new ExportStatusMessage(ExportStatus.TE400));
        }
        private void OnPdfBeforeExport(object sender, BeforeExportEventArgs e)
        {
            RaiseValidationRequested(new ExportStatusMessage(ExportStatus.TE400));
        }
        /// <summary>
        /// Runs after editor commands. When ReadOnly is set and commandType 0x15 comes with id 6 or
        /// 3, it clears the system clipboard; commandType 0x20 with id 0x16 opens the replace
        /// dialog. It then compares the cursor and page count with the cached values.
        /// </summary>
        protected void UpdateClipboardState(object sender, int commandType, int commandId)
        {
            if (ReadOnly && commandType == 0x15 && (commandId == 6 || commandId == 3))
                System.Windows.Forms.Clipboard.Clear();
            if (commandType == 0x20 && commandId == 0x16)
                ShowReplaceDialog();
            int column = 0;
            int line = 0;
            int currentPage = 0;
            int pageCount = 0;
            // Only pageCount is used; currentPage is read and ignored.
            Editor.TerGetPageCount(out currentPage, out pageCount);
            Editor.GetTerCursorPos(out line, ref column);
            // indentSize caches the column and lastCursorColumn caches the line. Moving from
            // column 4 to 5 on the same line updates the cache and calls OnFileRead once; a later
            // call at the same position with the same page count does nothing.
            if (!(indentSize == column && lastCursorColumn == line && lastPageCount == pageCount))
            {
                indentSize = column;
                lastCursorColumn = line;
                lastPageCount = pageCount;
                OnFileRead();
            }
        }
        protected void OnEditorRefresh()
        {
        }
        /// <summary>
        /// Turns ten fixed speed-key codes on or off together with the same flag.
        /// </summary>
        protected void EnableSpeedKeys(bool enable)
        {
            Editor.TerEnableSpeedKey(65581, enable);
            Editor.TerEnableSpeedKey(74774, enable);
            Editor.TerEnableSpeedKey(4259954, enable);
            Editor.TerEnableSpeedKey(4259957, enable);
            Editor.TerEnableSpeedKey(4260034, enable);
            Editor.TerEnableSpeedKey(4266289, enable);
            Editor.TerEnableSpeedKey(4266318, enable);
            Editor.TerEnableSpeedKey(4266413, enable);
            Editor.TerEnableSpeedKey(4273407, enable);
            Editor.TerEnableSpeedKey(1179745, enable);
        }
        private void OnEditorRefreshRequested(object sender, EventArgs e)
        {
            OnEditorRefresh();
        }
        private void OnDragEnter(object sender, DragEventArgs e)
        {
            // Only text data gets the Move effect; other data leaves e.Effect as it was.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Move;
            }
        }
        /// <summary>
        /// This and the other numbered toolbar handlers each forward to one method, so behaviour
        /// changes belong in the method they call.
        /// </summary>
        protected void OnToolbarItem01Click(object sender, ItemClickEventArgs e)
        {
            ShowStylesFormAndApply();
        }
        protected void OnToolbarItem02Click(object sender, ItemClickEventArgs e)
        {
            ExportPdfWithDialog();
        }
        protected void OnInsertTocClick(object sender, ItemClickEventArgs e)
        {
            Editor.TerInsertToc(false);
        }
        /// <summary>
        /// Loads the file straight into Editor, refreshes through OnFileRead, and only then clears
        /// the modified flag so the newly loaded document counts as unchanged. If reading fails,
        /// the message is shown and the flag is left alone.
        /// </summary>
        protected void OnImportFileClick(object sender, ItemClickEventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Editor.ReadTerFile(openFileDialog.FileName);
                    Editor.Focus();
                    OnFileRead();
                    Editor.TerSetModify(false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        protected void OnPageSetupClick(object sender, ItemClickEventArgs e)
        {
            ShowPageSetupDialog();
        }
        protected void OnParagraphSpacingClick(object sender, ItemClickEventArgs e)
        {
            // Editing allowed gives spacing 20; otherwise it stays 10.
            int spacing = 10;
            if (IsEditingAllowed()) spacing = 20;
            ApplyParagraphSpacing(spacing);
        }
        protected void OnColorInsertedTextClick(object sender, ItemClickEventArgs e)
        {
            ColorInsertedText();
        }
        protected void OnColorSelectedTextClick(object sender, ItemClickEventArgs e)
        {
            ColorSelectedText();
        }
        protected void OnToolbarItem03Click(object sender, ItemClickEventArgs e)
        {
            SetCommandAndFocusOne();
        }
        protected void OnRunEditCommandAClick(object sender, ItemClickEventArgs e)
        {
            RunEditCommandA();
        }
        protected void OnRunEditCommandBClick(object sender, ItemClickEventArgs e)
        {
            RunEditCommandB();
        }
        protected void OnRunEditCommandCClick(object sender, ItemClickEventArgs e)
        {
            RunEditCommandC();
        }
        protected void OnRunEditCommandDClick(object sender, ItemClickEventArgs e)
        {
            RunEditCommandD();
        }
        protected void OnInsertDateClick(object sender, ItemClickEventArgs e)
        {
            InsertDate();
        }
        protected void OnInsertTimeClick(object sender, ItemClickEventArgs e)
        {
            InsertTime();
        }
        protected void OnInsertPageBreakClick(object sender, ItemClickEventArgs e)
        {
            InsertPageBreak();
        }
        protected void OnToolbarItem04Click(object sender, ItemClickEventArgs e)
        {
            SetCommandAndFocusTwo();
        }
        protected void OnToolbarItem05Click(object sender, ItemClickEventArgs e)
        {
            ConfirmNewDocument();
        }
        protected void OnToolbarItem06Click(object sender, ItemClickEventArgs e)
        {
            CreateTable();
        }
        protected void OnToolbarItem07Click(object sender, ItemClickEventArgs e)
        {
            PrintDocument();
        }
        protected void OnToolbarItem08Click(object sender, ItemClickEventArgs e)
        {
            RunEditorCommandOne();
        }
        protected void OnToolbarItem09Click(object sender, ItemClickEventArgs e)
        {
            SaveFileAs();
        }
        protected void OnToolbarItem10Click(object sender, ItemClickEventArgs e)
        {
            Save();
        }
        protected void OnToolbarItem11Click(object sender, ItemClickEventArgs e)
        {
            InsertPicture();
        }
        protected void OnToolbarItem12Click(object sender, ItemClickEventArgs e)
        {
            RunEditorCommandTwo();
        }
        protected void OnToolbarItem13Click(object sender, ItemClickEventArgs e)
        {
            ShowFindDialog();
        }
        protected void OnToolbarItem14Click(object sender, ItemClickEventArgs e)
        {
            ShowReplaceDialog();
        }
        protected void OnToolbarItem15Click(object sender, ItemClickEventArgs e)
        {
            RunEditorCommandThree();
        }
        protected void OnToolbarItem16Click(object sender, ItemClickEventArgs e)
        {
            FindVariables();
        }
        protected void OnToolbarItem17Click(object sender, ItemClickEventArgs e)
        {
            SetCommandAndFocusThree();
        }
        protected void OnToolbarItem18Click(object sender, ItemClickEventArgs e)
        {
            RunToolbarItem18Command();
        }
        /// <summary>
        /// Raises the editing-finished event directly with a new, empty EventArgs instead of
        /// calling a helper.
        /// </summary>
        protected void OnToolbarItem19Click(object sender, ItemClickEventArgs e)
        {
            RaiseEditingFinished(new EventArgs());
        }
        protected void OnToolbarItem20Click(object sender, ItemClickEventArgs e)
        {
            SetCommandAndFocusFour();
        }
        protected void OnToolbarItem21Click(object sender, ItemClickEventArgs e)
        {
            SetCommandAndFocusFive();
        }
        protected void OnToolbarItem22Click(object sender, ItemClickEventArgs e)
        {
            RunEditorCommandFour();
        }
        protected void OnToolbarItem23Click(object sender, ItemClickEventArgs e)
        {
            SetCommandAndFocusSix();
        }
        protected void OnToolbarItem24Click(object sender, ItemClickEventArgs e)
        {
            ExecuteCommandWithoutModify();
        }
    }
}
