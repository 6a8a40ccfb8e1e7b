/*
 * Shows the About dialog. The designer layout places the static title, credit and licence labels.
 * The constructor then overwrites the version and licensee labels with values read from the
 * application's global core and data store manager. The dialog closes only when its single button
 * sets DialogResult to OK.
 */
namespace Applicazione.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Maschera delle informazioni generali sull'applicazione: Copyright
    /// </summary>
    public class FrmInformazione : FrmBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only lblVersione and lblLicenza get new text at runtime. The other labels keep the text
        /// the designer gives them.
        /// </summary>
        private Label lblTitolo;
        private Label lblVersione;
        private DevExpress.XtraEditors.LabelControl lblLicenza;
        private DevExpress.XtraEditors.LabelControl lblAlma;
        private DevExpress.XtraEditors.LabelControl lblRealizzatoDa;
        private DevExpress.XtraEditors.LabelControl lblPer;        
        private DevExpress.XtraEditors.LabelControl lblEvvotro;
        private DevExpress.XtraEditors.SimpleButton btnConferma;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        private DevExpress.XtraEditors.LabelControl lblConcesso;
        private DevExpress.XtraEditors.PanelControl pnlBottom;

        /// <summary>
        /// The constructor reads Global.Core and Biz.DataStoreManager directly, with no null
        /// checks, so both must be set up before the dialog is created.
        /// </summary>
        public FrmInformazione()
        {
            // Must run first, because it creates the labels that the next two lines write into.
            this.InitializeComponent();

            // Replaces the designer placeholder with two lines, for example "Versione: 2.1.0" and
            // then "verAss 7". The values are read once here, so the open dialog never refreshes
            // them.
            this.lblVersione.Text = string.Format("Versione: {0}\r\nverAss {1}", Applicazione.Global.Core.ApplicationInfo.ApplicationFullVersion, Biz.DataStoreManager.VersioneArchivio);
            // This builds three lines: "Concesso in licenza d'uso a:", then "Ragione sociale" with
            // the activation's company name, then "Partita IVA" with its VAT number.
            this.lblLicenza.Text = string.Format("Concesso in licenza d'uso a:\r\nRagione sociale {0}\r\nPartita IVA {1}", Global.Core.ActivationInfo.RagioneSociale, Global.Core.ActivationInfo.PartitaIva);
        }

        /// <summary>
        /// InitializeComponent wires this handler to btnConferma.Click. Within this class it is the
        /// only code that sets DialogResult.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK to
            // the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, and managed objects must
            // not be touched. So the container is disposed only on an explicit Dispose.
            if (disposing)
            {
                // Only the designer container is disposed here, while base.Dispose releases the
                // form's controls.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            // This runs in both cases, so the base form releases its own resources whether or not
            // disposing is true.
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Field initializers run before the constructor body, so these components already exist
        /// when InitializeComponent sets their properties. They are never added to the components
        /// container, so the Dispose override above does not reach them.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
        private DevExpress.XtraEditors.StyleController initialController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController readOnlyController = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// The initializer adds one blank 32x32 bitmap, which gives the list an entry at index 0
        /// for the SetKeyName call in InitializeComponent to name.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1 = new System.Windows.Forms.ImageList { Images = { new System.Drawing.Bitmap(32, 32) } };
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInformazione));
            this.lblVersione = new System.Windows.Forms.Label();
            this.lblLicenza = new DevExpress.XtraEditors.LabelControl();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.lblAlma = new DevExpress.XtraEditors.LabelControl();
            this.lblRealizzatoDa = new DevExpress.XtraEditors.LabelControl();
            this.lblPer = new DevExpress.XtraEditors.LabelControl();
            this.lblEvvotro = new DevExpress.XtraEditors.LabelControl();
            this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.lblConcesso = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readOnlyController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultLookAndFeel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController1
            // 
            this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
            this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // initialController
            // 
            this.initialController.Appearance.ForeColor = System.Drawing.Color.Red;
            this.initialController.Appearance.Options.UseForeColor = true;
            this.initialController.LookAndFeel.SkinName = "DevExpress Style";
            this.initialController.LookAndFeel.UseDefaultLookAndFeel = false;
            this.initialController.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // readOnlyController
            // 
            this.readOnlyController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(116)))));
            this.readOnlyController.Appearance.Options.UseFont = true;
            this.readOnlyController.Appearance.Options.UseForeColor = true;
            this.readOnlyController.LookAndFeel.SkinName = "DevExpress Style";
            this.readOnlyController.LookAndFeel.UseDefaultLookAndFeel = false;
            this.readOnlyController.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "DevExpress Style";
            this.defaultLookAndFeel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.defaultLookAndFeel1.LookAndFeel.UseWindowsXPTheme = true;
            // 
            // imageList1
            // 
            this.imageList1.Images.SetKeyName(0, "Estremoa_32x32.png");
            // 
            // lblVersione
            // 
            this.lblVersione.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblVersione.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersione.Location = new System.Drawing.Point(12, 265);
            this.lblVersione.Name = "lblVersione";
            this.lblVersione.Size = new System.Drawing.Size(209, 36);
            this.lblVersione.TabIndex = 4;
            this.lblVersione.Text = "Versione: 1.0.0";
            this.lblVersione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLicenza
            // 
            this.lblLicenza.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
            this.lblLicenza.Appearance.Options.UseFont = true;
            this.lblLicenza.Appearance.Options.UseTextOptions = true;
            this.lblLicenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblLicenza.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblLicenza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLicenza.Location = new System.Drawing.Point(8, 148);
            this.lblLicenza.Name = "lblLicenza";
            this.lblLicenza.Size = new System.Drawing.Size(221, 30);
            this.lblLicenza.StyleController = this.readOnlyController;
            this.lblLicenza.TabIndex = 2;
            this.lblLicenza.Text = "labelControl2";
            // 
            // lblTitolo
            // 
            this.lblTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitolo.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitolo.ForeColor = System.Drawing.Color.Blue;
            this.lblTitolo.Image = global::Applicazione.Properties.Resources.info;
            this.lblTitolo.Location = new System.Drawing.Point(0, 0);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(233, 33);
            this.lblTitolo.TabIndex = 1;
            this.lblTitolo.Text = "Applicazione.net";
            // 
            // lblAlma
            // 
            this.lblAlma.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
            this.lblAlma.Appearance.Options.UseFont = true;
            this.lblAlma.Appearance.Options.UseTextOptions = true;
            this.lblAlma.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblAlma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAlma.Location = new System.Drawing.Point(8, 66);
            this.lblAlma.Name = "lblAlma";
            this.lblAlma.Size = new System.Drawing.Size(221, 27);
            this.lblAlma.StyleController = this.readOnlyController;
            this.lblAlma.TabIndex = 13;
            this.lblAlma.Text = "Soluzione certificata DATABASE WEB - ASP.NET per il WEB";
            // 
            // lblRealizzatoDa
            // 
            this.lblRealizzatoDa.Appearance.Options.UseTextOptions = true;
            this.lblRealizzatoDa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRealizzatoDa.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblRealizzatoDa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRealizzatoDa.Location = new System.Drawing.Point(8, 108);
            this.lblRealizzatoDa.Name = "lblRealizzatoDa";
            this.lblRealizzatoDa.Size = new System.Drawing.Size(221, 35);
            this.lblRealizzatoDa.StyleController = this.readOnlyController;
            this.lblRealizzatoDa.TabIndex = 14;
            this.lblRealizzatoDa.Text = "Realizzata da Alma s.r.l. www.ralbevel.it";
            // 
            // lblPer
            // 
            this.lblPer.Appearance.Options.UseTextOptions = true;
            this.lblPer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPer.Location = new System.Drawing.Point(14, 86);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(215, 32);
            this.lblPer.StyleController = this.readOnlyController;
            this.lblPer.TabIndex = 16;
            this.lblPer.Text = "per conto di EVVOTRO Engineering & Consulting";
            // 
            // lblEvvotro
            // 
            this.lblEvvotro.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblEvvotro.Appearance.Options.UseFont = true;
            this.lblEvvotro.Appearance.Options.UseTextOptions = true;
            this.lblEvvotro.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblEvvotro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEvvotro.Location = new System.Drawing.Point(14, 54);
            this.lblEvvotro.Name = "lblEvvotro";
            this.lblEvvotro.Size = new System.Drawing.Size(215, 30);
            this.lblEvvotro.StyleController = this.readOnlyController;
            this.lblEvvotro.TabIndex = 17;
            this.lblEvvotro.Text = "EVVOTRO E & C";
            // 
            // btnConferma
            // 
            this.btnConferma.Location = new System.Drawing.Point(76, 0);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(66, 23);
            this.btnConferma.TabIndex = 0;
            this.btnConferma.Text = "Chiudi";
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // lblCopyright
            // 
            this.lblCopyright.Appearance.Options.UseTextOptions = true;
            this.lblCopyright.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCopyright.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCopyright.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCopyright.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCopyright.Location = new System.Drawing.Point(0, 33);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(233, 33);
            this.lblCopyright.StyleController = this.readOnlyController;
            this.lblCopyright.TabIndex = 14;
            this.lblCopyright.Text = "Codice usufruito in licenza d\'uso per accesso al sistema Web AlmaWorks295";
            // 
            // lblConcesso
            // 
            this.lblConcesso.Appearance.Options.UseTextOptions = true;
            this.lblConcesso.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblConcesso.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblConcesso.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConcesso.Location = new System.Drawing.Point(8, 178);
            this.lblConcesso.Name = "lblConcesso";
            this.lblConcesso.Size = new System.Drawing.Size(221, 86);
            this.lblConcesso.StyleController = this.readOnlyController;
            this.lblConcesso.TabIndex = 15;
            this.lblConcesso.Text = "...";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnConferma);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 301);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(233, 31);
            this.pnlBottom.TabIndex = 0;
            // 
            // FrmInformazione
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(233, 332);
            this.Controls.Add(this.lblRealizzatoDa);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblEvvotro);
            this.Controls.Add(this.lblPer);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblConcesso);
            this.Controls.Add(this.lblAlma);
            this.Controls.Add(this.lblLicenza);
            this.Controls.Add(this.lblVersione);
            this.Controls.Add(this.lblTitolo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "FrmInformazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informazioni su ";
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readOnlyController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultLookAndFeel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
