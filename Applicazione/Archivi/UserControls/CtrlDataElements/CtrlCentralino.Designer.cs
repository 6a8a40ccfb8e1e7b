using CtrlHeader = App.Config.TitledPanelControl;
using PannelloTitolato = App.Styles.TitledPanel;
namespace Applicazione.Archivi.UserControls.CtrlDataElements {
	partial class CtrlCentralino {
		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione componenti

		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.ctrlHeader = new CtrlHeader();
			this.lblTensioneAlimentazione = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.seMaxUscitaVHF = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.seCorrenteAssorbita = new DevExpress.XtraEditors.SpinEdit();
			this.lblBande = new DevExpress.XtraEditors.LabelControl();
			this.cmbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.seRumoreVHF = new DevExpress.XtraEditors.SpinEdit();
			this.lblRumoreVHF = new DevExpress.XtraEditors.LabelControl();
			this.seTensioneAlimentazione = new DevExpress.XtraEditors.SpinEdit();
			this.lblCorrenteAssorbita = new DevExpress.XtraEditors.LabelControl();
			this.seMaxUscitaUHF = new DevExpress.XtraEditors.SpinEdit();
			this.seRumoreUHF = new DevExpress.XtraEditors.SpinEdit();
			this.ctrlDataElement = new CtrlDataElement();
			this.btnDelInput = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddInput = new DevExpress.XtraEditors.SimpleButton();
			this.gridCtrlIngressi = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gcBanda = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repbanda = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gcMinVHF = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repGuadagni = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.gcMaxVHF = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gcMinUHF = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gcMaxUHF = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.tpDatiTV = new DevExpress.XtraTab.XtraTabPage();
			this.seLivelloMaxUscitaTV = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.seLivelloMaxIngressoTV = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.seAttenuazioneDerivazioneTV = new DevExpress.XtraEditors.SpinEdit();
			this.lblAttenuazioneDerivazioneTV = new DevExpress.XtraEditors.LabelControl();
			this.lblAttenuazionePassaggioTV = new DevExpress.XtraEditors.LabelControl();
			this.seAttenuazionePassaggioTV = new DevExpress.XtraEditors.SpinEdit();
			this.pnlDatiTecnici = new PannelloTitolato(this.components);
			this.pnlProgrammabile = new System.Windows.Forms.Panel();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.seLivelloAGC = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.seLivelloMinimoIngresso = new DevExpress.XtraEditors.SpinEdit();
			this.cmbProgrammabile = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txtAlimentatore = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.lblIngressi = new DevExpress.XtraEditors.LabelControl();
			this.pnlIngressi = new PannelloTitolato(this.components);
			((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seMaxUscitaVHF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seCorrenteAssorbita.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seRumoreVHF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seTensioneAlimentazione.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seMaxUscitaUHF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seRumoreUHF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlIngressi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repbanda)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repGuadagni)).BeginInit();
			this.tpDatiTV.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxUscitaTV.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxIngressoTV.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seAttenuazioneDerivazioneTV.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seAttenuazionePassaggioTV.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlDatiTecnici)).BeginInit();
			this.pnlDatiTecnici.SuspendLayout();
			this.pnlProgrammabile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.seLivelloAGC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seLivelloMinimoIngresso.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProgrammabile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAlimentatore.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlIngressi)).BeginInit();
			this.pnlIngressi.SuspendLayout();
			this.SuspendLayout();
			// 
			// styleEditStandard
			// 
			this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(244)))), ((int)(((byte)(242)))));
			this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
			this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
			this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
			this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleLabelStandard
			// 
			this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
			this.styleLabelStandard.Appearance.Options.UseForeColor = true;
			// 
			// styleCheckEditStandard
			// 
			this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
			this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
			// 
			// ctrlHeader
			// 
			this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader.Appearance.Options.UseBackColor = true;
			this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeader.Name = "ctrlHeader";
			this.ctrlHeader.Size = new System.Drawing.Size(725, 40);
			this.ctrlHeader.TabIndex = 15;
			this.ctrlHeader.Titolo = "Centralino";
			// 
			// lblTensioneAlimentazione
			// 
			this.lblTensioneAlimentazione.Appearance.Options.UseTextOptions = true;
			this.lblTensioneAlimentazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblTensioneAlimentazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTensioneAlimentazione.Location = new System.Drawing.Point(11, 74);
			this.lblTensioneAlimentazione.Name = "lblTensioneAlimentazione";
			this.lblTensioneAlimentazione.Size = new System.Drawing.Size(119, 13);
			this.lblTensioneAlimentazione.StyleController = this.styleLabelStandard;
			this.lblTensioneAlimentazione.TabIndex = 4;
			this.lblTensioneAlimentazione.Text = "Tensione di alimentazione:";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(11, 126);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(119, 13);
			this.labelControl4.StyleController = this.styleLabelStandard;
			this.labelControl4.TabIndex = 2;
			this.labelControl4.Text = "Max uscita UHF:";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(11, 22);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(119, 13);
			this.labelControl2.StyleController = this.styleLabelStandard;
			this.labelControl2.TabIndex = 6;
			this.labelControl2.Text = "Tipologia contenitore:";
			// 
			// seMaxUscitaVHF
			// 
			this.seMaxUscitaVHF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seMaxUscitaVHF.Location = new System.Drawing.Point(138, 98);
			this.seMaxUscitaVHF.Name = "seMaxUscitaVHF";
			this.seMaxUscitaVHF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seMaxUscitaVHF.Properties.Mask.EditMask = "n2";
			this.seMaxUscitaVHF.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seMaxUscitaVHF.Size = new System.Drawing.Size(85, 20);
			this.seMaxUscitaVHF.StyleController = this.styleEditStandard;
			this.seMaxUscitaVHF.TabIndex = 3;
			this.seMaxUscitaVHF.ToolTip = "Max uscita VHF";
			this.seMaxUscitaVHF.EditValueChanged += new System.EventHandler(this.seMaxUscitaVHF_EditValueChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(11, 100);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(119, 13);
			this.labelControl1.StyleController = this.styleLabelStandard;
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Tipologia contenitore:";
			// 
			// seCorrenteAssorbita
			// 
			this.seCorrenteAssorbita.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seCorrenteAssorbita.Location = new System.Drawing.Point(138, 150);
			this.seCorrenteAssorbita.Name = "seCorrenteAssorbita";
			this.seCorrenteAssorbita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seCorrenteAssorbita.Properties.Mask.EditMask = "n1";
			this.seCorrenteAssorbita.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seCorrenteAssorbita.Size = new System.Drawing.Size(85, 20);
			this.seCorrenteAssorbita.StyleController = this.styleEditStandard;
			this.seCorrenteAssorbita.TabIndex = 5;
			this.seCorrenteAssorbita.ToolTip = "Corrente assorbita:";
			this.seCorrenteAssorbita.EditValueChanged += new System.EventHandler(this.seCorrenteAssorbita_EditValueChanged);
			// 
			// lblBande
			// 
			this.lblBande.Appearance.Options.UseTextOptions = true;
			this.lblBande.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBande.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblBande.Location = new System.Drawing.Point(11, 48);
			this.lblBande.Name = "lblBande";
			this.lblBande.Size = new System.Drawing.Size(119, 13);
			this.lblBande.StyleController = this.styleLabelStandard;
			this.lblBande.TabIndex = 0;
			this.lblBande.Text = "Bande alimentabili:";
			// 
			// cmbTipo
			// 
			this.cmbTipo.EditValue = "Da tavolo";
			this.cmbTipo.Location = new System.Drawing.Point(138, 20);
			this.cmbTipo.Name = "cmbTipo";
			this.cmbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTipo.Properties.Items.AddRange(new object[] {
            "Da tavolo",
            "Ad incasso"});
			this.cmbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbTipo.Size = new System.Drawing.Size(85, 20);
			this.cmbTipo.StyleController = this.styleEditStandard;
			this.cmbTipo.TabIndex = 7;
			this.cmbTipo.ToolTip = "Tipologia contenitore";
			this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
			// 
			// seRumoreVHF
			// 
			this.seRumoreVHF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seRumoreVHF.Location = new System.Drawing.Point(138, 45);
			this.seRumoreVHF.Name = "seRumoreVHF";
			this.seRumoreVHF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seRumoreVHF.Properties.Mask.EditMask = "n2";
			this.seRumoreVHF.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seRumoreVHF.Size = new System.Drawing.Size(85, 20);
			this.seRumoreVHF.StyleController = this.styleEditStandard;
			this.seRumoreVHF.TabIndex = 1;
			this.seRumoreVHF.ToolTip = "Rumore VHF";
			this.seRumoreVHF.EditValueChanged += new System.EventHandler(this.seRumoreVHF_EditValueChanged);
			// 
			// lblRumoreVHF
			// 
			this.lblRumoreVHF.Appearance.Options.UseTextOptions = true;
			this.lblRumoreVHF.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblRumoreVHF.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblRumoreVHF.Location = new System.Drawing.Point(11, 48);
			this.lblRumoreVHF.Name = "lblRumoreVHF";
			this.lblRumoreVHF.Size = new System.Drawing.Size(119, 13);
			this.lblRumoreVHF.StyleController = this.styleLabelStandard;
			this.lblRumoreVHF.TabIndex = 2;
			this.lblRumoreVHF.Text = "Rumore VHF:";
			// 
			// seTensioneAlimentazione
			// 
			this.seTensioneAlimentazione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seTensioneAlimentazione.Location = new System.Drawing.Point(138, 72);
			this.seTensioneAlimentazione.Name = "seTensioneAlimentazione";
			this.seTensioneAlimentazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seTensioneAlimentazione.Properties.Mask.EditMask = "n1";
			this.seTensioneAlimentazione.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seTensioneAlimentazione.Size = new System.Drawing.Size(85, 20);
			this.seTensioneAlimentazione.StyleController = this.styleEditStandard;
			this.seTensioneAlimentazione.TabIndex = 2;
			this.seTensioneAlimentazione.ToolTip = "Tensione alimentazione";
			this.seTensioneAlimentazione.EditValueChanged += new System.EventHandler(this.seTensioneAlimentazione_EditValueChanged);
			// 
			// lblCorrenteAssorbita
			// 
			this.lblCorrenteAssorbita.Appearance.Options.UseTextOptions = true;
			this.lblCorrenteAssorbita.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCorrenteAssorbita.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCorrenteAssorbita.Location = new System.Drawing.Point(11, 152);
			this.lblCorrenteAssorbita.Name = "lblCorrenteAssorbita";
			this.lblCorrenteAssorbita.Size = new System.Drawing.Size(119, 13);
			this.lblCorrenteAssorbita.StyleController = this.styleLabelStandard;
			this.lblCorrenteAssorbita.TabIndex = 0;
			this.lblCorrenteAssorbita.Text = "Corrente assorbita:";
			// 
			// seMaxUscitaUHF
			// 
			this.seMaxUscitaUHF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seMaxUscitaUHF.Location = new System.Drawing.Point(138, 124);
			this.seMaxUscitaUHF.Name = "seMaxUscitaUHF";
			this.seMaxUscitaUHF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seMaxUscitaUHF.Properties.Mask.EditMask = "n2";
			this.seMaxUscitaUHF.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seMaxUscitaUHF.Size = new System.Drawing.Size(85, 20);
			this.seMaxUscitaUHF.StyleController = this.styleEditStandard;
			this.seMaxUscitaUHF.TabIndex = 3;
			this.seMaxUscitaUHF.ToolTip = "Max uscita UHF";
			this.seMaxUscitaUHF.EditValueChanged += new System.EventHandler(this.seMaxUscitaUHF_EditValueChanged);
			// 
			// seRumoreUHF
			// 
			this.seRumoreUHF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seRumoreUHF.Location = new System.Drawing.Point(138, 71);
			this.seRumoreUHF.Name = "seRumoreUHF";
			this.seRumoreUHF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seRumoreUHF.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.seRumoreUHF.Properties.Mask.EditMask = "n2";
			this.seRumoreUHF.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seRumoreUHF.Size = new System.Drawing.Size(85, 20);
			this.seRumoreUHF.StyleController = this.styleEditStandard;
			this.seRumoreUHF.TabIndex = 7;
			this.seRumoreUHF.ToolTip = "Rumore UHF";
			this.seRumoreUHF.EditValueChanged += new System.EventHandler(this.seRumoreUHF_EditValueChanged);
			// 
			// ctrlDataElement
			// 
			this.ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlDataElement.Appearance.Options.UseBackColor = true;
			this.ctrlDataElement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ctrlDataElement.Location = new System.Drawing.Point(540, 53);
			this.ctrlDataElement.Name = "ctrlDataElement";
			this.ctrlDataElement.PannelloDimensioniVisibile = false;
			this.ctrlDataElement.PannelloTariffaPrezzoVisibile = false;
			this.ctrlDataElement.Size = new System.Drawing.Size(173, 502);
			this.ctrlDataElement.TabIndex = 8;
			this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
			// 
			// btnDelInput
			// 
			this.btnDelInput.ImageOptions.Image = global::Applicazione.ResComuni.Minus;
			this.btnDelInput.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnDelInput.Location = new System.Drawing.Point(444, 8);
			this.btnDelInput.Name = "btnDelInput";
			this.btnDelInput.Size = new System.Drawing.Size(20, 20);
			this.btnDelInput.StyleController = this.styleLabelStandard;
			this.btnDelInput.TabIndex = 11;
			this.btnDelInput.ToolTip = "Elimina ingresso";
			this.btnDelInput.Click += new System.EventHandler(this.btnDelInput_Click);
			// 
			// btnAddInput
			// 
			this.btnAddInput.ImageOptions.Image = global::Applicazione.ResComuni.Plus;
			this.btnAddInput.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnAddInput.Location = new System.Drawing.Point(469, 8);
			this.btnAddInput.Name = "btnAddInput";
			this.btnAddInput.Size = new System.Drawing.Size(20, 20);
			this.btnAddInput.StyleController = this.styleEditStandard;
			this.btnAddInput.TabIndex = 12;
			this.btnAddInput.ToolTip = "Aggiungi ingresso";
			this.btnAddInput.Click += new System.EventHandler(this.btnAddInput_Click);
			// 
			// gridCtrlIngressi
			// 
			this.gridCtrlIngressi.Location = new System.Drawing.Point(3, 32);
			this.gridCtrlIngressi.MainView = this.gridView;
			this.gridCtrlIngressi.Name = "gridCtrlIngressi";
			this.gridCtrlIngressi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repbanda,
            this.repGuadagni});
			this.gridCtrlIngressi.Size = new System.Drawing.Size(486, 180);
			this.gridCtrlIngressi.TabIndex = 0;
			this.gridCtrlIngressi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// gridView
			// 
			this.gridView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.gridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.gridView.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.gridView.Appearance.DetailTip.Options.UseFont = true;
			this.gridView.Appearance.Empty.Options.UseFont = true;
			this.gridView.Appearance.EvenRow.Options.UseFont = true;
			this.gridView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.gridView.Appearance.FilterPanel.Options.UseFont = true;
			this.gridView.Appearance.FixedLine.Options.UseFont = true;
			this.gridView.Appearance.FocusedCell.Options.UseFont = true;
			this.gridView.Appearance.FocusedRow.Options.UseFont = true;
			this.gridView.Appearance.FooterPanel.Options.UseFont = true;
			this.gridView.Appearance.GroupButton.Options.UseFont = true;
			this.gridView.Appearance.GroupFooter.Options.UseFont = true;
			this.gridView.Appearance.GroupPanel.Options.UseFont = true;
			this.gridView.Appearance.GroupRow.Options.UseFont = true;
			this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.gridView.Appearance.HorzLine.Options.UseFont = true;
			this.gridView.Appearance.OddRow.Options.UseFont = true;
			this.gridView.Appearance.Preview.Options.UseFont = true;
			this.gridView.Appearance.Row.Options.UseFont = true;
			this.gridView.Appearance.RowSeparator.Options.UseFont = true;
			this.gridView.Appearance.SelectedRow.Options.UseFont = true;
			this.gridView.Appearance.TopNewRow.Options.UseFont = true;
			this.gridView.Appearance.VertLine.Options.UseFont = true;
			this.gridView.Appearance.ViewCaption.Options.UseFont = true;
			this.gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gcBanda,
            this.gcMinVHF,
            this.gcMaxVHF,
            this.gcMinUHF,
            this.gcMaxUHF});
			this.gridView.GridControl = this.gridCtrlIngressi;
			this.gridView.Name = "gridView";
			this.gridView.OptionsCustomization.AllowFilter = false;
			this.gridView.OptionsCustomization.AllowSort = false;
			this.gridView.OptionsMenu.EnableColumnMenu = false;
			this.gridView.OptionsNavigation.UseTabKey = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
			this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "Banda";
			this.gridBand1.Columns.Add(this.gcBanda);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 0;
			this.gridBand1.Width = 105;
			// 
			// gcBanda
			// 
			this.gcBanda.AppearanceHeader.Options.UseTextOptions = true;
			this.gcBanda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcBanda.Caption = "Standard:";
			this.gcBanda.ColumnEdit = this.repbanda;
			this.gcBanda.FieldName = "Banda";
			this.gcBanda.Name = "gcBanda";
			this.gcBanda.Visible = true;
			this.gcBanda.Width = 105;
			// 
			// repbanda
			// 
			this.repbanda.AutoHeight = true;
			this.repbanda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repbanda.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Applicazione.Common.BandeAntennaDescrizione.III_IV_V, Applicazione.Common.BandeAntenna.III_IV_V, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Applicazione.Common.BandeAntennaDescrizione.III_IV, Applicazione.Common.BandeAntenna.III_IV, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Applicazione.Common.BandeAntennaDescrizione.III, Applicazione.Common.BandeAntenna.III, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Applicazione.Common.BandeAntennaDescrizione.IV_V, Applicazione.Common.BandeAntenna.IV_V, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Applicazione.Common.BandeAntennaDescrizione.IV, Applicazione.Common.BandeAntenna.IV, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Applicazione.Common.BandeAntennaDescrizione.V, Applicazione.Common.BandeAntenna.V, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Applicazione.Common.BandeAntennaDescrizione.PROGRAMMABILE, Applicazione.Common.BandeAntenna.PROGRAMMABILE, -1)});
			this.repbanda.Name = "repbanda";
			this.repbanda.SelectedIndexChanged += new System.EventHandler(this.repbanda_SelectedIndexChanged);
			// 
			// gridBand2
			// 
			this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand2.Caption = "Banda VHF";
			this.gridBand2.Columns.Add(this.gcMinVHF);
			this.gridBand2.Columns.Add(this.gcMaxVHF);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 1;
			this.gridBand2.Width = 152;
			// 
			// gcMinVHF
			// 
			this.gcMinVHF.AppearanceHeader.Options.UseTextOptions = true;
			this.gcMinVHF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcMinVHF.Caption = "Freq. minima:";
			this.gcMinVHF.ColumnEdit = this.repGuadagni;
			this.gcMinVHF.FieldName = "MinVHF";
			this.gcMinVHF.Name = "gcMinVHF";
			this.gcMinVHF.ToolTip = "Frequenza minima:";
			this.gcMinVHF.Visible = true;
			this.gcMinVHF.Width = 76;
			// 
			// repGuadagni
			// 
			this.repGuadagni.AutoHeight = false;
			this.repGuadagni.Mask.EditMask = "n2";
			this.repGuadagni.Mask.UseMaskAsDisplayFormat = true;
			this.repGuadagni.Name = "repGuadagni";
			// 
			// gcMaxVHF
			// 
			this.gcMaxVHF.AppearanceHeader.Options.UseTextOptions = true;
			this.gcMaxVHF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcMaxVHF.Caption = "Freq. massima:";
			this.gcMaxVHF.ColumnEdit = this.repGuadagni;
			this.gcMaxVHF.FieldName = "MaxVHF";
			this.gcMaxVHF.Name = "gcMaxVHF";
			this.gcMaxVHF.ToolTip = "Freqenza massima:";
			this.gcMaxVHF.Visible = true;
			this.gcMaxVHF.Width = 76;
			// 
			// gridBand3
			// 
			this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand3.Caption = "Banda UHF";
			this.gridBand3.Columns.Add(this.gcMinUHF);
			this.gridBand3.Columns.Add(this.gcMaxUHF);
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.VisibleIndex = 2;
			this.gridBand3.Width = 148;
			// 
			// gcMinUHF
			// 
			this.gcMinUHF.AppearanceHeader.Options.UseTextOptions = true;
			this.gcMinUHF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcMinUHF.Caption = "Freq. minima:";
			this.gcMinUHF.ColumnEdit = this.repGuadagni;
			this.gcMinUHF.FieldName = "MinUHF";
			this.gcMinUHF.Name = "gcMinUHF";
			this.gcMinUHF.ToolTip = "Frequenza minima:";
			this.gcMinUHF.Visible = true;
			this.gcMinUHF.Width = 74;
			// 
			// gcMaxUHF
			// 
			this.gcMaxUHF.AppearanceHeader.Options.UseTextOptions = true;
			this.gcMaxUHF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcMaxUHF.Caption = "Freq. massima:";
			this.gcMaxUHF.ColumnEdit = this.repGuadagni;
			this.gcMaxUHF.FieldName = "MaxUHF";
			this.gcMaxUHF.Name = "gcMaxUHF";
			this.gcMaxUHF.ToolTip = "Frequenza massima: ";
			this.gcMaxUHF.Visible = true;
			this.gcMaxUHF.Width = 74;
			// 
			// tpDatiTV
			// 
			this.tpDatiTV.Controls.Add(this.seLivelloMaxUscitaTV);
			this.tpDatiTV.Controls.Add(this.labelControl6);
			this.tpDatiTV.Controls.Add(this.seLivelloMaxIngressoTV);
			this.tpDatiTV.Controls.Add(this.labelControl7);
			this.tpDatiTV.Controls.Add(this.seAttenuazioneDerivazioneTV);
			this.tpDatiTV.Controls.Add(this.lblAttenuazioneDerivazioneTV);
			this.tpDatiTV.Controls.Add(this.lblAttenuazionePassaggioTV);
			this.tpDatiTV.Controls.Add(this.seAttenuazionePassaggioTV);
			this.tpDatiTV.Name = "tpDatiTV";
			this.tpDatiTV.Size = new System.Drawing.Size(312, 181);
			// 
			// seLivelloMaxUscitaTV
			// 
			this.seLivelloMaxUscitaTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seLivelloMaxUscitaTV.Location = new System.Drawing.Point(152, 100);
			this.seLivelloMaxUscitaTV.Name = "seLivelloMaxUscitaTV";
			this.seLivelloMaxUscitaTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seLivelloMaxUscitaTV.Properties.Mask.EditMask = "n2";
			this.seLivelloMaxUscitaTV.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seLivelloMaxUscitaTV.Size = new System.Drawing.Size(85, 20);
			this.seLivelloMaxUscitaTV.StyleController = this.styleEditStandard;
			this.seLivelloMaxUscitaTV.TabIndex = 19;
			this.seLivelloMaxUscitaTV.ToolTip = "Livello max uscita";
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Options.UseTextOptions = true;
			this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl6.Location = new System.Drawing.Point(30, 102);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(119, 13);
			this.labelControl6.StyleController = this.styleLabelStandard;
			this.labelControl6.TabIndex = 18;
			this.labelControl6.Text = "Livello max uscita:";
			// 
			// seLivelloMaxIngressoTV
			// 
			this.seLivelloMaxIngressoTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seLivelloMaxIngressoTV.Location = new System.Drawing.Point(152, 74);
			this.seLivelloMaxIngressoTV.Name = "seLivelloMaxIngressoTV";
			this.seLivelloMaxIngressoTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seLivelloMaxIngressoTV.Properties.Mask.EditMask = "n2";
			this.seLivelloMaxIngressoTV.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seLivelloMaxIngressoTV.Size = new System.Drawing.Size(85, 20);
			this.seLivelloMaxIngressoTV.StyleController = this.styleEditStandard;
			this.seLivelloMaxIngressoTV.TabIndex = 17;
			this.seLivelloMaxIngressoTV.ToolTip = "Livello max ingresso";
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Options.UseTextOptions = true;
			this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl7.Location = new System.Drawing.Point(30, 76);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(119, 13);
			this.labelControl7.StyleController = this.styleLabelStandard;
			this.labelControl7.TabIndex = 16;
			this.labelControl7.Text = "Livello max ingresso:";
			// 
			// seAttenuazioneDerivazioneTV
			// 
			this.seAttenuazioneDerivazioneTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seAttenuazioneDerivazioneTV.Location = new System.Drawing.Point(152, 48);
			this.seAttenuazioneDerivazioneTV.Name = "seAttenuazioneDerivazioneTV";
			this.seAttenuazioneDerivazioneTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seAttenuazioneDerivazioneTV.Properties.Mask.EditMask = "n2";
			this.seAttenuazioneDerivazioneTV.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seAttenuazioneDerivazioneTV.Size = new System.Drawing.Size(85, 20);
			this.seAttenuazioneDerivazioneTV.StyleController = this.styleEditStandard;
			this.seAttenuazioneDerivazioneTV.TabIndex = 15;
			this.seAttenuazioneDerivazioneTV.ToolTip = "Attenuazione derivazione";
			// 
			// lblAttenuazioneDerivazioneTV
			// 
			this.lblAttenuazioneDerivazioneTV.Appearance.Options.UseTextOptions = true;
			this.lblAttenuazioneDerivazioneTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblAttenuazioneDerivazioneTV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAttenuazioneDerivazioneTV.Location = new System.Drawing.Point(30, 50);
			this.lblAttenuazioneDerivazioneTV.Name = "lblAttenuazioneDerivazioneTV";
			this.lblAttenuazioneDerivazioneTV.Size = new System.Drawing.Size(119, 13);
			this.lblAttenuazioneDerivazioneTV.StyleController = this.styleLabelStandard;
			this.lblAttenuazioneDerivazioneTV.TabIndex = 14;
			this.lblAttenuazioneDerivazioneTV.Text = "Attenuazione derivazione:";
			// 
			// lblAttenuazionePassaggioTV
			// 
			this.lblAttenuazionePassaggioTV.Appearance.Options.UseTextOptions = true;
			this.lblAttenuazionePassaggioTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblAttenuazionePassaggioTV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAttenuazionePassaggioTV.Location = new System.Drawing.Point(30, 24);
			this.lblAttenuazionePassaggioTV.Name = "lblAttenuazionePassaggioTV";
			this.lblAttenuazionePassaggioTV.Size = new System.Drawing.Size(119, 13);
			this.lblAttenuazionePassaggioTV.StyleController = this.styleLabelStandard;
			this.lblAttenuazionePassaggioTV.TabIndex = 12;
			this.lblAttenuazionePassaggioTV.Text = "Attenuazione passaggio:";
			// 
			// seAttenuazionePassaggioTV
			// 
			this.seAttenuazionePassaggioTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seAttenuazionePassaggioTV.Location = new System.Drawing.Point(152, 22);
			this.seAttenuazionePassaggioTV.Name = "seAttenuazionePassaggioTV";
			this.seAttenuazionePassaggioTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seAttenuazionePassaggioTV.Properties.Mask.EditMask = "n2";
			this.seAttenuazionePassaggioTV.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seAttenuazionePassaggioTV.Size = new System.Drawing.Size(85, 20);
			this.seAttenuazionePassaggioTV.StyleController = this.styleEditStandard;
			this.seAttenuazionePassaggioTV.TabIndex = 13;
			this.seAttenuazionePassaggioTV.ToolTip = "Attenuazione passaggio";
			// 
			// pnlDatiTecnici
			// 
			this.pnlDatiTecnici.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.pnlDatiTecnici.Controls.Add(this.pnlProgrammabile);
			this.pnlDatiTecnici.Controls.Add(this.cmbProgrammabile);
			this.pnlDatiTecnici.Controls.Add(this.labelControl5);
			this.pnlDatiTecnici.Controls.Add(this.txtAlimentatore);
			this.pnlDatiTecnici.Controls.Add(this.labelControl3);
			this.pnlDatiTecnici.Controls.Add(this.seRumoreUHF);
			this.pnlDatiTecnici.Controls.Add(this.cmbTipo);
			this.pnlDatiTecnici.Controls.Add(this.lblTensioneAlimentazione);
			this.pnlDatiTecnici.Controls.Add(this.seMaxUscitaUHF);
			this.pnlDatiTecnici.Controls.Add(this.labelControl4);
			this.pnlDatiTecnici.Controls.Add(this.seTensioneAlimentazione);
			this.pnlDatiTecnici.Controls.Add(this.seCorrenteAssorbita);
			this.pnlDatiTecnici.Controls.Add(this.labelControl2);
			this.pnlDatiTecnici.Controls.Add(this.lblBande);
			this.pnlDatiTecnici.Controls.Add(this.seMaxUscitaVHF);
			this.pnlDatiTecnici.Controls.Add(this.lblRumoreVHF);
			this.pnlDatiTecnici.Controls.Add(this.lblCorrenteAssorbita);
			this.pnlDatiTecnici.Controls.Add(this.labelControl1);
			this.pnlDatiTecnici.Controls.Add(this.seRumoreVHF);
			this.pnlDatiTecnici.Location = new System.Drawing.Point(6, 53);
			this.pnlDatiTecnici.Name = "pnlDatiTecnici";
			this.pnlDatiTecnici.PanelLineStyleController = null;
			this.pnlDatiTecnici.Size = new System.Drawing.Size(528, 206);
			this.pnlDatiTecnici.TabIndex = 29;
			this.pnlDatiTecnici.Title = "Caratteristiche Tecniche:";
			this.pnlDatiTecnici.TitleStyleController = null;
			this.pnlDatiTecnici.UseDefaultStyle = false;
			// 
			// pnlProgrammabile
			// 
			this.pnlProgrammabile.Controls.Add(this.labelControl9);
			this.pnlProgrammabile.Controls.Add(this.seLivelloAGC);
			this.pnlProgrammabile.Controls.Add(this.labelControl8);
			this.pnlProgrammabile.Controls.Add(this.seLivelloMinimoIngresso);
			this.pnlProgrammabile.Location = new System.Drawing.Point(233, 22);
			this.pnlProgrammabile.Name = "pnlProgrammabile";
			this.pnlProgrammabile.Size = new System.Drawing.Size(287, 117);
			this.pnlProgrammabile.TabIndex = 20;
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Options.UseTextOptions = true;
			this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl9.Location = new System.Drawing.Point(9, 50);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(106, 13);
			this.labelControl9.StyleController = this.styleLabelStandard;
			this.labelControl9.TabIndex = 15;
			this.labelControl9.Text = "Livello AGC:";
			// 
			// seLivelloAGC
			// 
			this.seLivelloAGC.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seLivelloAGC.Location = new System.Drawing.Point(118, 48);
			this.seLivelloAGC.Name = "seLivelloAGC";
			this.seLivelloAGC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seLivelloAGC.Properties.Mask.EditMask = "n2";
			this.seLivelloAGC.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seLivelloAGC.Size = new System.Drawing.Size(159, 20);
			this.seLivelloAGC.StyleController = this.styleEditStandard;
			this.seLivelloAGC.TabIndex = 16;
			this.seLivelloAGC.ToolTip = "Livello AGC";
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Options.UseTextOptions = true;
			this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl8.Location = new System.Drawing.Point(9, 24);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(106, 13);
			this.labelControl8.StyleController = this.styleLabelStandard;
			this.labelControl8.TabIndex = 13;
			this.labelControl8.Text = "Livello minimo ingr.:";
			// 
			// seLivelloMinimoIngresso
			// 
			this.seLivelloMinimoIngresso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.seLivelloMinimoIngresso.Location = new System.Drawing.Point(118, 22);
			this.seLivelloMinimoIngresso.Name = "seLivelloMinimoIngresso";
			this.seLivelloMinimoIngresso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.seLivelloMinimoIngresso.Properties.Mask.EditMask = "n2";
			this.seLivelloMinimoIngresso.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.seLivelloMinimoIngresso.Size = new System.Drawing.Size(159, 20);
			this.seLivelloMinimoIngresso.StyleController = this.styleEditStandard;
			this.seLivelloMinimoIngresso.TabIndex = 14;
			this.seLivelloMinimoIngresso.ToolTip = "Livello minimo ingresso";
			// 
			// cmbProgrammabile
			// 
			this.cmbProgrammabile.EditValue = "Centralino";
			this.cmbProgrammabile.Location = new System.Drawing.Point(371, -4);
			this.cmbProgrammabile.Name = "cmbProgrammabile";
			this.cmbProgrammabile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbProgrammabile.Properties.Items.AddRange(new object[] {
            "Centralino",
            "Programmabile"});
			this.cmbProgrammabile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbProgrammabile.Size = new System.Drawing.Size(85, 20);
			this.cmbProgrammabile.StyleController = this.styleEditStandard;
			this.cmbProgrammabile.TabIndex = 22;
			this.cmbProgrammabile.ToolTip = "Centralino";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Options.UseTextOptions = true;
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.Location = new System.Drawing.Point(241, -2);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(122, 13);
			this.labelControl5.StyleController = this.styleLabelStandard;
			this.labelControl5.TabIndex = 21;
			this.labelControl5.Text = "Tipo centralino";
			// 
			// txtAlimentatore
			// 
			this.txtAlimentatore.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.txtAlimentatore.EditValue = "";
			this.txtAlimentatore.Location = new System.Drawing.Point(367, 174);
			this.txtAlimentatore.Name = "txtAlimentatore";
			this.txtAlimentatore.Properties.MaxLength = 50;
			this.txtAlimentatore.Size = new System.Drawing.Size(153, 20);
			this.txtAlimentatore.StyleController = this.styleEditStandard;
			this.txtAlimentatore.TabIndex = 19;
			this.txtAlimentatore.ToolTip = "Alimentatore:";
			this.txtAlimentatore.EditValueChanged += new System.EventHandler(this.txtAlimentatore_EditValueChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(262, 176);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(99, 13);
			this.labelControl3.StyleController = this.styleLabelStandard;
			this.labelControl3.TabIndex = 1;
			this.labelControl3.Text = "Alimentatore:";
			// 
			// lblIngressi
			// 
			this.lblIngressi.Appearance.Options.UseTextOptions = true;
			this.lblIngressi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblIngressi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblIngressi.Location = new System.Drawing.Point(7, 7);
			this.lblIngressi.Name = "lblIngressi";
			this.lblIngressi.Size = new System.Drawing.Size(434, 21);
			this.lblIngressi.StyleController = this.styleLabelStandard;
			this.lblIngressi.TabIndex = 9;
			this.lblIngressi.Text = "Ingressi:";
			// 
			// pnlIngressi
			// 
			this.pnlIngressi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.pnlIngressi.Controls.Add(this.lblIngressi);
			this.pnlIngressi.Controls.Add(this.gridCtrlIngressi);
			this.pnlIngressi.Controls.Add(this.btnDelInput);
			this.pnlIngressi.Controls.Add(this.btnAddInput);
			this.pnlIngressi.Location = new System.Drawing.Point(6, 265);
			this.pnlIngressi.Name = "pnlIngressi";
			this.pnlIngressi.PanelLineStyleController = null;
			this.pnlIngressi.Size = new System.Drawing.Size(528, 284);
			this.pnlIngressi.TabIndex = 31;
			this.pnlIngressi.Title = "Ingressi:";
			this.pnlIngressi.TitleStyleController = null;
			this.pnlIngressi.UseDefaultStyle = false;
			// 
			// CtrlCentralino
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.pnlIngressi);
			this.Controls.Add(this.pnlDatiTecnici);
			this.Controls.Add(this.ctrlDataElement);
			this.Controls.Add(this.ctrlHeader);
			this.Name = "CtrlCentralino";
			this.Size = new System.Drawing.Size(723, 554);
			((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seMaxUscitaVHF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seCorrenteAssorbita.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seRumoreVHF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seTensioneAlimentazione.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seMaxUscitaUHF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seRumoreUHF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrlIngressi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repbanda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repGuadagni)).EndInit();
			this.tpDatiTV.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxUscitaTV.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seLivelloMaxIngressoTV.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seAttenuazioneDerivazioneTV.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seAttenuazionePassaggioTV.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlDatiTecnici)).EndInit();
			this.pnlDatiTecnici.ResumeLayout(false);
			this.pnlProgrammabile.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.seLivelloAGC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seLivelloMinimoIngresso.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProgrammabile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAlimentatore.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlIngressi)).EndInit();
			this.pnlIngressi.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private CtrlHeader ctrlHeader;

		private CtrlDataElement ctrlDataElement;
		private DevExpress.XtraEditors.SpinEdit seTensioneAlimentazione;
		private DevExpress.XtraEditors.LabelControl lblCorrenteAssorbita;
		private DevExpress.XtraEditors.SpinEdit seRumoreVHF;
		private DevExpress.XtraEditors.LabelControl lblRumoreVHF;
		private DevExpress.XtraEditors.SpinEdit seMaxUscitaUHF;
		private DevExpress.XtraEditors.SpinEdit seRumoreUHF;
		private DevExpress.XtraEditors.LabelControl lblBande;
		private DevExpress.XtraEditors.ComboBoxEdit cmbTipo;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SpinEdit seCorrenteAssorbita;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SpinEdit seMaxUscitaVHF;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl lblTensioneAlimentazione;
		private DevExpress.XtraTab.XtraTabPage tpDatiTV;
		private DevExpress.XtraEditors.SpinEdit seLivelloMaxUscitaTV;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.SpinEdit seLivelloMaxIngressoTV;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.SpinEdit seAttenuazioneDerivazioneTV;
		private DevExpress.XtraEditors.LabelControl lblAttenuazioneDerivazioneTV;
		private DevExpress.XtraEditors.LabelControl lblAttenuazionePassaggioTV;
		private DevExpress.XtraEditors.SpinEdit seAttenuazionePassaggioTV;
		private DevExpress.XtraEditors.SimpleButton btnDelInput;
		private DevExpress.XtraEditors.SimpleButton btnAddInput;
		private DevExpress.XtraGrid.GridControl gridCtrlIngressi;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repbanda;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repGuadagni;
		private PannelloTitolato pnlDatiTecnici;
		private DevExpress.XtraEditors.LabelControl lblIngressi;
		private PannelloTitolato pnlIngressi;
		private DevExpress.XtraEditors.TextEdit txtAlimentatore;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcBanda;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcMinVHF;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcMaxVHF;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcMinUHF;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcMaxUHF;
		private DevExpress.XtraEditors.ComboBoxEdit cmbProgrammabile;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.SpinEdit seLivelloAGC;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.SpinEdit seLivelloMinimoIngresso;
		private System.Windows.Forms.Panel pnlProgrammabile;
	}
}
