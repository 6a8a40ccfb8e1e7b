/*
 * Lets the user set a print job's date and municipality, compose its document from a template, and
 * then view and edit the stored result. LoadDocument takes a PrintJob, builds DocumentRules around
 * the loaded quote, and shows either the compose panel or the editor depending on the job's
 * generated flag. VerificaDatiRichiesti selects the template, fills the editor, writes the file
 * under the quote's print folder and sets the flag. AnnullaComponi resets the flag and deletes
 * that file. SaveChanges writes back the edits or the fields and then releases the rules, so each
 * job needs its own LoadDocument call first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Installation {
    /// <summary>
    /// DataItem, stepTitle, IsDataValid, MainWindow and VerificaValiditàECarica are not declared
    /// here and come from BaseListControl.
    /// </summary>
    public class DocumentPrintForm : BaseListControl {
        /// <summary>
        /// Set only by LoadDocument. The methods that read it dereference it without a null check,
        /// so they assume a job has already been loaded.
        /// </summary>
        private PrintJob printJob;
        /// <summary>
        /// The template rules for the loaded quote. VerifyRichiestData sets their FilePath, and the
        /// compose step hands them to the editor as its RTFManager.
        /// </summary>
        private DocumentRules documentRules;
        private ILabelProvider exporter;
        private ProgressDialog progressDialog;
        /// <summary>
        /// These two fields hold only the latest composer and its thread. The closing progress
        /// action closes and joins whichever pair the last Start created.
        /// </summary>
        private DocumentComposer composer;
        private Thread composerThread;
        private System.ComponentModel.IContainer components;
        private TitledPanel2 headerControl;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private DevExpress.XtraEditors.PanelControl composePanel;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private DocumentEditor documentEditor;
        private TitledPanel dataPanel;
        private DevExpress.XtraEditors.PanelControl commandPanel;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.SimpleButton composeButton;
        private DevExpress.XtraEditors.LabelControl municipalityLabel;
        private DevExpress.XtraEditors.LabelControl dateLabel;
        private DevExpress.XtraEditors.DateEdit printDateEdit;
        private DevExpress.XtraEditors.LookUpEdit municipalityLookUp;

        public DocumentPrintForm() {
            InitializeComponent();

            // The scroll area is made taller than the grid panel by an extra margin, so content
            // below it stays reachable.
            scrollPanel.AutoScrollMinSize = new Size(gridPanel.Width, gridPanel.Height + EmbeddedData2.ReadInt32(19600));
            // Toolbar options and editor event handlers are set once here, not for each loaded
            // job.
            AssegnaEventiaToolbar();
            stepTitle = UiStrings.CtrlStampa;
        }

        /// <summary>
        /// Null when DataItem is not a QuoteDocument, so every path built from FolderPathStampe
        /// needs a quote to be loaded.
        /// </summary>
        private QuoteDocument Quote {
            get { return DataItem as QuoteDocument; }
        }

        /// <summary>
        /// Only a PrintJob argument has any effect. Any other object is ignored, and the form keeps
        /// whatever job and rules it held before.
        /// </summary>
        public override void LoadDocument(object @as) {
            if (@as is PrintJob) {
                printJob = @as as PrintJob;
                // A new rules object is built for each loaded job and bound to the current
                // DataItem. DataItem must therefore already hold a QuoteDocument, or Documento is
                // null.
                documentRules = new DocumentRules {
                    Documento = Quote
                };

                // Sets the compose panel's visibility from the generated flag. ImpostaMaschera at
                // the end then sets both the panel and the editor.
                CaricaContenutoInMaschera();
                printDateEdit.EditValue = printJob.DataDiStampa;
                // The data source is assigned before EditValue, so the code on the next line can
                // be matched against the list that GetMunicipalitiesById returns.
                municipalityLookUp.Properties.DataSource = ArchiveRegistry.GetMunicipalitiesById(printJob.CodiceComuneDiStampa);
                municipalityLookUp.EditValue = printJob.CodiceComuneDiStampa;
                // The job description becomes both the editor title and the header title.
                documentEditor.Titolo = printJob.Descrizione;
                headerControl.Titolo = printJob.Descrizione;

                if (printJob.Generata) {
                    // The stored document always lives at FolderPathStampe plus the job's
                    // FileName. The load, save, cancel and external-edit paths all rebuild this
                    // same path, so they must stay in step.
                    string path = Path.Combine(Quote.FolderPathStampe, printJob.FileName);

                    // A missing file and a failed load only show an error. The job stays
                    // generated, and ImpostaMaschera below still shows the editor.
                    if (File.Exists(path)) {
                        if (!documentEditor.LoadFile(path)) {
                            Notifier.ShowError(string.Format(Messages2.ErroreCaricamentoFile, path));
                        }
                    }
                    else {
                        Notifier.ShowError(string.Format(Messages2.FileInesistente, path));
                    }
                }

                ImpostaMaschera();
            }
        }

        /// <summary>
        /// For a generated job, only editor changes are written back to the file. Otherwise the
        /// chosen date and municipality go into the job. In both cases the editor buffer and the
        /// rules are released, so the form must be loaded again before reuse.
        /// </summary>
        public override void SaveChanges() {
            if (printJob.Generata) {
                if (documentEditor.Modified) {
                    // The quote's IsModified on the next line is set whatever this write returns.
                    bool saved = documentEditor.PopolaFileTERBuffer(Path.Combine(Quote.FolderPathStampe, printJob.FileName));
                    Quote.IsModified = EmbeddedData2.ReadInt32(18632) != 0;
                }
            }
            else {
                // Throws if the date edit is empty, since EditValue is unboxed straight to
                // DateTime.
                printJob.DataDiStampa = (DateTime)printDateEdit.EditValue;
                // This is a reference cast, not an unbox, so an empty lookup stores a null
                // municipality code rather than throwing.
                printJob.CodiceComuneDiStampa = (string)municipalityLookUp.EditValue;

                // IsModified is set only when the base reports the entered data as valid.
                if (IsDataValid) {
                    Quote.IsModified = EmbeddedData2.ReadInt32(18636) != 0;
                }

                // The base check runs after the entered values have been copied into the job.
                base.VerificaValiditàECarica(new ChangedEventArgs(EmbeddedData2.ReadInt32(18640) != 0));
            }

            // Clears the editor buffer so that the next job loaded into this form starts from an
            // empty document.
            documentEditor.TextEditor.SetTerBuffer(string.Empty, null);
            documentRules = null;
        }

        /// <summary>
        /// A generated job keeps its data in the file, so only an ungenerated job has fields to
        /// restore.
        /// </summary>
        public override void ResetFields() {
            if (!printJob.Generata) {
                printDateEdit.EditValue = printJob.DataDiStampa;
                municipalityLookUp.EditValue = printJob.CodiceComuneDiStampa;
                // Validity is checked again after the restore, so the base state matches the
                // restored values.
                base.VerificaValiditàECarica(new ChangedEventArgs(EmbeddedData2.ReadInt32(18644) != 0));
            }
        }

        protected override void ApplyEditorSettings() {
            // The base settings are applied first, then the editor gets the main window as its
            // parent each time settings are applied.
            base.ApplyEditorSettings();
            documentEditor.SetTerParentWindow(base.MainWindow);
        }

        /// <summary>
        /// documentRules exists only between LoadDocument and SaveChanges. Calling this outside
        /// that window throws a NullReferenceException.
        /// </summary>
        public void SetExporter(ILabelProvider @as) {
            exporter = @as;
            documentRules.DrawingExporter = exporter;
        }

        private void AssegnaEventiaToolbar() {
            // These assignments run after InitializeComponent, so they override the designer
            // values set there for the same buttons.
            documentEditor.ShowBtnImporta = EmbeddedData2.ReadInt32(18648) != 0;
            documentEditor.ShowButtonStyleEditor = EmbeddedData2.ReadInt32(18652) != 0;
            documentEditor.ShowBtnInserisciVariabile = EmbeddedData2.ReadInt32(18656) != 0;
            documentEditor.ShowBtnEsportaVariabili = EmbeddedData2.ReadInt32(18660) != 0;
            documentEditor.ShowBtnSalva = EmbeddedData2.ReadInt32(18664) != 0;

            // PDF, RTF and report-edit buttons are enabled or disabled according to the license
            // version.
            documentEditor.EnableEsportaPDFButton = ((int)VersionInfo.DefaultSettings.LicenseVersion == EmbeddedData2.ReadInt32(18668) ? 1 : 0) == EmbeddedData2.ReadInt32(18672);
            documentEditor.EnableEsportaRTFButton = ((int)VersionInfo.DefaultSettings.LicenseVersion == EmbeddedData2.ReadInt32(18676) ? 1 : 0) == EmbeddedData2.ReadInt32(18680);
            documentEditor.EnableModificaRelazioneButton = ((int)VersionInfo.DefaultSettings.LicenseVersion == EmbeddedData2.ReadInt32(18684) ? 1 : 0) == EmbeddedData2.ReadInt32(18688);

            // The editor's cancel, save-progress and edit-document events are routed to
            // AnnullaComponi, ApriChiudiTest and the external template editor.
            documentEditor.AnnullaComposizione += when_Btn_Annulla_Compilazione_Clicked;
            documentEditor.SaveProgress += ApriChiudiTest;
            documentEditor.ModificaDocumento += When_Editor_OpenDocument;

            // In Cyvelia builds, PDFAuthor keeps the value set in InitializeComponent.
            if (!VersionInfo.IsCyvelia) {
                documentEditor.PDFAuthor = VersionInfo.DefaultSettings.MarcaDefault;
            }
        }

        /// <summary>
        /// The compose panel and the editor are shown one at a time, depending on whether the job's
        /// document has already been generated.
        /// </summary>
        private void ImpostaMaschera() {
            if (printJob.Generata) {
                documentEditor.Visible = EmbeddedData2.ReadInt32(18692) != 0;
                composePanel.Visible = EmbeddedData2.ReadInt32(18696) != 0;
                // The editor's file title is refreshed only in the generated state.
                documentEditor.AggiornaTitoloFile();
            }
            else {
                composePanel.Visible = EmbeddedData2.ReadInt32(18700) != 0;
                documentEditor.Visible = EmbeddedData2.ReadInt32(18704) != 0;
            }
        }

        /// <summary>
        /// Builds a list of which sections (client, technician, installation) report a non-empty
        /// description. Outside internal and Cyvelia builds, any such section stops composition
        /// with a warning. In those builds it never does.
        /// </summary>
        private void VerificaDatiRichiesti() {
            if (VerifyRichiestData()) {
                string message = Messages2.DatiRelazioneIncompleti;
                bool committente = Quote.Committente.Descrizione() != string.Empty;
                bool tecnico = Quote.Tecnico.Descrizione() != string.Empty;
                bool impianto = Quote.DatiImpianto.Descrizione() != string.Empty;

                if (committente) {
                    message += Environment.NewLine + Messages2.Committente;
                }
                if (tecnico) {
                    message += Environment.NewLine + Messages2.Tecnico;
                }
                if (impianto) {
                    message += Environment.NewLine + Messages2.Impianto;
                }

                // The message starts with the generic text and gains one line for each listed
                // section. For example, if only the technician section has text, the warning has
                // two lines: the generic text and the technician label.
                if (!VersionInfo.IsVersioneInterna && !VersionInfo.IsCyvelia && (committente || tecnico || impianto)) {
                    Notifier.ShowWarning(message);
                }
                else {
                    // The wait cursor stays on through composition and the optional watermark, and
                    // is reset after the panels are refreshed.
                    Cursor = Cursors.WaitCursor;

                    // After SaveChanges, documentRules is null. A compose at that point skips
                    // generation but still refreshes the panels and cursor.
                    if (documentRules != null) {
                        // The date and municipality are copied into the job before composing, so
                        // the document picks up the values currently on screen. A null date edit
                        // value fails the DateTime unbox here.
                        printJob.DataDiStampa = (DateTime)printDateEdit.EditValue;
                        printJob.CodiceComuneDiStampa = (string)municipalityLookUp.EditValue;
                        // Validation runs with the on-screen values already in the job, before the
                        // job is handed to the rules as Stampa.
                        base.VerificaValiditàECarica(new ChangedEventArgs(EmbeddedData2.ReadInt32(18708) != 0));
                        documentRules.Stampa = printJob;
                        // The rules become the editor's source, and the current text is cleared so
                        // that composition starts from an empty document.
                        documentEditor.RTFManager = (DocumentBase)documentRules;
                        documentEditor.TestoCorrente = string.Empty;
                        // ComposeProgress is a static event, so the handler is attached only for
                        // the duration of this compose. If it were left attached, this form would
                        // stay referenced and would open its composer window for compositions
                        // started by other screens.
                        DocumentBase.ComposeProgress += ApriCreaPDF;
                        documentEditor.RifreshRTFAfterCompose();
                        DocumentBase.ComposeProgress -= ApriCreaPDF;

                        // The composed text is written to FolderPathStampe plus FileName, the same
                        // path LoadDocument reads back.
                        bool dummy = documentEditor.PopolaFileTERBuffer(Path.Combine(Quote.FolderPathStampe, printJob.FileName));
                        // Marking the job as generated, and stamping it with the local time, comes
                        // after the file is written. ImpostaMaschera then switches from the
                        // compose panel to the editor.
                        printJob.Generata = EmbeddedData2.ReadInt32(18712) != 0;
                        printJob.DataCompilazione = DateTime.Now;
                    }

                    // The watermark is added for a single license version. It is also added on a
                    // compose that skipped generation because documentRules was null.
                    if ((int)VersionInfo.DefaultSettings.LicenseVersion == EmbeddedData2.ReadInt32(18716)) {
                        // Path.GetTempFileName returns an absolute path and already creates an
                        // empty file there. Path.Combine keeps the absolute second argument, so
                        // the image is written over that file in the system temp folder.
                        string sfondoPath = Path.Combine(AppFolderPaths.FolderPathTemp, Path.GetTempFileName());
                        ToolbarImages.SfondoEducational.Save(sfondoPath, System.Drawing.Imaging.ImageFormat.Png);
                        // The index returned here identifies the inserted picture, which
                        // TerSetWatermarkPict then turns into the watermark.
                        int index = documentEditor.TextEditor.TerInsertPictureFile(sfondoPath, EmbeddedData2.ReadInt32(18720) != 0, EmbeddedData2.ReadInt32(18724), EmbeddedData2.ReadInt32(18728) != 0);
                        bool dummy = documentEditor.TextEditor.TerSetWatermarkPict(index, EmbeddedData2.ReadInt32(18732) != 0, EmbeddedData2.ReadInt32(18736) != 0);

                        // A failed delete only leaves a temporary image behind, so any error is
                        // ignored.
                        try {
                            File.Delete(sfondoPath);
                        }
                        catch { }
                    }

                    // ImpostaMaschera now sees the generated flag set by composition and swaps the
                    // compose panel for the editor.
                    ImpostaMaschera();
                    Cursor = Cursors.Default;
                    // Modified is assigned last, after any watermark insert, so the changes made
                    // by composing do not decide the value it ends with.
                    documentEditor.Modified = EmbeddedData2.ReadInt32(18740) != 0;
                }
            }
            else {
                // Reached when VerifyRichiestData returns false. That result depends only on the
                // value it reads first, not on the print type.
                Notifier.ShowWarning(ResourceDataReader.ReadPackedString(32782));
            }
        }

        /// <summary>
        /// The composer window runs its own message loop on a separate thread. Each Start creates a
        /// new composer and thread, and the closing action blocks the UI thread on Join until that
        /// window has shut.
        /// </summary>
        private void ApriCreaPDF(object sender, ProgressEventArgs e) {
            if (e.Action == ProgressAction.Start) {
                // A new composer is created for each Start, so the Chiudi call on the closing
                // action reaches the window opened by the matching Start.
                composer = new DocumentComposer();
                composerThread = new Thread(new ThreadStart(composer.Apri));
                composer.Titolo = Messages2.ComposizioneDocumento;
                composerThread.IsBackground = EmbeddedData2.ReadInt32(18744) != 0;
                composerThread.Start();
            }
            else if ((int)e.Action == EmbeddedData2.ReadInt32(18748)) {
                // Chiudi is called from the UI thread, while the composer window runs on
                // composerThread.
                composer.Chiudi();
                composerThread.Join();
            }
        }

        /// <summary>
        /// Selects the template file from the print type. Every branch returns the same value, so
        /// the only effect of this method is setting FilePath. For an unmatched type, FilePath
        /// keeps its earlier value.
        /// </summary>
        private bool VerifyRichiestData() {
            int result = EmbeddedData2.ReadInt32(18752);

            // With no rules there is no template path to set, and the same preset result is
            // returned.
            if (documentRules == null) {
                return result != 0;
            }

            if ((int)printJob.TipoStampa == EmbeddedData2.ReadInt32(18756)) {
                documentRules.FilePath = FilePaths.FilePathRelazioneTecnica;
                return result != 0;
            }
            else if ((int)printJob.TipoStampa == EmbeddedData2.ReadInt32(18760)) {
                documentRules.FilePath = FilePaths.FilePathPreventivo;
                return result != 0;
            }
            else if ((int)printJob.TipoStampa == EmbeddedData2.ReadInt32(18764)) {
                documentRules.FilePath = FilePaths.FilePathDichiarazione3708;
            }

            return result != 0;
        }

        /// <summary>
        /// Nothing changes unless the answer from AskQuestion equals the value it is compared with.
        /// </summary>
        private void AnnullaComponi() {
            // The generated flag is reset before the file is deleted. A failed delete still
            // returns the screen to compose mode, and the stale file is then overwritten by the
            // next compose.
            if (EmbeddedData2.ReadInt32(18768) == (int)Notifier.AskQuestion(Messages2.AnnullareComposizione)) {
                printJob.Generata = EmbeddedData2.ReadInt32(18772) != 0;

                try {
                    string path = Path.Combine(Quote.FolderPathStampe, printJob.FileName);

                    if (File.Exists(path)) {
                        File.Delete(path);
                    }
                }
                catch { }

                ImpostaMaschera();
                // CaricaContenutoInMaschera then sets the compose panel's visibility again from
                // the reset flag.
                CaricaContenutoInMaschera();
            }
        }

        /// <summary>
        /// Layout is suspended so that the visibility change is laid out only once.
        /// </summary>
        private void CaricaContenutoInMaschera() {
            SuspendLayout();

            // The two branches differ only in the preset visibility read for the panel. The
            // editor's visibility is left to ImpostaMaschera.
            if (printJob.Generata) {
                composePanel.Visible = EmbeddedData2.ReadInt32(18776) != 0;
            }
            else {
                composePanel.Visible = EmbeddedData2.ReadInt32(18780) != 0;
            }

            ResumeLayout();
        }

        /// <summary>
        /// Runs when the editor raises ModificaDocumento.
        /// </summary>
        private void When_Editor_OpenDocument(object sender, EventArgs e) {
            // The message form is shown non-modally while the template editor loads the file, and
            // is hidden before that editor's dialog opens.
            using (MessageForm messageForm = new MessageForm()) {
                messageForm.SetMessage(Messages2.CaricamentoEditor);
                messageForm.Show();
                // Refresh paints the message at once, because LoadText runs on this thread before
                // any pending paint message is handled.
                messageForm.Refresh();

                // The template editor works on the file on disk. The embedded editor reloads that
                // file only for the matching dialog result. Otherwise the editor keeps its current
                // content.
                using (TemplateEditorForm editorForm = new TemplateEditorForm()) {
                    string path = Path.Combine(Quote.FolderPathStampe, printJob.FileName);
                    editorForm.LoadText(path);
                    messageForm.Hide();

                    if (EmbeddedData2.ReadInt32(18784) == (int)editorForm.ShowDialog()) {
                        bool changed = documentEditor.LoadFile(path);
                    }
                }
            }
        }

        /// <summary>
        /// The progress dialog is created once and reused across saves. It is hidden rather than
        /// disposed, so later saves show the same instance.
        /// </summary>
        private void ApriChiudiTest(object sender, ProgressEventArgs e) {
            if (e.Action == ProgressAction.Start) {
                if (progressDialog == null) {
                    progressDialog = new ProgressDialog();
                }

                progressDialog.Show();
            }
            else if ((int)e.Action == EmbeddedData2.ReadInt32(18788)) {
                if (progressDialog != null) {
                    // The event's Percent is passed straight to the dialog together with the PDF
                    // creation message.
                    progressDialog.Aggiorna(Messages2.CreazionPDF, e.Percent);
                }
            }
            else if (progressDialog != null) {
                // Any other action hides the dialog if one has been created, and keeps it for
                // reuse.
                progressDialog.Hide();
            }
        }

        /// <summary>
        /// Wired to composeButton.Click in InitializeComponent.
        /// </summary>
        private void when_Btn_Comoponi_Clicked(object sender, EventArgs e) {
            VerificaDatiRichiesti();
        }

        private void when_Btn_Annulla_Compilazione_Clicked(object sender, EventArgs e) {
            AnnullaComponi();
        }

        /// <summary>
        /// Each edit of the date re-runs the base validity check.
        /// </summary>
        private void when_Data_Val_Changed(object sender, EventArgs e) {
            base.VerificaValiditàECarica(new ChangedEventArgs(EmbeddedData2.ReadInt32(18792) != 0));
        }

        /// <summary>
        /// Each edit of the municipality re-runs the base validity check.
        /// </summary>
        private void when_Comune_Val_Changed(object sender, EventArgs e) {
            base.VerificaValiditàECarica(new ChangedEventArgs(EmbeddedData2.ReadInt32(18796) != 0));
        }

        protected override void Dispose(bool disposing) {
            // Only the component container is disposed here. Child controls in Controls are
            // disposed by the base Control.Dispose.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, calls BeginInit and SuspendLayout on the style controllers,
        /// panels and editors, sets their properties, then calls EndInit and ResumeLayout on them,
        /// so no settings are applied while values are still being assigned. composePanel and
        /// documentEditor share PageContainer inside scrollPanel, and ImpostaMaschera shows only
        /// one of them at a time.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentPrintForm));
            this.headerControl = new TitledPanel2();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.PageContainer = new DevExpress.XtraEditors.PanelControl();
            this.composePanel = new DevExpress.XtraEditors.PanelControl();
            this.gridPanel = new DevExpress.XtraEditors.PanelControl();
            this.dataPanel = new TitledPanel(this.components);
            this.commandPanel = new DevExpress.XtraEditors.PanelControl();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.composeButton = new DevExpress.XtraEditors.SimpleButton();
            this.municipalityLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.printDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.municipalityLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.documentEditor = new DocumentEditor();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).BeginInit();
            this.PageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.composePanel)).BeginInit();
            this.composePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataPanel)).BeginInit();
            this.dataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandPanel)).BeginInit();
            this.commandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.municipalityLookUp.Properties)).BeginInit();
            this.SuspendLayout();

            this.FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(18800), EmbeddedData2.ReadInt32(18804), EmbeddedData2.ReadInt32(18808));
            this.FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(18812), EmbeddedData2.ReadInt32(18816), EmbeddedData2.ReadInt32(18820));
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(18824) != 0;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(18828) != 0;
            this.FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(18832), EmbeddedData2.ReadInt32(18836), EmbeddedData2.ReadInt32(18840));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(18844) != 0;

            this.LabelStyleController2.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(18848), EmbeddedData2.ReadInt32(18852), EmbeddedData2.ReadInt32(18856));
            this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(18860) != 0;

            this.FontStyleController.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(18864), (FontStyle)EmbeddedData2.ReadInt32(18868));
            this.FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(18872), EmbeddedData2.ReadInt32(18876), EmbeddedData2.ReadInt32(18880));
            this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(18884) != 0;
            this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(18888) != 0;
            this.FontStyleController.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(18892), (FontStyle)EmbeddedData2.ReadInt32(18896));
            this.FontStyleController.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(18900) != 0;
            this.FontStyleController.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(18904), (FontStyle)EmbeddedData2.ReadInt32(18908));
            this.FontStyleController.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(18912) != 0;
            this.FontStyleController.AppearanceDropDownHeader.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(18916), (FontStyle)EmbeddedData2.ReadInt32(18920));
            this.FontStyleController.AppearanceDropDownHeader.Options.UseFont = EmbeddedData2.ReadInt32(18924) != 0;
            this.FontStyleController.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(18928), (FontStyle)EmbeddedData2.ReadInt32(18932));
            this.FontStyleController.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(18936) != 0;
            this.FontStyleController.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(10401), EmbeddedData2.ReadSingle(18940), (FontStyle)EmbeddedData2.ReadInt32(18944));
            this.FontStyleController.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(18948) != 0;

            this.ItemStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(18952), EmbeddedData2.ReadInt32(18956), EmbeddedData2.ReadInt32(18960));
            this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(18964) != 0;

            this.headerControl.Appearance.BackColor = Color.White;
            this.headerControl.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(18968) != 0;
            this.headerControl.Dock = (DockStyle)EmbeddedData2.ReadInt32(18972);
            this.headerControl.Location = new Point(EmbeddedData2.ReadInt32(18976), EmbeddedData2.ReadInt32(18980));
            this.headerControl.Name = ResourceDataReader.ReadPackedString(16762);
            this.headerControl.Size = new Size(EmbeddedData2.ReadInt32(18984), EmbeddedData2.ReadInt32(18988));
            this.headerControl.TabIndex = EmbeddedData2.ReadInt32(18992);
            this.headerControl.Titolo = ResourceDataReader.ReadPackedString(1695);

            this.scrollPanel.Controls.Add(this.PageContainer);
            this.scrollPanel.Dock = (DockStyle)EmbeddedData2.ReadInt32(18996);
            this.scrollPanel.Location = new Point(EmbeddedData2.ReadInt32(19000), EmbeddedData2.ReadInt32(19004));
            this.scrollPanel.Name = ResourceDataReader.ReadPackedString(13629);
            this.scrollPanel.Size = new Size(EmbeddedData2.ReadInt32(19008), EmbeddedData2.ReadInt32(19012));
            this.scrollPanel.TabIndex = EmbeddedData2.ReadInt32(19016);

            this.PageContainer.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(19020);
            this.PageContainer.Controls.Add(this.composePanel);
            this.PageContainer.Controls.Add(this.documentEditor);
            this.PageContainer.Dock = (DockStyle)EmbeddedData2.ReadInt32(19024);
            this.PageContainer.Location = new Point(EmbeddedData2.ReadInt32(19028), EmbeddedData2.ReadInt32(19032));
            this.PageContainer.Name = ResourceDataReader.ReadPackedString(12062);
            this.PageContainer.Size = new Size(EmbeddedData2.ReadInt32(19036), EmbeddedData2.ReadInt32(19040));
            this.PageContainer.TabIndex = EmbeddedData2.ReadInt32(19044);

            this.composePanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(19048);
            this.composePanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(19052);
            this.composePanel.Controls.Add(this.gridPanel);
            this.composePanel.Location = new Point(EmbeddedData2.ReadInt32(19056), EmbeddedData2.ReadInt32(19060));
            this.composePanel.Name = ResourceDataReader.ReadPackedString(32916);
            this.composePanel.Size = new Size(EmbeddedData2.ReadInt32(19064), EmbeddedData2.ReadInt32(19068));
            this.composePanel.TabIndex = EmbeddedData2.ReadInt32(19072);

            this.gridPanel.Anchor = (AnchorStyles)EmbeddedData2.ReadInt32(19076);
            this.gridPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(19080);
            this.gridPanel.Controls.Add(this.dataPanel);
            this.gridPanel.Location = new Point(EmbeddedData2.ReadInt32(19084), EmbeddedData2.ReadInt32(19088));
            this.gridPanel.Name = ResourceDataReader.ReadPackedString(14114);
            this.gridPanel.Size = new Size(EmbeddedData2.ReadInt32(19092), EmbeddedData2.ReadInt32(19096));
            this.gridPanel.TabIndex = EmbeddedData2.ReadInt32(19100);

            this.dataPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(19104);
            this.dataPanel.Controls.Add(this.commandPanel);
            this.dataPanel.Controls.Add(this.municipalityLabel);
            this.dataPanel.Controls.Add(this.dateLabel);
            this.dataPanel.Controls.Add(this.printDateEdit);
            this.dataPanel.Controls.Add(this.municipalityLookUp);
            this.dataPanel.Location = new Point(EmbeddedData2.ReadInt32(19108), EmbeddedData2.ReadInt32(19112));
            this.dataPanel.Name = ResourceDataReader.ReadPackedString(24773);
            this.dataPanel.PanelLineStyleController = null;
            this.dataPanel.Size = new Size(EmbeddedData2.ReadInt32(19116), EmbeddedData2.ReadInt32(19120));
            this.dataPanel.TabIndex = EmbeddedData2.ReadInt32(19124);
            this.dataPanel.Title = ResourceDataReader.ReadPackedString(17584);
            this.dataPanel.TitleStyleController = null;
            this.dataPanel.UseDefaultStyle = EmbeddedData2.ReadInt32(19128) != 0;

            this.commandPanel.Appearance.BackColor = Color.White;
            this.commandPanel.Appearance.BorderColor = Color.FromArgb(EmbeddedData2.ReadInt32(19132), EmbeddedData2.ReadInt32(19136), EmbeddedData2.ReadInt32(19140));
            this.commandPanel.Appearance.GradientMode = (System.Drawing.Drawing2D.LinearGradientMode)EmbeddedData2.ReadInt32(19144);
            this.commandPanel.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(19148) != 0;
            this.commandPanel.Appearance.Options.UseBorderColor = EmbeddedData2.ReadInt32(19152) != 0;
            this.commandPanel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(19156);
            this.commandPanel.Controls.Add(this.infoLabel);
            this.commandPanel.Controls.Add(this.composeButton);
            this.commandPanel.Location = new Point(EmbeddedData2.ReadInt32(19160), EmbeddedData2.ReadInt32(19164));
            this.commandPanel.LookAndFeel.Style = (DevExpress.LookAndFeel.LookAndFeelStyle)EmbeddedData2.ReadInt32(19168);
            this.commandPanel.LookAndFeel.UseDefaultLookAndFeel = EmbeddedData2.ReadInt32(19172) != 0;
            this.commandPanel.Name = ResourceDataReader.ReadPackedString(32943);
            this.commandPanel.Size = new Size(EmbeddedData2.ReadInt32(19176), EmbeddedData2.ReadInt32(19180));
            this.commandPanel.TabIndex = EmbeddedData2.ReadInt32(19184);

            this.infoLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(19188) != 0;
            this.infoLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(19192);
            this.infoLabel.Appearance.TextOptions.WordWrap = (DevExpress.Utils.WordWrap)EmbeddedData2.ReadInt32(19196);
            this.infoLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(19200);
            this.infoLabel.Location = new Point(EmbeddedData2.ReadInt32(19204), EmbeddedData2.ReadInt32(19208));
            this.infoLabel.Name = ResourceDataReader.ReadPackedString(15673);
            this.infoLabel.Size = new Size(EmbeddedData2.ReadInt32(19212), EmbeddedData2.ReadInt32(19216));
            this.infoLabel.StyleController = this.LabelStyleController2;
            this.infoLabel.TabIndex = EmbeddedData2.ReadInt32(19220);
            this.infoLabel.Text = ResourceDataReader.ReadPackedString(32970);

            this.composeButton.ImageOptions.Image = ToolbarImages.GeneraStampe;
            this.composeButton.ImageOptions.Location = (DevExpress.XtraEditors.ImageLocation)EmbeddedData2.ReadInt32(19224);
            this.composeButton.Location = new Point(EmbeddedData2.ReadInt32(19228), EmbeddedData2.ReadInt32(19232));
            this.composeButton.Name = ResourceDataReader.ReadPackedString(33057);
            this.composeButton.Size = new Size(EmbeddedData2.ReadInt32(19236), EmbeddedData2.ReadInt32(19240));
            this.composeButton.TabIndex = EmbeddedData2.ReadInt32(19244);
            this.composeButton.ToolTip = ResourceDataReader.ReadPackedString(33084);
            this.composeButton.Click += new EventHandler(this.when_Btn_Comoponi_Clicked);

            this.municipalityLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(19248) != 0;
            this.municipalityLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(19252);
            this.municipalityLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(19256);
            this.municipalityLabel.Location = new Point(EmbeddedData2.ReadInt32(19260), EmbeddedData2.ReadInt32(19264));
            this.municipalityLabel.Name = ResourceDataReader.ReadPackedString(12153);
            this.municipalityLabel.Size = new Size(EmbeddedData2.ReadInt32(19268), EmbeddedData2.ReadInt32(19272));
            this.municipalityLabel.StyleController = this.LabelStyleController2;
            this.municipalityLabel.TabIndex = EmbeddedData2.ReadInt32(19276);
            this.municipalityLabel.Text = ResourceDataReader.ReadPackedString(33125);

            this.dateLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(19280) != 0;
            this.dateLabel.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(19284);
            this.dateLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(19288);
            this.dateLabel.Location = new Point(EmbeddedData2.ReadInt32(19292), EmbeddedData2.ReadInt32(19296));
            this.dateLabel.Name = ResourceDataReader.ReadPackedString(33156);
            this.dateLabel.Size = new Size(EmbeddedData2.ReadInt32(19300), EmbeddedData2.ReadInt32(19304));
            this.dateLabel.StyleController = this.LabelStyleController2;
            this.dateLabel.TabIndex = EmbeddedData2.ReadInt32(19308);
            this.dateLabel.Text = ResourceDataReader.ReadPackedString(33193);

            this.printDateEdit.EditValue = null;
            this.printDateEdit.Location = new Point(EmbeddedData2.ReadInt32(19312), EmbeddedData2.ReadInt32(19316));
            this.printDateEdit.Name = ResourceDataReader.ReadPackedString(33222);
            this.printDateEdit.Properties.AllowNullInput = (DevExpress.Utils.DefaultBoolean)EmbeddedData2.ReadInt32(19320);
            DevExpress.XtraEditors.Controls.EditorButton[] dateButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(19324)];
            dateButtons[EmbeddedData2.ReadInt32(19328)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(19332));
            this.printDateEdit.Properties.Buttons.AddRange(dateButtons);
            DevExpress.XtraEditors.Controls.EditorButton[] calendarTimeButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(19336)];
            calendarTimeButtons[EmbeddedData2.ReadInt32(19340)] = new DevExpress.XtraEditors.Controls.EditorButton();
            this.printDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(calendarTimeButtons);
            this.printDateEdit.Size = new Size(EmbeddedData2.ReadInt32(19344), EmbeddedData2.ReadInt32(19348));
            this.printDateEdit.StyleController = this.FieldStyleController;
            this.printDateEdit.TabIndex = EmbeddedData2.ReadInt32(19352);
            this.printDateEdit.ToolTip = ResourceDataReader.ReadPackedString(33193);
            this.printDateEdit.EditValueChanged += new EventHandler(this.when_Data_Val_Changed);

            this.municipalityLookUp.Location = new Point(EmbeddedData2.ReadInt32(19356), EmbeddedData2.ReadInt32(19360));
            this.municipalityLookUp.Name = ResourceDataReader.ReadPackedString(33251);
            DevExpress.XtraEditors.Controls.EditorButton[] lookUpButtons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(19364)];
            lookUpButtons[EmbeddedData2.ReadInt32(19368)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(19372));
            this.municipalityLookUp.Properties.Buttons.AddRange(lookUpButtons);
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] lookUpColumns = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[EmbeddedData2.ReadInt32(19376)];
            lookUpColumns[EmbeddedData2.ReadInt32(19380)] = new DevExpress.XtraEditors.Controls.LookUpColumnInfo(ResourceDataReader.ReadPackedString(10481), ResourceDataReader.ReadPackedString(21305), EmbeddedData2.ReadInt32(19384), (DevExpress.Utils.FormatType)EmbeddedData2.ReadInt32(19388), "", EmbeddedData2.ReadInt32(19392) != 0, (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(19396), (DevExpress.Data.ColumnSortOrder)EmbeddedData2.ReadInt32(19400), (DevExpress.Utils.DefaultBoolean)EmbeddedData2.ReadInt32(19404));
            lookUpColumns[EmbeddedData2.ReadInt32(19408)] = new DevExpress.XtraEditors.Controls.LookUpColumnInfo(ResourceDataReader.ReadPackedString(21318), ResourceDataReader.ReadPackedString(21318), EmbeddedData2.ReadInt32(19412), (DevExpress.Utils.FormatType)EmbeddedData2.ReadInt32(19416), "", EmbeddedData2.ReadInt32(19420) != 0, (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(19424), (DevExpress.Data.ColumnSortOrder)EmbeddedData2.ReadInt32(19428), (DevExpress.Utils.DefaultBoolean)EmbeddedData2.ReadInt32(19432));
            this.municipalityLookUp.Properties.Columns.AddRange(lookUpColumns);
            this.municipalityLookUp.Properties.DisplayMember = ResourceDataReader.ReadPackedString(33282);
            this.municipalityLookUp.Properties.DropDownRows = EmbeddedData2.ReadInt32(19436);
            this.municipalityLookUp.Properties.NullText = "";
            this.municipalityLookUp.Properties.PopupWidth = EmbeddedData2.ReadInt32(19440);
            this.municipalityLookUp.Properties.SearchMode = (DevExpress.XtraEditors.Controls.SearchMode)EmbeddedData2.ReadInt32(19444);
            this.municipalityLookUp.Properties.ValueMember = ResourceDataReader.ReadPackedString(21352);
            this.municipalityLookUp.Size = new Size(EmbeddedData2.ReadInt32(19448), EmbeddedData2.ReadInt32(19452));
            this.municipalityLookUp.StyleController = this.FieldStyleController;
            this.municipalityLookUp.TabIndex = EmbeddedData2.ReadInt32(19456);
            this.municipalityLookUp.ToolTip = ResourceDataReader.ReadPackedString(33125);
            this.municipalityLookUp.EditValueChanged += new EventHandler(this.when_Comune_Val_Changed);

            this.documentEditor.BackColor = Color.White;
            this.documentEditor.ColorCellManager = null;
            this.documentEditor.Dock = (DockStyle)EmbeddedData2.ReadInt32(19460);
            this.documentEditor.EditableStyleManager = EmbeddedData2.ReadInt32(19464) != 0;
            this.documentEditor.EnableEsportaPDFButton = EmbeddedData2.ReadInt32(19468) != 0;
            this.documentEditor.EnableEsportaRTFButton = EmbeddedData2.ReadInt32(19472) != 0;
            this.documentEditor.EnableImportaButton = EmbeddedData2.ReadInt32(19476) != 0;
            this.documentEditor.EnableModificaRelazioneButton = EmbeddedData2.ReadInt32(19480) != 0;
            this.documentEditor.EnableStampaButton = EmbeddedData2.ReadInt32(19484) != 0;
            this.documentEditor.FileNameCorrente = "";
            this.documentEditor.FilePathVariabili = "";
            this.documentEditor.Location = new Point(EmbeddedData2.ReadInt32(19488), EmbeddedData2.ReadInt32(19492));
            this.documentEditor.Modified = EmbeddedData2.ReadInt32(19496) != 0;
            this.documentEditor.Name = ResourceDataReader.ReadPackedString(33297);
            this.documentEditor.PDFAuthor = ResourceDataReader.ReadPackedString(33326);
            this.documentEditor.ReadOnly = EmbeddedData2.ReadInt32(19500) != 0;
            this.documentEditor.RicaricaDopoComposizione = EmbeddedData2.ReadInt32(19504) != 0;
            this.documentEditor.RTFManager = null;
            this.documentEditor.ShowBtnComponi = EmbeddedData2.ReadInt32(19508) != 0;
            this.documentEditor.ShowBtnEliminaDocumento = EmbeddedData2.ReadInt32(19512) != 0;
            this.documentEditor.ShowBtnEsportaVariabili = EmbeddedData2.ReadInt32(19516) != 0;
            this.documentEditor.ShowBtnImporta = EmbeddedData2.ReadInt32(19520) != 0;
            this.documentEditor.ShowBtnInserisciVariabile = EmbeddedData2.ReadInt32(19524) != 0;
            this.documentEditor.ShowBtnNuovoDocumento = EmbeddedData2.ReadInt32(19528) != 0;
            this.documentEditor.ShowBtnRimuoviEmptyVariables = EmbeddedData2.ReadInt32(19532) != 0;
            this.documentEditor.ShowBtnSalva = EmbeddedData2.ReadInt32(19536) != 0;
            this.documentEditor.ShowButtonStyleEditor = EmbeddedData2.ReadInt32(19540) != 0;
            this.documentEditor.ShowMessaggioPerditaDatiPresentiComposizione = EmbeddedData2.ReadInt32(19544) != 0;
            this.documentEditor.ShowToolbar = EmbeddedData2.ReadInt32(19548) != 0;
            this.documentEditor.Size = new Size(EmbeddedData2.ReadInt32(19552), EmbeddedData2.ReadInt32(19556));
            this.documentEditor.TabIndex = EmbeddedData2.ReadInt32(19560);
            this.documentEditor.TestoCorrente = resources.GetString(ResourceDataReader.ReadPackedString(33367));
            this.documentEditor.Titolo = "";

            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(19564) != 0;
            this.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(19568);
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.headerControl);
            this.Name = ResourceDataReader.ReadPackedString(33424);
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            this.scrollPanel.ResumeLayout(EmbeddedData2.ReadInt32(19572) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.PageContainer)).EndInit();
            this.PageContainer.ResumeLayout(EmbeddedData2.ReadInt32(19576) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.composePanel)).EndInit();
            this.composePanel.ResumeLayout(EmbeddedData2.ReadInt32(19580) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(EmbeddedData2.ReadInt32(19584) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataPanel)).EndInit();
            this.dataPanel.ResumeLayout(EmbeddedData2.ReadInt32(19588) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.commandPanel)).EndInit();
            this.commandPanel.ResumeLayout(EmbeddedData2.ReadInt32(19592) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.printDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.municipalityLookUp.Properties)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(19596) != 0);
        }
    }
}
