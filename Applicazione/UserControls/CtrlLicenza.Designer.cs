namespace Applicazione.UserControls
{
    partial class CtrlLicenza
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.SimpleButton btnAnnullaRegistrazione;
        private App.Styles.TitledPanel pnlLicenza;
        private DevExpress.XtraEditors.LabelControl lblPartitaIVAValore;
        private DevExpress.XtraEditors.LabelControl lblPartitaIVA;
        private DevExpress.XtraEditors.LabelControl lblDenominazioneValore;
        private DevExpress.XtraEditors.LabelControl lblLicenziatoA;
        private DevExpress.XtraEditors.LabelControl lblUtente;
        private DevExpress.XtraEditors.LabelControl lblCodiceAttivazioneValore;
        private DevExpress.XtraEditors.LabelControl lblCodiceAttivazione;
        private DevExpress.XtraEditors.SimpleButton btnAttivaLicenzaUtente;
        private DevExpress.XtraEditors.LabelControl lblLicenzaTrial;
        private DevExpress.XtraEditors.LabelControl lblInfoTrial;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;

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

        private DevExpress.XtraEditors.StyleController styleController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerHorizLine = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTitle = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTrialText = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlLicenza));
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnAnnullaRegistrazione = new DevExpress.XtraEditors.SimpleButton();
            this.pnlLicenza = new App.Styles.TitledPanel();
            this.lblCodiceAttivazioneValore = new DevExpress.XtraEditors.LabelControl();
            this.lblCodiceAttivazione = new DevExpress.XtraEditors.LabelControl();
            this.lblUtente = new DevExpress.XtraEditors.LabelControl();
            this.lblPartitaIVAValore = new DevExpress.XtraEditors.LabelControl();
            this.lblPartitaIVA = new DevExpress.XtraEditors.LabelControl();
            this.lblDenominazioneValore = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenziatoA = new DevExpress.XtraEditors.LabelControl();
            this.btnAttivaLicenzaUtente = new DevExpress.XtraEditors.SimpleButton();
            this.lblLicenzaTrial = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoTrial = new DevExpress.XtraEditors.LabelControl();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHorizLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTrialText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLicenza)).BeginInit();
            this.pnlLicenza.SuspendLayout();
            this.scrollableControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.styleController.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(147)))), ((int)(((byte)(155)))));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerTitle
            // 
            this.styleControllerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(161)))), ((int)(((byte)(178)))));
            this.styleControllerTitle.Appearance.Options.UseFont = true;
            this.styleControllerTitle.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerHorizLine
            // 
            this.styleControllerHorizLine.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleControllerHorizLine.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTrialText
            // 
            this.styleControllerTrialText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.styleControllerTrialText.Appearance.Options.UseForeColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // btnAnnullaRegistrazione
            // 
            this.btnAnnullaRegistrazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnAnnullaRegistrazione.Location = new System.Drawing.Point(276, 44);
            this.btnAnnullaRegistrazione.Name = "btnAnnullaRegistrazione";
            this.btnAnnullaRegistrazione.Size = new System.Drawing.Size(258, 23);
            this.btnAnnullaRegistrazione.TabIndex = 6;
            this.btnAnnullaRegistrazione.Text = "Disattiva Software";
            this.btnAnnullaRegistrazione.ToolTip = "Pulsante che permette di annullare la registrazione della licenza";
            this.btnAnnullaRegistrazione.Click += new System.EventHandler(this.btnAnnullaRegistrazione_Click);
            // 
            // pnlLicenza
            // 
            this.pnlLicenza.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pnlLicenza.Controls.Add(this.lblCodiceAttivazioneValore);
            this.pnlLicenza.Controls.Add(this.lblCodiceAttivazione);
            this.pnlLicenza.Controls.Add(this.lblUtente);
            this.pnlLicenza.Controls.Add(this.lblPartitaIVAValore);
            this.pnlLicenza.Controls.Add(this.lblPartitaIVA);
            this.pnlLicenza.Controls.Add(this.lblDenominazioneValore);
            this.pnlLicenza.Controls.Add(this.lblLicenziatoA);
            this.pnlLicenza.Controls.Add(this.btnAnnullaRegistrazione);
            this.pnlLicenza.Location = new System.Drawing.Point(8, 0);
            this.pnlLicenza.Name = "pnlLicenza";
            this.pnlLicenza.PanelLineStyleController = null;
            this.pnlLicenza.Size = new System.Drawing.Size(545, 76);
            this.pnlLicenza.TabIndex = 0;
            this.pnlLicenza.Title = "Dati di Licenza Software";
            this.pnlLicenza.TitleStyleController = null;
            this.pnlLicenza.UseDefaultStyle = true;
            // 
            // lblCodiceAttivazioneValore
            // 
            this.lblCodiceAttivazioneValore.Appearance.Options.UseTextOptions = true;
            this.lblCodiceAttivazioneValore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCodiceAttivazioneValore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodiceAttivazioneValore.Location = new System.Drawing.Point(171, 47);
            this.lblCodiceAttivazioneValore.Name = "lblCodiceAttivazioneValore";
            this.lblCodiceAttivazioneValore.Size = new System.Drawing.Size(99, 13);
            this.lblCodiceAttivazioneValore.StyleController = this.styleControllerTrialText;
            this.lblCodiceAttivazioneValore.TabIndex = 7;
            // 
            // lblCodiceAttivazione
            // 
            this.lblCodiceAttivazione.Appearance.Options.UseTextOptions = true;
            this.lblCodiceAttivazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCodiceAttivazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodiceAttivazione.Location = new System.Drawing.Point(31, 47);
            this.lblCodiceAttivazione.Name = "lblCodiceAttivazione";
            this.lblCodiceAttivazione.Size = new System.Drawing.Size(104, 13);
            this.lblCodiceAttivazione.StyleController = this.styleControllerTrialText;
            this.lblCodiceAttivazione.TabIndex = 8;
            this.lblCodiceAttivazione.Text = "Codice attivazione:";
            // 
            // lblUtente
            // 
            this.lblUtente.AllowHtmlString = true;
            this.lblUtente.Appearance.BackColor = System.Drawing.Color.White;
            this.lblUtente.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.lblUtente.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtente.Appearance.Image = ((System.Drawing.Image)(ResVarie.UserGrande));
            this.lblUtente.Appearance.Options.UseBackColor = true;
            this.lblUtente.Appearance.Options.UseBorderColor = true;
            this.lblUtente.Appearance.Options.UseFont = true;
            this.lblUtente.Appearance.Options.UseImage = true;
            this.lblUtente.Appearance.Options.UseTextOptions = true;
            this.lblUtente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUtente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblUtente.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblUtente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUtente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblUtente.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblUtente.Location = new System.Drawing.Point(15, 22);
            this.lblUtente.Name = "lblUtente";
            this.lblUtente.Padding = new System.Windows.Forms.Padding(4, 0, 5, 0);
            this.lblUtente.Size = new System.Drawing.Size(18, 32);
            this.lblUtente.TabIndex = 3;
            // 
            // lblPartitaIVAValore
            // 
            this.lblPartitaIVAValore.Appearance.Options.UseTextOptions = true;
            this.lblPartitaIVAValore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPartitaIVAValore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPartitaIVAValore.Location = new System.Drawing.Point(172, 23);
            this.lblPartitaIVAValore.Name = "lblPartitaIVAValore";
            this.lblPartitaIVAValore.Size = new System.Drawing.Size(59, 13);
            this.lblPartitaIVAValore.StyleController = this.styleControllerTrialText;
            this.lblPartitaIVAValore.TabIndex = 2;
            // 
            // lblPartitaIVA
            // 
            this.lblPartitaIVA.Appearance.Options.UseTextOptions = true;
            this.lblPartitaIVA.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPartitaIVA.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPartitaIVA.Location = new System.Drawing.Point(74, 23);
            this.lblPartitaIVA.Name = "lblPartitaIVA";
            this.lblPartitaIVA.Size = new System.Drawing.Size(61, 13);
            this.lblPartitaIVA.StyleController = this.styleControllerTrialText;
            this.lblPartitaIVA.TabIndex = 2;
            this.lblPartitaIVA.Text = "Partita IVA:";
            // 
            // lblDenominazioneValore
            // 
            this.lblDenominazioneValore.Appearance.Options.UseTextOptions = true;
            this.lblDenominazioneValore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDenominazioneValore.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDenominazioneValore.Location = new System.Drawing.Point(229, 23);
            this.lblDenominazioneValore.Name = "lblDenominazioneValore";
            this.lblDenominazioneValore.Size = new System.Drawing.Size(305, 13);
            this.lblDenominazioneValore.StyleController = this.styleControllerTrialText;
            this.lblDenominazioneValore.TabIndex = 1;
            // 
            // lblLicenziatoA
            // 
            this.lblLicenziatoA.Appearance.Options.UseTextOptions = true;
            this.lblLicenziatoA.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblLicenziatoA.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLicenziatoA.Location = new System.Drawing.Point(18, 23);
            this.lblLicenziatoA.Name = "lblLicenziatoA";
            this.lblLicenziatoA.Size = new System.Drawing.Size(50, 13);
            this.lblLicenziatoA.StyleController = this.styleControllerTrialText;
            this.lblLicenziatoA.TabIndex = 0;
            this.lblLicenziatoA.Text = "Licenza a:";
            // 
            // btnAttivaLicenzaUtente
            // 
            this.btnAttivaLicenzaUtente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnAttivaLicenzaUtente.Location = new System.Drawing.Point(291, 79);
            this.btnAttivaLicenzaUtente.Name = "btnAttivaLicenzaUtente";
            this.btnAttivaLicenzaUtente.Size = new System.Drawing.Size(258, 23);
            this.btnAttivaLicenzaUtente.TabIndex = 7;
            this.btnAttivaLicenzaUtente.Text = "Attiva Nuova Licenza";
            this.btnAttivaLicenzaUtente.ToolTip = "Pulsante che permette di attivare altre licenze per il software";
            this.btnAttivaLicenzaUtente.Click += new System.EventHandler(this.btnAttivaLicenzaUtente_Click);
            // 
            // lblLicenzaTrial
            // 
            this.lblLicenzaTrial.Appearance.FontStyleDelta = System.Drawing.FontStyle.Underline;
            this.lblLicenzaTrial.Appearance.Options.UseFont = true;
            this.lblLicenzaTrial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLicenzaTrial.Location = new System.Drawing.Point(8, 84);
            this.lblLicenzaTrial.Name = "lblLicenzaTrial";
            this.lblLicenzaTrial.Size = new System.Drawing.Size(277, 13);
            this.lblLicenzaTrial.StyleController = this.styleControllerTrialText;
            this.lblLicenzaTrial.TabIndex = 9;
            this.lblLicenzaTrial.Text = "Licenza TRIAL - mancanno 367 giorni alla scadenza";
            // 
            // lblInfoTrial
            // 
            this.lblInfoTrial.Appearance.Options.UseTextOptions = true;
            this.lblInfoTrial.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblInfoTrial.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblInfoTrial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInfoTrial.Location = new System.Drawing.Point(8, 109);
            this.lblInfoTrial.Name = "lblInfoTrial";
            this.lblInfoTrial.Size = new System.Drawing.Size(544, 64);
            this.lblInfoTrial.StyleController = this.styleControllerTrialText;
            this.lblInfoTrial.TabIndex = 10;
            this.lblInfoTrial.Text = resources.GetString("lblInfoTrial.Text");
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.lblLicenzaTrial);
            this.scrollableControl.Controls.Add(this.btnAttivaLicenzaUtente);
            this.scrollableControl.Controls.Add(this.pnlLicenza);
            this.scrollableControl.Controls.Add(this.lblInfoTrial);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 0);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(557, 195);
            this.scrollableControl.TabIndex = 11;
            // 
            // CtrlLicenza
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.scrollableControl);
            this.Name = "CtrlLicenza";
            this.Size = new System.Drawing.Size(557, 195);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerHorizLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTrialText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLicenza)).EndInit();
            this.pnlLicenza.ResumeLayout(false);
            this.pnlLicenza.PerformLayout();
            this.scrollableControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
