/*
 * A license page for the installation wizard that shows the holder name, VAT number and key from
 * VersionInfo.ActivationSettings. It offers a button to deactivate and one to register.
 * RefreshLicense and a successful registration both fill the labels through ShowLicense. A
 * completed registration also raises StatusChanged so listeners can react. A successful
 * deactivation ends the whole process instead of updating the page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace Installation
{
    public class LicenseDetailsControl : WizardPageBase
    {
        private IContainer components;
        private FolderBrowserDialog folderBrowserDialog;
        private OpenFileDialog openFileDialog;
        private SimpleButton deactivateButton;
        private TitledPanel customerPanel;
        private LabelControl vatNumberValueLabel;
        private LabelControl vatNumberCaptionLabel;
        private LabelControl customerValueLabel;
        private LabelControl customerCaptionLabel;
        private LabelControl imageLabel;
        private LabelControl keyValueLabel;
        private LabelControl keyCaptionLabel;
        private SimpleButton registerButton;
        private LabelControl trialLabel;
        private LabelControl trialMessageLabel;
        private XtraScrollableControl scrollPanel;

        /// <summary>
        /// Raised only from OnRegisterButtonClick, after the activation dialog returns OK and the
        /// license reports itself active.
        /// </summary>
        public event EventHandler<EventArgs> StatusChanged;

        public LicenseDetailsControl()
        {
            InitializeComponent();
            stepTitle = UiStrings.CtrlLicenza;
        }

        public void OnStatusChanged(EventArgs e)
        {
            if (StatusChanged != null)
            {
                StatusChanged(this, e);
            }
        }

        public override void RefreshLicense()
        {
            ShowLicense(VersionInfo.ActivationSettings);
        }

        private void ShowLicense(LicenseInfo info)
        {
            customerValueLabel.Text = info.RagioneSociale;
            vatNumberValueLabel.Text = info.PartitaIva;
            keyValueLabel.Text = info.Chiave;
            // The deactivate button is shown when the expiring-version flag, as 0 or 1, equals an
            // integer read from embedded data.
            deactivateButton.Visible = (info.IsVersioneAScadenza ? 1 : 0) == EmbeddedData2.ReadInt32(2972);
            registerButton.Visible = info.IsVersioneAScadenza;
            // Trial text and its labels are shown only when the license is a trial and VersionInfo
            // allows the trial message. Otherwise only the label visibility is reset, from other
            // embedded values.
            if (info.IsVersioneTrial && VersionInfo.ShowMessageLicenzaTrial)
            {
                trialLabel.Visible = EmbeddedData2.ReadInt32(2976) != 0;
                // The packed format string receives the remaining days as its first argument.
                trialLabel.Text = string.Format(ResourceDataReader.ReadPackedString(12641), info.DaysLeft);
                trialMessageLabel.Visible = EmbeddedData2.ReadInt32(2980) != 0;
                trialMessageLabel.Text = string.Format(TrialMessages.TestoTrialInfo, info.GiorniTrial);
                return;
            }
            trialLabel.Visible = EmbeddedData2.ReadInt32(2984) != 0;
            trialMessageLabel.Visible = EmbeddedData2.ReadInt32(2988) != 0;
        }

        private void OnDeactivateButtonClick(object sender, EventArgs e)
        {
            if (DialogResult.Yes == (DialogResult)Notifier.Ask(CommandLabels.DisattivaLicenza))
            {
                Cursor.Current = Cursors.WaitCursor;
                if (LicenseActivator.Deactivate(VersionInfo.ActivationSettings))
                {
                    // Exiting with code 1 ends the process, so the cursor reset below is skipped
                    // on success.
                    Environment.Exit(1);
                }
                // Reached when the user confirmed but Deactivate returned false, so the wait
                // cursor is cleared.
                Cursor.Current = Cursors.Default;
            }
        }

        private void OnRegisterButtonClick(object sender, EventArgs e)
        {
            using (LicenseActivationForm activationForm = new LicenseActivationForm())
            {
                LicenseInfo licenzaInfo = VersionInfo.ActivationSettings;
                activationForm.SetLicense(licenzaInfo);
                if (DialogResult.OK == activationForm.ShowDialog())
                {
                    // IsActive is read on the object taken before the dialog opened. If it is
                    // false, nothing is redrawn and no event fires.
                    if (licenzaInfo.IsActive)
                    {
                        this.ShowLicense(licenzaInfo);
                        this.OnStatusChanged(new EventArgs());
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Style controllers and layout stay suspended while every property is set. They are
        /// resumed in reverse order at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager ComponentResourceManager = new ComponentResourceManager(typeof(LicenseDetailsControl));
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.openFileDialog = new OpenFileDialog();
            this.deactivateButton = new SimpleButton();
            this.customerPanel = new TitledPanel();
            this.keyValueLabel = new LabelControl();
            this.keyCaptionLabel = new LabelControl();
            this.imageLabel = new LabelControl();
            this.vatNumberValueLabel = new LabelControl();
            this.vatNumberCaptionLabel = new LabelControl();
            this.customerValueLabel = new LabelControl();
            this.customerCaptionLabel = new LabelControl();
            this.registerButton = new SimpleButton();
            this.trialLabel = new LabelControl();
            this.trialMessageLabel = new LabelControl();
            this.scrollPanel = new XtraScrollableControl();
            this.FieldStyleController.BeginInit();
            this.FontStyleController.BeginInit();
            this.ItemStyleController.BeginInit();
            this.LabelStyleController2.BeginInit();
            this.customerPanel.BeginInit();
            this.customerPanel.SuspendLayout();
            this.scrollPanel.SuspendLayout();
            base.SuspendLayout();
            this.FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(190, 190, 190);
            this.FieldStyleController.AppearanceDisabled.ForeColor = Color.FromArgb(112, 111, 110);
            this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = true;
            this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = true;
            this.FieldStyleController.AppearanceReadOnly.BackColor = Color.WhiteSmoke;
            this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.FontStyleController.Appearance.ForeColor = Color.FromArgb(50, 66, 85);
            this.FontStyleController.Appearance.Options.UseFont = true;
            this.FontStyleController.Appearance.Options.UseForeColor = true;
            this.ItemStyleController.Appearance.ForeColor = Color.Black;
            this.ItemStyleController.Appearance.Options.UseForeColor = true;
            this.LabelStyleController2.Appearance.ForeColor = Color.FromArgb(30, 30, 30);
            this.LabelStyleController2.Appearance.Options.UseForeColor = true;
            this.openFileDialog.FileName = "";
            this.deactivateButton.ImageOptions.Location = ImageLocation.Default;
            this.deactivateButton.Location = new Point(690, 2);
            this.deactivateButton.Name = "ResetLicenzaButtonResetLicenzaButton        ptionsLicenza.ResetLicenzaButton";
            this.deactivateButton.Size = new Size(27, 27);
            this.deactivateButton.TabIndex = 13;
            this.deactivateButton.Text = "simpleButton1";
            this.deactivateButton.ToolTip = "AA";
            this.deactivateButton.Click += new EventHandler(this.OnDeactivateButtonClick);
            this.customerPanel.BorderStyle = BorderStyles.NoBorder;
            this.customerPanel.Controls.Add(this.keyValueLabel);
            this.customerPanel.Controls.Add(this.keyCaptionLabel);
            this.customerPanel.Controls.Add(this.imageLabel);
            this.customerPanel.Controls.Add(this.vatNumberValueLabel);
            this.customerPanel.Controls.Add(this.vatNumberCaptionLabel);
            this.customerPanel.Controls.Add(this.customerValueLabel);
            this.customerPanel.Controls.Add(this.customerCaptionLabel);
            this.customerPanel.Controls.Add(this.deactivateButton);
            this.customerPanel.Location = new Point(1, 5);
            this.customerPanel.Name = "clientePanel";
            this.customerPanel.PanelLineStyleController = null;
            this.customerPanel.Size = new Size(724, 185);
            this.customerPanel.TabIndex = 9;
            this.customerPanel.Title = "";
            this.customerPanel.TitleStyleController = null;
            this.customerPanel.UseDefaultStyle = false;
            this.keyValueLabel.Appearance.Options.UseTextOptions = true;
            this.keyValueLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.keyValueLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.keyValueLabel.Location = new Point(111, 102);
            this.keyValueLabel.Name = "ChiaveValore";
            this.keyValueLabel.Size = new Size(579, 20);
            this.keyValueLabel.StyleController = this.LabelStyleController2;
            this.keyValueLabel.TabIndex = 27;
            this.keyCaptionLabel.Appearance.Options.UseTextOptions = true;
            this.keyCaptionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.keyCaptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.keyCaptionLabel.Location = new Point(111, 81);
            this.keyCaptionLabel.Name = "ChiaveEtichetta";
            this.keyCaptionLabel.Size = new Size(60, 20);
            this.keyCaptionLabel.StyleController = this.LabelStyleController2;
            this.keyCaptionLabel.TabIndex = 26;
            this.keyCaptionLabel.Text = "ChiaveEtichetta";
            this.imageLabel.AllowHtmlString = true;
            this.imageLabel.Appearance.BackColor = Color.White;
            this.imageLabel.Appearance.BorderColor = Color.Silver;
            this.imageLabel.Appearance.Font = new Font("Tahoma", 10f);
            this.imageLabel.Appearance.Image = ImageResources5.UserGrande;
            this.imageLabel.Appearance.Options.UseBackColor = true;
            this.imageLabel.Appearance.Options.UseBorderColor = true;
            this.imageLabel.Appearance.Options.UseFont = true;
            this.imageLabel.Appearance.Options.UseImage = true;
            this.imageLabel.Appearance.Options.UseTextOptions = true;
            this.imageLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Default;
            this.imageLabel.Appearance.TextOptions.VAlignment = VertAlignment.Default;
            this.imageLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.imageLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.imageLabel.BorderStyle = BorderStyles.Simple;
            this.imageLabel.ImageAlignToText = ImageAlignToText.TopLeft;
            this.imageLabel.Location = new Point(15, 29);
            this.imageLabel.Name = "Image";
            this.imageLabel.Padding = new Padding(17, 10, 17, 10);
            this.imageLabel.Size = new Size(75, 88);
            this.imageLabel.TabIndex = 25;
            this.vatNumberValueLabel.Appearance.Options.UseTextOptions = true;
            this.vatNumberValueLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.vatNumberValueLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.vatNumberValueLabel.Location = new Point(111, 60);
            this.vatNumberValueLabel.Name = "OptionsLicenza.PartitaIvaValore";
            this.vatNumberValueLabel.Size = new Size(579, 20);
            this.vatNumberValueLabel.StyleController = this.LabelStyleController2;
            this.vatNumberValueLabel.TabIndex = 24;
            this.vatNumberCaptionLabel.Appearance.Options.UseTextOptions = true;
            this.vatNumberCaptionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.vatNumberCaptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.vatNumberCaptionLabel.Location = new Point(111, 39);
            this.vatNumberCaptionLabel.Name = "OptionsLicenza.PartitaIvaEtichetta";
            this.vatNumberCaptionLabel.Size = new Size(60, 20);
            this.vatNumberCaptionLabel.StyleController = this.LabelStyleController2;
            this.vatNumberCaptionLabel.TabIndex = 23;
            this.vatNumberCaptionLabel.Text = "OptionsLicenza.PartitaIvaEtichetta";
            this.customerValueLabel.Appearance.Options.UseTextOptions = true;
            this.customerValueLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.customerValueLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.customerValueLabel.Location = new Point(111, 18);
            this.customerValueLabel.Name = "OptionsLicenza.ClienteValore";
            this.customerValueLabel.Size = new Size(579, 20);
            this.customerValueLabel.StyleController = this.LabelStyleController2;
            this.customerValueLabel.TabIndex = 22;
            this.customerCaptionLabel.Appearance.Options.UseTextOptions = true;
            this.customerCaptionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.customerCaptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.customerCaptionLabel.Location = new Point(8, 4);
            this.customerCaptionLabel.Name = "OptionsLicenza.ClienteEtichetta";
            this.customerCaptionLabel.Size = new Size(662, 20);
            this.customerCaptionLabel.StyleController = this.LabelStyleController2;
            this.customerCaptionLabel.TabIndex = 21;
            this.customerCaptionLabel.Text = "OptionsLicenza.ClienteEtichetta";
            this.registerButton.ImageOptions.Location = ImageLocation.Default;
            this.registerButton.Location = new Point(690, 31);
            this.registerButton.Name = "OptionsLicenza.CaricaLicenzaButton";
            this.registerButton.Size = new Size(27, 27);
            this.registerButton.TabIndex = 15;
            this.registerButton.Text = "CaricaLicenza";
            this.registerButton.ToolTip = "Registra";
            this.registerButton.Click += new EventHandler(this.OnRegisterButtonClick);
            this.trialLabel.Appearance.FontStyleDelta = FontStyle.Bold;
            this.trialLabel.Appearance.Options.UseFont = true;
            this.trialLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.trialLabel.Location = new Point(0, 0);
            this.trialLabel.Name = "EtichettaTrial";
            this.trialLabel.Size = new Size(340, 23);
            this.trialLabel.StyleController = this.LabelStyleController2;
            this.trialLabel.TabIndex = 28;
            this.trialLabel.Text = "OptionsLicenza.EtichettaTrial";
            this.trialMessageLabel.Appearance.Options.UseTextOptions = true;
            this.trialMessageLabel.Appearance.TextOptions.VAlignment = VertAlignment.Default;
            this.trialMessageLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.trialMessageLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.trialMessageLabel.Location = new Point(1, 195);
            this.trialMessageLabel.Name = "MessaggioTrial";
            this.trialMessageLabel.Size = new Size(722, 103);
            this.trialMessageLabel.StyleController = this.LabelStyleController2;
            this.trialMessageLabel.TabIndex = 29;
            this.trialMessageLabel.Text = ComponentResourceManager.GetString("OptionsLicenza.MessaggioTrial");
            this.scrollPanel.Controls.Add(this.trialLabel);
            this.scrollPanel.Controls.Add(this.registerButton);
            this.scrollPanel.Controls.Add(this.customerPanel);
            this.scrollPanel.Controls.Add(this.trialMessageLabel);
            this.scrollPanel.Dock = DockStyle.Fill;
            this.scrollPanel.Location = new Point(0, 0);
            this.scrollPanel.Name = "xtraScrollableControl1";
            this.scrollPanel.Size = new Size(724, 307);
            this.scrollPanel.TabIndex = 30;
            base.Appearance.BackColor = System.Drawing.Color.White;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.scrollPanel);
            this.Name = "OptionsLicenza";
            base.Size = new Size(726, 309);
            this.FieldStyleController.EndInit();
            this.FontStyleController.EndInit();
            this.ItemStyleController.EndInit();
            this.LabelStyleController2.EndInit();
            this.customerPanel.EndInit();
            this.customerPanel.ResumeLayout(false);
            this.customerPanel.PerformLayout();
            this.scrollPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
