/*
 * Shows a borderless splash form. Its Load handler fills the version, licence and trial labels
 * from ApplicationInfo and DataStoreManager, then starts a three-second timer whose tick closes
 * the form. LoadData can also be called on its own.
 */
using Applicazione.Biz;
using static Applicazione.Global.Core;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Applicazione.Forms
{
    /// <summary>
    /// Borderless and without a close button, the form is closed in this class only by timer_Tick
    /// calling Close.
    /// </summary>
    public class FrmSplash : FrmBase
    {
        /// <summary>
        /// Never assigned in this class, so it stays null and Dispose skips its branch.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblVersione;
        private DevExpress.XtraEditors.LabelControl lblLicenziatoA;
        private DevExpress.XtraEditors.LabelControl lblLicenza;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        private System.Windows.Forms.Label lblTrial;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the tick handler can close the
        /// form directly.
        /// </summary>
        private readonly Timer timer = new Timer();
        public FrmSplash()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, which sets a different resource image on the same
            // label.
            this.lblTitolo.Image = ResourceContainer.GetImmagine(ResourceContainer.ResExternal, "Applicazione.SplashBg.gif");
        }

        /// <summary>
        /// Reads ApplicationInfo and DataStoreManager on every call, so calling it again refreshes
        /// the labels; it does not touch the timer, so calling it alone never schedules a close.
        /// </summary>
        public void LoadData()
        {
            // Yields "<name> <full version> - Dati <archive version>".
            this.lblVersione.Text = string.Format("{0} {1} - Dati {2}", new object[]
            {
                ApplicationInfo.ApplicationName,
                ApplicationInfo.ApplicationFullVersion,
                DataStoreManager.VersioneArchivio
            });
            Activation.ActivationInfo activationInfo = ApplicationInfo.ActivationInfo;
            // A company name "ABC" with tax code "123" gives "ABC (123)".
            this.lblLicenza.Text = $"{activationInfo.RagioneSociale} ({activationInfo.PartitaIva})";
            if (activationInfo.IsVersioneTrial)
            {
                // With zero days left the trial label stays hidden, even though its text is still
                // set.
                this.lblTrial.Visible = (activationInfo.DaysLeft != 0);
                // A DaysLeft of 5 gives "Rimangono 5 giorni al termine della prova"; any nonzero
                // count makes the label visible.
                this.lblTrial.Text = $"Rimangono {activationInfo.DaysLeft} giorni al termine della prova";
            }
            else
            {
                this.lblTrial.Visible = false;
            }
            // Both licence-holder labels depend only on IsActive, whatever the trial branch set.
            this.lblLicenziatoA.Visible = activationInfo.IsActive;
            this.lblLicenza.Visible = activationInfo.IsActive;
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            this.LoadData();
            // The tick closes the form about 3000 ms after loading.
            this.timer.Interval = 3000;
            // The handler is attached in Load rather than in the constructor, so the countdown
            // starts only once the form is being shown.
            this.timer.Tick += new EventHandler(this.timer_Tick);
            this.timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // A Windows Forms timer keeps raising Tick until stopped, so stopping it first keeps a
            // later tick from calling Close again during closing.
            this.timer.Stop();
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The timer comes from a field initializer and is not added to components, so it
                // has to be disposed here on its own.
                this.timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.StyleController controlStyle = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController controlStyleDisabled = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Gives red text; lblLicenziatoA, lblLicenza and lblCopyright all take their colour from
        /// it through StyleController.
        /// </summary>
        private DevExpress.XtraEditors.StyleController controlStyleLabel = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController controlStyleLinkLabel = new DevExpress.XtraEditors.StyleController();
        /// <summary>
        /// Builds the fixed 252×143 borderless layout and wires the Load handler at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Applicazione.Forms.FrmSplash));
            this.lblVersione = new System.Windows.Forms.Label();
            this.lblLicenziatoA = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenza = new DevExpress.XtraEditors.LabelControl();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.lblTrial = new System.Windows.Forms.Label();
            this.lblTitolo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.controlStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlStyleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlStyleLinkLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlStyleDisabled)).BeginInit();
            this.SuspendLayout();
            // 
            // controlStyle
            // 
            this.controlStyle.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.controlStyle.AppearanceDisabled.ForeColor = System.Drawing.Color.Pink;
            this.controlStyle.AppearanceDisabled.Options.UseBackColor = true;
            this.controlStyle.AppearanceDisabled.Options.UseForeColor = true;
            this.controlStyle.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.controlStyle.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // controlStyleLabel
            // 
            this.controlStyleLabel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.controlStyleLabel.Appearance.Options.UseForeColor = true;
            // 
            // controlStyleLinkLabel
            // 
            this.controlStyleLinkLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(90, 123, 203);
            this.controlStyleLinkLabel.Appearance.Options.UseFont = true;
            this.controlStyleLinkLabel.Appearance.Options.UseForeColor = true;
            // 
            // controlStyleDisabled
            // 
            this.controlStyleDisabled.Appearance.ForeColor = System.Drawing.Color.Black;
            this.controlStyleDisabled.Appearance.Options.UseForeColor = true;
            // 
            // lblVersione
            // 
            this.lblVersione.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblVersione.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersione.Location = new System.Drawing.Point(3, 106);
            this.lblVersione.Name = "lblVersione";
            this.lblVersione.Size = new System.Drawing.Size(246, 18);
            this.lblVersione.TabIndex = 1;
            this.lblVersione.Text = "Versione";
            this.lblVersione.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLicenziatoA
            // 
            this.lblLicenziatoA.Appearance.Options.UseTextOptions = true;
            this.lblLicenziatoA.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLicenziatoA.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblLicenziatoA.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLicenziatoA.Location = new System.Drawing.Point(80, 87);
            this.lblLicenziatoA.Name = "lblLicenziatoA";
            this.lblLicenziatoA.Size = new System.Drawing.Size(92, 13);
            this.lblLicenziatoA.StyleController = this.controlStyleLabel;
            this.lblLicenziatoA.TabIndex = 2;
            this.lblLicenziatoA.Text = "Licenziato a:";
            // 
            // lblLicenza
            // 
            this.lblLicenza.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblLicenza.Appearance.Options.UseFont = true;
            this.lblLicenza.Appearance.Options.UseTextOptions = true;
            this.lblLicenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLicenza.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblLicenza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLicenza.Location = new System.Drawing.Point(80, 99);
            this.lblLicenza.Name = "lblLicenza";
            this.lblLicenza.Size = new System.Drawing.Size(92, 14);
            this.lblLicenza.StyleController = this.controlStyleLabel;
            this.lblLicenza.TabIndex = 3;
            this.lblLicenza.Text = "labelControl1";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Appearance.Options.UseTextOptions = true;
            this.lblCopyright.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCopyright.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCopyright.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCopyright.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCopyright.Location = new System.Drawing.Point(3, 124);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(246, 16);
            this.lblCopyright.StyleController = this.controlStyleLabel;
            this.lblCopyright.TabIndex = 6;
            this.lblCopyright.Text = "labelControl1";
            // 
            // lblTrial
            // 
            this.lblTrial.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTrial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrial.Location = new System.Drawing.Point(3, 76);
            this.lblTrial.Name = "lblTrial";
            this.lblTrial.Size = new System.Drawing.Size(246, 18);
            this.lblTrial.TabIndex = 7;
            this.lblTrial.Text = "Trial: ";
            this.lblTrial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitolo
            // 
            this.lblTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitolo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitolo.ForeColor = System.Drawing.Color.Blue;
            this.lblTitolo.Image = ((System.Drawing.Image)(resources.GetObject("lblTitolo.Image")));
            this.lblTitolo.Location = new System.Drawing.Point(3, 3);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(246, 73);
            this.lblTitolo.TabIndex = 0;
            // 
            // FrmSplash
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(252, 143);
            this.Controls.Add(this.lblTrial);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblLicenziatoA);
            this.Controls.Add(this.lblLicenza);
            this.Controls.Add(this.lblVersione);
            this.Controls.Add(this.lblTitolo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSplash";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.controlStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlStyleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlStyleLinkLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlStyleDisabled)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
