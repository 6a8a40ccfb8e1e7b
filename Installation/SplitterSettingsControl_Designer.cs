/*
 * Builds the control's layout. The dimensions panel and a header docked at the top come first,
 * then a bordered panel at y 284 holding the connector combo, the outputs spin (max 32), the
 * attenuation spin and the CSOE combo. It attaches the spin and dimensions-panel event handlers;
 * the combo handlers are attached later by OnBeforeInitialize.
 */
namespace Installation
{
    partial class SplitterSettingsControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases the designer's component container when disposing managed resources.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlPanel1 = new TitledPanel(this.components);
            this.lcConnettore = new DevExpress.XtraEditors.LabelControl();
            this.CmbCSOE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCSOE = new DevExpress.XtraEditors.LabelControl();
            this.CmbConnettore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spin_NumUscite = new DevExpress.XtraEditors.SpinEdit();
            this.lbl_NumUscite = new DevExpress.XtraEditors.LabelControl();
            this.SpinAttenuazione = new DevExpress.XtraEditors.SpinEdit();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.pDimensioniBese = new DimensionsPanel();
            this.headerControl = new TitledPanel2();
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlPanel1)).BeginInit();
            this.controlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbCSOE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbConnettore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_NumUscite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinAttenuazione.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // StateStyle
            // 
            this.StateStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(158887), EmbeddedData2.ReadInt32(158891), EmbeddedData2.ReadInt32(158895));
            this.StateStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(158899), EmbeddedData2.ReadInt32(158903), EmbeddedData2.ReadInt32(158907));
            this.StateStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.StateStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.StateStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(158919), EmbeddedData2.ReadInt32(158923), EmbeddedData2.ReadInt32(158927));
            this.StateStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // RedStyle
            // 
            this.RedStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(158935), EmbeddedData2.ReadInt32(158939), EmbeddedData2.ReadInt32(158943));
            this.RedStyle.Appearance.Options.UseForeColor = true;
            // 
            // BlackStyle
            // 
            this.BlackStyle.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(158951), EmbeddedData2.ReadInt32(158955), EmbeddedData2.ReadInt32(158959));
            this.BlackStyle.Appearance.Options.UseForeColor = true;
            // 
            // controlPanel1
            // 
            this.controlPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.controlPanel1.Controls.Add(this.lcConnettore);
            this.controlPanel1.Controls.Add(this.CmbCSOE);
            this.controlPanel1.Controls.Add(this.lblCSOE);
            this.controlPanel1.Controls.Add(this.CmbConnettore);
            this.controlPanel1.Controls.Add(this.spin_NumUscite);
            this.controlPanel1.Controls.Add(this.lbl_NumUscite);
            this.controlPanel1.Controls.Add(this.SpinAttenuazione);
            this.controlPanel1.Controls.Add(this.infoLabel);
            this.controlPanel1.Location = new System.Drawing.Point(0, 284);
            this.controlPanel1.Name = "controlPanel1";
            this.controlPanel1.PanelLineStyleController = null;
            this.controlPanel1.Size = new System.Drawing.Size(155, 136);
            this.controlPanel1.TabIndex = 16;
            this.controlPanel1.Title = "";
            this.controlPanel1.TitleStyleController = null;
            this.controlPanel1.UseDefaultStyle = false;
            // 
            // lcConnettore
            // 
            this.lcConnettore.Appearance.Options.UseTextOptions = true;
            this.lcConnettore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcConnettore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcConnettore.Location = new System.Drawing.Point(3, 11);
            this.lcConnettore.Name = "lcConnettore";
            this.lcConnettore.Size = new System.Drawing.Size(62, 13);
            this.lcConnettore.StyleController = this.RedStyle;
            this.lcConnettore.TabIndex = 19;
            this.lcConnettore.Text = "Connettore";
            // 
            // CmbCSOE
            // 
            this.CmbCSOE.Location = new System.Drawing.Point(2, 114);
            this.CmbCSOE.Name = "CmbCSOE";
            this.CmbCSOE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbCSOE.Properties.DropDownRows = 2;
            this.CmbCSOE.Properties.Items.AddRange(new object[] {
            "Standard",
            "Specifico CSOE"});
            this.CmbCSOE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CmbCSOE.Size = new System.Drawing.Size(149, 20);
            this.CmbCSOE.StyleController = this.StateStyle;
            this.CmbCSOE.TabIndex = 26;
            this.CmbCSOE.ToolTip = "Standard";
            // 
            // lblCSOE
            // 
            this.lblCSOE.Appearance.Options.UseTextOptions = true;
            this.lblCSOE.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCSOE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCSOE.Location = new System.Drawing.Point(3, 96);
            this.lblCSOE.Name = "lblCSOE";
            this.lblCSOE.Size = new System.Drawing.Size(62, 13);
            this.lblCSOE.StyleController = this.RedStyle;
            this.lblCSOE.TabIndex = 25;
            this.lblCSOE.Text = "Tipo CSOE";
            // 
            // CmbConnettore
            // 
            this.CmbConnettore.Location = new System.Drawing.Point(2, 30);
            this.CmbConnettore.Name = "CmbConnettore";
            this.CmbConnettore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbConnettore.Properties.DropDownRows = 6;
            this.CmbConnettore.Properties.Items.AddRange(new object[] {
            "LC",
            "SC",
            "FC-APC",
            "FC-PC",
            "SC-PC",
            "ST-SC Rettang"});
            this.CmbConnettore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CmbConnettore.Size = new System.Drawing.Size(149, 20);
            this.CmbConnettore.StyleController = this.StateStyle;
            this.CmbConnettore.TabIndex = 23;
            this.CmbConnettore.ToolTip = "SC";
            // 
            // spin_NumUscite
            // 
            this.spin_NumUscite.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spin_NumUscite.Location = new System.Drawing.Point(95, 49);
            this.spin_NumUscite.Name = "spin_NumUscite";
            this.spin_NumUscite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spin_NumUscite.Properties.Mask.EditMask = "d";
            this.spin_NumUscite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spin_NumUscite.Properties.MaxValue = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.spin_NumUscite.Size = new System.Drawing.Size(56, 20);
            this.spin_NumUscite.StyleController = this.StateStyle;
            this.spin_NumUscite.TabIndex = 21;
            this.spin_NumUscite.ToolTip = "0";
            this.spin_NumUscite.EditValueChanged += new System.EventHandler(this.spin_NumUscite_EditValueChanged);
            // 
            // lbl_NumUscite
            // 
            this.lbl_NumUscite.Appearance.Options.UseTextOptions = true;
            this.lbl_NumUscite.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_NumUscite.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_NumUscite.Location = new System.Drawing.Point(3, 52);
            this.lbl_NumUscite.Name = "lbl_NumUscite";
            this.lbl_NumUscite.Size = new System.Drawing.Size(93, 13);
            this.lbl_NumUscite.StyleController = this.RedStyle;
            this.lbl_NumUscite.TabIndex = 20;
            this.lbl_NumUscite.Text = "Uscite in Rete";
            // 
            // SpinAttenuazione
            // 
            this.SpinAttenuazione.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinAttenuazione.Location = new System.Drawing.Point(94, 70);
            this.SpinAttenuazione.Name = "SpinAttenuazione";
            this.SpinAttenuazione.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinAttenuazione.Properties.Mask.EditMask = "p1";
            this.SpinAttenuazione.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinAttenuazione.Size = new System.Drawing.Size(57, 20);
            this.SpinAttenuazione.StyleController = this.StateStyle;
            this.SpinAttenuazione.TabIndex = 17;
            this.SpinAttenuazione.ToolTip = "Attenuazione agli 850 nm";
            this.SpinAttenuazione.EditValueChanged += new System.EventHandler(this.SpinAttenuazione_EditValueChanged);
            // 
            // infoLabel
            // 
            this.infoLabel.Appearance.Options.UseTextOptions = true;
            this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.infoLabel.Location = new System.Drawing.Point(3, 73);
            this.infoLabel.Name = "lblAttenuazione";
            this.infoLabel.Size = new System.Drawing.Size(93, 13);
            this.infoLabel.StyleController = this.RedStyle;
            this.infoLabel.TabIndex = 12;
            this.infoLabel.Text = "Attenuazione dB";
            // 
            // pDimensioniBese
            // 
            this.pDimensioniBese.Appearance.BackColor = System.Drawing.Color.White;
            this.pDimensioniBese.Appearance.Options.UseBackColor = true;
            this.pDimensioniBese.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pDimensioniBese.Location = new System.Drawing.Point(0, 0);
            this.pDimensioniBese.Name = "pDimensioniBese";
            this.pDimensioniBese.PannelloDimensioniVisibile = false;
            this.pDimensioniBese.PannelloTariffaPrezzoVisibile = false;
            this.pDimensioniBese.Size = new System.Drawing.Size(155, 200);
            this.pDimensioniBese.TabIndex = 6;
            this.pDimensioniBese.StateChanged += new System.EventHandler<ChangedEventArgs>(this.pDimensioniBese_StateChanged);
            // 
            // headerControl
            // 
            this.headerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.headerControl.Appearance.Options.UseBackColor = true;
            this.headerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerControl.Location = new System.Drawing.Point(0, 0);
            this.headerControl.Name = "tariffaPrezzo";
            this.headerControl.Size = new System.Drawing.Size(155, 43);
            this.headerControl.TabIndex = 0;
            this.headerControl.Titolo = "";
            // 
            // SplitterSettingsControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlPanel1);
            this.Controls.Add(this.pDimensioniBese);
            this.Controls.Add(this.headerControl);
            this.Name = "txtdescription";
            this.Size = new System.Drawing.Size(155, 420);
            ((System.ComponentModel.ISupportInitialize)(this.StateStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlPanel1)).EndInit();
            this.controlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CmbCSOE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbConnettore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_NumUscite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinAttenuazione.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Bordered panel grouping the four divider editors and their labels.
        /// </summary>
        private TitledPanel controlPanel1;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.SpinEdit SpinAttenuazione;
        private DevExpress.XtraEditors.ComboBoxEdit CmbConnettore;
        private DevExpress.XtraEditors.SpinEdit spin_NumUscite;
        private DevExpress.XtraEditors.LabelControl lbl_NumUscite;
        private DimensionsPanel pDimensioniBese;
        private TitledPanel2 headerControl;
        private DevExpress.XtraEditors.ComboBoxEdit CmbCSOE;
        private DevExpress.XtraEditors.LabelControl lblCSOE;
        private DevExpress.XtraEditors.LabelControl lcConnettore;
    }
}
