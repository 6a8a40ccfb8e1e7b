/*
 * Wizard step that lets the user set the number of satellites and dishes and pick the dish or
 * dishes and the LNB, storing every choice straight into the ImpiantoWizard of the Documento it is
 * given. SetData must run before LoadData, which fills the child pickers and combos from the
 * model. Combo and picker events write changes back into the model, and RefreshNumeroParabole
 * keeps the dish combo and the second dish picker in line with the satellite count. ValidateData
 * then reports any missing component in one message box and returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Applicazione.Archivi;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Language;
using DevExpress.XtraEditors;
using TitlePanelControl = App.Styles.TitledPanel;
using Applicazione.Resources;
using ResImageDataElement = Installation.EquipmentImages;

namespace Applicazione.UserControls.Wizard.TV {
	/// <summary>
	/// Wizard step control built on CtrlBase; the fields below are null until InitializeComponent
	/// runs in the constructor, and the model fields stay null until SetData.
	/// </summary>
	public class CtrlComponentiSAT : CtrlBase {
		#region Attributi

		/// <summary>
		/// Set only by SetData; the event handlers skip their write while it is null, since pickers
		/// may raise ModifiedData before a document is attached.
		/// </summary>
		Documento documento = null;
		/// <summary>
		/// Cached documento.Impianto, the same object the methods below also reach through
		/// documento.
		/// </summary>
		Impianto impianto;

		#endregion

		#region Controlli

		/// <summary>
		/// Container passed to pnlImpianto when it is created, so disposing it in Dispose also
		/// releases that panel.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private CtrlBaseComponenteWizard ctrlParabola1;
		private CtrlBaseComponenteWizard ctrlLNB;
		private System.Windows.Forms.Panel panel1;
		private CtrlBaseComponenteWizard ctrlParabola2;
		private TitlePanelControl pnlImpianto;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl pnlParabola;
		private DevExpress.XtraEditors.ComboBoxEdit cmbNumeroParabole;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.PanelControl pnlNumeroSatelliti;
		private DevExpress.XtraEditors.ComboBoxEdit cmbNumeroSatelliti;
		private DevExpress.XtraEditors.LabelControl labelControl3;

		#endregion

		#region Costruttori

		/// <summary>
		/// InitializeComponent has to run first, because it creates the three pickers that the
		/// handlers are attached to.
		/// </summary>
		public CtrlComponentiSAT() {
			InitializeComponent();
			// Read back unchanged by GetHelpFile.
			HelpFile = Resources.HelpFiles.CtrlComponenti1SATWB;

			// Each picker writes its own property on the model, so every picker gets its own
			// handler.
			ctrlParabola1.ModifiedData += ctrlParabola_ModifiedData;
			ctrlParabola2.ModifiedData += ctrlParabola2_ModifiedData;
			ctrlLNB.ModifiedData += ctrlLNB_ModifiedData;
		}

		#endregion

		#region Metodi Protected

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base class
		/// release the child controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Metodi Public

		/// <summary>
		/// Both fields are taken from the same object, so impianto and documento.Impianto stay the
		/// same instance until another Documento is passed in.
		/// </summary>
		public override void SetData(object obj) {
			// Any other object is ignored, and the previously attached document stays in place.
			if (obj is Documento) {
				documento = obj as Documento;
				impianto = documento.Impianto;
			}
		}

		/// <summary>
		/// Requires a prior SetData with a Documento, since the first statement reads impianto
		/// without a null check.
		/// </summary>
		public override void LoadData() {
			// The second dish picker is shown only with two satellites and two dishes; in every
			// other case, such as 2 satellites and 1 dish, it stays hidden.
			ctrlParabola2.Visible = (impianto.ImpiantoWizard.NumeroSatelliti == 2 && impianto.ImpiantoWizard.NumeroParabole == 2);

			// One dish gets the single-dish title; any other count, such as 2, gets the plural
			// one.
			if (impianto.ImpiantoWizard.NumeroParabole == 1) {
				ctrlParabola1.Title = ResStringheWizard.StepComponenti1SATPAUS;
			} else {
				ctrlParabola1.Title = ResStringheWizard.StepComponenti1SATPA;
			}
			// Each picker receives the document, its current selection from the model and the
			// element type it may offer; a later choice comes back through the ModifiedData
			// handlers.
			ctrlParabola1.SetData(documento, documento.Impianto.ImpiantoWizard.Parabola1Hospitality, DataElement.Tipi.PARABOLA, null);
			ctrlParabola2.SetData(documento, documento.Impianto.ImpiantoWizard.Parabola2Hospitality, DataElement.Tipi.PARABOLA, null);
			ctrlLNB.SetData(documento, documento.Impianto.ImpiantoWizard.LNBHospitality, DataElement.Tipi.LNB, null);

			// Setting the combos can raise their SelectedIndexChanged handlers, which write the
			// same counts back into the model.
			cmbNumeroSatelliti.EditValue = documento.Impianto.ImpiantoWizard.NumeroSatelliti;
			// The combo index is zero-based while NumeroParabole counts from 1, so 2 dishes
			// selects index 1.
			cmbNumeroParabole.SelectedIndex = documento.Impianto.ImpiantoWizard.NumeroParabole - 1;

			// Applies the satellite rule after the combos are loaded, so the read-only state and
			// forced selection match the loaded counts.
			RefreshNumeroParabole();
		}

		/// <summary>
		/// Checks the LNB, then dish 1, then dish 2 only when two satellites use two dishes. For
		/// example, with no LNB and no first dish it shows two lines in one warning and returns
		/// false.
		/// </summary>
		public override bool ValidateData() {
			bool valido = true;

			string messaggi = string.Empty;
			// Separator that stays empty before the first message and becomes a newline
			// afterwards, so messages are joined without a leading blank line.
			string separatore = string.Empty;

			if (impianto.ImpiantoWizard.LNBHospitality == null) {
				valido = false;
				messaggi += separatore + ResErrorMessages.LNBErrMsg;
				separatore = Environment.NewLine;
			}
			if (impianto.ImpiantoWizard.Parabola1Hospitality == null) {
				valido = false;
				messaggi += separatore + ResErrorMessages.ParabolaErrMsg;
				separatore = Environment.NewLine;
			}

			// The second dish is required only in the same case that makes its picker visible.
			if (impianto.ImpiantoWizard.NumeroSatelliti == 2 && impianto.ImpiantoWizard.NumeroParabole == 2) {
				// No separator update is needed after this last check.
				if (impianto.ImpiantoWizard.Parabola2Hospitality == null) {
					valido = false;
					messaggi += separatore + ResErrorMessages.ParabolaErrMsg;
				}
			}

			// Text is added only where valido is also set to false, so a warning appears exactly
			// on the failing path and the caller gets false afterwards.
			if (messaggi.Length > 0) {
				MessageManager.ShowWarning(messaggi);
			}

			return valido;
		}

		/// <summary>
		/// Fewer than 2 satellites makes the dish combo read-only and forces index 0, which is one
		/// dish; with 2 satellites the user picks the dish count.
		/// </summary>
		private void RefreshNumeroParabole() {
			// With 1 satellite the combo is locked and reset to one dish. With 2 it is unlocked
			// but keeps its current index.
			cmbNumeroParabole.Properties.ReadOnly = (documento.Impianto.ImpiantoWizard.NumeroSatelliti < 2);
			if (documento.Impianto.ImpiantoWizard.NumeroSatelliti < 2) {
				cmbNumeroParabole.SelectedIndex = 0;
			}
			// Recomputed here because both combo handlers end in this method, so the second picker
			// follows every count change.
			ctrlParabola2.Visible = (impianto.ImpiantoWizard.NumeroSatelliti == 2 && impianto.ImpiantoWizard.NumeroParabole == 2);
		}

		#endregion

		#region Gestione Eventi

		/// <summary>
		/// Stores the count before refreshing, because RefreshNumeroParabole reads it from the
		/// model.
		/// </summary>
		private void cmbNumeroSatelliti_SelectedIndexChanged(object sender, EventArgs e) {
			// The combo items are "1" and "2", so the parsed value is the satellite count itself.
			documento.Impianto.ImpiantoWizard.NumeroSatelliti = int.Parse(cmbNumeroSatelliti.EditValue.ToString());
			RefreshNumeroParabole();
		}

		private void cmbNumeroParabole_SelectedIndexChanged(object sender, EventArgs e) {
			// Index 0 stores 1 dish and index 1 stores 2, the reverse of the mapping in LoadData.
			documento.Impianto.ImpiantoWizard.NumeroParabole = (cmbNumeroParabole.SelectedIndex + 1);
			RefreshNumeroParabole();
		}

		/// <summary>
		/// The as cast stores null for anything that is not a DeLNB, and ValidateData then reports
		/// the LNB as missing.
		/// </summary>
		private void ctrlLNB_ModifiedData(object sender, ModifiedDataEventArgs e) {
			if (documento != null) {
				documento.Impianto.ImpiantoWizard.LNBHospitality = ctrlLNB.DataElement as DeLNB;
			}
		}

		/// <summary>
		/// Handler for ctrlParabola1 only. A selection that is not a DeParabola becomes null, and
		/// ValidateData reports it as a missing dish.
		/// </summary>
		private void ctrlParabola_ModifiedData(object sender, ModifiedDataEventArgs e) {
			if (documento != null) {
				documento.Impianto.ImpiantoWizard.Parabola1Hospitality = ctrlParabola1.DataElement as DeParabola;
			}
		}
		/// <summary>
		/// Same as the first-dish handler, but writes Parabola2Hospitality, which is checked only
		/// in the two-satellite, two-dish case.
		/// </summary>
		private void ctrlParabola2_ModifiedData(object sender, ModifiedDataEventArgs e) {
			if (documento != null) {
				documento.Impianto.ImpiantoWizard.Parabola2Hospitality = ctrlParabola2.DataElement as DeParabola;
			}
		}
		#endregion

		#region ICtrlWizard

		/// <summary>
		/// Heading text for this step, taken from the wizard string resources.
		/// </summary>
		public string GetIntestazione() {
			return ResStringheWizard.StepComponenti1SATIntestazione;
		}
		public string GetDidascalia() {
			return ResStringheWizard.StepComponenti1SATDidascalia;
		}

		#endregion

		#region Membri di ICtrlWizard

		/// <summary>
		/// Returns the help file chosen in the constructor.
		/// </summary>
		public string GetHelpFile() {
			return HelpFile;
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Created at field initialization, so they exist before InitializeComponent configures
		/// them. The read-only background set there is what cmbNumeroParabole shows when
		/// RefreshNumeroParabole locks it.
		/// </summary>
		private DevExpress.XtraEditors.StyleController styleControllerEdit = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerLabel = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerText = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// The top-docked panels stack as pnlImpianto, ctrlParabola1, ctrlParabola2, ctrlLNB, so
		/// hiding ctrlParabola2 moves ctrlLNB up into its place.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pnlImpianto = new TitlePanelControl(this.components);
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.pnlParabola = new DevExpress.XtraEditors.PanelControl();
			this.cmbNumeroParabole = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.pnlNumeroSatelliti = new DevExpress.XtraEditors.PanelControl();
			this.cmbNumeroSatelliti = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.ctrlLNB = new CtrlBaseComponenteWizard();
			this.ctrlParabola2 = new CtrlBaseComponenteWizard();
			this.ctrlParabola1 = new CtrlBaseComponenteWizard();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).BeginInit();
			this.pnlImpianto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlParabola)).BeginInit();
			this.pnlParabola.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbNumeroParabole.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlNumeroSatelliti)).BeginInit();
			this.pnlNumeroSatelliti.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbNumeroSatelliti.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// styleControllerEdit
			// 
			this.styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
			this.styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
			this.styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleControllerTitle
			// 
			this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 70, 140);
			this.styleControllerTitle.Appearance.Options.UseFont = true;
			this.styleControllerTitle.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerText
			// 
			this.styleControllerText.Appearance.ForeColor = System.Drawing.Color.Black;
			this.styleControllerText.Appearance.Options.UseForeColor = true;
			// 
			// styleControllerLabel
			// 
			this.styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.styleControllerLabel.Appearance.Options.UseForeColor = true;
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMain.Controls.Add(this.panel1);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(600, 450);
			this.pnlMain.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ctrlLNB);
			this.panel1.Controls.Add(this.ctrlParabola2);
			this.panel1.Controls.Add(this.ctrlParabola1);
			this.panel1.Controls.Add(this.pnlImpianto);
			this.panel1.Location = new System.Drawing.Point(10, 10);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(580, 430);
			this.panel1.TabIndex = 0;
			// 
			// pnlImpianto
			// 
			this.pnlImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlImpianto.Controls.Add(this.panelControl1);
			this.pnlImpianto.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlImpianto.Location = new System.Drawing.Point(0, 0);
			this.pnlImpianto.Name = "pnlImpianto";
			this.pnlImpianto.PanelLineStyleController = null;
			this.pnlImpianto.Size = new System.Drawing.Size(580, 70);
			this.pnlImpianto.TabIndex = 0;
			this.pnlImpianto.Title = "";
			this.pnlImpianto.TitleStyleController = null;
			this.pnlImpianto.UseDefaultStyle = true;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.pnlParabola);
			this.panelControl1.Controls.Add(this.pnlNumeroSatelliti);
			this.panelControl1.Location = new System.Drawing.Point(10, 25);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(560, 40);
			this.panelControl1.TabIndex = 0;
			// 
			// pnlParabola
			// 
			this.pnlParabola.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pnlParabola.Appearance.Options.UseBackColor = true;
			this.pnlParabola.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlParabola.Controls.Add(this.cmbNumeroParabole);
			this.pnlParabola.Controls.Add(this.labelControl1);
			this.pnlParabola.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlParabola.Location = new System.Drawing.Point(280, 0);
			this.pnlParabola.Name = "pnlParabola";
			this.pnlParabola.Size = new System.Drawing.Size(280, 40);
			this.pnlParabola.TabIndex = 1;
			// 
			// cmbNumeroParabole
			// 
			this.cmbNumeroParabole.EditValue = "";
			this.cmbNumeroParabole.Location = new System.Drawing.Point(130, 8);
			this.cmbNumeroParabole.Name = "cmbNumeroParabole";
			this.cmbNumeroParabole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbNumeroParabole.Properties.DropDownRows = 2;
			this.cmbNumeroParabole.Properties.Items.AddRange(new object[] {
				"",
				""});
			this.cmbNumeroParabole.Properties.MaxLength = 10;
			this.cmbNumeroParabole.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbNumeroParabole.Size = new System.Drawing.Size(100, 20);
			this.cmbNumeroParabole.StyleController = this.styleControllerEdit;
			this.cmbNumeroParabole.TabIndex = 1;
			this.cmbNumeroParabole.ToolTip = "";
			this.cmbNumeroParabole.SelectedIndexChanged += new System.EventHandler(this.cmbNumeroParabole_SelectedIndexChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(5, 11);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(120, 13);
			this.labelControl1.StyleController = this.styleControllerLabel;
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = ResStringheWizard.StepComponenti1SATPAUS;
			// 
			// pnlNumeroSatelliti
			// 
			this.pnlNumeroSatelliti.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pnlNumeroSatelliti.Appearance.Options.UseBackColor = true;
			this.pnlNumeroSatelliti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlNumeroSatelliti.Controls.Add(this.cmbNumeroSatelliti);
			this.pnlNumeroSatelliti.Controls.Add(this.labelControl3);
			this.pnlNumeroSatelliti.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlNumeroSatelliti.Location = new System.Drawing.Point(0, 0);
			this.pnlNumeroSatelliti.Name = "pnlNumeroSatelliti";
			this.pnlNumeroSatelliti.Size = new System.Drawing.Size(280, 40);
			this.pnlNumeroSatelliti.TabIndex = 0;
			// 
			// cmbNumeroSatelliti
			// 
			this.cmbNumeroSatelliti.EditValue = "";
			this.cmbNumeroSatelliti.Location = new System.Drawing.Point(130, 8);
			this.cmbNumeroSatelliti.Name = "cmbNumeroSatelliti";
			this.cmbNumeroSatelliti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbNumeroSatelliti.Properties.Items.AddRange(new object[] {
				"1",
				"2"});
			this.cmbNumeroSatelliti.Properties.MaxLength = 1;
			this.cmbNumeroSatelliti.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbNumeroSatelliti.Size = new System.Drawing.Size(100, 20);
			this.cmbNumeroSatelliti.StyleController = this.styleControllerEdit;
			this.cmbNumeroSatelliti.TabIndex = 1;
			this.cmbNumeroSatelliti.ToolTip = "";
			this.cmbNumeroSatelliti.SelectedIndexChanged += new System.EventHandler(this.cmbNumeroSatelliti_SelectedIndexChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(5, 11);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(120, 13);
			this.labelControl3.StyleController = this.styleControllerLabel;
			this.labelControl3.TabIndex = 0;
			this.labelControl3.Text = "";
			// 
			// ctrlLNB
			// 
			this.ctrlLNB.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlLNB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ctrlLNB.Appearance.Options.UseBackColor = true;
			this.ctrlLNB.Appearance.Options.UseFont = true;
			this.ctrlLNB.AutoScroll = true;
			this.ctrlLNB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ctrlLNB.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlLNB.Image = ResImageDataElement.LNB;
			this.ctrlLNB.Location = new System.Drawing.Point(0, 310);
			this.ctrlLNB.MostraPulsanteScegli = true;
			this.ctrlLNB.Name = "ctrlLNB";
			this.ctrlLNB.Size = new System.Drawing.Size(580, 120);
			this.ctrlLNB.TabIndex = 3;
			this.ctrlLNB.Title = "";
			// 
			// ctrlParabola2
			// 
			this.ctrlParabola2.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlParabola2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ctrlParabola2.Appearance.Options.UseBackColor = true;
			this.ctrlParabola2.Appearance.Options.UseFont = true;
			this.ctrlParabola2.AutoScroll = true;
			this.ctrlParabola2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ctrlParabola2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlParabola2.Image = ResImageDataElement.Parabola;
			this.ctrlParabola2.Location = new System.Drawing.Point(0, 190);
			this.ctrlParabola2.MostraPulsanteScegli = true;
			this.ctrlParabola2.Name = "ctrlParabola2";
			this.ctrlParabola2.Size = new System.Drawing.Size(580, 120);
			this.ctrlParabola2.TabIndex = 2;
			this.ctrlParabola2.Title = "";
			// 
			// ctrlParabola1
			// 
			this.ctrlParabola1.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlParabola1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ctrlParabola1.Appearance.Options.UseBackColor = true;
			this.ctrlParabola1.Appearance.Options.UseFont = true;
			this.ctrlParabola1.AutoScroll = true;
			this.ctrlParabola1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ctrlParabola1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlParabola1.Image = ResImageDataElement.Parabola;
			this.ctrlParabola1.Location = new System.Drawing.Point(0, 70);
			this.ctrlParabola1.MostraPulsanteScegli = true;
			this.ctrlParabola1.Name = "ctrlParabola1";
			this.ctrlParabola1.Size = new System.Drawing.Size(580, 120);
			this.ctrlParabola1.TabIndex = 1;
			this.ctrlParabola1.Title = "";
			// 
			// CtrlComponentiSAT
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlMain);
			this.Name = "CtrlComponentiSAT";
			this.Size = new System.Drawing.Size(600, 450);
			((System.ComponentModel.ISupportInitialize)(this.styleControllerEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).EndInit();
			this.pnlImpianto.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlParabola)).EndInit();
			this.pnlParabola.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbNumeroParabole.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlNumeroSatelliti)).EndInit();
			this.pnlNumeroSatelliti.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbNumeroSatelliti.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
