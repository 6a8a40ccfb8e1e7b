/*
 * Builds the activation panel's layout: a white main panel holds a titled group, and inside it two
 * top-docked message labels sit above a bottom-docked block with the name, VAT number and
 * activation-code editors. The editors and labels take their look from ceEdit and ceLabel, which
 * are configured at the start of InitializeComponent.
 */
namespace Applicazione.Activation
{
    partial class CtrlActivation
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
            // Only the components container is released on the disposing path, but the base call
            // below always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlActivation));
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlDatiRegistrazione = new App.Styles.TitledPanel();
            this.pnlDatiAzienda = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtPartitaIVA = new DevExpress.XtraEditors.TextEdit();
            this.lblPartitaIVA = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtRagioneSociale = new DevExpress.XtraEditors.TextEdit();
            this.txtChiave = new DevExpress.XtraEditors.TextEdit();
            this.lblDenominazione = new DevExpress.XtraEditors.LabelControl();
            this.lblMessaggio = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitolo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.defaultLookAndFeel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMessaggi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStatusbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiRegistrazione)).BeginInit();
            this.pnlDatiRegistrazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiAzienda)).BeginInit();
            this.pnlDatiAzienda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSociale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiave.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ceEdit
            // 
            this.ceEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ceEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ceEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.ceEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.ceEdit.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.ceEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // ceTitle
            // 
            this.ceTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ceTitle.Appearance.Options.UseFont = true;
            this.ceTitle.Appearance.Options.UseForeColor = true;
            this.ceTitle.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ceTitle.AppearanceDisabled.Options.UseForeColor = true;
            // 
            // ceLabel
            // 
            this.ceLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ceLabel.Appearance.Options.UseForeColor = true;
            this.ceLabel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ceLabel.AppearanceDisabled.Options.UseForeColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlDatiRegistrazione);
            this.pnlMain.Controls.Add(this.lblTitolo);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(567, 274);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlDatiRegistrazione
            // 
            this.pnlDatiRegistrazione.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlDatiRegistrazione.Appearance.Options.UseBackColor = true;
            this.pnlDatiRegistrazione.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiRegistrazione.Controls.Add(this.pnlDatiAzienda);
            this.pnlDatiRegistrazione.Location = new System.Drawing.Point(2, 2);
            this.pnlDatiRegistrazione.Name = "pnlDatiRegistrazione";
            this.pnlDatiRegistrazione.PanelLineStyleController = null;
            this.pnlDatiRegistrazione.Size = new System.Drawing.Size(564, 270);
            this.pnlDatiRegistrazione.TabIndex = 1;
            this.pnlDatiRegistrazione.Title = "Dati di registrazione prodotto";
            this.pnlDatiRegistrazione.TitleStyleController = null;
            this.pnlDatiRegistrazione.UseDefaultStyle = true;
            // 
            // pnlDatiAzienda
            // 
            this.pnlDatiAzienda.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlDatiAzienda.Appearance.Options.UseBackColor = true;
            this.pnlDatiAzienda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiAzienda.Controls.Add(this.panelControl1);
            this.pnlDatiAzienda.Controls.Add(this.lblMessaggio);
            this.pnlDatiAzienda.Controls.Add(this.labelControl1);
            this.pnlDatiAzienda.Location = new System.Drawing.Point(11, 23);
            this.pnlDatiAzienda.Name = "pnlDatiAzienda";
            this.pnlDatiAzienda.Padding = new System.Windows.Forms.Padding(3, 3, 3, 35);
            this.pnlDatiAzienda.Size = new System.Drawing.Size(541, 236);
            this.pnlDatiAzienda.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.txtPartitaIVA);
            this.panelControl1.Controls.Add(this.lblPartitaIVA);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtRagioneSociale);
            this.panelControl1.Controls.Add(this.txtChiave);
            this.panelControl1.Controls.Add(this.lblDenominazione);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(3, 115);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(535, 83);
            this.panelControl1.TabIndex = 4;
            // 
            // txtPartitaIVA
            // 
            this.txtPartitaIVA.Location = new System.Drawing.Point(334, 44);
            this.txtPartitaIVA.Name = "txtPartitaIVA";
            this.txtPartitaIVA.Properties.MaxLength = 11;
            this.txtPartitaIVA.Size = new System.Drawing.Size(188, 20);
            this.txtPartitaIVA.StyleController = this.ceEdit;
            this.txtPartitaIVA.TabIndex = 2;
            this.txtPartitaIVA.ToolTip = "Partita IVA";
            // 
            // lblPartitaIVA
            // 
            this.lblPartitaIVA.Appearance.Options.UseTextOptions = true;
            this.lblPartitaIVA.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPartitaIVA.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPartitaIVA.Location = new System.Drawing.Point(334, 21);
            this.lblPartitaIVA.Name = "lblPartitaIVA";
            this.lblPartitaIVA.Size = new System.Drawing.Size(61, 18);
            this.lblPartitaIVA.StyleController = this.ceLabel;
            this.lblPartitaIVA.TabIndex = 3;
            this.lblPartitaIVA.Text = "Partita IVA";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(6, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(141, 18);
            this.labelControl6.StyleController = this.ceLabel;
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Codice di attivazione";
            // 
            // txtRagioneSociale
            // 
            this.txtRagioneSociale.Location = new System.Drawing.Point(6, 44);
            this.txtRagioneSociale.Name = "txtRagioneSociale";
            this.txtRagioneSociale.Size = new System.Drawing.Size(322, 20);
            this.txtRagioneSociale.StyleController = this.ceEdit;
            this.txtRagioneSociale.TabIndex = 1;
            this.txtRagioneSociale.ToolTip = "Denominazione";
            // 
            // txtChiave
            // 
            this.txtChiave.Location = new System.Drawing.Point(6, 90);
            this.txtChiave.Name = "txtChiave";
            this.txtChiave.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChiave.Properties.Mask.EditMask = "[A-Fa-f0-9]{39}";
            this.txtChiave.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtChiave.Properties.Mask.ShowPlaceHolders = true;
            this.txtChiave.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtChiave.Size = new System.Drawing.Size(536, 20);
            this.txtChiave.StyleController = this.ceEdit;
            this.txtChiave.TabIndex = 3;
            this.txtChiave.ToolTip = "Codice di attivazione";
            // 
            // lblDenominazione
            // 
            this.lblDenominazione.Appearance.Options.UseTextOptions = true;
            this.lblDenominazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDenominazione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDenominazione.Location = new System.Drawing.Point(6, 21);
            this.lblDenominazione.Name = "lblDenominazione";
            this.lblDenominazione.Size = new System.Drawing.Size(322, 18);
            this.lblDenominazione.StyleController = this.ceLabel;
            this.lblDenominazione.TabIndex = 0;
            this.lblDenominazione.Text = "Specificare la ragione sociale o denominazione";
            // 
            // lblMessaggio
            // 
            this.lblMessaggio.Appearance.Options.UseTextOptions = true;
            this.lblMessaggio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMessaggio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblMessaggio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessaggio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessaggio.Location = new System.Drawing.Point(3, 30);
            this.lblMessaggio.Margin = new System.Windows.Forms.Padding(0);
            this.lblMessaggio.Name = "lblMessaggio";
            this.lblMessaggio.Size = new System.Drawing.Size(535, 61);
            this.lblMessaggio.StyleController = this.ceLabel;
            this.lblMessaggio.TabIndex = 2;
            this.lblMessaggio.Text = "Il prodotto non risulta attivato poiché la versione di prova è scaduta. Inserire i" +
    " dati necessari all\'attivazione.";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(3, 7);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(535, 24);
            this.labelControl1.StyleController = this.ceLabel;
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Attività di analisi sistemi impianti";
            // 
            // lblTitolo
            // 
            this.lblTitolo.ForeColor = System.Drawing.Color.Blue;
            this.lblTitolo.Image = ((System.Drawing.Image)(resources.GetObject("lblTitolo.Image")));
            this.lblTitolo.Location = new System.Drawing.Point(1, 15);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(233, 37);
            this.lblTitolo.TabIndex = 0;
            // 
            // CtrlActivation
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "CtrlActivation";
            this.Size = new System.Drawing.Size(567, 274);
            ((System.ComponentModel.ISupportInitialize)(this.defaultLookAndFeel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMessaggi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStatusbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiRegistrazione)).EndInit();
            this.pnlDatiRegistrazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiAzienda)).EndInit();
            this.pnlDatiAzienda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartitaIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRagioneSociale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiave.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.LabelControl lblDenominazione;
        /// <summary>
        /// Attiva copies this text into the request sent to ActivationHelper; ValidateData rejects
        /// it only when it is exactly empty.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtRagioneSociale;
        /// <summary>
        /// The editor's MaxLength caps this field at 11 characters.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPartitaIVA;
        private DevExpress.XtraEditors.LabelControl lblPartitaIVA;
        /// <summary>
        /// Its RegEx mask accepts exactly 39 hexadecimal characters and upper-cases what is typed.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtChiave;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Gets no Text in the designer, so it shows only its image, which the constructor
        /// replaces.
        /// </summary>
        private System.Windows.Forms.Label lblTitolo;
        /// <summary>
        /// Both style controllers are null and UseDefaultStyle is true, so the group's look comes
        /// from its default style.
        /// </summary>
        private App.Styles.TitledPanel pnlDatiRegistrazione;
        /// <summary>
        /// Docked at the top, and SetData never changes its visibility, so this expired-trial text
        /// always shows.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblMessaggio;
        /// <summary>
        /// Docked at the top with word wrap; SetData shows it only when the ActivationInfo reports
        /// IsTrialExpired.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// The bottom padding of 35 keeps a blank strip below the bottom-docked editor block.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlDatiAzienda;
        /// <summary>
        /// Docked at the bottom, it holds the three editors with their captions; their tab order
        /// runs name, VAT number, activation code.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;

    }
}
