using CtrlHeader = App.Config.TitledPanelControl;
namespace Applicazione.Archivi.UserControls.CtrlDataElements {

    partial class CtrlPresa {

        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlDatiTV = new App.Styles.TitledPanel(this.components);
            this.seAttenuazioneUscitaTV = new DevExpress.XtraEditors.SpinEdit();
            this.lblAttenuazioneUscitaTV = new DevExpress.XtraEditors.LabelControl();
            this.lblAttenuazionePassaggioTV = new DevExpress.XtraEditors.LabelControl();
            this.seAttenuazionePassaggioTV = new DevExpress.XtraEditors.SpinEdit();
            this.pnlDatiSAT = new App.Styles.TitledPanel(this.components);
            this.seAttenuazioneUscitaSAT = new DevExpress.XtraEditors.SpinEdit();
            this.lblAttenuazionePassaggioSAT = new DevExpress.XtraEditors.LabelControl();
            this.seAttenuazionePassaggioSAT = new DevExpress.XtraEditors.SpinEdit();
            this.lblAttenuazioneUscitaSAT = new DevExpress.XtraEditors.LabelControl();
            this.pnlGenerale = new App.Styles.TitledPanel(this.components);
            this.cmbConnettore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblConnettore = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUso = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblUso = new DevExpress.XtraEditors.LabelControl();
            this.ctrlDataElement = new Applicazione.Archivi.UserControls.CtrlDataElements.CtrlDataElement();
            this.ctrlHeader = new CtrlHeader();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiTV)).BeginInit();
            ((System.Windows.Forms.Control)(this.pnlDatiTV)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazioneUscitaTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazionePassaggioTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiSAT)).BeginInit();
            ((System.Windows.Forms.Control)(this.pnlDatiSAT)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazioneUscitaSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazionePassaggioSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).BeginInit();
            ((System.Windows.Forms.Control)(this.pnlGenerale)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // pnlDatiTV
            // 
            this.pnlDatiTV.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlDatiTV.Controls.Add(this.seAttenuazioneUscitaTV);
            this.pnlDatiTV.Controls.Add(this.lblAttenuazioneUscitaTV);
            this.pnlDatiTV.Controls.Add(this.lblAttenuazionePassaggioTV);
            this.pnlDatiTV.Controls.Add(this.seAttenuazionePassaggioTV);
            this.pnlDatiTV.Location = new System.Drawing.Point(4, 218);
            this.pnlDatiTV.Name = "pnlDatiTV";
            this.pnlDatiTV.PanelLineStyleController = null;
            this.pnlDatiTV.Size = new System.Drawing.Size(500, 85);
            this.pnlDatiTV.TabIndex = 150;
            this.pnlDatiTV.Title = "Dati Segnale TV";
            this.pnlDatiTV.TitleStyleController = null;
            this.pnlDatiTV.UseDefaultStyle = false;
            // 
            // seAttenuazioneUscitaTV
            // 
            this.seAttenuazioneUscitaTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazioneUscitaTV.Location = new System.Drawing.Point(180, 54);
            this.seAttenuazioneUscitaTV.Name = "seAttenuazioneUscitaTV";
            this.seAttenuazioneUscitaTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()
});
            this.seAttenuazioneUscitaTV.Properties.Mask.EditMask = "f1";
            this.seAttenuazioneUscitaTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazioneUscitaTV.Size = new System.Drawing.Size(70, 20);
            this.seAttenuazioneUscitaTV.StyleController = this.styleEditStandard;
            this.seAttenuazioneUscitaTV.TabIndex = 12;
            this.seAttenuazioneUscitaTV.ToolTip = "Attenuazione netta in uscita funzionante fra 174 e 230 MHz ";
            this.seAttenuazioneUscitaTV.EditValueChanged += new System.EventHandler(this.seAttenuazioneUscitaTV_EditValueChanged);
            // 
            // lblAttenuazioneUscitaTV
            // 
            this.lblAttenuazioneUscitaTV.Appearance.Options.UseTextOptions = true;
            this.lblAttenuazioneUscitaTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAttenuazioneUscitaTV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAttenuazioneUscitaTV.Location = new System.Drawing.Point(10, 57);
            this.lblAttenuazioneUscitaTV.Name = "lblAttenuazioneUscitaTV";
            this.lblAttenuazioneUscitaTV.Size = new System.Drawing.Size(170, 14);
            this.lblAttenuazioneUscitaTV.StyleController = this.styleLabelStandard;
            this.lblAttenuazioneUscitaTV.TabIndex = 0;
            this.lblAttenuazioneUscitaTV.Text = "Attenuazione uscita:";
            // 
            // lblAttenuazionePassaggioTV
            // 
            this.lblAttenuazionePassaggioTV.Appearance.Options.UseTextOptions = true;
            this.lblAttenuazionePassaggioTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAttenuazionePassaggioTV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAttenuazionePassaggioTV.Location = new System.Drawing.Point(10, 39);
            this.lblAttenuazionePassaggioTV.Name = "lblAttenuazionePassaggioTV";
            this.lblAttenuazionePassaggioTV.Size = new System.Drawing.Size(170, 14);
            this.lblAttenuazionePassaggioTV.StyleController = this.styleLabelStandard;
            this.lblAttenuazionePassaggioTV.TabIndex = 1;
            this.lblAttenuazionePassaggioTV.Text = "Attenuazione passaggio:";
            // 
            // seAttenuazionePassaggioTV
            // 
            this.seAttenuazionePassaggioTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazionePassaggioTV.Location = new System.Drawing.Point(180, 36);
            this.seAttenuazionePassaggioTV.Name = "seAttenuazionePassaggioTV";
            this.seAttenuazionePassaggioTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()
});
            this.seAttenuazionePassaggioTV.Properties.Mask.EditMask = "f1";
            this.seAttenuazionePassaggioTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazionePassaggioTV.Size = new System.Drawing.Size(70, 20);
            this.seAttenuazionePassaggioTV.StyleController = this.styleEditStandard;
            this.seAttenuazionePassaggioTV.TabIndex = 11;
            this.seAttenuazionePassaggioTV.ToolTip = "Attenuazione netta in passaggio funzionante fra 174 e 230 MHz";
            this.seAttenuazionePassaggioTV.EditValueChanged += new System.EventHandler(this.seAttenuazionePassaggioTV_EditValueChanged);
            // 
            // pnlDatiSAT
            // 
            this.pnlDatiSAT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlDatiSAT.Controls.Add(this.seAttenuazioneUscitaSAT);
            this.pnlDatiSAT.Controls.Add(this.lblAttenuazionePassaggioSAT);
            this.pnlDatiSAT.Controls.Add(this.seAttenuazionePassaggioSAT);
            this.pnlDatiSAT.Controls.Add(this.lblAttenuazioneUscitaSAT);
            this.pnlDatiSAT.Location = new System.Drawing.Point(4, 149);
            this.pnlDatiSAT.Name = "pnlDatiSAT";
            this.pnlDatiSAT.PanelLineStyleController = null;
            this.pnlDatiSAT.Size = new System.Drawing.Size(500, 64);
            this.pnlDatiSAT.TabIndex = 145;
            this.pnlDatiSAT.Title = "Dati Segnale SAT";
            this.pnlDatiSAT.TitleStyleController = null;
            this.pnlDatiSAT.UseDefaultStyle = false;
            // 
            // seAttenuazioneUscitaSAT
            // 
            this.seAttenuazioneUscitaSAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazioneUscitaSAT.Location = new System.Drawing.Point(180, 33);
            this.seAttenuazioneUscitaSAT.Name = "seAttenuazioneUscitaSAT";
            this.seAttenuazioneUscitaSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()
});
            this.seAttenuazioneUscitaSAT.Properties.Mask.EditMask = "f1";
            this.seAttenuazioneUscitaSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazioneUscitaSAT.Size = new System.Drawing.Size(70, 20);
            this.seAttenuazioneUscitaSAT.StyleController = this.styleEditStandard;
            this.seAttenuazioneUscitaSAT.TabIndex = 12;
            this.seAttenuazioneUscitaSAT.ToolTip = "Attenuazione netta in uscita funzionante fra 950 e 2200 MHz ";
            this.seAttenuazioneUscitaSAT.EditValueChanged += new System.EventHandler(this.seAttenuazioneUscitaSAT_EditValueChanged);
            // 
            // lblAttenuazionePassaggioSAT
            // 
            this.lblAttenuazionePassaggioSAT.Appearance.Options.UseTextOptions = true;
            this.lblAttenuazionePassaggioSAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAttenuazionePassaggioSAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAttenuazionePassaggioSAT.Location = new System.Drawing.Point(10, 15);
            this.lblAttenuazionePassaggioSAT.Name = "lblAttenuazionePassaggioSAT";
            this.lblAttenuazionePassaggioSAT.Size = new System.Drawing.Size(170, 14);
            this.lblAttenuazionePassaggioSAT.StyleController = this.styleLabelStandard;
            this.lblAttenuazionePassaggioSAT.TabIndex = 17;
            this.lblAttenuazionePassaggioSAT.Text = "Attenuazione passaggio:";
            // 
            // seAttenuazionePassaggioSAT
            // 
            this.seAttenuazionePassaggioSAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAttenuazionePassaggioSAT.Location = new System.Drawing.Point(180, 12);
            this.seAttenuazionePassaggioSAT.Name = "seAttenuazionePassaggioSAT";
            this.seAttenuazionePassaggioSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()
});
            this.seAttenuazionePassaggioSAT.Properties.Mask.EditMask = "f1";
            this.seAttenuazionePassaggioSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAttenuazionePassaggioSAT.Size = new System.Drawing.Size(70, 20);
            this.seAttenuazionePassaggioSAT.StyleController = this.styleEditStandard;
            this.seAttenuazionePassaggioSAT.TabIndex = 11;
            this.seAttenuazionePassaggioSAT.ToolTip = "Attenuazione netta in passaggio funzionante fra 174 e 230 MHz";
            this.seAttenuazionePassaggioSAT.EditValueChanged += new System.EventHandler(this.seAttenuazionePassaggioSAT_EditValueChanged);
            // 
            // lblAttenuazioneUscitaSAT
            // 
            this.lblAttenuazioneUscitaSAT.Appearance.Options.UseTextOptions = true;
            this.lblAttenuazioneUscitaSAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAttenuazioneUscitaSAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAttenuazioneUscitaSAT.Location = new System.Drawing.Point(10, 36);
            this.lblAttenuazioneUscitaSAT.Name = "lblAttenuazioneUscitaSAT";
            this.lblAttenuazioneUscitaSAT.Size = new System.Drawing.Size(170, 14);
            this.lblAttenuazioneUscitaSAT.StyleController = this.styleLabelStandard;
            this.lblAttenuazioneUscitaSAT.TabIndex = 16;
            this.lblAttenuazioneUscitaSAT.Text = "Attenuazione uscita:";
            // 
            // pnlGenerale
            // 
            this.pnlGenerale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.pnlGenerale.Controls.Add(this.cmbConnettore);
            this.pnlGenerale.Controls.Add(this.lblConnettore);
            this.pnlGenerale.Controls.Add(this.labelControl1);
            this.pnlGenerale.Controls.Add(this.cmbUso);
            this.pnlGenerale.Controls.Add(this.cmbTipo);
            this.pnlGenerale.Controls.Add(this.lblUso);
            this.pnlGenerale.Location = new System.Drawing.Point(4, 50);
            this.pnlGenerale.Name = "pnlGenerale";
            this.pnlGenerale.PanelLineStyleController = null;
            this.pnlGenerale.Size = new System.Drawing.Size(500, 95);
            this.pnlGenerale.TabIndex = 149;
            this.pnlGenerale.Title = "Generale";
            this.pnlGenerale.TitleStyleController = null;
            this.pnlGenerale.UseDefaultStyle = false;
            // 
            // cmbConnettore
            // 
            this.cmbConnettore.EditValue = "Sconosciuto";
            this.cmbConnettore.Location = new System.Drawing.Point(180, 67);
            this.cmbConnettore.Name = "cmbConnettore";
            this.cmbConnettore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbConnettore.Properties.Items.AddRange(new object[] {
            "F",
            "SAT",
            "TV",
            "Dedicato",
            "Sconosciuto"});
            this.cmbConnettore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbConnettore.Size = new System.Drawing.Size(214, 20);
            this.cmbConnettore.StyleController = this.styleEditStandard;
            this.cmbConnettore.TabIndex = 15;
            this.cmbConnettore.SelectedIndexChanged += new System.EventHandler(this.cmbConnettore_SelectedIndexChanged);
            // 
            // lblConnettore
            // 
            this.lblConnettore.Appearance.Options.UseTextOptions = true;
            this.lblConnettore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblConnettore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConnettore.Location = new System.Drawing.Point(10, 70);
            this.lblConnettore.Name = "lblConnettore";
            this.lblConnettore.Size = new System.Drawing.Size(170, 14);
            this.lblConnettore.StyleController = this.styleLabelStandard;
            this.lblConnettore.TabIndex = 36;
            this.lblConnettore.Text = "Connettore:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(10, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(170, 14);
            this.labelControl1.StyleController = this.styleLabelStandard;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Tipo:";
            // 
            // cmbUso
            // 
            this.cmbUso.EditValue = "";
            this.cmbUso.Location = new System.Drawing.Point(180, 26);
            this.cmbUso.Name = "cmbUso";
            this.cmbUso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUso.Properties.Items.AddRange(new object[] {
            "Nessun segnale",
            "SAT",
            "TV",
            "SAT e TV"});
            this.cmbUso.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUso.Size = new System.Drawing.Size(214, 20);
            this.cmbUso.StyleController = this.styleEditStandard;
            this.cmbUso.TabIndex = 13;
            this.cmbUso.ToolTip = "Indicare che tipo di segnale sarà captato da questa presa";
            this.cmbUso.SelectedIndexChanged += new System.EventHandler(this.cmbUso_SelectedIndexChanged);
            // 
            // cmbTipo
            // 
            this.cmbTipo.Location = new System.Drawing.Point(180, 46);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipo.Properties.Items.AddRange(new object[] {
            "Attestazione",
            "Passante"});
            this.cmbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipo.Size = new System.Drawing.Size(214, 20);
            this.cmbTipo.StyleController = this.styleEditStandard;
            this.cmbTipo.TabIndex = 12;
            this.cmbTipo.ToolTip = "Tipo:";
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // lblUso
            // 
            this.lblUso.Appearance.Options.UseTextOptions = true;
            this.lblUso.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUso.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUso.Location = new System.Drawing.Point(10, 30);
            this.lblUso.Name = "lblUso";
            this.lblUso.Size = new System.Drawing.Size(170, 14);
            this.lblUso.StyleController = this.styleLabelStandard;
            this.lblUso.TabIndex = 1;
            this.lblUso.Text = "Uso:";
            // 
            // ctrlDataElement
            // 
            this.ctrlDataElement.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDataElement.Appearance.Options.UseBackColor = true;
            this.ctrlDataElement.Location = new System.Drawing.Point(4, 310);
            this.ctrlDataElement.Name = "ctrlDataElement";
            this.ctrlDataElement.PannelloDimensioniVisibile = true;
            this.ctrlDataElement.PannelloTariffaPrezzoVisibile = true;
            this.ctrlDataElement.Size = new System.Drawing.Size(500, 201);
            this.ctrlDataElement.TabIndex = 18;
            this.ctrlDataElement.ModifiedData += new System.EventHandler<ModifiedDataEventArgs>(this.ctrlDataElementComune_ModifiedData);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(510, 28);
            this.ctrlHeader.TabIndex = 151;
            this.ctrlHeader.Titolo = "Titolo";
            // 
            // CtrlPresa
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlDatiTV);
            this.Controls.Add(this.pnlDatiSAT);
            this.Controls.Add(this.pnlGenerale);
            this.Controls.Add(this.ctrlDataElement);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlPresa";
            this.Size = new System.Drawing.Size(510, 516);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiTV)).EndInit();
            ((System.Windows.Forms.Control)(this.pnlDatiTV)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazioneUscitaTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazionePassaggioTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiSAT)).EndInit();
            ((System.Windows.Forms.Control)(this.pnlDatiSAT)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazioneUscitaSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAttenuazionePassaggioSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerale)).EndInit();
            ((System.Windows.Forms.Control)(this.pnlGenerale)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnettore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CtrlHeader ctrlHeader;
        private Applicazione.Archivi.UserControls.CtrlDataElements.CtrlDataElement ctrlDataElement;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUso;
        private DevExpress.XtraEditors.LabelControl lblUso;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbConnettore;
        private DevExpress.XtraEditors.LabelControl lblConnettore;
        private DevExpress.XtraEditors.SpinEdit seAttenuazionePassaggioSAT;
        private DevExpress.XtraEditors.LabelControl lblAttenuazionePassaggioSAT;
        private DevExpress.XtraEditors.SpinEdit seAttenuazioneUscitaSAT;
        private DevExpress.XtraEditors.LabelControl lblAttenuazioneUscitaSAT;
        private DevExpress.XtraEditors.SpinEdit seAttenuazioneUscitaTV;
        private DevExpress.XtraEditors.LabelControl lblAttenuazioneUscitaTV;
        private DevExpress.XtraEditors.SpinEdit seAttenuazionePassaggioTV;
        private DevExpress.XtraEditors.LabelControl lblAttenuazionePassaggioTV;
        private App.Styles.TitledPanel pnlGenerale;
        private App.Styles.TitledPanel pnlDatiSAT;
        private App.Styles.TitledPanel pnlDatiTV;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
