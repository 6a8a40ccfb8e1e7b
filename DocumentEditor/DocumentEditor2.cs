/*
 * A Windows Forms user control that wraps a text engine instance held in Editor, together with a
 * status label, file dialogs, toolbar edit items and a color picker. The constructor seeds toolbar
 * and behavior flags from embedded integer data and then builds the designer controls.
 * ConfigureEditor pushes settings, a license key and custom prompt messages into the engine, then
 * wires engine events back into the control. Engine modifications surface as dirtyStateChanged,
 * and protected Raise methods let derived classes notify hosts through the other public events.
 */
using App.Documents;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System;
using System.Windows.Forms;

namespace DocumentEditor
{
    public partial class DocumentEditor2 : UserControl
    {
        private string currentFilePath;
        private int caretPosition;
        /// <summary>
        /// Toolbar and behavior switches; the constructor reads each from embedded data as an
        /// integer and treats any nonzero value as true.
        /// </summary>
        private bool autoSave;
        private bool composeButtonVisible;
        private bool showDeleteButton;
        private bool insertVariableButtonVisible;
        private bool exportEnabled;
        private bool styleEditorButtonVisible;
        private bool showNewDocumentButton;
        private bool importButtonVisible;
        private bool importButtonEnabled;
        private bool autoCorrect;
        private bool removeEmptyButtonVisible;
        private bool exportRtfEnabled;
        private bool confirmDelete;
        private bool printEnabled;
        private bool allowImages;
        protected bool reloadAfterCompose;
        protected bool isCommandRunning;
        protected string documentName;
        protected string auxiliaryText;
        private List<Color> cellColors;
        /// <summary>
        /// Starts as null in the constructor, so RTFManager returns null until a caller assigns a
        /// manager.
        /// </summary>
        protected HtmlColor rtfManager;
        protected PrintOptions printOptions;
        /// <summary>
        /// lastCursorColumn and indentSize are read once in the constructor and again from
        /// different embedded offsets in ConfigureEditor, so once ConfigureEditor has run its
        /// values are the ones in effect.
        /// </summary>
        protected int lastPageCount;
        protected int lastCursorColumn;
        protected int indentSize;
        /// <summary>
        /// Not initialized by the constructor, so PDFAuthor returns null until ConfigureEditor or a
        /// caller sets it.
        /// </summary>
        private string pdfAuthor;
        private string pdfFileName;
        /// <summary>
        /// Defaults to false until ConfigureEditor reads its value from embedded data.
        /// </summary>
        private bool showDataLossMessage;

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.SaveFileDialog SaveDialog;
        private DevExpress.XtraBars.BarEditItem PrimaryEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ButtonEditRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboRepository;
        private DevExpress.XtraBars.BarEditItem SecondaryEditItem;
        private DevExpress.XtraBars.BarEditItem TertiaryEditItem;
        private DevExpress.XtraBars.BarEditItem QuaternaryEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox StyleComboRepository;
        protected System.Windows.Forms.OpenFileDialog openFileDialog;
        /// <summary>
        /// The wrapped text engine; properties such as TestoCorrente, Modified and ReadOnly
        /// dereference it with no null check, so it must exist before they are used.
        /// </summary>
        protected SubSystems.TE.Tern Editor;
        private System.Windows.Forms.ColorDialog ColorPicker;

        #region Static Members
        /// <summary>
        /// Public static integers shared by every instance of the control; they start at zero.
        /// </summary>
        public static int OptionCode01;
        public static int OptionCode02;
        public static int OptionCode03;
        public static int OptionCode04;
        public static int OptionCode05;
        public static int OptionCode06;
        public static int OptionCode07;
        public static int OptionCode08;
        public static int OptionCode09;
        public static int OptionCode10;
        public static int OptionCode11;
        public static int OptionCode12;
        public static int OptionCode13;
        public static int OptionCode14;
        public static int OptionCode15;
        public static int OptionCode16;
        public static int OptionCode17;
        public static int OptionCode18;
        public static int OptionCode19;
        public static int OptionCode20;
        public static int OptionCode21;
        public static int OptionCode22;
        public static int OptionCode23;
        public static int OptionCode24;
        public static int OptionCode25;
        public static int OptionCode26;
        public static int OptionCode27;
        public static int OptionCode28;
        public static int OptionCode29;
        public static int OptionCode30;
        public static int OptionCode31;
        public static int OptionCode32;
        public static int OptionCode33;
        public static int OptionCode34;
        public static int OptionCode35;
        public static int OptionCode36;
        public static int OptionCode37;
        #endregion
        /// <summary>
        /// Seeds every field before InitializeComponent runs, so the designer-created controls are
        /// built on top of an already populated state.
        /// </summary>
        public DocumentEditor2()
        {
            currentFilePath = string.Empty;
            // Kept as the raw integer read from embedded data, unlike the flags below, which are
            // converted to bool.
            caretPosition = EmbeddedDataReader.ReadInt32(5636);
            autoSave = EmbeddedDataReader.ReadInt32(5640) != 0;
            composeButtonVisible = EmbeddedDataReader.ReadInt32(5644) != 0;
            showDeleteButton = EmbeddedDataReader.ReadInt32(5648) != 0;
            insertVariableButtonVisible = EmbeddedDataReader.ReadInt32(5652) != 0;
            exportEnabled = EmbeddedDataReader.ReadInt32(5656) != 0;
            styleEditorButtonVisible = EmbeddedDataReader.ReadInt32(5660) != 0;
            showNewDocumentButton = EmbeddedDataReader.ReadInt32(5664) != 0;
            importButtonVisible = EmbeddedDataReader.ReadInt32(5668) != 0;
            importButtonEnabled = EmbeddedDataReader.ReadInt32(5672) != 0;
            autoCorrect = EmbeddedDataReader.ReadInt32(5676) != 0;
            removeEmptyButtonVisible = EmbeddedDataReader.ReadInt32(5680) != 0;
            exportRtfEnabled = EmbeddedDataReader.ReadInt32(5684) != 0;
            confirmDelete = EmbeddedDataReader.ReadInt32(5688) != 0;
            printEnabled = EmbeddedDataReader.ReadInt32(5692) != 0;
            allowImages = EmbeddedDataReader.ReadInt32(5696) != 0;
            reloadAfterCompose = EmbeddedDataReader.ReadInt32(5700) != 0;
            isCommandRunning = EmbeddedDataReader.ReadInt32(5704) != 0;
            // Starts as an empty string rather than null, so FilePathVariabili returns empty
            // before any path is assigned.
            documentName = 
                    string.Empty;
            auxiliaryText = string.Empty;
            cellColors = null;
            rtfManager = null;
            printOptions = null;
            // These three integers are read as raw values rather than turned into flags.
            lastPageCount = EmbeddedDataReader.ReadInt32(5708);
            lastCursorColumn = EmbeddedDataReader.ReadInt32(5712);
            indentSize = EmbeddedDataReader.ReadInt32(5716);
            components = null;
            InitializeComponent();
        }
        /// <summary>
        /// Imposta o restituisce l'autore del PDF
        /// </summary>
        public string PDFAuthor
        {
            get
            {
                return pdfAuthor;
            }
            set
            {
                pdfAuthor = value;
            }
        }
        /// <summary>
        /// Restituisce il path del PDF Creato nella conversione al pdf
        /// </summary>
        public string PDFFileName
        {
            get
            {
                return pdfFileName;
            }
            private set
            {
                pdfFileName = value;
            }
        }
        /// <summary>
        /// Imposta o restituisce se l'utente deve o meno ricevere un messaggio se prima di aprire un
        /// nuovo documento/modello il testo è stato modificato
        /// </summary>
        public bool ShowMessaggioPerditaDatiPresentiComposizione
        {
            get
            {
                return showDataLossMessage;
            }
            set
            {
                showDataLossMessage = value;
            }
        }
        public event ContentChangedEventHandler contentChanged;
        public event EditingFinishedEventHandler editingFinished;
        public event TextChangedEventHandler textChanged;
        public event DirtyStateChangedEventHandler dirtyStateChanged;
        public event ValidationRequestedEventHandler validationRequested;
        public event CommandRequestedEventHandler commandRequested;
        /// <summary>
        /// Each Raise method checks for subscribers first, so raising an event with no handlers
        /// attached does nothing instead of throwing.
        /// </summary>
        protected void RaiseCommandRequested(CancelRequestEventArgs e)
        {
            if (commandRequested != null) commandRequested(this, e);
        }
        protected void RaiseTextChanged(System.EventArgs e)
        {
            if (textChanged != null) textChanged(this, e);
        }
        /// <summary>
        /// Private, unlike the other Raise methods, so only this class can raise
        /// validationRequested.
        /// </summary>
        void RaiseValidationRequested(ExportStatusMessage e)
        {
            if (validationRequested != null) validationRequested(this, e);
        }
        protected void RaiseContentChanged(TextCursorEventArgs e)
        {
            if (contentChanged != null) contentChanged(this, e);
        }
        protected void RaiseEditingFinished(System.EventArgs e)
        {
            if (editingFinished != null) editingFinished(this, e);
        }
        protected void RaiseDirtyStateChanged(System.EventArgs e)
        {
            if (dirtyStateChanged != null) dirtyStateChanged(this, e);
        }
        /// <summary>
        /// Permette di reimpostare i valori delle proprietà associante ai membri privati che si reimpostano all'avvio
        /// </summary>
        protected void ConfigureEditor()
        {
            // Overwrites the data-loss prompt flag and the PDF author with values from embedded
            // data and the string pool, discarding anything set earlier through the public
            // properties.
            ShowMessaggioPerditaDatiPresentiComposizione = EmbeddedDataReader.ReadInt32(2900) != 0;
            PDFAuthor = StringPool.GetString(5631);
            lastCursorColumn = EmbeddedDataReader.ReadInt32(2904);
            indentSize = EmbeddedDataReader.ReadInt32(2908);
            // The license key is passed to the engine before any flags or commands, so every later
            // engine call is made on an already licensed instance.
            Editor.TerSetHtnLicenseKey(StringPool.GetString(5672));
            // Flags are set in two rounds, once before the command and custom messages and once
            // after, each with its own enable value and flag word.
            int nFlags = Editor.TerSetFlags(EmbeddedDataReader.ReadInt32(2912) != 0, EmbeddedDataReader.ReadInt32(2916));

            Editor.TerCommand(EmbeddedDataReader.ReadInt32(2920));

            // Each custom message replaces the engine's prompt for the numeric message id read
            // from embedded data, so the Italian texts from PromptMessages are shown instead.
            Editor.TerSetCustomMessage(EmbeddedDataReader.ReadInt32(2924), PromptMessages.ProtezioneDelTesto);
            Editor.TerSetCustomMessage(EmbeddedDataReader.ReadInt32(2928), PromptMessages.KeepAtLeastOneChar);
            bool bSetInsert = Editor.TerSetCustomMessage(EmbeddedDataReader.ReadInt32(2932), PromptMessages.ConfirmIndexClear);

            int nFlags2 = Editor.TerSetFlags(EmbeddedDataReader.ReadInt32(2936) != 0, EmbeddedDataReader.ReadInt32(2940));

            // Turns speed keys on or off according to an embedded flag.
            EnableSpeedKeys(EmbeddedDataReader.ReadInt32(2944) != 0);

            // The layout, before-save and file-read hooks run in this order, before any engine
            // events are subscribed, so anything they do to the engine happens while this control
            // is not yet listening.
            OnLayoutChanged();

            OnBeforeSave();

            OnFileRead();

            // From here on, engine actions update clipboard state and engine modifications are
            // forwarded as dirtyStateChanged.
            Editor.Action += new SubSystems.TE.Tern.EventAction(UpdateClipboardState);
            Editor.Modified += new SubSystems.TE.Tern.EventModified(OnTextEngineModified);

            // The view is refreshed last, after all settings and handlers are in place.
            RefreshView();
        }
        /// <summary>
        /// Bridges the engine's Modified event to this control's dirtyStateChanged, passing a fresh
        /// empty EventArgs because the engine handler supplies only the sender.
        /// </summary>
        void OnTextEngineModified(object sender)
        {
            RaiseDirtyStateChanged(new System.EventArgs());
        }
        /// <summary>
        /// Restituisce il ter caricato nel TEControl
        /// </summary>
        public SubSystems.TE.Tern TextEditor
        {
            // Exposes the same engine instance the control uses internally, so changes made
            // through it also affect this control.
            get
            {
                return Editor;
            }
        }
        /// <summary>
        /// Imposta o restituisce il testo del Label di Titolo
        /// </summary>
        public string Titolo
        {
            // Backed by StatusLabel.Text, so the title shown is exactly the text of the status
            // label.
            get { return StatusLabel.Text; }
            set { StatusLabel.Text = value; }
        }
        /// <summary>
        /// Imposta o restituisce il testo attualmente presente all'interno del editor
        /// </summary>
        public string TestoCorrente
        {
            get
            {
                // Reads the whole engine buffer on every get, so each call fetches the current
                // content from the engine.
                return Editor.GetTerBuffer();
            }
            set
            {
                // Replaces the whole buffer; the second argument is passed as null.
                Editor.SetTerBuffer(value, null);
            }
        }
        /// <summary>
        /// Imposta o restituisce l'istanza del gestore del RTF.
        /// </summary>
        public HtmlColor RTFManager
        {
            get { return rtfManager; }
            set { rtfManager = value; }
        }
        /// <summary>
        /// Imposta o restituisce se il documento è stato modificato dopo la sua apertura.
        /// </summary>
        public bool Modified
        {
            // Reads and writes the engine's own modified flag, so setting it to false marks the
            // current text as unchanged without saving.
            get { return Editor.TerIsModified(); }
            set { Editor.TerSetModify(value); }
        }
        /// <summary>
        /// Imposta o restituisce il path dove si trova il file delle variabili.
        /// </summary>
        public string FilePathVariabili
        {
            // Backed by the protected documentName field, which the constructor initializes to an
            // empty string.
            get { return documentName; }
            set { documentName = value; }
        }
        /// <summary>
        /// imposta o restituisce se il testo deve essere readonly o meno
        /// </summary>
        public virtual bool ReadOnly
        {
            // Forwards straight to the engine's read-only mode with no stored copy in this
            // control.
            get { return Editor.ReadOnlyMode; }
            set { Editor.ReadOnlyMode = value; }
        }
        /// <summary>
        /// Imposta o restituisce se il control visualizza o meno il btn che inizia un nuovo documento
        /// </summary>
        public virtual bool ShowBtnNuovoDocumento
        {
            // The setter only stores the flag; it does not itself show, hide or refresh any
            // button.
            get { return showNewDocumentButton; }
            set { showNewDocumentButton = value; }
        }
        /// <summary>
        /// Imposta o restituisce se il control visualizza o meno il bottone che elimina un documento esistente
        /// </summary>
        public virtual bool ShowBtnEliminaDocumento
        {
            get { return showDeleteButton; }
            set { showDeleteButton = value; }
        }
    }
}
