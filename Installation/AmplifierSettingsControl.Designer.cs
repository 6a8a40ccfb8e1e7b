namespace Installation
{
    public partial class AmplifierSettingsControl
    {
        private TvAmplifier amplifier;
        private System.ComponentModel.IContainer components = null;
        private TitledPanel2 headerControl;
        private DimensionsPanel imagePanel;
        private TitledPanel electricalPanel;
        private DevExpress.XtraEditors.SpinEdit consumptionEdit;
        private DevExpress.XtraEditors.LabelControl consumptionLabel;
        private DevExpress.XtraEditors.SpinEdit maxOutputEdit;
        private DevExpress.XtraEditors.LabelControl maxOutputLabel;
        private DevExpress.XtraEditors.SpinEdit maxInputEdit;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.TextEdit powerSupplyEdit;
        private DevExpress.XtraEditors.LabelControl powerSupplyLabel;
        private DevExpress.XtraEditors.LabelControl minGainLabel;
        private DevExpress.XtraEditors.SpinEdit minGainEdit;
        private DevExpress.XtraEditors.LabelControl gainLabel;
        private DevExpress.XtraEditors.LabelControl maxGainLabel;
        private DevExpress.XtraEditors.SpinEdit maxGainEdit;

        TvAmplifier editedAmplifier = new TvAmplifier();

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.electricalPanel = new TitledPanel(this.components);
            this.powerSupplyEdit = new DevExpress.XtraEditors.TextEdit();
            this.powerSupplyLabel = new DevExpress.XtraEditors.LabelControl();
            this.maxInputEdit = new DevExpress.XtraEditors.SpinEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.maxOutputEdit = new DevExpress.XtraEditors.SpinEdit();
            this.maxOutputLabel = new DevExpress.XtraEditors.LabelControl();
            this.consumptionEdit = new DevExpress.XtraEditors.SpinEdit();
            this.consumptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.imagePanel = new DimensionsPanel();
            this.headerControl = new TitledPanel2();
            this.minGainLabel = new DevExpress.XtraEditors.LabelControl();
            this.minGainEdit = new DevExpress.XtraEditors.SpinEdit();
            this.gainLabel = new DevExpress.XtraEditors.LabelControl();
            this.maxGainLabel = new DevExpress.XtraEditors.LabelControl();
            this.maxGainEdit = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.electricalPanel)).BeginInit();
            this.electricalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxInputEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxOutputEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumptionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minGainEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxGainEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(124, 130, 140);
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(0, 48, 102);
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // RedStyle
            // 
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.RedStyle.Appearance.Options.UseForeColor = true;
            // 
            // BlackStyle
            // 
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.BlackStyle.Appearance.Options.UseForeColor = true;
            // 
            // electricalPanel
            // 
            this.electricalPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.electricalPanel.Controls.Add(this.minGainLabel);
            this.electricalPanel.Controls.Add(this.minGainEdit);
            this.electricalPanel.Controls.Add(this.gainLabel);
            this.electricalPanel.Controls.Add(this.maxGainLabel);
            this.electricalPanel.Controls.Add(this.maxGainEdit);
            this.electricalPanel.Controls.Add(this.powerSupplyEdit);
            this.electricalPanel.Controls.Add(this.powerSupplyLabel);
            this.electricalPanel.Controls.Add(this.maxInputEdit);
            this.electricalPanel.Controls.Add(this.infoLabel);
            this.electricalPanel.Controls.Add(this.maxOutputEdit);
            this.electricalPanel.Controls.Add(this.maxOutputLabel);
            this.electricalPanel.Controls.Add(this.consumptionEdit);
            this.electricalPanel.Controls.Add(this.consumptionLabel);
            this.electricalPanel.Location = new System.Drawing.Point(0, 35);
            this.electricalPanel.Name = "cpgElettriche";
            this.electricalPanel.PanelLineStyleController = null;
            this.electricalPanel.Size = new System.Drawing.Size(722, 662);
            this.electricalPanel.TabIndex = 8;
            this.electricalPanel.Title = "Caratteristiche Elettriche";
            this.electricalPanel.TitleStyleController = null;
            this.electricalPanel.UseDefaultStyle = true;
            // 
            // powerSupplyEdit
            // 
            this.powerSupplyEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.powerSupplyEdit.EditValue = "";
            this.powerSupplyEdit.Location = new System.Drawing.Point(714, 50);
            this.powerSupplyEdit.Name = "cbArchiviAlimentazione";
            this.powerSupplyEdit.Properties.MaxLength = 50;
            this.powerSupplyEdit.Size = new System.Drawing.Size(359, 20);
            this.powerSupplyEdit.StyleController = this.StateStyle;
            this.powerSupplyEdit.TabIndex = 143;
            this.powerSupplyEdit.ToolTip = "Tipo di alimentatore";
            this.powerSupplyEdit.EditValueChanged += new System.EventHandler(this.OnPowerSupplyChanged);
            // 
            // powerSupplyLabel
            // 
            this.powerSupplyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.powerSupplyLabel.Appearance.Options.UseTextOptions = true;
            this.powerSupplyLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.powerSupplyLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.powerSupplyLabel.Location = new System.Drawing.Point(120, 53);
            this.powerSupplyLabel.Name = "label2";
            this.powerSupplyLabel.Size = new System.Drawing.Size(496, 13);
            this.powerSupplyLabel.StyleController = this.RedStyle;
            this.powerSupplyLabel.TabIndex = 142;
            this.powerSupplyLabel.Text = "Tipo di alimentatore";
            // 
            // maxInputEdit
            // 
            this.maxInputEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.maxInputEdit.Location = new System.Drawing.Point(218, 23);
            this.maxInputEdit.Name = "ledIngressoMax";
            this.maxInputEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maxInputEdit.Properties.Mask.EditMask = "";
            this.maxInputEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.maxInputEdit.Size = new System.Drawing.Size(100, 20);
            this.maxInputEdit.StyleController = this.StateStyle;
            this.maxInputEdit.TabIndex = 2;
            this.maxInputEdit.ToolTip = "Massimo livello del segnale in ingresso";
            this.maxInputEdit.EditValueChanged += new System.EventHandler(this.OnMaxInputChanged);
            // 
            // infoLabel
            // 
            this.infoLabel.Appearance.Options.UseTextOptions = true;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.infoLabel.Location = new System.Drawing.Point(12, 26);
            this.infoLabel.Name = "label19";
            this.infoLabel.Size = new System.Drawing.Size(200, 14);
            this.infoLabel.StyleController = this.RedStyle;
            this.infoLabel.TabIndex = 8;
            this.infoLabel.Text = "Ingresso Massimo RF [dBµv]";
            // 
            // maxOutputEdit
            // 
            this.maxOutputEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.maxOutputEdit.Location = new System.Drawing.Point(218, 50);
            this.maxOutputEdit.Name = "ledUscitaMax";
            this.maxOutputEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maxOutputEdit.Properties.Mask.EditMask = "";
            this.maxOutputEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.maxOutputEdit.Size = new System.Drawing.Size(100, 20);
            this.maxOutputEdit.StyleController = this.StateStyle;
            this.maxOutputEdit.TabIndex = 4;
            this.maxOutputEdit.ToolTip = "Massimo segnale in uscita";
            this.maxOutputEdit.EditValueChanged += new System.EventHandler(this.OnMaxOutputChanged);
            // 
            // maxOutputLabel
            // 
            this.maxOutputLabel.Appearance.Options.UseTextOptions = true;
            this.maxOutputLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.maxOutputLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.maxOutputLabel.Location = new System.Drawing.Point(12, 53);
            this.maxOutputLabel.Name = "label32";
            this.maxOutputLabel.Size = new System.Drawing.Size(200, 14);
            this.maxOutputLabel.StyleController = this.RedStyle;
            this.maxOutputLabel.TabIndex = 12;
            this.maxOutputLabel.Text = "Uscita Massima RF [mV]";
            // 
            // consumptionEdit
            // 
            this.consumptionEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.consumptionEdit.Location = new System.Drawing.Point(218, 78);
            this.consumptionEdit.Name = "ledConsumo";
            this.consumptionEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.consumptionEdit.Properties.Mask.EditMask = "";
            this.consumptionEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.consumptionEdit.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.consumptionEdit.Size = new System.Drawing.Size(155, 20);
            this.consumptionEdit.StyleController = this.StateStyle;
            this.consumptionEdit.TabIndex = 6;
            this.consumptionEdit.ToolTip = "Consumo [mA]";
            this.consumptionEdit.EditValueChanged += new System.EventHandler(this.OnConsumptionChanged);
            // 
            // consumptionLabel
            // 
            this.consumptionLabel.Appearance.Options.UseTextOptions = true;
            this.consumptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.consumptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.consumptionLabel.Location = new System.Drawing.Point(12, 81);
            this.consumptionLabel.Name = "label8";
            this.consumptionLabel.Size = new System.Drawing.Size(200, 14);
            this.consumptionLabel.StyleController = this.RedStyle;
            this.consumptionLabel.TabIndex = 9;
            this.consumptionLabel.Text = "Consumo [mA]";
            // 
            // imagePanel
            // 
            this.imagePanel.Appearance.BackColor = System.Drawing.Color.White;
            this.imagePanel.Appearance.Options.UseBackColor = true;
            this.imagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.imagePanel.Location = new System.Drawing.Point(728, 35);
            this.imagePanel.Name = "cpgImmagine";
            this.imagePanel.PannelloDimensioniVisibile = true;
            this.imagePanel.PannelloTariffaPrezzoVisibile = true;
            this.imagePanel.Size = new System.Drawing.Size(296, 662);
            this.imagePanel.TabIndex = 14;
            this.imagePanel.Changed += new System.EventHandler<ChangedEventArgs>(this.OnImagePanelChanged);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Name = "baseComponenteTitle2";
            this.headerControl.Size = new System.Drawing.Size(1024, 32);
            this.headerControl.TabIndex = 17;
            this.headerControl.Titolo = "Amplificatore Tratta Verticale";
            // 
            // minGainLabel
            // 
            this.minGainLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.minGainLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.minGainLabel.Location = new System.Drawing.Point(12, 135);
            this.minGainLabel.Name = "label2";
            this.minGainLabel.Size = new System.Drawing.Size(701, 16);
            this.minGainLabel.StyleController = this.RedStyle;
            this.minGainLabel.TabIndex = 8;
            this.minGainLabel.Text = "Guadagno Minimo [db]";
            // 
            // minGainEdit
            // 
            this.minGainEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.minGainEdit.Location = new System.Drawing.Point(218, 132);
            this.minGainEdit.Name = "ledGuadagnoMin";
            this.minGainEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.minGainEdit.Properties.Mask.EditMask = "";
            this.minGainEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.minGainEdit.Size = new System.Drawing.Size(100, 20);
            this.minGainEdit.StyleController = this.StateStyle;
            this.minGainEdit.TabIndex = 16;
            this.minGainEdit.ToolTip = "Guadagno minimo dell\'amplificatore";
            // 
            // gainLabel
            // 
            this.gainLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gainLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.gainLabel.Location = new System.Drawing.Point(323, 108);
            this.gainLabel.Name = "label3";
            this.gainLabel.Size = new System.Drawing.Size(390, 16);
            this.gainLabel.StyleController = this.RedStyle;
            this.gainLabel.TabIndex = 14;
            this.gainLabel.Text = "Guadagno [db]";
            // 
            // maxGainLabel
            // 
            this.maxGainLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.maxGainLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.maxGainLabel.Location = new System.Drawing.Point(12, 108);
            this.maxGainLabel.Name = "label30";
            this.maxGainLabel.Size = new System.Drawing.Size(222, 16);
            this.maxGainLabel.StyleController = this.RedStyle;
            this.maxGainLabel.TabIndex = 13;
            this.maxGainLabel.Text = "Massimo Guadagno [db]";
            // 
            // maxGainEdit
            // 
            this.maxGainEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.maxGainEdit.Location = new System.Drawing.Point(218, 105);
            this.maxGainEdit.Name = "ledGuadagnoMax";
            this.maxGainEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.maxGainEdit.Properties.Mask.EditMask = "";
            this.maxGainEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.maxGainEdit.Size = new System.Drawing.Size(100, 20);
            this.maxGainEdit.StyleController = this.StateStyle;
            this.maxGainEdit.TabIndex = 8;
            this.maxGainEdit.ToolTip = "Guadagno massimo dell\'amplificatore";
            // 
            // AmplifierSettingsControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.electricalPanel);
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.headerControl);
            this.Name = "CpgAmplificatoreTV";
            this.Size = new System.Drawing.Size(1024, 697);
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.electricalPanel)).EndInit();
            this.electricalPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.powerSupplyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxInputEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxOutputEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consumptionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minGainEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxGainEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
