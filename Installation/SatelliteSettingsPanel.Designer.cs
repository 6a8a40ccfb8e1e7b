using DevExpress.XtraEditors;
namespace Installation
{
    partial class SatelliteSettingsPanel
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Controlli
        private TitledPanel2 headerControl;
        private DimensionsPanel PannelloEditComp;
        private TitledPanel pnlTipo;
        private SpinEdit spnAttSAT;
        private SpinEdit spnUsc;
        private LabelControl lblTitoloDato1;
        private LabelControl infoLabel;
        private SpinEdit spnAttTV;
        private LabelControl typeLabel;
        private LabelControl lblPassTV;
        private SpinEdit spnPassSAT;
        private LabelControl lblPassSAT;
        private SpinEdit spnPassTV;
        private SpinEdit spnSepTV;
        private LabelControl lblSepTV;
        private SpinEdit spnSepSAT;
        private LabelControl lblSepSAT;
        private TitledPanel pnlBloccoComponentiDatiTecnici;
        private TitledPanel pnlOutput;
        private ComboBoxEdit cmbTipoConnettore;
        private LabelControl markLabel;
        #endregion

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. 
        /// Non modificare il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlOutput = new TitledPanel(this.components);
            this.spnSepTV = new SpinEdit();
            this.spnAttTV = new SpinEdit();
            this.lblSepTV = new LabelControl();
            this.infoLabel = new LabelControl();
            this.spnPassTV = new SpinEdit();
            this.lblPassTV = new LabelControl();
            this.pnlBloccoComponentiDatiTecnici = new TitledPanel(this.components);
            this.spnSepSAT = new SpinEdit();
            this.spnAttSAT = new SpinEdit();
            this.lblSepSAT = new LabelControl();
            this.typeLabel = new LabelControl();
            this.spnPassSAT = new SpinEdit();
            this.lblPassSAT = new LabelControl();
            this.pnlTipo = new TitledPanel(this.components);
            this.cmbTipoConnettore = new ComboBoxEdit();
            this.markLabel = new LabelControl();
            this.spnUsc = new SpinEdit();
            this.lblTitoloDato1 = new LabelControl();
            this.headerControl = new TitledPanel2();
            this.PannelloEditComp = new DimensionsPanel();
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOutput)).BeginInit();
            this.pnlOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnSepTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAttTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPassTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBloccoComponentiDatiTecnici)).BeginInit();
            this.pnlBloccoComponentiDatiTecnici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnSepSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAttSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPassSAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTipo)).BeginInit();
            this.pnlTipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoConnettore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnUsc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(57)))), ((int)(((byte)(85)))));
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // RedStyle
            // 
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.RedStyle.Appearance.Options.UseForeColor = true;
            // 
            // BlackStyle
            // 
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BlackStyle.Appearance.Options.UseForeColor = true;
            // 
            // pnlOutput
            // 
            this.pnlOutput.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOutput.Controls.Add(this.spnSepTV);
            this.pnlOutput.Controls.Add(this.spnAttTV);
            this.pnlOutput.Controls.Add(this.lblSepTV);
            this.pnlOutput.Controls.Add(this.infoLabel);
            this.pnlOutput.Controls.Add(this.spnPassTV);
            this.pnlOutput.Controls.Add(this.lblPassTV);
            this.pnlOutput.Location = new System.Drawing.Point(192, 208);
            this.pnlOutput.Name = "pnlOutput";
            this.pnlOutput.PanelLineStyleController = null;
            this.pnlOutput.Size = new System.Drawing.Size(152, 136);
            this.pnlOutput.TabIndex = 8;
            this.pnlOutput.Title = "Output";
            this.pnlOutput.TitleStyleController = null;
            this.pnlOutput.UseDefaultStyle = false;
            // 
            // spnSepTV
            // 
            this.spnSepTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnSepTV.Location = new System.Drawing.Point(64, 72);
            this.spnSepTV.Name = "spnSepTV";
            this.spnSepTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnSepTV.Properties.Mask.EditMask = "n1";
            this.spnSepTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnSepTV.Size = new System.Drawing.Size(72, 20);
            this.spnSepTV.StyleController = this.StateStyle;
            this.spnSepTV.TabIndex = 6;
            this.spnSepTV.ToolTip = "Separazione su TV";
            this.spnSepTV.EditValueChanged += new System.EventHandler(this.spnSepTV_EditValueChanged);
            // 
            // spnAttTV
            // 
            this.spnAttTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAttTV.Location = new System.Drawing.Point(64, 24);
            this.spnAttTV.Name = "spnAttTV";
            this.spnAttTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnAttTV.Properties.Mask.EditMask = "n1";
            this.spnAttTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnAttTV.Size = new System.Drawing.Size(72, 20);
            this.spnAttTV.StyleController = this.StateStyle;
            this.spnAttTV.TabIndex = 2;
            this.spnAttTV.ToolTip = "Attenuazione su TV";
            this.spnAttTV.EditValueChanged += new System.EventHandler(this.spnAttTV_EditValueChanged);
            // 
            // lblSepTV
            // 
            this.lblSepTV.Appearance.Options.UseTextOptions = true;
            this.lblSepTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSepTV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSepTV.Location = new System.Drawing.Point(8, 72);
            this.lblSepTV.Name = "lblSepTV";
            this.lblSepTV.Size = new System.Drawing.Size(48, 24);
            this.lblSepTV.StyleController = this.RedStyle;
            this.lblSepTV.TabIndex = 5;
            this.lblSepTV.Text = "Sep TV (dB)";
            // 
            // infoLabel
            // 
            this.infoLabel.Appearance.Options.UseTextOptions = true;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.infoLabel.Location = new System.Drawing.Point(8, 24);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(48, 24);
            this.infoLabel.StyleController = this.RedStyle;
            this.infoLabel.TabIndex = 1;
            this.infoLabel.Text = "Att TV (dB)";
            // 
            // spnPassTV
            // 
            this.spnPassTV.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnPassTV.Location = new System.Drawing.Point(64, 48);
            this.spnPassTV.Name = "spnPassTV";
            this.spnPassTV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnPassTV.Properties.Mask.EditMask = "n1";
            this.spnPassTV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnPassTV.Size = new System.Drawing.Size(72, 20);
            this.spnPassTV.StyleController = this.StateStyle;
            this.spnPassTV.TabIndex = 4;
            this.spnPassTV.ToolTip = "Passaggio su TV";
            this.spnPassTV.EditValueChanged += new System.EventHandler(this.spnPassTV_EditValueChanged);
            // 
            // lblPassTV
            // 
            this.lblPassTV.Appearance.Options.UseTextOptions = true;
            this.lblPassTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPassTV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPassTV.Location = new System.Drawing.Point(8, 48);
            this.lblPassTV.Name = "lblPassTV";
            this.lblPassTV.Size = new System.Drawing.Size(46, 24);
            this.lblPassTV.StyleController = this.RedStyle;
            this.lblPassTV.TabIndex = 3;
            this.lblPassTV.Text = "Pass TV (dB)";
            // 
            // pnlBloccoComponentiDatiTecnici
            // 
            this.pnlBloccoComponentiDatiTecnici.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBloccoComponentiDatiTecnici.Controls.Add(this.spnSepSAT);
            this.pnlBloccoComponentiDatiTecnici.Controls.Add(this.spnAttSAT);
            this.pnlBloccoComponentiDatiTecnici.Controls.Add(this.lblSepSAT);
            this.pnlBloccoComponentiDatiTecnici.Controls.Add(this.typeLabel);
            this.pnlBloccoComponentiDatiTecnici.Controls.Add(this.spnPassSAT);
            this.pnlBloccoComponentiDatiTecnici.Controls.Add(this.lblPassSAT);
            this.pnlBloccoComponentiDatiTecnici.Location = new System.Drawing.Point(32, 208);
            this.pnlBloccoComponentiDatiTecnici.Name = "pnlBloccoComponentiDatiTecnici";
            this.pnlBloccoComponentiDatiTecnici.PanelLineStyleController = null;
            this.pnlBloccoComponentiDatiTecnici.Size = new System.Drawing.Size(152, 136);
            this.pnlBloccoComponentiDatiTecnici.TabIndex = 6;
            this.pnlBloccoComponentiDatiTecnici.Title = "Dati tecnici";
            this.pnlBloccoComponentiDatiTecnici.TitleStyleController = null;
            this.pnlBloccoComponentiDatiTecnici.UseDefaultStyle = false;
            // 
            // spnSepSAT
            // 
            this.spnSepSAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnSepSAT.Location = new System.Drawing.Point(64, 72);
            this.spnSepSAT.Name = "spnSepSAT";
            this.spnSepSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnSepSAT.Properties.Mask.EditMask = "n1";
            this.spnSepSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnSepSAT.Size = new System.Drawing.Size(72, 20);
            this.spnSepSAT.StyleController = this.StateStyle;
            this.spnSepSAT.TabIndex = 6;
            this.spnSepSAT.ToolTip = "Separazione SAT";
            this.spnSepSAT.EditValueChanged += new System.EventHandler(this.spnSepSAT_EditValueChanged);
            // 
            // spnAttSAT
            // 
            this.spnAttSAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAttSAT.Location = new System.Drawing.Point(64, 24);
            this.spnAttSAT.Name = "spnAttSAT";
            this.spnAttSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnAttSAT.Properties.Mask.EditMask = "n1";
            this.spnAttSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnAttSAT.Size = new System.Drawing.Size(72, 20);
            this.spnAttSAT.StyleController = this.StateStyle;
            this.spnAttSAT.TabIndex = 2;
            this.spnAttSAT.ToolTip = "Attenuazione su SAT";
            this.spnAttSAT.EditValueChanged += new System.EventHandler(this.spnAttSAT_EditValueChanged);
            // 
            // lblSepSAT
            // 
            this.lblSepSAT.Appearance.Options.UseTextOptions = true;
            this.lblSepSAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSepSAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSepSAT.Location = new System.Drawing.Point(8, 72);
            this.lblSepSAT.Name = "lblSepSAT";
            this.lblSepSAT.Size = new System.Drawing.Size(46, 24);
            this.lblSepSAT.StyleController = this.RedStyle;
            this.lblSepSAT.TabIndex = 5;
            this.lblSepSAT.Text = "Sep SAT (dB)";
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.Options.UseTextOptions = true;
            this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.typeLabel.Location = new System.Drawing.Point(8, 24);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(50, 24);
            this.typeLabel.StyleController = this.RedStyle;
            this.typeLabel.TabIndex = 1;
            this.typeLabel.Text = "Att SAT (dB)";
            // 
            // spnPassSAT
            // 
            this.spnPassSAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnPassSAT.Location = new System.Drawing.Point(64, 48);
            this.spnPassSAT.Name = "spnPassSAT";
            this.spnPassSAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnPassSAT.Properties.Mask.EditMask = "n1";
            this.spnPassSAT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnPassSAT.Size = new System.Drawing.Size(72, 20);
            this.spnPassSAT.StyleController = this.StateStyle;
            this.spnPassSAT.TabIndex = 4;
            this.spnPassSAT.ToolTip = "Passaggio su SAT";
            this.spnPassSAT.EditValueChanged += new System.EventHandler(this.spnPassSAT_EditValueChanged);
            // 
            // lblPassSAT
            // 
            this.lblPassSAT.Appearance.Options.UseTextOptions = true;
            this.lblPassSAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPassSAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPassSAT.Location = new System.Drawing.Point(8, 48);
            this.lblPassSAT.Name = "lblPassSAT";
            this.lblPassSAT.Size = new System.Drawing.Size(48, 24);
            this.lblPassSAT.StyleController = this.RedStyle;
            this.lblPassSAT.TabIndex = 3;
            this.lblPassSAT.Text = "Pass SAT (dB)";
            // 
            // pnlTipo
            // 
            this.pnlTipo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTipo.Controls.Add(this.cmbTipoConnettore);
            this.pnlTipo.Controls.Add(this.markLabel);
            this.pnlTipo.Controls.Add(this.spnUsc);
            this.pnlTipo.Controls.Add(this.lblTitoloDato1);
            this.pnlTipo.Location = new System.Drawing.Point(32, 24);
            this.pnlTipo.Name = "pnlTipo";
            this.pnlTipo.PanelLineStyleController = null;
            this.pnlTipo.Size = new System.Drawing.Size(150, 125);
            this.pnlTipo.TabIndex = 1;
            this.pnlTipo.Title = "Derivatore da palo";
            this.pnlTipo.TitleStyleController = null;
            this.pnlTipo.UseDefaultStyle = false;
            // 
            // cmbTipoConnettore
            // 
            this.cmbTipoConnettore.Location = new System.Drawing.Point(64, 48);
            this.cmbTipoConnettore.Name = "cmbTipoConnettore";
            this.cmbTipoConnettore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoConnettore.Properties.Items.AddRange(new object[] {
            "F",
            "IEC"});
            this.cmbTipoConnettore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTipoConnettore.Size = new System.Drawing.Size(72, 20);
            this.cmbTipoConnettore.StyleController = this.StateStyle;
            this.cmbTipoConnettore.TabIndex = 3;
            this.cmbTipoConnettore.SelectedIndexChanged += new System.EventHandler(this.cmbTipoConnettore_SelectedIndexChanged);
            // 
            // markLabel
            // 
            this.markLabel.Appearance.Options.UseTextOptions = true;
            this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.markLabel.Location = new System.Drawing.Point(8, 48);
            this.markLabel.Name = "markLabel";
            this.markLabel.Size = new System.Drawing.Size(46, 18);
            this.markLabel.StyleController = this.RedStyle;
            this.markLabel.TabIndex = 4;
            this.markLabel.Text = "Connettore:";
            // 
            // spnUsc
            // 
            this.spnUsc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnUsc.Location = new System.Drawing.Point(64, 24);
            this.spnUsc.Name = "spnUsc";
            this.spnUsc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnUsc.Properties.Mask.EditMask = "n0";
            this.spnUsc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnUsc.Size = new System.Drawing.Size(72, 20);
            this.spnUsc.StyleController = this.StateStyle;
            this.spnUsc.TabIndex = 2;
            this.spnUsc.ToolTip = "Numero di uscite";
            this.spnUsc.EditValueChanged += new System.EventHandler(this.AggiornaLivelloTV);
            // 
            // lblTitoloDato1
            // 
            this.lblTitoloDato1.Appearance.Options.UseTextOptions = true;
            this.lblTitoloDato1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTitoloDato1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitoloDato1.Location = new System.Drawing.Point(8, 24);
            this.lblTitoloDato1.Name = "lblTitoloDato1";
            this.lblTitoloDato1.Size = new System.Drawing.Size(45, 18);
            this.lblTitoloDato1.StyleController = this.RedStyle;
            this.lblTitoloDato1.TabIndex = 1;
            this.lblTitoloDato1.Text = "Uscite:";
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Name = "headerControl";
            this.headerControl.Size = new System.Drawing.Size(375, 24);
            this.headerControl.TabIndex = 0;
            this.headerControl.Titolo = "Derivatore";
            // 
            // PannelloEditComp
            // 
            this.PannelloEditComp.Appearance.BackColor = System.Drawing.Color.White;
            this.PannelloEditComp.Appearance.Options.UseBackColor = true;
            this.PannelloEditComp.Location = new System.Drawing.Point(0, 0);
            this.PannelloEditComp.Name = "PannelloEditComp";
            this.PannelloEditComp.PannelloDimensioniVisibile = false;
            this.PannelloEditComp.PannelloTariffaPrezzoVisibile = false;
            this.PannelloEditComp.Size = new System.Drawing.Size(375, 514);
            this.PannelloEditComp.TabIndex = 9;
            this.PannelloEditComp._CambioProprieta += new System.EventHandler<ChangedEventArgs>(this.CambioProprieta);
            // 
            // SatelliteSettingsPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOutput);
            this.Controls.Add(this.pnlBloccoComponentiDatiTecnici);
            this.Controls.Add(this.pnlTipo);
            this.Controls.Add(this.headerControl);
            this.Controls.Add(this.PannelloEditComp);
            this.Name = "SatelliteSettingsPanel";
            this.Size = new System.Drawing.Size(375, 514);
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOutput)).EndInit();
            this.pnlOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnSepTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAttTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPassTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBloccoComponentiDatiTecnici)).EndInit();
            this.pnlBloccoComponentiDatiTecnici.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnSepSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAttSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPassSAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTipo)).EndInit();
            this.pnlTipo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoConnettore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnUsc.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
