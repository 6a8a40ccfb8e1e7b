namespace Applicazione.UserControls
{
    using DevExpress.XtraEditors;

    partial class CtrlRigaPreventivo
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private DevExpress.XtraEditors.StyleController editableControlStyleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerDisabled = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerGeneric = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerHelvetica = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControlEx1 = new App.Styles.TitledPanel(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblImporto = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblImponibile = new DevExpress.XtraEditors.LabelControl();
            this.lblPrezzoPubblico = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantita = new DevExpress.XtraEditors.LabelControl();
            this.seImporto = new DevExpress.XtraEditors.SpinEdit();
            this.seIva = new DevExpress.XtraEditors.SpinEdit();
            this.sePrezzoPubblico = new DevExpress.XtraEditors.SpinEdit();
            this.seQuantita = new DevExpress.XtraEditors.SpinEdit();
            this.lbUM = new DevExpress.XtraEditors.LabelControl();
            this.lblDescrizione = new DevExpress.XtraEditors.LabelControl();
            this.lblCodice = new DevExpress.XtraEditors.LabelControl();
            this.txtDescrizione = new DevExpress.XtraEditors.TextEdit();
            this.txtCodice = new DevExpress.XtraEditors.TextEdit();
            this.seImponibile = new DevExpress.XtraEditors.SpinEdit();
            this.txtUM = new DevExpress.XtraEditors.TextEdit();
            this.cmbCategoriaElemento = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.editableControlStyleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGeneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHelvetica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seImporto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrezzoPubblico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQuantita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seImponibile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaElemento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // editableControlStyleController1
            // 
            this.editableControlStyleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.editableControlStyleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.editableControlStyleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.editableControlStyleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.editableControlStyleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.editableControlStyleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerGeneric
            // 
            this.styleControllerGeneric.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerGeneric.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerHelvetica
            // 
            this.styleControllerHelvetica.Appearance.Font = new System.Drawing.Font("Helvetica", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerHelvetica.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.styleControllerHelvetica.Appearance.Options.UseFont = true;
            this.styleControllerHelvetica.Appearance.Options.UseForeColor = true;
            this.styleControllerHelvetica.AppearanceDisabled.Font = new System.Drawing.Font("Helvetica", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerHelvetica.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerHelvetica.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerHelvetica.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerHelvetica.AppearanceDropDownHeader.Font = new System.Drawing.Font("Helvetica", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerHelvetica.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerHelvetica.AppearanceFocused.Font = new System.Drawing.Font("Helvetica", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerHelvetica.AppearanceFocused.Options.UseFont = true;
            this.styleControllerHelvetica.AppearanceReadOnly.Font = new System.Drawing.Font("Helvetica", 8.25F, System.Drawing.FontStyle.Regular);
            this.styleControllerHelvetica.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerDisabled
            // 
            this.styleControllerDisabled.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.styleControllerDisabled.Appearance.Options.UseForeColor = true;
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControlEx1.Controls.Add(this.labelControl2);
            this.panelControlEx1.Controls.Add(this.lblImporto);
            this.panelControlEx1.Controls.Add(this.labelControl1);
            this.panelControlEx1.Controls.Add(this.lblImponibile);
            this.panelControlEx1.Controls.Add(this.lblPrezzoPubblico);
            this.panelControlEx1.Controls.Add(this.lblQuantita);
            this.panelControlEx1.Controls.Add(this.seImporto);
            this.panelControlEx1.Controls.Add(this.seIva);
            this.panelControlEx1.Controls.Add(this.sePrezzoPubblico);
            this.panelControlEx1.Controls.Add(this.seQuantita);
            this.panelControlEx1.Controls.Add(this.lbUM);
            this.panelControlEx1.Controls.Add(this.lblDescrizione);
            this.panelControlEx1.Controls.Add(this.lblCodice);
            this.panelControlEx1.Controls.Add(this.txtDescrizione);
            this.panelControlEx1.Controls.Add(this.txtCodice);
            this.panelControlEx1.Controls.Add(this.seImponibile);
            this.panelControlEx1.Controls.Add(this.txtUM);
            this.panelControlEx1.Controls.Add(this.cmbCategoriaElemento);
            this.panelControlEx1.Location = new System.Drawing.Point(1, 1);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(546, 143);
            this.panelControlEx1.TabIndex = 218;
            this.panelControlEx1.Title = "Voce di costo";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(369, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 16);
            this.labelControl2.StyleController = this.styleControllerGeneric;
            this.labelControl2.TabIndex = 183;
            this.labelControl2.Text = "Cat.:";
            // 
            // lblImporto
            // 
            this.lblImporto.Appearance.Options.UseTextOptions = true;
            this.lblImporto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblImporto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblImporto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImporto.Location = new System.Drawing.Point(416, 95);
            this.lblImporto.Name = "lblImporto";
            this.lblImporto.Size = new System.Drawing.Size(94, 13);
            this.lblImporto.StyleController = this.styleControllerGeneric;
            this.lblImporto.TabIndex = 182;
            this.lblImporto.Text = "Importo:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(453, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.StyleController = this.styleControllerGeneric;
            this.labelControl1.TabIndex = 181;
            this.labelControl1.Text = "IVA %:";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblImponibile
            // 
            this.lblImponibile.Appearance.Options.UseTextOptions = true;
            this.lblImponibile.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblImponibile.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblImponibile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImponibile.Location = new System.Drawing.Point(416, 80);
            this.lblImponibile.Name = "lblImponibile";
            this.lblImponibile.Size = new System.Drawing.Size(94, 13);
            this.lblImponibile.StyleController = this.styleControllerGeneric;
            this.lblImponibile.TabIndex = 179;
            this.lblImponibile.Text = "Imponibile:";
            // 
            // lblPrezzoPubblico
            // 
            this.lblPrezzoPubblico.Appearance.Options.UseTextOptions = true;
            this.lblPrezzoPubblico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPrezzoPubblico.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblPrezzoPubblico.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPrezzoPubblico.Location = new System.Drawing.Point(361, 65);
            this.lblPrezzoPubblico.Name = "lblPrezzoPubblico";
            this.lblPrezzoPubblico.Size = new System.Drawing.Size(87, 13);
            this.lblPrezzoPubblico.StyleController = this.styleControllerGeneric;
            this.lblPrezzoPubblico.TabIndex = 176;
            this.lblPrezzoPubblico.Text = "Prezzo:";
            // 
            // lblQuantita
            // 
            this.lblQuantita.Appearance.Options.UseTextOptions = true;
            this.lblQuantita.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblQuantita.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblQuantita.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblQuantita.Location = new System.Drawing.Point(369, 65);
            this.lblQuantita.Name = "lblQuantita";
            this.lblQuantita.Size = new System.Drawing.Size(51, 16);
            this.lblQuantita.StyleController = this.styleControllerGeneric;
            this.lblQuantita.TabIndex = 178;
            this.lblQuantita.Text = "Quantità:";
            // 
            // seImporto
            // 
            this.seImporto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seImporto.Location = new System.Drawing.Point(88, 92);
            this.seImporto.Name = "seImporto";
            this.seImporto.Properties.IsFloatValue = false;
            this.seImporto.Properties.Mask.EditMask = "c";
            this.seImporto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seImporto.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.seImporto.Properties.ReadOnly = true;
            this.seImporto.Size = new System.Drawing.Size(193, 20);
            this.seImporto.StyleController = this.editableControlStyleController1;
            this.seImporto.TabIndex = 155;
            this.seImporto.ToolTip = "Importo:";
            // 
            // seIva
            // 
            this.seIva.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seIva.Location = new System.Drawing.Point(310, 62);
            this.seIva.Name = "seIva";
            this.seIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seIva.Properties.IsFloatValue = false;
            this.seIva.Properties.Mask.EditMask = "n2";
            this.seIva.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seIva.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seIva.Size = new System.Drawing.Size(49, 20);
            this.seIva.StyleController = this.editableControlStyleController1;
            this.seIva.TabIndex = 175;
            this.seIva.ToolTip = "IVA %";
            this.seIva.EditValueChanged += new System.EventHandler(this.seIva_EditValueChanged);
            // 
            // sePrezzoPubblico
            // 
            this.sePrezzoPubblico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrezzoPubblico.Location = new System.Drawing.Point(452, 62);
            this.sePrezzoPubblico.Name = "sePrezzoPubblico";
            this.sePrezzoPubblico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrezzoPubblico.Properties.IsFloatValue = false;
            this.sePrezzoPubblico.Properties.Mask.EditMask = "c";
            this.sePrezzoPubblico.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.sePrezzoPubblico.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.sePrezzoPubblico.Size = new System.Drawing.Size(78, 20);
            this.sePrezzoPubblico.StyleController = this.editableControlStyleController1;
            this.sePrezzoPubblico.TabIndex = 171;
            this.sePrezzoPubblico.ToolTip = "Prezzo:";
            this.sePrezzoPubblico.EditValueChanged += new System.EventHandler(this.sePrezzoPubblico_EditValueChanged);
            // 
            // seQuantita
            // 
            this.seQuantita.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seQuantita.Location = new System.Drawing.Point(285, 92);
            this.seQuantita.Name = "seQuantita";
            this.seQuantita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seQuantita.Properties.IsFloatValue = false;
            this.seQuantita.Properties.Mask.EditMask = "n2";
            this.seQuantita.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seQuantita.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seQuantita.Size = new System.Drawing.Size(78, 20);
            this.seQuantita.StyleController = this.editableControlStyleController1;
            this.seQuantita.TabIndex = 169;
            this.seQuantita.ToolTip = "Quantità:";
            this.seQuantita.EditValueChanged += new System.EventHandler(this.seQuantita_EditValueChanged);
            // 
            // lbUM
            // 
            this.lbUM.Appearance.Options.UseTextOptions = true;
            this.lbUM.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbUM.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbUM.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbUM.Location = new System.Drawing.Point(238, 65);
            this.lbUM.Name = "lbUM";
            this.lbUM.Size = new System.Drawing.Size(43, 13);
            this.lbUM.StyleController = this.styleControllerGeneric;
            this.lbUM.TabIndex = 156;
            this.lbUM.Text = "U.M.:";
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Appearance.Options.UseTextOptions = true;
            this.lblDescrizione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDescrizione.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescrizione.Location = new System.Drawing.Point(11, 35);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(60, 16);
            this.lblDescrizione.StyleController = this.styleControllerGeneric;
            this.lblDescrizione.TabIndex = 154;
            this.lblDescrizione.Text = "Descrizione:";
            // 
            // lblCodice
            // 
            this.lblCodice.Appearance.Options.UseTextOptions = true;
            this.lblCodice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCodice.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCodice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodice.Location = new System.Drawing.Point(11, 7);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(36, 16);
            this.lblCodice.StyleController = this.styleControllerGeneric;
            this.lblCodice.TabIndex = 153;
            this.lblCodice.Text = "Codice:";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.EditValue = "";
            this.txtDescrizione.Location = new System.Drawing.Point(88, 32);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtDescrizione.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescrizione.Size = new System.Drawing.Size(275, 20);
            this.txtDescrizione.StyleController = this.editableControlStyleController1;
            this.txtDescrizione.TabIndex = 151;
            this.txtDescrizione.ToolTip = "Descrizione";
            this.txtDescrizione.EditValueChanged += new System.EventHandler(this.txtDescrizione_EditValueChanged);
            // 
            // txtCodice
            // 
            this.txtCodice.EditValue = "";
            this.txtCodice.Location = new System.Drawing.Point(88, 4);
            this.txtCodice.Name = "txtCodice";
            this.txtCodice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCodice.Size = new System.Drawing.Size(82, 20);
            this.txtCodice.StyleController = this.editableControlStyleController1;
            this.txtCodice.TabIndex = 152;
            this.txtCodice.ToolTip = "Codice";
            this.txtCodice.EditValueChanged += new System.EventHandler(this.txtCodice_EditValueChanged);
            // 
            // seImponibile
            // 
            this.seImponibile.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seImponibile.Location = new System.Drawing.Point(88, 62);
            this.seImponibile.Name = "seImponibile";
            this.seImponibile.Properties.Mask.EditMask = "c";
            this.seImponibile.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seImponibile.Properties.ReadOnly = true;
            this.seImponibile.Size = new System.Drawing.Size(144, 20);
            this.seImponibile.StyleController = this.editableControlStyleController1;
            this.seImponibile.TabIndex = 158;
            this.seImponibile.ToolTip = "Imponibile:";
            // 
            // txtUM
            // 
            this.txtUM.EditValue = "N.";
            this.txtUM.Location = new System.Drawing.Point(285, 62);
            this.txtUM.Name = "txtUM";
            this.txtUM.Size = new System.Drawing.Size(25, 20);
            this.txtUM.StyleController = this.editableControlStyleController1;
            this.txtUM.TabIndex = 173;
            this.txtUM.ToolTip = "U.M.:";
            this.txtUM.EditValueChanged += new System.EventHandler(this.txtUM_SelectedIndexChanged);
            // 
            // cmbCategoriaElemento
            // 
            this.cmbCategoriaElemento.EditValue = "N.";
            this.cmbCategoriaElemento.Location = new System.Drawing.Point(425, 32);
            this.cmbCategoriaElemento.Name = "cmbCategoriaElemento";
            this.cmbCategoriaElemento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCategoriaElemento.Properties.Items.AddRange(new object[] {
            "N.",
            "L.",
            "T.",
            "S."});
            this.cmbCategoriaElemento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCategoriaElemento.Size = new System.Drawing.Size(105, 20);
            this.cmbCategoriaElemento.StyleController = this.editableControlStyleController1;
            this.cmbCategoriaElemento.TabIndex = 174;
            this.cmbCategoriaElemento.ToolTip = "U.M.:";
            this.cmbCategoriaElemento.SelectedIndexChanged += new System.EventHandler(this.cmbCategoria_SelectedIndexChanged);
            // 
            // CtrlRigaPreventivo
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panelControlEx1);
            this.Name = "CtrlRigaPreventivo";
            this.Size = new System.Drawing.Size(551, 148);
            ((System.ComponentModel.ISupportInitialize)(this.editableControlStyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGeneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHelvetica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seImporto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrezzoPubblico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQuantita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seImponibile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaElemento.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private App.Styles.TitledPanel panelControlEx1;
        private DevExpress.XtraEditors.LabelControl lblCodice;
        private DevExpress.XtraEditors.LabelControl lbUM;
        private DevExpress.XtraEditors.LabelControl lblDescrizione;
        private DevExpress.XtraEditors.TextEdit txtDescrizione;
        private DevExpress.XtraEditors.TextEdit txtCodice;
        private DevExpress.XtraEditors.SpinEdit sePrezzoPubblico;
        private DevExpress.XtraEditors.SpinEdit seQuantita;
        private DevExpress.XtraEditors.LabelControl lblImporto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblImponibile;
        private DevExpress.XtraEditors.LabelControl lblPrezzoPubblico;
        private DevExpress.XtraEditors.LabelControl lblQuantita;
        private DevExpress.XtraEditors.SpinEdit seImporto;
        private DevExpress.XtraEditors.SpinEdit seIva;
        private DevExpress.XtraEditors.SpinEdit seImponibile;
        private DevExpress.XtraEditors.TextEdit txtUM;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategoriaElemento;

    }
}
