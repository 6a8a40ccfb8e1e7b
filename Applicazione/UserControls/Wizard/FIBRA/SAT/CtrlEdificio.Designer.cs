using LabelPanel = App.Styles.TitledPanel;

namespace Applicazione.UserControls.Wizard.FIBRA.SAT
{
    partial class CtrlEdificio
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
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private DevExpress.XtraEditors.StyleController alma3StyleController1 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController alma3StyleController2 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController alma3StyleController3 = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController alma3StyleController4 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlImpianto = new LabelPanel(this.components);
            this.cmbPosizioneRicevitore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPosizioneRicevitore = new DevExpress.XtraEditors.LabelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.ctrlEdificioWizard = new Applicazione.UserControls.Wizard.CtrlEdificioWizard();
            ((System.ComponentModel.ISupportInitialize)(this.alma3StyleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alma3StyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alma3StyleController4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alma3StyleController3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).BeginInit();
            this.pnlImpianto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneRicevitore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // alma3StyleController1
            // 
            this.alma3StyleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.alma3StyleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.alma3StyleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.alma3StyleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.alma3StyleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.alma3StyleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // alma3StyleController2
            // 
            this.alma3StyleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.alma3StyleController2.Appearance.Options.UseFont = true;
            this.alma3StyleController2.Appearance.Options.UseForeColor = true;
            // 
            // alma3StyleController4
            // 
            this.alma3StyleController4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.alma3StyleController4.Appearance.Options.UseForeColor = true;
            // 
            // alma3StyleController3
            // 
            this.alma3StyleController3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.alma3StyleController3.Appearance.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlImpianto);
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(820, 620);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlImpianto
            // 
            this.pnlImpianto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlImpianto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImpianto.Controls.Add(this.cmbPosizioneRicevitore);
            this.pnlImpianto.Controls.Add(this.lblPosizioneRicevitore);
            this.pnlImpianto.Location = new System.Drawing.Point(5, 5);
            this.pnlImpianto.Name = "pnlImpianto";
            this.pnlImpianto.PanelLineStyleController = null;
            this.pnlImpianto.Size = new System.Drawing.Size(810, 118);
            this.pnlImpianto.TabIndex = 14;
            this.pnlImpianto.Title = "Impianto in sintesi";
            this.pnlImpianto.TitleStyleController = null;
            this.pnlImpianto.UseDefaultStyle = false;
            // 
            // cmbPosizioneRicevitore
            // 
            this.cmbPosizioneRicevitore.EditValue = "";
            this.cmbPosizioneRicevitore.Location = new System.Drawing.Point(266, 45);
            this.cmbPosizioneRicevitore.Name = "cmbPosizioneRicevitore";
            this.cmbPosizioneRicevitore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPosizioneRicevitore.Properties.Items.AddRange(new object[] {
            "Alloggio",
            "Scala"});
            this.cmbPosizioneRicevitore.Properties.MaxLength = 30;
            this.cmbPosizioneRicevitore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPosizioneRicevitore.Size = new System.Drawing.Size(479, 22);
            this.cmbPosizioneRicevitore.StyleController = this.alma3StyleController1;
            this.cmbPosizioneRicevitore.TabIndex = 12;
            this.cmbPosizioneRicevitore.ToolTip = "Edificio";
            this.cmbPosizioneRicevitore.SelectedIndexChanged += new System.EventHandler(this.cmbPosizioneRicevitore_SelectedIndexChanged);
            // 
            // lblPosizioneRicevitore
            // 
            this.lblPosizioneRicevitore.Appearance.Options.UseTextOptions = true;
            this.lblPosizioneRicevitore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPosizioneRicevitore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPosizioneRicevitore.Location = new System.Drawing.Point(12, 48);
            this.lblPosizioneRicevitore.Name = "lblPosizioneRicevitore";
            this.lblPosizioneRicevitore.Size = new System.Drawing.Size(248, 14);
            this.lblPosizioneRicevitore.StyleController = this.alma3StyleController3;
            this.lblPosizioneRicevitore.TabIndex = 14;
            this.lblPosizioneRicevitore.Text = "Ricevitore ottico posizionato a livello di";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCenter.Appearance.Options.UseBackColor = true;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.ctrlEdificioWizard);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(5, 5);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(810, 610);
            this.pnlCenter.TabIndex = 15;
            // 
            // ctrlEdificioWizard
            // 
            this.ctrlEdificioWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlEdificioWizard.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificioWizard.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.ctrlEdificioWizard.Appearance.Options.UseBackColor = true;
            this.ctrlEdificioWizard.Appearance.Options.UseFont = true;
            this.ctrlEdificioWizard.AutoScroll = false;
            this.ctrlEdificioWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlEdificioWizard.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificioWizard.Name = "ctrlEdificioWizard";
            this.ctrlEdificioWizard.Size = new System.Drawing.Size(804, 382);
            this.ctrlEdificioWizard.TabIndex = 14;
            // 
            // Appearance
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlEdificio";
            this.Size = new System.Drawing.Size(820, 620);
            ((System.ComponentModel.ISupportInitialize)(this.alma3StyleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alma3StyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alma3StyleController4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alma3StyleController3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlImpianto)).EndInit();
            this.pnlImpianto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosizioneRicevitore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private CtrlEdificioWizard ctrlEdificioWizard;
        private LabelPanel pnlImpianto;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPosizioneRicevitore;
        private DevExpress.XtraEditors.LabelControl lblPosizioneRicevitore;
    }
}
