/*
 * Holds the control's settings in properties over private fields, reads and writes text and
 * table-cell formatting through the Editor component, and handles files: saving, loading,
 * selection and PDF export. Save, SaveFile and LoadFile share currentFilePath. LoadFile sets it
 * only after a good read, and SaveFile sets it on every call. Save uses it to choose between
 * saving in place and going through SaveFileAs. The protected virtual hooks do nothing here.
 * OnFileRead and OnContentChanged are called after a load, a save or a bulk edit, which gives
 * derived controls a place to react.
 */
using App.Documents;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DocumentEditor {
    public partial class DocumentEditor2: UserControl {
        #region variabili e property

        /// <summary>
        /// Each property in this block only reads or writes its backing field; none of them calls
        /// the Editor.
        /// </summary>
        public virtual bool ShowBtnComponi {
            get { return composeButtonVisible; }
            set { composeButtonVisible= value; }
        }

        public virtual bool ShowBtnImporta {
            get { return importButtonVisible; }
            set { importButtonVisible= value; }
        }

        public virtual bool EnableImportaButton {
            get { return importButtonEnabled; }
            set { importButtonEnabled = value; }
        }


        public virtual bool EnableEsportaRTFButton {
            get { return exportRtfEnabled; }
            set { exportRtfEnabled = value; }
        }

        public virtual bool EnableEsportaPDFButton {
            get { return confirmDelete; }
            set { confirmDelete = value; }
        }

        public virtual bool EnableStampaButton {
            get { return printEnabled; }
            set { printEnabled = value; }
        }



        public virtual bool ShowBtnInserisciVariabile {
            get { return insertVariableButtonVisible; }
            set { insertVariableButtonVisible= value; }
        }

        public virtual bool ShowBtnRimuoviEmptyVariables {
            get { return removeEmptyButtonVisible; }
            set { removeEmptyButtonVisible = value; }
        }

        public virtual bool ShowBtnSalva {
            get { return autoCorrect; }
            set { autoCorrect= value; }
        }

        public virtual bool ShowBtnEsportaVariabili {
            get { return exportEnabled; }
            set { exportEnabled = value; }
        }

        public virtual bool ShowToolbar {
            get { return autoSave; }
            set { autoSave= value; }
        }
      
        public virtual bool ShowButtonStyleEditor {
            get { return styleEditorButtonVisible; }
            set { styleEditorButtonVisible = value; }
        }


        /// <summary>
        /// Stored in auxiliaryText, which is separate from currentFilePath, the path that SaveFile,
        /// Save and LoadFile actually use.
        /// </summary>
        public string FileNameCorrente {
            get { return this.auxiliaryText; }
            set { this.auxiliaryText = value; }
        }


        public bool RicaricaDopoComposizione {
            get { return reloadAfterCompose;}
            set { reloadAfterCompose = value;}
        }

        /// <summary>
        /// The getter hands out the stored list itself, so items a caller adds or removes show up
        /// in cellColors.
        /// </summary>
        public List<Color> ColorCellManager {
            get { return cellColors; }
            set { cellColors = value; }
        }

        public bool EditableStyleManager {
            get { return allowImages; }
            set { allowImages = value; }
        }

        protected Color CurrentForeColor {
            // Gets the effective font from the Editor and reads that font's text colors, keeping
            // the first output and discarding the second; CurrentBackColor below does the reverse.
            get { Editor.TerGetTextColor(Editor.TerGetEffectiveFont(), out Color c, out _); return c; }
            // The second argument is a flag made by comparing an embedded integer with zero.
            set { bool ok = Editor.SetTerColor(value, EmbeddedDataReader.ReadInt32(2948) != 0); }
        }

        protected Color CurrentBackColor {
            get { Editor.TerGetTextColor(Editor.TerGetEffectiveFont(), out _, out Color c); return c; }
            set { bool ok = Editor.SetTerBkColor(value, EmbeddedDataReader.ReadInt32(2952) != 0); }
        }

        /// <summary>
        /// Returns the value the Editor writes into the out parameter for two embedded arguments.
        /// The cell getters below pass it as the object to query, so each of their reads makes two
        /// Editor calls.
        /// </summary>
        protected int TernCellObject {
            get {
                Editor.TerGetCellParam(EmbeddedDataReader.ReadInt32(2956), EmbeddedDataReader.ReadInt32(2960), out int nForObject); 
                return nForObject;
            }
        }

        protected Color CellBackgroundColor
        {
            get { 
                Color c = Color.White; 
                bool ok = Editor.TerGetCellInfo2(TernCellObject, out c, out _); 
                return c; 
            }
            set { bool ok = Editor.TerCellColor(EmbeddedDataReader.ReadInt32(2964), value, EmbeddedDataReader.ReadInt32(2968) != 0); }
        }

        protected Color CellBorderColor { 
            get { 
                Color c = Color.Black;
                // All four out arguments target the same variable c, so the color returned is
                // whichever one the call writes last. The setter applies one color to all four
                // sides.
                bool ok = Editor.TerGetCellBorderColor(TernCellObject, out c, out c, out c, out c);
                return c;}
            set { bool ok = Editor.TerCellBorderColor(EmbeddedDataReader.ReadInt32(2972), value, value, value, value, EmbeddedDataReader.ReadInt32(2976) != 0); }
        }

        protected int CellLeftMargin { 
            get { 
                // The getter queries the cell object from TernCellObject. The setter passes only
                // embedded arguments plus the new value and does not use TernCellObject.
                bool ok = Editor.TerGetCellParam(EmbeddedDataReader.ReadInt32(2980), TernCellObject, out int n);
                return n; }
            set { bool ok = Editor.TerSetCellParam(EmbeddedDataReader.ReadInt32(2984), EmbeddedDataReader.ReadInt32(2988), value, EmbeddedDataReader.ReadInt32(2992) != 0); }
        }

        protected int TernPageWidth
        {
            get { 
                // Only the current page output is used; it picks the page whose dimensions are
                // read next.
                Editor.TerGetPageCount(out int tPageClasses, out int tCurPageClass);
                bool ok = Editor.TerGetPageOrientEx(tCurPageClass, out int xPageOut, out int yPageOut);
                ok = Editor.TerGetPageBorderDim(out int xGap, out int yGap);
                // The usable width is the x dimension minus the horizontal border gap; for
                // example, 12240 minus 1440 gives 10800. The y values are not used.
                return xPageOut - xGap;
            }
        }

        #endregion

        #region virtual methods

        /// <summary>
        /// Overridable hooks. The base versions do nothing or return an empty string or null,
        /// except GetDefaultZoom and IsEditingAllowed, which return values derived from embedded
        /// integers; editing counts as allowed when that integer is nonzero.
        /// </summary>
        protected virtual void OnFileRead() {
        }

        protected virtual void OnCursorMoved(object sender, int nEvent, int nValue) {
        }

        protected virtual void OnBeforeSave() {
        }

        protected virtual void OnEditorReset() {
        }

        protected virtual string GetStatusText() {
            return string.Empty;
        }

        protected virtual object GetCustomData() {
            return null;
        }

        protected virtual object GetCustomTag() {
            return null;
        }

        protected virtual string GetPlainText() {
            return string.Empty;
        }

        protected virtual int GetDefaultZoom() {
            return EmbeddedDataReader.ReadInt32(2996);
        }

        protected virtual void OnSelectionCleared() {
        }

        protected virtual void OnZoomChanged(int zoom) {
        }

        protected virtual void OnStateRefresh() {
        }

        protected virtual bool IsEditingAllowed() {
            return EmbeddedDataReader.ReadInt32(3000) != 0;
        }



#endregion
#region public methods



        /// <summary>
        /// Public entry point with an empty body; a derived control decides what a refresh does.
        /// </summary>
        public virtual void RefreshView() {
            
        }


        #endregion

        protected virtual void OnLayoutChanged() {
        }

        #region private methods

        /// <summary>
        /// Does nothing unless the user confirms with OK. Otherwise the whole buffer is replaced by
        /// the text TextSanitizer.RemoveMatches returns for it.
        /// </summary>
        private void RemoveEmptyVariables() {
            if (DialogResult.OK == MessageBox.Show(PromptMessages.ConfermaRimozioneEmpty, PromptMessages.CaptionRimozioneEmpty, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) {
                //Eseguo l'eliminazione tramite una replace.
                bool ok = Editor.SetTerBuffer(TextSanitizer.RemoveMatches(Editor.GetTerBuffer()), null);
                // The modify flag comes from an embedded value. OnContentChanged then runs so
                // derived controls see the new buffer.
                ok = Editor.TerSetModify(EmbeddedDataReader.ReadInt32(3016) != 0);
                OnContentChanged();
            }
        }



        #region public

        /// <summary>
        /// Presenta un dialog box standard
        /// </summary>
        /// <param name="text">testo da visualizzare nel box</param>
        /// <param name="caption">titolo del messaggio</param>
        public static void ShowMessage(string text, string caption) {
            MessageBox.Show(text, caption);
        }

        /// <summary>
        /// Salvataggio nominale come .ter
        /// </summary>
        /// <param name="filePath">percorso del file comprensivo di estensione</param>
        /// <returns></returns>
        public bool SaveFile(string filePath) {
            // The path is stored before the save is attempted, so it is kept even when SaveTerFile
            // returns false.
            currentFilePath = filePath;
            bool ok = Editor.SaveTerFile(filePath);
            //controllo se c'era il file, poi lo cancello.
            try {
                // A file with the same name and an .eml extension beside the target is deleted,
                // for example docs/letter.ter removes docs/letter.eml. This runs whatever ok
                // holds, and any exception from the path calls or the delete is swallowed.
                string userFilePath = Path.Combine(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath) +".eml");
                if (File.Exists(userFilePath)) {
                    File.Delete(userFilePath);
                }
            }
            catch {
            }
            return ok;
        }


        public void Save() {

            // With no stored path, SaveFileAs is used instead. A false result from either branch
            // returns early and leaves the modified state and the undo history as they were.
            if(string.IsNullOrEmpty(currentFilePath) == false){
                if (SaveFile(currentFilePath) == false)
                    return;
                
            }            
            else if (SaveFileAs() == false)
                return;

            // These steps run only after the file was saved.
            Modified = false;
            // The undo history is cleared only once the content is on disk. The dirty-state event
            // then lets listeners see Modified as false.
            Editor.TerFlushUndo();
            RaiseDirtyStateChanged(new EventArgs());
            OnContentChanged();
        }

        protected virtual void OnContentChanged() {
        }

        /// <summary>
        /// Apertura standard di un file .ter
        /// </summary>
        /// <param name="filePath">percorso del file comprensivo di estensione</param>
        /// <returns></returns>
        public bool LoadFile(string filePath) {
            // ok starts true, so a path that does not exist returns true without reading anything,
            // focusing the editor or calling OnFileRead.
            bool ok = true;
            if (File.Exists(filePath) == true) {
                try {
                    // The path is stored only after a successful read; a failed read leaves
                    // none, so a later Save() asks for one instead of overwriting a file.
                    currentFilePath = string.Empty;
                    ok = Editor.ReadTerFile(filePath);
                    if (ok)
                        currentFilePath = filePath;
                }
                catch (Exception e) {
                    ok = false;
                    // An exception from the read shows its message and returns false.
                    // currentFilePath is already empty at that point.
                    MessageBox.Show(e.Message);
                }
                
                // The editor gets focus and OnFileRead runs after a failed read as well as after a
                // good one.
                bool focused = Editor.Focus();
                OnFileRead();
            }
            return ok;
        }

        public void SetText(string text) {
            // Replaces the whole editor buffer; the result of the call is discarded.
            bool ok = Editor.SetTerBuffer(text,null);
        }

        public StringBuilder GetText() {
            // Each call builds a new StringBuilder holding a copy of the buffer text, so changes
            // to it do not reach the editor.
            StringBuilder sb = new StringBuilder();    
            sb.Append(Editor.GetTerBuffer());
            return sb;
        }

        public void SelectRange(int typeObject, int typeSelect, int startCell, int endCell, bool extended) {
            // The arguments are reordered for SelectTerText: typeObject, startCell, typeSelect,
            // then endCell.
            bool ok = Editor.SelectTerText(typeObject, startCell, typeSelect, endCell, extended);
        }

        public void SelectAll() {
            // Every selection argument comes from embedded integers, and the last is turned into a
            // flag by comparing it with zero.
            bool ok = Editor.SelectTerText(EmbeddedDataReader.ReadInt32(3084), EmbeddedDataReader.ReadInt32(3088), EmbeddedDataReader.ReadInt32(3092), EmbeddedDataReader.ReadInt32(3096), EmbeddedDataReader.ReadInt32(3100) != 0);
        }

        public void ExportPdf(string pdfFilePath) {

            bool exportedSuccessfuly = true;
            // An existing file is deleted first. If the delete throws, the user sees a warning
            // naming the path and then a general PDF error, and nothing is exported.
            if (File.Exists(pdfFilePath) == true) {
                
                try {
                    File.Delete(pdfFilePath);
                }
                catch {
                    exportedSuccessfuly = false;
                    string caption = string.Format(ExportMessages.AccessoFileNegato, pdfFilePath);
                    DialogResult result = MessageBox.Show(caption, ExportMessages.EsportaPDFTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }



            if (exportedSuccessfuly == true) {
                // SavePdf runs only when the target was absent or was deleted.
                SavePdf(pdfFilePath, true);
            }
            else
            {
                DialogResult result = MessageBox.Show(ExportMessages.PDFError, ExportMessages.EsportaPDFTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Esegue l'esportazione su pdf, eventualmente con una SaveDialog
        /// </summary>
        public void ExportPdfWithDialog()
        {
            // The modified state is captured here and put back at the end, so exporting does not
            // change whether the document counts as modified.
            bool wasModified = Modified;
            // The default name comes from Titolo: "Report" becomes "Report.pdf" and then "Report"
            // in the dialog. An empty Titolo gives ".pdf", whose name without extension is empty.
            string titolo = (!string.IsNullOrEmpty(Titolo)) ? Titolo + ".pdf" : ".pdf";
            SaveFileDialog SFD_Export_PDF = new SaveFileDialog();

            SFD_Export_PDF.Title = ExportMessages.TitleSelezionaFilePDF;
            SFD_Export_PDF.FileName = string.Format("{0}", Path.GetFileNameWithoutExtension(titolo));
            SFD_Export_PDF.Filter = "Portable document format | *.pdf";
            SFD_Export_PDF.FilterIndex = 1;

            try
            {
                if (SFD_Export_PDF.ShowDialog() == DialogResult.OK)
                {
                    titolo = SFD_Export_PDF.FileName;

                    bool exportedSuccessfuly = true;
                    // Same delete-then-export steps as ExportPdf, applied to the path chosen in
                    // the dialog. Cancelling the dialog skips them all.
                    if (File.Exists(titolo) == true)
                    {

                        //Se sono qui il file pdf c'è già, ma devo comunque controllare l'accessibilità col try catch
                        try
                        {
                            File.Delete(titolo);
                        }
                        catch
                        {
                            exportedSuccessfuly = false;
                            string caption = string.Format(ExportMessages.AccessoFileNegato, titolo);
                            DialogResult result = MessageBox.Show(caption, ExportMessages.EsportaPDFTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

                    if (exportedSuccessfuly == true)
                    {
                        SavePdf(titolo, true);
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show(ExportMessages.PDFError, ExportMessages.EsportaPDFTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
            finally
            {
                // The dialog is disposed in the finally block whether the export succeeds, is
                // cancelled or throws.
                if (SFD_Export_PDF != null)
                    SFD_Export_PDF.Dispose();

            }
            // This runs only when no exception escapes the try block; an exception leaves Modified
            // as the export left it.
            Modified = wasModified;
        }

        #endregion 


    #endregion
    }
}
