/*
 * Edits a splitter element through a second DeDivisore object, divisoreClone, and writes it back
 * to the caller's element only on Commit. SetData must run first: it keeps the caller's element,
 * takes the Clone result and hands that same object to the embedded ctrlDataElement for the common
 * fields. LoadData then fills the editors from divisoreClone while their change handlers are
 * detached, so loading never marks the panel modified. After that, each handler writes one edited
 * value into divisoreClone and raises ModifiedData. Commit finishes the common part and then
 * passes divisoreClone to Copy on the original.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Applicazione.Archivi.UserControls;
using Applicazione.Common;
using Applicazione.Archivi.Common;
using DevExpress.XtraEditors.Repository;
using CtrlHeader = App.Config.TitledPanelControl;
using App.Styles;

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
    /// <summary>
    /// Shares one object, divisoreClone, with ctrlDataElement, so the common fields and the
    /// splitter fields are edited in the same instance.
    /// </summary>
    public class CtrlDivisore : Applicazione.Archivi.UserControls.CtrlDataElements.CtrlBaseDataElement
    {
        /// <summary>
        /// Caller's element, kept from SetData; this control writes to it only through Copy in
        /// Commit.
        /// </summary>
        private DeDivisore divisore;
        /// <summary>
        /// Container passed to the three TitledPanel constructors in InitializeComponent; Dispose
        /// releases it only when disposing is true and it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CtrlHeader ctrlHeader;
        /// <summary>
        /// Embedded editor for the common fields; after SetData it works on divisoreClone, and its
        /// ModifiedData event is forwarded by ctrlDataElementComune_ModifiedData.
        /// </summary>
        private CtrlDataElement ctrlDataElement;
        private TitledPanel pnlGenerale;
        private SpinEdit seAttenuazione;
        private LabelControl labelControl2;
        /// <summary>
        /// Occupies the same location and size as seNumeroUscite; LoadData shows exactly one of the
        /// two, chosen by NumeroIngressi.
        /// </summary>
        private ComboBoxEdit cmbNumeroUscite;
        /// <summary>
        /// Spin alternative for the output count, limited to 0 to 100 by the MaxValue set in
        /// InitializeComponent.
        /// </summary>
        private SpinEdit seNumeroUscite;
        private LabelControl lblNumeroUscite;
        private SpinEdit seSeparazioneTV;
        private LabelControl labelControl5;
        private SpinEdit seSeparazioneSAT;
        private LabelControl labelControl6;
        private SpinEdit seAttenuazioneTV;
        private LabelControl labelControl1;
        private ComboBoxEdit cmbTipo;
        private LabelControl labelControl8;
        private TitledPanel pnlDatiSAT;
        private TitledPanel pnlDatiTV;
        private ComboBoxEdit cmbTipoConnettore;
        private LabelControl labelControl3;
        private ComboBoxEdit cmbTipologia;
        private LabelControl labelControl4;
        /// <summary>
        /// Target of every editor handler; the initializer keeps it non-null even if a handler
        /// fires before SetData replaces it.
        /// </summary>
        private DeDivisore divisoreClone = new DeDivisore();

        /// <summary>
        /// InitializeComponent must run before anything else, since it creates every editor and
        /// subscribes the handlers that LoadData later detaches and reattaches.
        /// </summary>
        public CtrlDivisore()
        {
            InitializeComponent();

            helpFile = Applicazione.Resources.HelpFiles.CtrlDivisore;
        }

        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }

        /// <summary>
        /// Assumes SetData has already run, because the values it shows and the readOnly flag both
        /// come from there.
        /// </summary>
        public override void LoadData()
        {
            // The common part loads first from the same divisoreClone that SetData handed to it,
            // so both halves show one consistent object.
            ctrlDataElement.LoadData();

            // InitializeComponent already subscribes these handlers, so each -= here and its +=
            // below keeps exactly one subscription, however often LoadData runs.
            cmbTipo.SelectedIndexChanged -= new EventHandler(cmbTipo_SelectedIndexChanged);
            seNumeroUscite.EditValueChanged -= new EventHandler(seNumeroUscite_EditValueChanged);
            cmbNumeroUscite.SelectedIndexChanged -= new EventHandler(cmbNumeroUscite_SelectedIndexChanged);
            cmbTipoConnettore.SelectedIndexChanged -= new EventHandler(cmbTipoConnettore_SelectedIndexChanged);
            cmbTipologia.SelectedIndexChanged -= new EventHandler(cmbTipologia_SelectedIndexChanged);

            // The enum value is used directly as the item position, so the combo item order must
            // match the enum order, e.g. a value of 2 selects the third of cmbTipo's three items.
            cmbTipo.SelectedIndex = (int)divisoreClone.TipoDivisore;
            // cmbTipologia has three items, so the same rule holds here: TipologieDivisore values
            // 0 to 2 map to those three positions.
            cmbTipologia.SelectedIndex = (int)divisoreClone.Tipo;

            // Both output editors sit at the same position and only one is visible; the choice
            // depends on the number of inputs, not outputs. For example, 3 inputs shows the spin
            // editor (capped at 100), and 8 inputs shows the fixed-list combo.
            if (divisoreClone.NumeroIngressi <= 5)
            {
                // The spin's handler is detached at this point, so showing the stored count
                // neither writes it back nor raises ModifiedData.
                seNumeroUscite.EditValue = divisoreClone.NumeroUscite;
                seNumeroUscite.Visible = true;
                cmbNumeroUscite.Visible = false;
            }
            else
            {
                // The hidden spin keeps whatever value it held before; only the visible editor is
                // refreshed from divisoreClone.
                cmbNumeroUscite.EditValue = divisoreClone.NumeroUscite;
                seNumeroUscite.Visible = false;
                cmbNumeroUscite.Visible = true;
            }
            
            // cmbTipoConnettore holds two items, so TipoConnettore values 0 and 1 are the ones
            // that select an item.
            cmbTipoConnettore.SelectedIndex = (int)divisoreClone.TipoConnettore;

            // Reattached only after every value above is in place, so from here on each user edit
            // reaches divisoreClone.
            cmbTipo.SelectedIndexChanged += new EventHandler(cmbTipo_SelectedIndexChanged);
            seNumeroUscite.EditValueChanged += new EventHandler(seNumeroUscite_EditValueChanged);
            cmbNumeroUscite.SelectedIndexChanged += new EventHandler(cmbNumeroUscite_SelectedIndexChanged);
            cmbTipoConnettore.SelectedIndexChanged += new EventHandler(cmbTipoConnettore_SelectedIndexChanged);
            cmbTipologia.SelectedIndexChanged += new EventHandler(cmbTipologia_SelectedIndexChanged);

            // Runs after the handlers are reattached because it detaches its own four spin
            // handlers. EnableEditors comes last and reads the usage flags from divisoreClone, not
            // from the combos.
            LoadDatiSAT_TV();
            EnableEditors();
        }

        /// <summary>
        /// ctrlDataElement commits first so that anything it puts into the shared object is in
        /// place before Copy reads divisoreClone.
        /// </summary>
        public override void Commit()
        {
            ctrlDataElement.Commit();

            // Requires SetData to have run first, because divisore is assigned nowhere else in
            // this control and would otherwise be null.
            divisore.Copy(divisoreClone);
        }

        /// <summary>
        /// Only the common part is validated; the outputs, connector and attenuation values set in
        /// this control go through no check here.
        /// </summary>
        public override bool ValidateData()
        {
            return ctrlDataElement.ValidateData();
        }

        /// <summary>
        /// The divisore parameter hides the field of the same name, hence the this. qualifier on
        /// the next line.
        /// </summary>
        public void SetData(Documento documento, DeDivisore divisore, bool readOnly)
        {
            this.divisore = divisore;
            // Because of the as cast, a Clone result of any other type leaves divisoreClone null,
            // and the handlers that write to it would then throw.
            divisoreClone = this.divisore.Clone() as DeDivisore;
            // Passing the copy rather than the caller's element means common-field edits also wait
            // for Commit before they reach the original.
            ctrlDataElement.SetData(documento, divisoreClone, readOnly);
            // The flag takes effect only when LoadData calls EnableEditors.
            this.readOnly = readOnly;
        }

        /// <summary>
        /// Called from LoadData and from cmbTipo_SelectedIndexChanged. Detaching stops the values
        /// it writes back from being written into divisoreClone again and raising an extra
        /// ModifiedData.
        /// </summary>
        private void LoadDatiSAT_TV()
        {
            seAttenuazioneTV.EditValueChanged -= new EventHandler(seAttenuazioneTV_EditValueChanged);
            seAttenuazione.EditValueChanged -= new EventHandler(seAttenuazione_EditValueChanged);
            seSeparazioneTV.EditValueChanged -= new EventHandler(seSeparazioneTV_EditValueChanged);
            seSeparazioneSAT.EditValueChanged -= new EventHandler(seSeparazioneSAT_EditValueChanged);

            // Called after cmbTipo_SelectedIndexChanged has zeroed the disabled group, so those
            // spins show 0 rather than the old values.
            seAttenuazioneTV.EditValue = divisoreClone.AttenuazioneTV;
            seAttenuazione.EditValue = divisoreClone.AttenuazioneSAT;
            seSeparazioneTV.EditValue = divisoreClone.SeparazioneTV;
            seSeparazioneSAT.EditValue = divisoreClone.SeparazioneSAT;

            seAttenuazioneTV.EditValueChanged += new EventHandler(seAttenuazioneTV_EditValueChanged);
            seAttenuazione.EditValueChanged += new EventHandler(seAttenuazione_EditValueChanged);
            seSeparazioneTV.EditValueChanged += new EventHandler(seSeparazioneTV_EditValueChanged);
            seSeparazioneSAT.EditValueChanged += new EventHandler(seSeparazioneSAT_EditValueChanged);
        }

        /// <summary>
        /// Applies two separate locks: ReadOnly follows the readOnly flag for every editor, while
        /// Enabled on the TV and SAT spins follows the splitter's usage.
        /// </summary>
        private void EnableEditors()
        {
            // Abilito i campi
            cmbTipo.Properties.ReadOnly = readOnly;
            // ReadOnly and Enabled are independent: in read-only mode a TV-only splitter keeps its
            // TV spins enabled but read-only, while its SAT spins are disabled.
            seAttenuazioneTV.Properties.ReadOnly = readOnly;
            seAttenuazione.Properties.ReadOnly = readOnly;
            seSeparazioneTV.Properties.ReadOnly = readOnly;
            seSeparazioneSAT.Properties.ReadOnly = readOnly;
            seNumeroUscite.Properties.ReadOnly = readOnly;
            cmbNumeroUscite.Properties.ReadOnly = readOnly;
            cmbTipologia.Properties.ReadOnly = readOnly;

            // Both flags come from divisoreClone, so they reflect the TipoDivisore stored there,
            // including a change made through cmbTipo.
            bool sat = divisoreClone.IsUsoSAT;
            bool tv = divisoreClone.IsUsoTV;

            seAttenuazioneTV.Enabled = tv;
            seSeparazioneTV.Enabled = tv;
            seAttenuazione.Enabled = sat;
            seSeparazioneSAT.Enabled = sat;
            // The connector combo gets only the readOnly lock; its Enabled state is never touched
            // by this control.
            cmbTipoConnettore.Properties.ReadOnly = readOnly;
        }

        /// <summary>
        /// Casts the position straight to TipologieDivisore; with no item selected, SelectedIndex
        /// is -1 and the cast yields -1 without an exception.
        /// </summary>
        private void cmbTipologia_SelectedIndexChanged(object sender, EventArgs e)
        {
            divisoreClone.Tipo = (TipologieDivisore)cmbTipologia.SelectedIndex;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Changes made in the common control are forwarded as this control's own modification.
        /// </summary>
        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Changing the type may turn TV or SAT use off. The matching values are then zeroed in
        /// divisoreClone so they cannot be committed unseen, e.g. SAT attenuation 3.5 becomes 0
        /// when IsUsoSAT turns false. LoadDatiSAT_TV then shows the zeros without their handlers
        /// firing.
        /// </summary>
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            divisoreClone.TipoDivisore = (DeDivisore.TipiDivisore)cmbTipo.SelectedIndex;

            bool sat = divisoreClone.IsUsoSAT;
            bool tv = divisoreClone.IsUsoTV;

            // Repeats only the Enabled part of EnableEditors; ReadOnly stays as it was, since
            // readOnly does not change while editing.
            seAttenuazioneTV.Enabled = tv;
            seSeparazioneTV.Enabled = tv;
            seAttenuazione.Enabled = sat;
            seSeparazioneSAT.Enabled = sat;

            if (!sat)
            {
                divisoreClone.AttenuazioneSAT = 0d;
                divisoreClone.SeparazioneSAT = 0d;
            }

            if (!tv)
            {
                divisoreClone.AttenuazioneTV = 0d;
                divisoreClone.SeparazioneTV = 0d;
            }

            LoadDatiSAT_TV();

            // Raised once for the whole type change, even when four values were zeroed, because
            // LoadDatiSAT_TV detached the spin handlers before writing them.
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazioneTV_EditValueChanged(object sender, EventArgs e)
        {
            // SpinEdit.Value is a decimal, so it is narrowed to the double the element stores.
            divisoreClone.AttenuazioneTV = (double)seAttenuazioneTV.Value;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seAttenuazione_EditValueChanged(object sender, EventArgs e)
        {
            // This spin holds the SAT attenuation, matching the mapping in LoadDatiSAT_TV that
            // fills it from AttenuazioneSAT.
            divisoreClone.AttenuazioneSAT = (double)seAttenuazione.Value;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seSeparazioneTV_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the other spins: the decimal value is narrowed to double and a
            // modification is reported.
            divisoreClone.SeparazioneTV = (double)seSeparazioneTV.Value;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seSeparazioneSAT_EditValueChanged(object sender, EventArgs e)
        {
            // SAT separation is written even while the spin is disabled, but a disabled spin takes
            // no user input, so this handler runs only on enabled edits.
            divisoreClone.SeparazioneSAT = (double)seSeparazioneSAT.Value;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seNumeroUscite_EditValueChanged(object sender, EventArgs e)
        {
            // The cast drops any fractional part of the spin value.
            divisoreClone.NumeroUscite = (int)seNumeroUscite.Value;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

		private void cmbNumeroUscite_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Reads the text of the selected item, so every item in cmbNumeroUscite must be an
            // integer string or int.Parse throws.
            divisoreClone.NumeroUscite = int.Parse(cmbNumeroUscite.Text);

			// Raised after divisoreClone is updated, so any listener that reads the element sees
			// the new output count.
			OnModifiedData(new ModifiedDataEventArgs(true));
		}

        private void cmbTipoConnettore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same index-equals-enum rule as cmbTipo in LoadData.
            divisoreClone.TipoConnettore = (TipiConnettori)cmbTipoConnettore.SelectedIndex;

            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Releases the components container and with it the panels created through it;
        /// base.Dispose then handles the control itself and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, so this check keeps
            // Dispose from throwing in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: header at the top, the common control from 50 to 250, the general
        /// panel at 250, and the TV and SAT panels side by side at 340. The handlers it subscribes
        /// are the ones LoadData detaches while loading.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlGenerale = new TitledPanel(this.components);
            this.cmbTipologia = new ComboBoxEdit();
            this.labelControl4 = new LabelControl();
            this.cmbTipoConnettore = new ComboBoxEdit();
            this.labelControl3 = new LabelControl();
            this.cmbTipo = new ComboBoxEdit();
            this.labelControl8 = new LabelControl();
            this.cmbNumeroUscite = new ComboBoxEdit();
            this.seNumeroUscite = new SpinEdit();
            this.lblNumeroUscite = new LabelControl();
            this.pnlDatiTV = new TitledPanel(this.components);
            this.seSeparazioneTV = new SpinEdit();
            this.labelControl5 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.seAttenuazioneTV = new SpinEdit();
            this.ctrlDataElement = new CtrlDataElement();
            this.ctrlHeader = new CtrlHeader();
            this.pnlDatiSAT = new TitledPanel(this.components);
            this.seSeparazioneSAT = new SpinEdit();
            this.labelControl6 = new LabelControl();
            this.seAttenuazione = new SpinEdit();
            this.labelControl2 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).BeginInit();
            this.pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipologia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoConnettore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiTV)).BeginInit();
            this.pnlDatiTV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seSeparazioneTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazioneTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiSAT)).BeginInit();
            this.pnlDatiSAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seSeparazioneSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = Color.FromArgb(240, 240, 240);
            this.styleEditStandard.AppearanceDisabled.ForeColor = Color.FromArgb(80, 80, 80);
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = Color.FromArgb(240, 240, 240);
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = Color.FromArgb(80, 80, 80);
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = Color.FromArgb(80, 80, 80);
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.BorderStyle = BorderStyles.NoBorder;
            this.pnlGenerale.Controls.Add(this.cmbTipologia);
            this.pnlGenerale.Controls.Add(this.labelControl4);
            this.pnlGenerale.Controls.Add(this.cmbTipoConnettore);
            this.pnlGenerale.Controls.Add(this.labelControl3);
            this.pnlGenerale.Controls.Add(this.cmbTipo);
            this.pnlGenerale.Controls.Add(this.labelControl8);
            this.pnlGenerale.Controls.Add(this.cmbNumeroUscite);
            this.pnlGenerale.Controls.Add(this.seNumeroUscite);
            this.pnlGenerale.Controls.Add(this.lblNumeroUscite);
            this.pnlGenerale.Location = new Point(0, 250);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new Size(700, 90);
            this.pnlGenerale.TabIndex = 2;
            this.pnlGenerale.Title = "";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = true;
            // 
            // cmbTipologia
            // 
            this.cmbTipologia.EditValue = "";
            this.cmbTipologia.Location = new Point(130, 30);
            this.cmbTipologia.Name = "cmbTipologia";
            this.cmbTipologia.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbTipologia.Properties.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.cmbTipologia.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbTipologia.Size = new Size(200, 20);
            this.cmbTipologia.StyleController = this.styleEditStandard;
            this.cmbTipologia.TabIndex = 0;
            this.cmbTipologia.ToolTip = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl4.Location = new Point(10, 33);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(115, 13);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "";
            // 
            // cmbTipoConnettore
            // 
            this.cmbTipoConnettore.Location = new Point(480, 30);
            this.cmbTipoConnettore.Name = "cmbTipoConnettore";
            this.cmbTipoConnettore.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbTipoConnettore.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.cmbTipoConnettore.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbTipoConnettore.Size = new Size(200, 20);
            this.cmbTipoConnettore.StyleController = this.styleEditStandard;
            this.cmbTipoConnettore.TabIndex = 2;
            this.cmbTipoConnettore.SelectedIndexChanged += new EventHandler(this.cmbTipoConnettore_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.Location = new Point(360, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(115, 13);
            this.labelControl3.StyleController = this.styleLabelStandard;
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "";
            // 
            // cmbTipo
            // 
            this.cmbTipo.Location = new Point(130, 56);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbTipo.Properties.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.cmbTipo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbTipo.Size = new Size(200, 20);
            this.cmbTipo.StyleController = this.styleEditStandard;
            this.cmbTipo.TabIndex = 4;
            this.cmbTipo.ToolTip = "";
            this.cmbTipo.SelectedIndexChanged += new EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl8.Location = new Point(10, 59);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(115, 13);
            this.labelControl8.StyleController = this.styleLabelStandard;
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "";
            // 
            // cmbNumeroUscite
            // 
            this.cmbNumeroUscite.Location = new Point(480, 56);
            this.cmbNumeroUscite.Name = "cmbNumeroUscite";
            this.cmbNumeroUscite.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbNumeroUscite.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbNumeroUscite.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbNumeroUscite.Properties.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.cmbNumeroUscite.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbNumeroUscite.Size = new Size(80, 20);
            this.cmbNumeroUscite.StyleController = this.styleEditStandard;
            this.cmbNumeroUscite.TabIndex = 6;
            this.cmbNumeroUscite.ToolTip = "";
            this.cmbNumeroUscite.SelectedIndexChanged += new EventHandler(this.cmbNumeroUscite_SelectedIndexChanged);
            // 
            // seNumeroUscite
            // 
            this.seNumeroUscite.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroUscite.Location = new Point(480, 56);
            this.seNumeroUscite.Name = "seNumeroUscite";
            this.seNumeroUscite.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seNumeroUscite.Properties.Mask.EditMask = "";
            this.seNumeroUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroUscite.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seNumeroUscite.Size = new Size(80, 20);
            this.seNumeroUscite.StyleController = this.styleEditStandard;
            this.seNumeroUscite.TabIndex = 7;
            this.seNumeroUscite.ToolTip = "";
            this.seNumeroUscite.EditValueChanged += new EventHandler(this.seNumeroUscite_EditValueChanged);
            // 
            // lblNumeroUscite
            // 
            this.lblNumeroUscite.Appearance.Options.UseTextOptions = true;
            this.lblNumeroUscite.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNumeroUscite.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblNumeroUscite.Location = new Point(360, 59);
            this.lblNumeroUscite.Name = "lblNumeroUscite";
            this.lblNumeroUscite.Size = new Size(115, 13);
            this.lblNumeroUscite.StyleController = this.styleLabelStandard;
            this.lblNumeroUscite.TabIndex = 8;
            this.lblNumeroUscite.Text = "";
            // 
            // pnlDatiTV
            // 
            this.pnlDatiTV.BorderStyle = BorderStyles.NoBorder;
            this.pnlDatiTV.Controls.Add(this.seSeparazioneTV);
            this.pnlDatiTV.Controls.Add(this.labelControl5);
            this.pnlDatiTV.Controls.Add(this.labelControl1);
            this.pnlDatiTV.Controls.Add(this.seAttenuazioneTV);
            this.pnlDatiTV.Location = new Point(0, 340);
            this.pnlDatiTV.Name = "pnlDatiTV";
            this.pnlDatiTV.PanelLineStyleController = null;
            this.pnlDatiTV.Size = new Size(350, 90);
            this.pnlDatiTV.TabIndex = 3;
            this.pnlDatiTV.Title = "";
            this.pnlDatiTV.TitleStyleController = null;
            this.pnlDatiTV.UseDefaultStyle = true;
            // 
            // seSeparazioneTV
            // 
            this.seSeparazioneTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSeparazioneTV.Location = new Point(130, 56);
            this.seSeparazioneTV.Name = "seSeparazioneTV";
            this.seSeparazioneTV.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seSeparazioneTV.Properties.Mask.EditMask = "";
            this.seSeparazioneTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeparazioneTV.Size = new Size(80, 20);
            this.seSeparazioneTV.StyleController = this.styleEditStandard;
            this.seSeparazioneTV.TabIndex = 1;
            this.seSeparazioneTV.ToolTip = "";
            this.seSeparazioneTV.EditValueChanged += new EventHandler(this.seSeparazioneTV_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl5.Location = new Point(10, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(115, 13);
            this.labelControl5.StyleController = this.styleLabelStandard;
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Location = new Point(10, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(115, 13);
            this.labelControl1.StyleController = this.styleLabelStandard;
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "";
            // 
            // seAttenuazioneTV
            // 
            this.seAttenuazioneTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazioneTV.Location = new Point(130, 30);
            this.seAttenuazioneTV.Name = "seAttenuazioneTV";
            this.seAttenuazioneTV.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seAttenuazioneTV.Properties.Mask.EditMask = "";
            this.seAttenuazioneTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazioneTV.Size = new Size(80, 20);
            this.seAttenuazioneTV.StyleController = this.styleEditStandard;
            this.seAttenuazioneTV.TabIndex = 0;
            this.seAttenuazioneTV.ToolTip = "";
            this.seAttenuazioneTV.EditValueChanged += new EventHandler(this.seAttenuazioneTV_EditValueChanged);
            // 
            // ctrlDataElement
            // 
            this.ctrlDataElement.Appearance.BackColor = Color.White;
            this.ctrlDataElement.Appearance.Options.UseBackColor = true;
            this.ctrlDataElement.Location = new Point(0, 50);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = false;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = true;
            this.ctrlDataElement.Size = new Size(700, 200);
            this.ctrlDataElement.TabIndex = 1;
            this.ctrlDataElement.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = DockStyle.Top;
            this.ctrlHeader.Location = new Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new Size(700, 50);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "";
            // 
            // pnlDatiSAT
            // 
            this.pnlDatiSAT.BorderStyle = BorderStyles.NoBorder;
            this.pnlDatiSAT.Controls.Add(this.seSeparazioneSAT);
            this.pnlDatiSAT.Controls.Add(this.labelControl6);
            this.pnlDatiSAT.Controls.Add(this.seAttenuazione);
            this.pnlDatiSAT.Controls.Add(this.labelControl2);
            this.pnlDatiSAT.Location = new Point(350, 340);
            this.pnlDatiSAT.Name = "pnlDatiSAT";
            this.pnlDatiSAT.PanelLineStyleController = null;
            this.pnlDatiSAT.Size = new Size(350, 90);
            this.pnlDatiSAT.TabIndex = 4;
            this.pnlDatiSAT.Title = "";
            this.pnlDatiSAT.TitleStyleController = null;
            this.pnlDatiSAT.UseDefaultStyle = true;
            // 
            // seSeparazioneSAT
            // 
            this.seSeparazioneSAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSeparazioneSAT.Location = new Point(130, 56);
            this.seSeparazioneSAT.Name = "seSeparazioneSAT";
            this.seSeparazioneSAT.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seSeparazioneSAT.Properties.Mask.EditMask = "";
            this.seSeparazioneSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeparazioneSAT.Size = new Size(80, 20);
            this.seSeparazioneSAT.StyleController = this.styleEditStandard;
            this.seSeparazioneSAT.TabIndex = 1;
            this.seSeparazioneSAT.ToolTip = "";
            this.seSeparazioneSAT.EditValueChanged += new EventHandler(this.seSeparazioneSAT_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl6.Location = new Point(10, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(115, 13);
            this.labelControl6.StyleController = this.styleLabelStandard;
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "";
            // 
            // seAttenuazione
            // 
            this.seAttenuazione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazione.Location = new Point(130, 30);
            this.seAttenuazione.Name = "seAttenuazione";
            this.seAttenuazione.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.seAttenuazione.Properties.Mask.EditMask = "";
            this.seAttenuazione.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione.Size = new Size(80, 20);
            this.seAttenuazione.StyleController = this.styleEditStandard;
            this.seAttenuazione.TabIndex = 0;
            this.seAttenuazione.ToolTip = "";
            this.seAttenuazione.EditValueChanged += new EventHandler(this.seAttenuazione_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Location = new Point(10, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(115, 13);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "";
            // 
            // CtrlDivisore
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.pnlDatiTV);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Controls.Add(this.pnlDatiSAT);
            this.Name = "CtrlDivisore";
            this.Size = new Size(700, 440);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).EndInit();
            this.pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipologia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoConnettore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiTV)).EndInit();
            this.pnlDatiTV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seSeparazioneTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazioneTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiSAT)).EndInit();
            this.pnlDatiSAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seSeparazioneSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
