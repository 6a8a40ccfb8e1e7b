/*
 * Shows a fixed information window on top of BaseForm. InitializeComponent lays out the labels,
 * the logo and a right-docked OK panel, and styles four style controllers inherited from BaseForm.
 * The constructor then overwrites two labels with the application and archive versions and the
 * company name and VAT number, read from VersionInfo and ArchiveRegistry. Every other label keeps
 * the text set in InitializeComponent. Pressing OK only sets DialogResult.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Xml.Serialization;
using DevExpress.XtraBars;
////Miei System
using System.Drawing;
using System.Security.Cryptography;
using System.Management;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Environment = System.Environment;

namespace Installation

{
    #region << AboutDialog >>

    /// <summary>
    /// About window showing program and archive versions and the licensed company. Only the version
    /// and company labels are filled at run time; the others keep their designer text.
    /// </summary>
    public class AboutDialog : BaseForm
    {

        #region <components>
        /// <summary>
        /// The style controllers set up in InitializeComponent are BaseForm members reached through
        /// this, not entries of this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region <lblLogo>
        ////-------------- Creo la  variabili per i Label
        ////Testo etichete iniziali
        private System.Windows.Forms.Label lblLogo;
        #endregion

        #region <lcVersioneArca>
        /// <summary>
        /// Docked to the top. The designer text is replaced in the constructor.
        /// </summary>
        private System.Windows.Forms.Label lcVersioneArca;
        #endregion

        #region <lcSafeKey, lcSistemaOperativo, lcPerformance, lcVersioniDraw, lcTitoloRagioneSociale, lcArchivio, lcMessaggio >
        ////Testo etichete dinamiche
        private DevExpress.XtraEditors.LabelControl lcSafeKey,
                                                    lcSistemaOperativo,
                                                    lcPerformance,
                                                    lcVersioniDraw,
                                                    lcTitoloRagioneSociale,
                                                    lcArchivio,
                                                    lcMessaggio;
        #endregion

        #region <btnOk>
        /// <summary>
        /// Its Click is wired to ClickChiudi in InitializeComponent. It sits alone inside
        /// pnlPulsanti.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOk;
        #endregion

        #region <pnlPulsanti>
        /// <summary>
        /// Docked to the right and holds only the OK button.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlPulsanti;
        #endregion

        ////-------------- Gestisco tutti i controlli

        public AboutDialog()
        {
            // This must run first, because the labels are created here and setting their text
            // earlier would throw.
            this.InitializeComponent();

            ////--------------- Stabilisco i contenuti delle etichette "label" sullo stile del :
            this.lcVersioneArca.Text = $"Arca - Versione {VersionInfo.DefaultSettings.ApplicationFullVersion}    Archivio: {ArchiveRegistry.VersioneArchivio}"; ////Versione di Arca e Archivio

            ////--------------- Stabilisco i contenuti delle etichette "label" sullo stile del :
            this.lcSafeKey.Text = $"{VersionInfo.ActivationSettings.RagioneSociale}     ({VersionInfo.ActivationSettings.PartitaIva})";
        }

        //Gestisce il pulsante di chiusura di Informazioni
        private void ClickChiudi(object sender, EventArgs e)
        {
            // When shown modally, setting DialogResult closes the window. Callers get Cancel even
            // though the button reads OK.
            this.DialogResult = DialogResult.Cancel;
        }

        //Gestisco la distruzione degli elementi del Form
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can stay null here.
            if (disposing && (components != null))
            {
                // This releases only the container; controls in Controls are disposed by the base
                // call below.
                components.Dispose();
            }
            // Must run whether or not disposing is true, so the base form and its child controls
            // release their resources.
            base.Dispose(disposing);
        }

        //Metodo per posizionare e disegnare i controlli di Informazioni
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog));
            this.lcVersioneArca = new System.Windows.Forms.Label();
            this.lcSafeKey = new DevExpress.XtraEditors.LabelControl();
            this.lblLogo = new System.Windows.Forms.Label();
            this.lcSistemaOperativo = new DevExpress.XtraEditors.LabelControl();
            this.lcPerformance = new DevExpress.XtraEditors.LabelControl();
            this.lcVersioniDraw = new DevExpress.XtraEditors.LabelControl();
            this.lcTitoloRagioneSociale = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.lcArchivio = new DevExpress.XtraEditors.LabelControl();
            this.lcMessaggio = new DevExpress.XtraEditors.LabelControl();
            this.pnlPulsanti = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPulsanti)).BeginInit();
            this.pnlPulsanti.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlStyleController_1
            // 
            this.FieldStyleController.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // dataNavigatorController_1
            // 
            this.LabelStyleController2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            // 
            // maskController_1
            // 
            this.FontStyleController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(57)))));
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            // 
            // repositoryItemController_1
            // 
            this.ItemStyleController.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            // 
            // label1
            // 
            this.lcVersioneArca.Dock = System.Windows.Forms.DockStyle.Top;
            this.lcVersioneArca.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcVersioneArca.Location = new System.Drawing.Point(0, 0);
            this.lcVersioneArca.Name = "lcVersioneArca";
            this.lcVersioneArca.Size = new System.Drawing.Size(775, 16);
            this.lcVersioneArca.TabIndex = 18;
            this.lcVersioneArca.Text = "Arca - Ver 24.0.1 Build 1.1.35.4 con archivi tern 31 Alma";
            this.lcVersioneArca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lcSafeKey
            // 
            this.lcSafeKey.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lcSafeKey.Appearance.Options.UseFont = true;
            this.lcSafeKey.Appearance.Options.UseTextOptions = true;
            this.lcSafeKey.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcSafeKey.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcSafeKey.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcSafeKey.Location = new System.Drawing.Point(210, 397);
            this.lcSafeKey.Name = "lcSafeKey";
            this.lcSafeKey.Size = new System.Drawing.Size(350, 21);
            this.lcSafeKey.StyleController = this.LabelStyleController2;
            this.lcSafeKey.TabIndex = 46;
            this.lcSafeKey.Text = "Esempio  Srl ( X000000 )";
            // 
            // pictureBox4
            // 
            this.lblLogo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblLogo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogo.ForeColor = System.Drawing.Color.Blue;
            this.lblLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.lblLogo.Location = new System.Drawing.Point(0, 0);
            this.lblLogo.Name = "pictureBox4";
            this.lblLogo.Size = new System.Drawing.Size(80, 68);
            this.lblLogo.TabIndex = 24;
            // 
            // lcSistemaOperativo
            // 
            this.lcSistemaOperativo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lcSistemaOperativo.Appearance.Options.UseFont = true;
            this.lcSistemaOperativo.Appearance.Options.UseTextOptions = true;
            this.lcSistemaOperativo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcSistemaOperativo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcSistemaOperativo.Location = new System.Drawing.Point(62, 308);
            this.lcSistemaOperativo.Name = "lcSistemaOperativo";
            this.lcSistemaOperativo.Size = new System.Drawing.Size(706, 21);
            this.lcSistemaOperativo.StyleController = this.LabelStyleController2;
            this.lcSistemaOperativo.TabIndex = 41;
            this.lcSistemaOperativo.Text = "Microsoft Windows 8 64 bit";
            // 
            // lcPerformance
            // 
            this.lcPerformance.Appearance.Options.UseTextOptions = true;
            this.lcPerformance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcPerformance.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcPerformance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcPerformance.Location = new System.Drawing.Point(62, 342);
            this.lcPerformance.Name = "lcPerformance";
            this.lcPerformance.Size = new System.Drawing.Size(706, 20);
            this.lcPerformance.StyleController = this.LabelStyleController2;
            this.lcPerformance.TabIndex = 44;
            this.lcPerformance.Text = "Intel(R) Core(TM) CPU i7-3632QM @ 2.20GHz 3072 MB RAM ID 1567846924460";
            // 
            // lcVersioniDraw
            // 
            this.lcVersioniDraw.Appearance.Options.UseTextOptions = true;
            this.lcVersioniDraw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcVersioniDraw.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcVersioniDraw.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcVersioniDraw.Location = new System.Drawing.Point(62, 362);
            this.lcVersioniDraw.Name = "lcVersioniDraw";
            this.lcVersioniDraw.Size = new System.Drawing.Size(704, 20);
            this.lcVersioniDraw.StyleController = this.LabelStyleController2;
            this.lcVersioniDraw.TabIndex = 45;
            this.lcVersioniDraw.Text = "Vector Draw Professional 27.0 (64 bit) Ver 27.0.0.7";
            // 
            // labelControl1
            // 
            this.lcTitoloRagioneSociale.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lcTitoloRagioneSociale.Appearance.Options.UseFont = true;
            this.lcTitoloRagioneSociale.Appearance.Options.UseTextOptions = true;
            this.lcTitoloRagioneSociale.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitoloRagioneSociale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcTitoloRagioneSociale.Location = new System.Drawing.Point(62, 397);
            this.lcTitoloRagioneSociale.Name = "labelControl1";
            this.lcTitoloRagioneSociale.Size = new System.Drawing.Size(146, 21);
            this.lcTitoloRagioneSociale.StyleController = this.LabelStyleController2;
            this.lcTitoloRagioneSociale.TabIndex = 28;
            this.lcTitoloRagioneSociale.Text = "Ragione sociale:";
            // 
            // simpleButton1
            // 
            this.btnOk.Location = new System.Drawing.Point(10, 3);
            this.btnOk.Name = "simpleButton1";
            this.btnOk.Size = new System.Drawing.Size(54, 27);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.ClickChiudi);
            // 
            // lcArchivio
            // 
            this.lcArchivio.Appearance.Options.UseTextOptions = true;
            this.lcArchivio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcArchivio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcArchivio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcArchivio.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lcArchivio.Location = new System.Drawing.Point(0, 431);
            this.lcArchivio.Name = "lcArchivio";
            this.lcArchivio.Size = new System.Drawing.Size(775, 21);
            this.lcArchivio.StyleController = this.LabelStyleController2;
            this.lcArchivio.TabIndex = 47;
            this.lcArchivio.Text = "Archivio \"tern 31 Alma\" livello alpha della 1 Build";
            // 
            // labelControl2
            // 
            this.lcMessaggio.Appearance.Options.UseTextOptions = true;
            this.lcMessaggio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcMessaggio.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lcMessaggio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcMessaggio.Location = new System.Drawing.Point(206, 74);
            this.lcMessaggio.Name = "labelControl2";
            this.lcMessaggio.Size = new System.Drawing.Size(410, 100);
            this.lcMessaggio.StyleController = this.LabelStyleController2;
            this.lcMessaggio.TabIndex = 48;
            this.lcMessaggio.Text = "Premere \"OK\" per proseguire";
            // 
            // panelControl1
            // 
            this.pnlPulsanti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPulsanti.Controls.Add(this.btnOk);
            this.pnlPulsanti.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPulsanti.Location = new System.Drawing.Point(659, 0);
            this.pnlPulsanti.Name = "panelControl1";
            this.pnlPulsanti.Size = new System.Drawing.Size(116, 32);
            this.pnlPulsanti.TabIndex = 31;
            // 
            // AboutDialog
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 452);
            this.Controls.Add(this.lcArchivio);
            this.Controls.Add(this.lcMessaggio);
            this.Controls.Add(this.pnlPulsanti);
            this.Controls.Add(this.lcTitoloRagioneSociale);
            this.Controls.Add(this.lcVersioniDraw);
            this.Controls.Add(this.lcPerformance);
            this.Controls.Add(this.lcSistemaOperativo);
            this.Controls.Add(this.lcSafeKey);
            this.Controls.Add(this.lcVersioneArca);
            this.Controls.Add(this.lblLogo);
            this.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.Name = "lcInformazioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmInformazioni";
            ((System.ComponentModel.ISupportInitialize)(this.FieldStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelStyleController2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPulsanti)).EndInit();
            this.pnlPulsanti.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

    #endregion
}
