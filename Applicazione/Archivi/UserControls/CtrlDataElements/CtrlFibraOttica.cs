/*
 * Edits a fibre-optic item through a working copy, so the caller's object stays unchanged until
 * the user saves. SetData keeps the caller's object, clones it and hands the clone to the shared
 * data-element control. LoadData fills the editors from the clone. Each change handler then writes
 * its editor's value back into the clone and raises ModifiedData. ValidateData checks the clone,
 * and Commit copies the clone into the original. The calls must come in the order SetData,
 * LoadData, then ValidateData or Commit.
 */
#region Using directives

using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using CtrlHeader = App.Config.TitledPanelControl;
using App.Styles;

#endregion Using directives

namespace Applicazione.Archivi.UserControls.CtrlDataElements
{
	/// <summary>
	/// Builds on CtrlBaseDataElement, which must supply readOnly, helpFile, OnModifiedData and the
	/// style controllers, since this class uses them without declaring them.
	/// </summary>
	public class CtrlFibraOttica : CtrlBaseDataElement
	{
		#region Private Fields

		/// <summary>
		/// The caller's object; only Commit writes to it, through Copy.
		/// </summary>
		private Common.DeFibraOttica fibra;


		/// <summary>
		/// Owns the components that InitializeComponent creates with it, such as pnlGenerale, and
		/// is released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private CtrlHeader ctrlHeader;
		/// <summary>
		/// Receives the same clone as the editors here in SetData, and its ModifiedData event is
		/// forwarded as a change of this control.
		/// </summary>
		private CtrlDataElement ctrlDataElement;
		private App.Styles.TitledPanel pnlGenerale;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SpinEdit seDiametro;
		private DevExpress.XtraEditors.LabelControl lblConsumo;
		private DevExpress.XtraEditors.SpinEdit seAttenuazione;
		private DevExpress.XtraEditors.SpinEdit seLunghezza;
		private DevExpress.XtraEditors.LabelControl lblLunghezza;
		private DevExpress.XtraEditors.LabelControl lblLunghezzaFissa;
		/// <summary>
		/// Holds "Fibra" or "Bretella" under the "Categoria" label, and its position is stored as
		/// the boolean LunghezzaFissa rather than as an index.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit cmbLunghezzaFissa;
		private DevExpress.XtraEditors.LabelControl lblConnettore;
		private DevExpress.XtraEditors.ComboBoxEdit cmbConnettore;
		private DevExpress.XtraEditors.LabelControl lblTipoBretella;
		private DevExpress.XtraEditors.ComboBoxEdit cmbTipoBretella;
		private LabelControl labelControl1;
		private ComboBoxEdit cmbConnettore2;
		/// <summary>
		/// Limited to whole numbers from 0 to 24, and visible only for the MTP patch types.
		/// </summary>
		private SpinEdit seNumeroCavi;
		private LabelControl lblNumeroCavi;
		/// <summary>
		/// Starts as an empty instance until SetData replaces it with a clone of fibra; every
		/// editor and handler reads and writes this object, not fibra.
		/// </summary>
		private Applicazione.Archivi.Common.DeFibraOttica fibraClone = new Applicazione.Archivi.Common.DeFibraOttica();

		#endregion Private Fields

		#region Public Constructors

		public CtrlFibraOttica()
		{
			this.InitializeComponent();
			// Help content for this control, kept in the inherited helpFile field.
			this.helpFile = Resources.HelpFiles.CtrlFibraOttica;
		}

        #endregion Public Constructors

        #region Public Methods

        public string GetTitle()
        {
            // The header title is set to "Fibra ottica" in InitializeComponent.
            return ctrlHeader.Titolo;
        }

        /// <summary>
        /// Handlers are detached while the editors are filled, so these assignments neither write
        /// back into the clone nor raise ModifiedData and mark the item as changed just by loading
        /// it.
        /// </summary>
        public override void LoadData()
        {
            // The shared control loads first from the clone it received in SetData.
            ctrlDataElement.LoadData();

            // Removing a handler that is not attached does nothing, so this is harmless on the
            // first call; re-adding below leaves exactly one subscription per editor, even if
            // LoadData runs more than once.
            seAttenuazione.EditValueChanged -= this.seAttenuazione_EditValueChanged;
            seDiametro.EditValueChanged -= this.seDiametro_EditValueChanged;
            cmbLunghezzaFissa.SelectedIndexChanged -= this.cmbLunghezzaFissa_SelectedIndexChanged;
            seLunghezza.EditValueChanged -= this.seLunghezza_EditValueChanged;
            cmbConnettore.SelectedIndexChanged -= this.cmbConnettore_SelectedIndexChanged;
            cmbTipoBretella.SelectedIndexChanged -= this.cmbTipoBretella_SelectedIndexChanged;
            cmbConnettore2.SelectedIndexChanged -= this.cmbConnettore2_SelectedIndexChanged;
            seNumeroCavi.EditValueChanged -= this.SeNumeroCavi_EditValueChanged;

            seAttenuazione.EditValue = fibraClone.Attenuazione;
            seDiametro.EditValue = fibraClone.Diametro;
            // False maps to index 0 ("Fibra") and true to index 1 ("Bretella"), the same mapping
            // cmbLunghezzaFissa_SelectedIndexChanged uses in reverse.
            cmbLunghezzaFissa.SelectedIndex = (fibraClone.LunghezzaFissa == false ? 0 : 1);
            // The stored number is used directly as the combo position, so with the item list in
            // InitializeComponent, 1 selects "LC" and 6 selects "Altro".
            cmbConnettore.SelectedIndex = fibraClone.ConnettoreIdx;
            cmbConnettore2.SelectedIndex = fibraClone.Connettore2Idx;
            seLunghezza.EditValue = fibraClone.LunghezzaCavo;
            // The length editor appears only for "Bretella", because only then does the item have
            // a fixed cable length.
            MakeLunghezzaVisible(fibraClone.LunghezzaFissa);
            // Reads TipoBretella from the clone, not the combo, so it gives the right answer even
            // before cmbTipoBretella is set below.
            MakeNumeroCaviVisible();
            cmbTipoBretella.SelectedIndex = fibraClone.TipoBretellaIdx;
            // Set while the handler is detached, so the clone's count is not written back into
            // itself.
            seNumeroCavi.Value = fibraClone.NumeroCavi;

            // Handlers are reattached only after every editor holds the clone's values, so later
            // user edits are the only source of changes.
            seAttenuazione.EditValueChanged += this.seAttenuazione_EditValueChanged;
            seDiametro.EditValueChanged += this.seDiametro_EditValueChanged;
            cmbLunghezzaFissa.SelectedIndexChanged += this.cmbLunghezzaFissa_SelectedIndexChanged;
            seLunghezza.EditValueChanged += this.seLunghezza_EditValueChanged;
            cmbConnettore.SelectedIndexChanged += this.cmbConnettore_SelectedIndexChanged;
            cmbTipoBretella.SelectedIndexChanged += this.cmbTipoBretella_SelectedIndexChanged;
            cmbConnettore2.SelectedIndexChanged += this.cmbConnettore2_SelectedIndexChanged;
            seNumeroCavi.EditValueChanged += this.SeNumeroCavi_EditValueChanged;

            // Uses the readOnly flag that SetData stored, which is why SetData has to run first.
            this.EnableEditors();
        }

        /// <summary>
        /// Attached only by LoadData, so the cable count can't reach the clone before the item is
        /// loaded.
        /// </summary>
        private void SeNumeroCavi_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value is a decimal limited to 0–24 with an "n0" mask, so the cast to int
            // drops nothing.
            fibraClone.NumeroCavi = (int)seNumeroCavi.Value;
            // True flags the item as modified so the caller can offer to save.
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Only after this copy does the caller's object see the edits; until then, dropping the
        /// control leaves fibra as it was.
        /// </summary>
        public override void Commit()
        {
            // Runs before the copy, so anything the shared control writes into the clone on commit
            // is included in what Copy carries over.
            ctrlDataElement.Commit();

            // fibra is set only by SetData, so Commit needs SetData to have run.
            fibra.Copy(fibraClone);
        }

        /// <summary>
        /// Collects one line per empty field and shows them together; for example, an empty brand
        /// and code give a two-line message and a false result.
        /// </summary>
        public override bool ValidateData()
        {
            // Each failed check appends its message and a newline, so all problems appear in a
            // single dialog.
            string msg = string.Empty;
            bool retVal = true;

            if (fibraClone.Marca == string.Empty)
            {
                msg += Language.ResErrorMessages.MarcaVuota + Environment.NewLine;
            }
            if (fibraClone.Codice == string.Empty)
            {
                msg += Language.ResErrorMessages.CodiceVuoto + Environment.NewLine;
            }
            if (fibraClone.Descrizione == string.Empty)
            {
                msg += Language.ResErrorMessages.DescrizioneVuota + Environment.NewLine;
            }
            // With only Codice empty, msg holds one line, the method returns false and the dialog
            // lists just that field.
            if (msg != string.Empty)
            {
                retVal = false;
                // The user sees the error here; callers receive only the boolean.
                MessageBoxFactory.ShowError(msg);
            }

            return retVal;
        }

        /// <summary>
        /// The clone also goes to ctrlDataElement, so edits to the shared fields end up in the
        /// object that ValidateData checks and Commit copies.
        /// </summary>
        public void SetData(Documento documento, Archivi.Common.DeFibraOttica fibra, bool readOnly)
        {
			this.fibra = fibra;

			// Replaces the empty instance created with the field, so every later edit goes to a
			// copy of the caller's object.
			this.fibraClone = this.fibra.Clone() as Archivi.Common.DeFibraOttica;

			// Passing the clone rather than fibra keeps the shared fields off the caller's object
			// until Commit as well.
			this.ctrlDataElement.SetData(documento, fibraClone, readOnly);

			// Read later by EnableEditors in LoadData; the shared control gets its own flag
			// through its SetData call above.
			this.readOnly = readOnly;
        }
        #endregion Public Methods

        /// <summary>
        /// Sets ReadOnly rather than disabling, so the read-only colours from styleEditStandard
        /// apply.
        /// </summary>
        private void EnableEditors()
        {
            // Covers only the editors of this control; the shared control handles read-only mode
            // for its own editors.
            seAttenuazione.Properties.ReadOnly = readOnly;
            seDiametro.Properties.ReadOnly = readOnly;
            cmbLunghezzaFissa.Properties.ReadOnly = readOnly;
            seLunghezza.Properties.ReadOnly = readOnly;
            cmbConnettore.Properties.ReadOnly = readOnly;
            cmbConnettore2.Properties.ReadOnly = readOnly;
            cmbTipoBretella.Properties.ReadOnly = readOnly;
            seNumeroCavi.Properties.ReadOnly = readOnly;
        }

        /// <summary>
        /// Shows or hides the label and the editor together, so the "Lunghezza" caption never
        /// appears without its field.
        /// </summary>
        private void MakeLunghezzaVisible(bool visible)
        {
            this.lblLunghezza.Visible = visible;
            this.seLunghezza.Visible = visible;
        }

        /// <summary>
        /// Only the three MTP patch types show the cable count; any other type hides both the label
        /// and the spin editor, but the stored count stays as it is.
        /// </summary>
        private void MakeNumeroCaviVisible()
        {
            // Reads the type from the clone, so the clone must be current before this runs, both
            // in LoadData and in the patch-type handler.
            switch (fibraClone.TipoBretella)
            {
                case Applicazione.Common.TipiBretellaFibra.MTP_12_FIBRE_MPO:
                case Applicazione.Common.TipiBretellaFibra.MTP_12_FIBRE_LC:
                case Applicazione.Common.TipiBretellaFibra.MTP_24_FIBRE:
                    this.seNumeroCavi.Visible = true;
                    this.lblNumeroCavi.Visible = true;
                    break;
                // Covers "Standard" and any other type value.
                default:
                    this.seNumeroCavi.Visible = false;
                    this.lblNumeroCavi.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The clone is updated before MakeNumeroCaviVisible runs, because that method reads the
        /// type from the clone.
        /// </summary>
        private void cmbTipoBretella_SelectedIndexChanged(object sender, EventArgs e)
        {
            fibraClone.TipoBretellaIdx = this.cmbTipoBretella.SelectedIndex;
            MakeNumeroCaviVisible();
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbConnettore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the position, not the text, so 0 stands for "small-luer".
            fibraClone.ConnettoreIdx = this.cmbConnettore.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void cmbConnettore2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cmbConnettore2 lists the same seven items as cmbConnettore, so both stored indices
            // use the same scale.
            fibraClone.Connettore2Idx = this.cmbConnettore2.SelectedIndex;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Passes any change in the shared fields on as a change of this control, always with true
        /// whatever e holds.
        /// </summary>
        private void ctrlDataElementComune_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Attached in InitializeComponent, so changes in the shared control are reported even
            // before LoadData.
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Attached in InitializeComponent as well, so it writes into whatever fibraClone holds
        /// whenever the value changes outside LoadData; the editor steps by 0.1 and shows two
        /// decimals.
        /// </summary>
        private void seAttenuazione_EditValueChanged(object sender, EventArgs e)
        {
            // Converts from the spin editor's decimal to the double the clone stores.
            fibraClone.Attenuazione = (double)seAttenuazione.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        private void seDiametro_EditValueChanged(object sender, EventArgs e)
        {
            // Limited to at most 1000 by the editor's MaxValue and shown with two decimals.
            fibraClone.Diametro = (double)seDiametro.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        /// <summary>
        /// Index 1 ("Bretella") sets LunghezzaFissa to true and shows the length editor; choosing
        /// "Fibra" hides it, but LunghezzaCavo keeps its last value.
        /// </summary>
        private void cmbLunghezzaFissa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 gives true; index 0, or any other position, gives false.
            fibraClone.LunghezzaFissa = (cmbLunghezzaFissa.SelectedIndex == 1);
            OnModifiedData(new ModifiedDataEventArgs(true));
            // Runs after the clone is updated, so the length editor follows the stored flag rather
            // than the combo.
            MakeLunghezzaVisible(fibraClone.LunghezzaFissa);
        }

        private void seLunghezza_EditValueChanged(object sender, EventArgs e)
        {
            // Limited to at most 1000 with two decimals; the value is kept in the clone even while
            // the editor is hidden.
            fibraClone.LunghezzaCavo = (double)seLunghezza.Value;
            OnModifiedData(new ModifiedDataEventArgs(true));
        }

        #region Private Methods

        /// <summary>
        /// Disposes the components container and then lets the base class release the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose (disposing true) releases the components container; a
			// finaliser call skips it.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			// Always reached, so the base class gets its cleanup whether or not disposing is true.
			base.Dispose(disposing);
		}

        /// <summary>
        /// Only the length, category, attenuation and diameter handlers are attached here; the
        /// connector, patch-type and cable-count handlers are attached only by LoadData, so those
        /// editors change nothing in the clone before LoadData runs. The combo item order must
        /// match the indices the clone stores.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctrlHeader = new CtrlHeader();
            this.pnlGenerale = new TitledPanel(this.components);
            this.seNumeroCavi = new DevExpress.XtraEditors.SpinEdit();
            this.lblNumeroCavi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbConnettore2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoBretella = new DevExpress.XtraEditors.LabelControl();
            this.cmbTipoBretella = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblConnettore = new DevExpress.XtraEditors.LabelControl();
            this.cmbConnettore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seLunghezza = new DevExpress.XtraEditors.SpinEdit();
            this.lblLunghezza = new DevExpress.XtraEditors.LabelControl();
            this.lblLunghezzaFissa = new DevExpress.XtraEditors.LabelControl();
            this.cmbLunghezzaFissa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seAttenuazione = new DevExpress.XtraEditors.SpinEdit();
            this.seDiametro = new DevExpress.XtraEditors.SpinEdit();
            this.lblConsumo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlDataElement = new Applicazione.Archivi.UserControls.CtrlDataElements.CtrlDataElement();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).BeginInit();
            this.pnlGenerale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoBretella.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghezza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLunghezzaFissa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(600, 80);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Fibra ottica";
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGenerale.Controls.Add(this.seNumeroCavi);
            this.pnlGenerale.Controls.Add(this.lblNumeroCavi);
            this.pnlGenerale.Controls.Add(this.labelControl1);
            this.pnlGenerale.Controls.Add(this.cmbConnettore2);
            this.pnlGenerale.Controls.Add(this.lblTipoBretella);
            this.pnlGenerale.Controls.Add(this.cmbTipoBretella);
            this.pnlGenerale.Controls.Add(this.lblConnettore);
            this.pnlGenerale.Controls.Add(this.cmbConnettore);
            this.pnlGenerale.Controls.Add(this.seLunghezza);
            this.pnlGenerale.Controls.Add(this.lblLunghezza);
            this.pnlGenerale.Controls.Add(this.lblLunghezzaFissa);
            this.pnlGenerale.Controls.Add(this.cmbLunghezzaFissa);
            this.pnlGenerale.Controls.Add(this.seAttenuazione);
            this.pnlGenerale.Controls.Add(this.seDiametro);
            this.pnlGenerale.Controls.Add(this.lblConsumo);
            this.pnlGenerale.Controls.Add(this.labelControl2);
            this.pnlGenerale.Location = new System.Drawing.Point(0, 86);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new System.Drawing.Size(292, 258);
            this.pnlGenerale.TabIndex = 2;
            this.pnlGenerale.Title = "Dimensioni";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = true;
            // 
            // seNumeroCavi
            // 
            this.seNumeroCavi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNumeroCavi.Location = new System.Drawing.Point(125, 174);
            this.seNumeroCavi.Name = "seNumeroCavi";
            this.seNumeroCavi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seNumeroCavi.Properties.Mask.EditMask = "n0";
            this.seNumeroCavi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seNumeroCavi.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.seNumeroCavi.Size = new System.Drawing.Size(152, 20);
            this.seNumeroCavi.StyleController = this.styleEditStandard;
            this.seNumeroCavi.TabIndex = 44;
            this.seNumeroCavi.ToolTip = "N. Cavi";
            // 
            // lblNumeroCavi
            // 
            this.lblNumeroCavi.Appearance.Options.UseTextOptions = true;
            this.lblNumeroCavi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNumeroCavi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNumeroCavi.Location = new System.Drawing.Point(33, 175);
            this.lblNumeroCavi.Name = "lblNumeroCavi";
            this.lblNumeroCavi.Size = new System.Drawing.Size(86, 20);
            this.lblNumeroCavi.StyleController = this.styleLabelStandard;
            this.lblNumeroCavi.TabIndex = 45;
            this.lblNumeroCavi.Text = "N. Cavi";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(13, 201);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(106, 20);
            this.labelControl1.StyleController = this.styleLabelStandard;
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Connettore 2";
            // 
            // cmbConnettore2
            // 
            this.cmbConnettore2.Location = new System.Drawing.Point(125, 200);
            this.cmbConnettore2.Name = "cmbConnettore2";
            this.cmbConnettore2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConnettore2.Properties.DropDownRows = 10;
            this.cmbConnettore2.Properties.Items.AddRange(new object[] {
            "small-luer",
            "LC",
            "SC",
            "ST",
            "FC",
            "MPO 12 Fibre",
            "Altro"});
            this.cmbConnettore2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbConnettore2.Size = new System.Drawing.Size(152, 20);
            this.cmbConnettore2.StyleController = this.styleEditStandard;
            this.cmbConnettore2.TabIndex = 27;
            this.cmbConnettore2.ToolTip = "Connettore 2";
            // 
            // lblTipoBretella
            // 
            this.lblTipoBretella.Appearance.Options.UseTextOptions = true;
            this.lblTipoBretella.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTipoBretella.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTipoBretella.Location = new System.Drawing.Point(13, 227);
            this.lblTipoBretella.Name = "lblTipoBretella";
            this.lblTipoBretella.Size = new System.Drawing.Size(106, 20);
            this.lblTipoBretella.StyleController = this.styleLabelStandard;
            this.lblTipoBretella.TabIndex = 10;
            this.lblTipoBretella.Text = "Tipo";
            // 
            // cmbTipoBretella
            // 
            this.cmbTipoBretella.EditValue = "";
            this.cmbTipoBretella.Location = new System.Drawing.Point(125, 226);
            this.cmbTipoBretella.Name = "cmbTipoBretella";
            this.cmbTipoBretella.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoBretella.Properties.DropDownRows = 10;
            this.cmbTipoBretella.Properties.Items.AddRange(new object[] {
            "Standard",
            "MTP 12 Fibre MPO",
            "MTP 12 Fibre LC",
            "MTP 24 Fibre"});
            this.cmbTipoBretella.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoBretella.Size = new System.Drawing.Size(152, 20);
            this.cmbTipoBretella.StyleController = this.styleEditStandard;
            this.cmbTipoBretella.TabIndex = 27;
            this.cmbTipoBretella.ToolTip = "Tipo";
            // 
            // lblConnettore
            // 
            this.lblConnettore.Appearance.Options.UseTextOptions = true;
            this.lblConnettore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblConnettore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblConnettore.Location = new System.Drawing.Point(13, 149);
            this.lblConnettore.Name = "lblConnettore";
            this.lblConnettore.Size = new System.Drawing.Size(106, 20);
            this.lblConnettore.StyleController = this.styleLabelStandard;
            this.lblConnettore.TabIndex = 10;
            this.lblConnettore.Text = "Connettore";
            // 
            // cmbConnettore
            // 
            this.cmbConnettore.EditValue = "";
            this.cmbConnettore.Location = new System.Drawing.Point(125, 148);
            this.cmbConnettore.Name = "cmbConnettore";
            this.cmbConnettore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConnettore.Properties.DropDownRows = 10;
            this.cmbConnettore.Properties.Items.AddRange(new object[] {
            "small-luer",
            "LC",
            "SC",
            "ST",
            "FC",
            "MPO 12 Fibre",
            "Altro"});
            this.cmbConnettore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbConnettore.Size = new System.Drawing.Size(152, 20);
            this.cmbConnettore.StyleController = this.styleEditStandard;
            this.cmbConnettore.TabIndex = 27;
            this.cmbConnettore.ToolTip = "Connettore";
            // 
            // seLunghezza
            // 
            this.seLunghezza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLunghezza.Location = new System.Drawing.Point(125, 122);
            this.seLunghezza.Name = "seLunghezza";
            this.seLunghezza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLunghezza.Properties.Mask.EditMask = "n2";
            this.seLunghezza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLunghezza.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seLunghezza.Size = new System.Drawing.Size(152, 20);
            this.seLunghezza.StyleController = this.styleEditStandard;
            this.seLunghezza.TabIndex = 44;
            this.seLunghezza.ToolTip = "Lunghezza";
            this.seLunghezza.EditValueChanged += new System.EventHandler(this.seLunghezza_EditValueChanged);
            // 
            // lblLunghezza
            // 
            this.lblLunghezza.Appearance.Options.UseTextOptions = true;
            this.lblLunghezza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLunghezza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLunghezza.Location = new System.Drawing.Point(33, 123);
            this.lblLunghezza.Name = "lblLunghezza";
            this.lblLunghezza.Size = new System.Drawing.Size(86, 20);
            this.lblLunghezza.StyleController = this.styleLabelStandard;
            this.lblLunghezza.TabIndex = 45;
            this.lblLunghezza.Text = "Lunghezza";
            // 
            // lblLunghezzaFissa
            // 
            this.lblLunghezzaFissa.Appearance.Options.UseTextOptions = true;
            this.lblLunghezzaFissa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLunghezzaFissa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLunghezzaFissa.Location = new System.Drawing.Point(33, 95);
            this.lblLunghezzaFissa.Name = "lblLunghezzaFissa";
            this.lblLunghezzaFissa.Size = new System.Drawing.Size(86, 20);
            this.lblLunghezzaFissa.StyleController = this.styleLabelStandard;
            this.lblLunghezzaFissa.TabIndex = 10;
            this.lblLunghezzaFissa.Text = "Categoria";
            // 
            // cmbLunghezzaFissa
            // 
            this.cmbLunghezzaFissa.EditValue = "Fibra";
            this.cmbLunghezzaFissa.Location = new System.Drawing.Point(125, 94);
            this.cmbLunghezzaFissa.Name = "cmbLunghezzaFissa";
            this.cmbLunghezzaFissa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLunghezzaFissa.Properties.DropDownRows = 5;
            this.cmbLunghezzaFissa.Properties.Items.AddRange(new object[] {
            "Fibra",
            "Bretella"});
            this.cmbLunghezzaFissa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLunghezzaFissa.Size = new System.Drawing.Size(152, 20);
            this.cmbLunghezzaFissa.StyleController = this.styleEditStandard;
            this.cmbLunghezzaFissa.TabIndex = 29;
            this.cmbLunghezzaFissa.ToolTip = "Categoria";
            this.cmbLunghezzaFissa.SelectedIndexChanged += new System.EventHandler(this.cmbLunghezzaFissa_SelectedIndexChanged);
            // 
            // seAttenuazione
            // 
            this.seAttenuazione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazione.Location = new System.Drawing.Point(125, 66);
            this.seAttenuazione.Name = "seAttenuazione";
            this.seAttenuazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAttenuazione.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seAttenuazione.Properties.Mask.EditMask = "n2";
            this.seAttenuazione.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazione.Size = new System.Drawing.Size(152, 20);
            this.seAttenuazione.StyleController = this.styleEditStandard;
            this.seAttenuazione.TabIndex = 44;
            this.seAttenuazione.ToolTip = "Attenuazione di linea";
            this.seAttenuazione.EditValueChanged += new System.EventHandler(this.seAttenuazione_EditValueChanged);
            // 
            // seDiametro
            // 
            this.seDiametro.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDiametro.Location = new System.Drawing.Point(125, 38);
            this.seDiametro.Name = "seDiametro";
            this.seDiametro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDiametro.Properties.Mask.EditMask = "n2";
            this.seDiametro.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seDiametro.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seDiametro.Size = new System.Drawing.Size(152, 20);
            this.seDiametro.StyleController = this.styleEditStandard;
            this.seDiametro.TabIndex = 44;
            this.seDiametro.ToolTip = "Diametro del cavo";
            this.seDiametro.EditValueChanged += new System.EventHandler(this.seDiametro_EditValueChanged);
            // 
            // lblConsumo
            // 
            this.lblConsumo.Appearance.Options.UseTextOptions = true;
            this.lblConsumo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblConsumo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblConsumo.Location = new System.Drawing.Point(33, 67);
            this.lblConsumo.Name = "lblConsumo";
            this.lblConsumo.Size = new System.Drawing.Size(86, 20);
            this.lblConsumo.StyleController = this.styleLabelStandard;
            this.lblConsumo.TabIndex = 45;
            this.lblConsumo.Text = "Attenuazione";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(33, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(86, 20);
            this.labelControl2.StyleController = this.styleLabelStandard;
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Diametro";
            // 
            // ctrlDataElement
            // 
            this.ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDataElement.Appearance.Options.UseBackColor = true;
            this.ctrlDataElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDataElement.Location = new System.Drawing.Point(0, 350);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = false;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = false;
            this.ctrlDataElement.Size = new System.Drawing.Size(598, 248);
            this.ctrlDataElement.TabIndex = 1;
            this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            // 
            // CtrlFibraOttica
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlFibraOttica";
            this.Size = new System.Drawing.Size(600, 600);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).EndInit();
            this.pnlGenerale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seNumeroCavi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoBretella.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLunghezza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLunghezzaFissa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDiametro.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion Private Methods
    }
}
