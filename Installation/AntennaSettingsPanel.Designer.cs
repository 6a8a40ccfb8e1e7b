namespace Installation
{
    partial class AntennaSettingsPanel
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulisci le risorse in uso.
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

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo utilizzando l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerControl = new TitledPanel2();
            this.contentPanel = new TitledPanel(this.components);
            this.markLabel = new DevExpress.XtraEditors.LabelControl();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.vhfApertureEdit = new DevExpress.XtraEditors.TextEdit();
            this.vhfRatioEdit = new DevExpress.XtraEditors.SpinEdit();
            this.noteLabel = new DevExpress.XtraEditors.LabelControl();
            this.vhfGainEdit = new DevExpress.XtraEditors.SpinEdit();
            this.bandLabel = new DevExpress.XtraEditors.LabelControl();
            this.bandCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.windLoadEdit = new DevExpress.XtraEditors.SpinEdit();
            this.windLoadLabel = new DevExpress.XtraEditors.LabelControl();
            this.uhfApertureEdit = new DevExpress.XtraEditors.TextEdit();
            this.uhfApertureLabel = new DevExpress.XtraEditors.LabelControl();
            this.colorEdit = new DevExpress.XtraEditors.TextEdit();
            this.colorLabel = new DevExpress.XtraEditors.LabelControl();
            this.uhfGainLabel = new DevExpress.XtraEditors.LabelControl();
            this.uhfGainEdit = new DevExpress.XtraEditors.SpinEdit();
            this.uhfRatioLabel = new DevExpress.XtraEditors.LabelControl();
            this.uhfRatioEdit = new DevExpress.XtraEditors.SpinEdit();
            this.dimensionsPanel = new DimensionsPanel();
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).BeginInit();
            this.contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vhfApertureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vhfRatioEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vhfGainEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windLoadEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uhfApertureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uhfGainEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uhfRatioEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(199)))));
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(171)))), ((int)(((byte)(30)))));
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // RedStyle
            // 
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(144)))), ((int)(((byte)(183)))));
            this.RedStyle.Appearance.Options.UseForeColor = true;
            // 
            // BlackStyle
            // 
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(165)))), ((int)(((byte)(45)))));
            this.BlackStyle.Appearance.Options.UseForeColor = true;
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Name = "headerControl";
            this.headerControl.Size = new System.Drawing.Size(394, 25);
            this.headerControl.TabIndex = 83;
            this.headerControl.Titolo = "Parabolica";
            // 
            // contentPanel
            // 
            this.contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.contentPanel.Controls.Add(this.markLabel);
            this.contentPanel.Controls.Add(this.infoLabel);
            this.contentPanel.Controls.Add(this.vhfApertureEdit);
            this.contentPanel.Controls.Add(this.vhfRatioEdit);
            this.contentPanel.Controls.Add(this.noteLabel);
            this.contentPanel.Controls.Add(this.vhfGainEdit);
            this.contentPanel.Controls.Add(this.bandLabel);
            this.contentPanel.Controls.Add(this.bandCombo);
            this.contentPanel.Controls.Add(this.windLoadEdit);
            this.contentPanel.Controls.Add(this.windLoadLabel);
            this.contentPanel.Controls.Add(this.uhfApertureEdit);
            this.contentPanel.Controls.Add(this.uhfApertureLabel);
            this.contentPanel.Controls.Add(this.colorEdit);
            this.contentPanel.Controls.Add(this.colorLabel);
            this.contentPanel.Controls.Add(this.uhfGainLabel);
            this.contentPanel.Controls.Add(this.uhfGainEdit);
            this.contentPanel.Controls.Add(this.uhfRatioLabel);
            this.contentPanel.Controls.Add(this.uhfRatioEdit);
            this.contentPanel.Location = new System.Drawing.Point(0, 25);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.PanelLineStyleController = null;
            this.contentPanel.Size = new System.Drawing.Size(394, 164);
            this.contentPanel.TabIndex = 82;
            this.contentPanel.Title = "";
            this.contentPanel.TitleStyleController = null;
            this.contentPanel.UseDefaultStyle = false;
            // 
            // markLabel
            // 
            this.markLabel.Appearance.Options.UseTextOptions = true;
            this.markLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.markLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.markLabel.Location = new System.Drawing.Point(170, 9);
            this.markLabel.Name = "markLabel";
            this.markLabel.Size = new System.Drawing.Size(97, 18);
            this.markLabel.StyleController = this.RedStyle;
            this.markLabel.TabIndex = 49;
            this.markLabel.Text = "VHF [13-24 dBi]";
            // 
            // infoLabel
            // 
            this.infoLabel.Appearance.Options.UseTextOptions = true;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.infoLabel.Location = new System.Drawing.Point(50, 33);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(216, 18);
            this.infoLabel.StyleController = this.RedStyle;
            this.infoLabel.TabIndex = 50;
            this.infoLabel.Text = "VHF [13-24 dBi]";
            // 
            // vhfApertureEdit
            // 
            this.vhfApertureEdit.Location = new System.Drawing.Point(274, 33);
            this.vhfApertureEdit.Name = "vhfApertureEdit";
            this.vhfApertureEdit.Size = new System.Drawing.Size(85, 20);
            this.vhfApertureEdit.StyleController = this.StateStyle;
            this.vhfApertureEdit.TabIndex = 55;
            this.vhfApertureEdit.ToolTip = "Angolo di apertura a -3 dB";
            this.vhfApertureEdit.EditValueChanged += new System.EventHandler(this.vhfApertureEdit_EditValueChanged);
            // 
            // vhfRatioEdit
            // 
            this.vhfRatioEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vhfRatioEdit.Location = new System.Drawing.Point(171, 57);
            this.vhfRatioEdit.Name = "vhfRatioEdit";
            this.vhfRatioEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.vhfRatioEdit.Properties.Mask.EditMask = "f2";
            this.vhfRatioEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.vhfRatioEdit.Size = new System.Drawing.Size(88, 20);
            this.vhfRatioEdit.StyleController = this.StateStyle;
            this.vhfRatioEdit.TabIndex = 53;
            this.vhfRatioEdit.ToolTip = "Rapporto antero-posteriore";
            this.vhfRatioEdit.EditValueChanged += new System.EventHandler(this.vhfRatioEdit_EditValueChanged);
            // 
            // noteLabel
            // 
            this.noteLabel.Appearance.Options.UseTextOptions = true;
            this.noteLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.noteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.noteLabel.Location = new System.Drawing.Point(46, 57);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(220, 18);
            this.noteLabel.StyleController = this.RedStyle;
            this.noteLabel.TabIndex = 54;
            this.noteLabel.Text = "VHF [13-24 dBi]";
            // 
            // vhfGainEdit
            // 
            this.vhfGainEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vhfGainEdit.Location = new System.Drawing.Point(270, 57);
            this.vhfGainEdit.Name = "vhfGainEdit";
            this.vhfGainEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.vhfGainEdit.Properties.Mask.EditMask = "f2";
            this.vhfGainEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.vhfGainEdit.Size = new System.Drawing.Size(91, 20);
            this.vhfGainEdit.StyleController = this.StateStyle;
            this.vhfGainEdit.TabIndex = 63;
            this.vhfGainEdit.ToolTip = "Guadagno";
            this.vhfGainEdit.EditValueChanged += new System.EventHandler(this.vhfGainEdit_EditValueChanged);
            // 
            // bandLabel
            // 
            this.bandLabel.Appearance.Options.UseTextOptions = true;
            this.bandLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.bandLabel.Location = new System.Drawing.Point(8, 9);
            this.bandLabel.Name = "bandLabel";
            this.bandLabel.Size = new System.Drawing.Size(42, 18);
            this.bandLabel.StyleController = this.RedStyle;
            this.bandLabel.TabIndex = 46;
            this.bandLabel.Text = "Banda:";
            // 
            // bandCombo
            // 
            this.bandCombo.Location = new System.Drawing.Point(56, 9);
            this.bandCombo.Name = "bandCombo";
            this.bandCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bandCombo.Properties.Items.AddRange(new object[] {
            "Banda 1",
            "Banda 2",
            "Banda 3",
            "Banda 4",
            "Banda 5",
            "Banda 6"});
            this.bandCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bandCombo.Size = new System.Drawing.Size(108, 20);
            this.bandCombo.StyleController = this.StateStyle;
            this.bandCombo.TabIndex = 48;
            this.bandCombo.ToolTip = "Banda:";
            this.bandCombo.SelectedIndexChanged += new System.EventHandler(this.bandCombo_SelectedIndexChanged);
            // 
            // windLoadEdit
            // 
            this.windLoadEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.windLoadEdit.Location = new System.Drawing.Point(171, 81);
            this.windLoadEdit.Name = "windLoadEdit";
            this.windLoadEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.windLoadEdit.Properties.Mask.EditMask = "f2";
            this.windLoadEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.windLoadEdit.Size = new System.Drawing.Size(190, 20);
            this.windLoadEdit.StyleController = this.StateStyle;
            this.windLoadEdit.TabIndex = 52;
            this.windLoadEdit.ToolTip = "Carico Vento";
            this.windLoadEdit.EditValueChanged += new System.EventHandler(this.windLoadEdit_EditValueChanged);
            // 
            // windLoadLabel
            // 
            this.windLoadLabel.Appearance.Options.UseTextOptions = true;
            this.windLoadLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.windLoadLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.windLoadLabel.Location = new System.Drawing.Point(20, 81);
            this.windLoadLabel.Name = "windLoadLabel";
            this.windLoadLabel.Size = new System.Drawing.Size(246, 18);
            this.windLoadLabel.StyleController = this.RedStyle;
            this.windLoadLabel.TabIndex = 51;
            this.windLoadLabel.Text = "Carico del vento [0.032 - 3.2 mq]";
            // 
            // uhfApertureEdit
            // 
            this.uhfApertureEdit.Location = new System.Drawing.Point(274, 129);
            this.uhfApertureEdit.Name = "uhfApertureEdit";
            this.uhfApertureEdit.Size = new System.Drawing.Size(87, 20);
            this.uhfApertureEdit.StyleController = this.StateStyle;
            this.uhfApertureEdit.TabIndex = 62;
            this.uhfApertureEdit.ToolTip = "Angolo di apertura a -3 dB";
            this.uhfApertureEdit.EditValueChanged += new System.EventHandler(this.uhfApertureEdit_EditValueChanged);
            // 
            // uhfApertureLabel
            // 
            this.uhfApertureLabel.Appearance.Options.UseTextOptions = true;
            this.uhfApertureLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uhfApertureLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.uhfApertureLabel.Location = new System.Drawing.Point(84, 153);
            this.uhfApertureLabel.Name = "uhfApertureLabel";
            this.uhfApertureLabel.Size = new System.Drawing.Size(182, 18);
            this.uhfApertureLabel.StyleController = this.RedStyle;
            this.uhfApertureLabel.TabIndex = 60;
            this.uhfApertureLabel.Text = "Angolo di apertura a -3 dB dd [0.1 - 50 cm]";
            // 
            // colorEdit
            // 
            this.colorEdit.Location = new System.Drawing.Point(274, 9);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Size = new System.Drawing.Size(87, 20);
            this.colorEdit.StyleController = this.StateStyle;
            this.colorEdit.TabIndex = 47;
            this.colorEdit.ToolTip = "Colore";
            this.colorEdit.EditValueChanged += new System.EventHandler(this.colorEdit_EditValueChanged);
            // 
            // colorLabel
            // 
            this.colorLabel.Appearance.Options.UseTextOptions = true;
            this.colorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.colorLabel.Location = new System.Drawing.Point(4, 153);
            this.colorLabel.Name = "colorLabel";
            this.colorLabel.Size = new System.Drawing.Size(76, 18);
            this.colorLabel.StyleController = this.RedStyle;
            this.colorLabel.TabIndex = 45;
            this.colorLabel.Text = "Colore:";
            // 
            // uhfGainLabel
            // 
            this.uhfGainLabel.Appearance.Options.UseTextOptions = true;
            this.uhfGainLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uhfGainLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.uhfGainLabel.Location = new System.Drawing.Point(11, 129);
            this.uhfGainLabel.Name = "uhfGainLabel";
            this.uhfGainLabel.Size = new System.Drawing.Size(155, 18);
            this.uhfGainLabel.StyleController = this.RedStyle;
            this.uhfGainLabel.TabIndex = 58;
            this.uhfGainLabel.Text = "Guadagno dd [9.1 - 45 dB]";
            // 
            // uhfGainEdit
            // 
            this.uhfGainEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uhfGainEdit.Location = new System.Drawing.Point(171, 129);
            this.uhfGainEdit.Name = "uhfGainEdit";
            this.uhfGainEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.uhfGainEdit.Properties.Mask.EditMask = "f2";
            this.uhfGainEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.uhfGainEdit.Size = new System.Drawing.Size(190, 20);
            this.uhfGainEdit.StyleController = this.StateStyle;
            this.uhfGainEdit.TabIndex = 59;
            this.uhfGainEdit.ToolTip = "Guadagno";
            this.uhfGainEdit.EditValueChanged += new System.EventHandler(this.uhfGainEdit_EditValueChanged);
            // 
            // uhfRatioLabel
            // 
            this.uhfRatioLabel.Appearance.Options.UseTextOptions = true;
            this.uhfRatioLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uhfRatioLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.uhfRatioLabel.Location = new System.Drawing.Point(4, 105);
            this.uhfRatioLabel.Name = "uhfRatioLabel";
            this.uhfRatioLabel.Size = new System.Drawing.Size(262, 18);
            this.uhfRatioLabel.StyleController = this.RedStyle;
            this.uhfRatioLabel.TabIndex = 57;
            this.uhfRatioLabel.Text = "Rapporto antero-posteriore UHF [ 0,0 - 40,0]";
            // 
            // uhfRatioEdit
            // 
            this.uhfRatioEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uhfRatioEdit.Location = new System.Drawing.Point(274, 105);
            this.uhfRatioEdit.Name = "uhfRatioEdit";
            this.uhfRatioEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.uhfRatioEdit.Properties.Mask.EditMask = "f2";
            this.uhfRatioEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.uhfRatioEdit.Size = new System.Drawing.Size(87, 20);
            this.uhfRatioEdit.StyleController = this.StateStyle;
            this.uhfRatioEdit.TabIndex = 61;
            this.uhfRatioEdit.ToolTip = "Rapporto antero-posteriore";
            this.uhfRatioEdit.EditValueChanged += new System.EventHandler(this.uhfRatioEdit_EditValueChanged);
            // 
            // dimensionsPanel
            // 
            this.dimensionsPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.dimensionsPanel.Appearance.Options.UseBackColor = true;
            this.dimensionsPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimensionsPanel.Location = new System.Drawing.Point(0, 189);
            this.dimensionsPanel.Name = "dimensionsPanel";
            this.dimensionsPanel.PannelloDimensioniVisibile = true;
            this.dimensionsPanel.PannelloTariffaPrezzoVisibile = true;
            this.dimensionsPanel.Size = new System.Drawing.Size(394, 200);
            this.dimensionsPanel.TabIndex = 82;
            this.dimensionsPanel.Changed += new System.EventHandler<ChangedEventArgs>(this.dimensionsPanel_Changed);
            // 
            // AntennaSettingsPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.dimensionsPanel);
            this.Controls.Add(this.headerControl);
            this.Name = "AntennaSettingsPanel";
            this.Size = new System.Drawing.Size(394, 392);
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).EndInit();
            this.contentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vhfApertureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vhfRatioEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vhfGainEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windLoadEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uhfApertureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uhfGainEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uhfRatioEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        private TitledPanel2 headerControl;

        #endregion
        private TitledPanel contentPanel;
        private DimensionsPanel dimensionsPanel;

        private DevExpress.XtraEditors.LabelControl markLabel;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.TextEdit vhfApertureEdit;
        private DevExpress.XtraEditors.SpinEdit vhfRatioEdit;
        private DevExpress.XtraEditors.LabelControl noteLabel;
        private DevExpress.XtraEditors.SpinEdit vhfGainEdit;
        private DevExpress.XtraEditors.LabelControl bandLabel;
        private DevExpress.XtraEditors.ComboBoxEdit bandCombo;
        private DevExpress.XtraEditors.SpinEdit windLoadEdit;
        private DevExpress.XtraEditors.LabelControl windLoadLabel;
        private DevExpress.XtraEditors.TextEdit uhfApertureEdit;
        private DevExpress.XtraEditors.LabelControl uhfApertureLabel;
        private DevExpress.XtraEditors.TextEdit colorEdit;
        private DevExpress.XtraEditors.LabelControl colorLabel;
        private DevExpress.XtraEditors.LabelControl uhfGainLabel;
        private DevExpress.XtraEditors.SpinEdit uhfGainEdit;
        private DevExpress.XtraEditors.LabelControl uhfRatioLabel;
        private DevExpress.XtraEditors.SpinEdit uhfRatioEdit;
    }
}
