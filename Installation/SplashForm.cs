/*
 * Shows a startup window with the application title and version, the licensee and the trial
 * status, then closes it after a timer interval. The constructor builds the controls and swaps in
 * the logo image. The Load handler fills the license text through UpdateLicenseInfo and then
 * starts closeTimer, whose first Tick stops the timer and closes the form. The timer is created
 * outside the designer's components container, so Dispose releases it separately.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Installation
{
	/// <summary>
	/// Borderless splash window showing product, archive version and licensee details; it closes
	/// itself once the close timer first ticks.
	/// </summary>
	public class SplashForm : BaseForm
	{
		private IContainer components;

		private LabelControl licensedToLabel;

		private LabelControl customerLabel;

		private LabelControl footerLabel;

		private Label trialLabel;

		private Label logoLabel;

		private Label titleLabel;

		/// <summary>
		/// Created in the constructor and owned by this form; it is not added to components, so
		/// Dispose must release it directly.
		/// </summary>
		private readonly Timer closeTimer;

		public SplashForm()
		{
			this.InitializeComponent();
			// Replaces the logo image that InitializeComponent set from the form resources, so
			// this must run after InitializeComponent.
			this.logoLabel.Image = (Image)VersionInfo.ImageLoader.LoadImage(VersionInfo.ImageLoader.DefaultImages, ResourceDataReader.ReadPackedString(3862));
			this.closeTimer = new Timer();
		}

		public void UpdateLicenseInfo()
		{
			// The format string receives three values in order: application name, full application
			// version and archive version.
			this.titleLabel.Text = string.Format(ResourceDataReader.ReadPackedString(121437), VersionInfo.DefaultSettings.ApplicationName, VersionInfo.DefaultSettings.ApplicationFullVersion, ArchiveRegistry.VersioneArchivio);
			// Whether the trial label shows depends on whether the copy is a trial; the licensee
			// labels show only for an active licence.
			LicenseInfo licenseInfos = VersionInfo.ActivationSettings;
			// The licensee text is built whether or not the licence is active; lines below only
			// decide whether it is visible.
			this.customerLabel.Text = string.Format(ResourceDataReader.ReadPackedString(121213), licenseInfos.RagioneSociale, licenseInfos.PartitaIva);
			if (licenseInfos.IsVersioneTrial)
			{
				this.trialLabel.Visible = EmbeddedData2.ReadInt32(94007) != 0;
				// The days-left count is written only in the trial branch; otherwise the label
				// keeps the text set in InitializeComponent.
				this.trialLabel.Text = string.Format(ResourceDataReader.ReadPackedString(12641), licenseInfos.DaysLeft);
			}
			else
			{
				this.trialLabel.Visible = EmbeddedData2.ReadInt32(94011) != 0;
			}
			this.licensedToLabel.Visible = licenseInfos.IsActive;
			this.customerLabel.Visible = licenseInfos.IsActive;
		}

		private void SplashForm_Load(object sender, EventArgs e)
		{
			// License text is filled before the timer starts, so it is in place when the form
			// first paints.
			this.UpdateLicenseInfo();
			this.closeTimer.Interval = EmbeddedData2.ReadInt32(94015);
			// The handler is attached inside Load rather than in InitializeComponent, so the tick
			// can only arrive after the license text is in place.
			this.closeTimer.Tick += this.CloseTimer_Tick;
			this.closeTimer.Start();
		}

		private void CloseTimer_Tick(object sender, EventArgs e)
		{
			// The first tick closes the form, so the timer's interval is the time the splash stays
			// up.
			this.closeTimer.Stop();
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			if (disposing)
			{
				// Stopping the timer in CloseTimer_Tick is not enough to release it, so it is
				// disposed here with the form.
				this.closeTimer.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout values come from EmbeddedData2 and texts from ResourceDataReader. The style
		/// controllers are wrapped in BeginInit and EndInit, and layout is suspended, so their
		/// appearance settings are applied together once EndInit runs.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
			this.titleLabel = new Label();
			this.licensedToLabel = new LabelControl();
			this.customerLabel = new LabelControl();
			this.footerLabel = new LabelControl();
			this.trialLabel = new Label();
			this.logoLabel = new Label();
			((System.ComponentModel.ISupportInitialize)this.FieldStyleController).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LabelStyleController2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.FontStyleController).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ItemStyleController).BeginInit();
			base.SuspendLayout();
			this.FieldStyleController.AppearanceDisabled.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(94019), EmbeddedData2.ReadInt32(94023), EmbeddedData2.ReadInt32(94027));
			this.FieldStyleController.AppearanceDisabled.ForeColor = Color.Pink;
			this.FieldStyleController.AppearanceDisabled.Options.UseBackColor = EmbeddedData2.ReadInt32(94031) != 0;
			this.FieldStyleController.AppearanceDisabled.Options.UseForeColor = EmbeddedData2.ReadInt32(94035) != 0;
			this.FieldStyleController.AppearanceReadOnly.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(94039), EmbeddedData2.ReadInt32(94043), EmbeddedData2.ReadInt32(94047));
			this.FieldStyleController.AppearanceReadOnly.Options.UseBackColor = EmbeddedData2.ReadInt32(94051) != 0;
			this.LabelStyleController2.Appearance.ForeColor = Color.Red;
			this.LabelStyleController2.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(94055) != 0;
			this.FontStyleController.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(94059), EmbeddedData2.ReadInt32(94063), EmbeddedData2.ReadInt32(94067));
			this.FontStyleController.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(94071) != 0;
			this.FontStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(94075) != 0;
			this.ItemStyleController.Appearance.ForeColor = Color.Black;
			this.ItemStyleController.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(94079) != 0;
			this.titleLabel.Dock = (DockStyle)EmbeddedData2.ReadInt32(94083);
			this.titleLabel.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(94087), (FontStyle)EmbeddedData2.ReadInt32(94091), (GraphicsUnit)EmbeddedData2.ReadInt32(94095), (byte)EmbeddedData2.ReadInt32(94099));
			this.titleLabel.Location = new Point(EmbeddedData2.ReadInt32(94103), EmbeddedData2.ReadInt32(94107));
			this.titleLabel.Name = ResourceDataReader.ReadPackedString(120286);
			this.titleLabel.Size = new Size(EmbeddedData2.ReadInt32(94111), EmbeddedData2.ReadInt32(94115));
			this.titleLabel.TabIndex = EmbeddedData2.ReadInt32(94119);
			this.titleLabel.Text = ResourceDataReader.ReadPackedString(120309);
			this.titleLabel.TextAlign = (ContentAlignment)EmbeddedData2.ReadInt32(94123);
			this.licensedToLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(94127) != 0;
			this.licensedToLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(94131);
			this.licensedToLabel.Appearance.TextOptions.VAlignment = (VertAlignment)EmbeddedData2.ReadInt32(94135);
			this.licensedToLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(94139);
			this.licensedToLabel.Location = new Point(EmbeddedData2.ReadInt32(94143), EmbeddedData2.ReadInt32(94147));
			this.licensedToLabel.Name = ResourceDataReader.ReadPackedString(13320);
			this.licensedToLabel.Size = new Size(EmbeddedData2.ReadInt32(94151), EmbeddedData2.ReadInt32(94155));
			this.licensedToLabel.StyleController = this.LabelStyleController2;
			this.licensedToLabel.TabIndex = EmbeddedData2.ReadInt32(94159);
			this.licensedToLabel.Text = ResourceDataReader.ReadPackedString(13349);
			this.customerLabel.Appearance.FontStyleDelta = (FontStyle)EmbeddedData2.ReadInt32(94163);
			this.customerLabel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(94167) != 0;
			this.customerLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(94171) != 0;
			this.customerLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(94175);
			this.customerLabel.Appearance.TextOptions.VAlignment = (VertAlignment)EmbeddedData2.ReadInt32(94179);
			this.customerLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(94183);
			this.customerLabel.Location = new Point(EmbeddedData2.ReadInt32(94187), EmbeddedData2.ReadInt32(94191));
			this.customerLabel.Name = ResourceDataReader.ReadPackedString(120324);
			this.customerLabel.Size = new Size(EmbeddedData2.ReadInt32(94195), EmbeddedData2.ReadInt32(94199));
			this.customerLabel.StyleController = this.LabelStyleController2;
			this.customerLabel.TabIndex = EmbeddedData2.ReadInt32(94203);
			this.customerLabel.Text = ResourceDataReader.ReadPackedString(12998);
			this.footerLabel.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(94207) != 0;
			this.footerLabel.Appearance.TextOptions.HAlignment = (HorzAlignment)EmbeddedData2.ReadInt32(94211);
			this.footerLabel.Appearance.TextOptions.VAlignment = (VertAlignment)EmbeddedData2.ReadInt32(94215);
			this.footerLabel.AutoSizeMode = (LabelAutoSizeMode)EmbeddedData2.ReadInt32(94219);
			this.footerLabel.Dock = (DockStyle)EmbeddedData2.ReadInt32(94223);
			this.footerLabel.Location = new Point(EmbeddedData2.ReadInt32(94227), EmbeddedData2.ReadInt32(94231));
			this.footerLabel.Name = ResourceDataReader.ReadPackedString(120955);
			this.footerLabel.Size = new Size(EmbeddedData2.ReadInt32(94235), EmbeddedData2.ReadInt32(94239));
			this.footerLabel.StyleController = this.LabelStyleController2;
			this.footerLabel.TabIndex = EmbeddedData2.ReadInt32(94243);
			this.footerLabel.Text = ResourceDataReader.ReadPackedString(120980);
			this.trialLabel.Dock = (DockStyle)EmbeddedData2.ReadInt32(94247);
			this.trialLabel.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(94251), (FontStyle)EmbeddedData2.ReadInt32(94255), (GraphicsUnit)EmbeddedData2.ReadInt32(94259), (byte)EmbeddedData2.ReadInt32(94263));
			this.trialLabel.Location = new Point(EmbeddedData2.ReadInt32(94267), EmbeddedData2.ReadInt32(94271));
			this.trialLabel.Name = ResourceDataReader.ReadPackedString(121486);
			this.trialLabel.Size = new Size(EmbeddedData2.ReadInt32(94275), EmbeddedData2.ReadInt32(94279));
			this.trialLabel.TabIndex = EmbeddedData2.ReadInt32(94283);
			this.trialLabel.Text = ResourceDataReader.ReadPackedString(13558);
			this.trialLabel.TextAlign = (ContentAlignment)EmbeddedData2.ReadInt32(94287);
			this.logoLabel.Dock = (DockStyle)EmbeddedData2.ReadInt32(94291);
			this.logoLabel.Font = new Font(ResourceDataReader.ReadPackedString(120345), EmbeddedData2.ReadSingle(94295), (FontStyle)EmbeddedData2.ReadInt32(94299), (GraphicsUnit)EmbeddedData2.ReadInt32(94303), (byte)EmbeddedData2.ReadInt32(94307));
			this.logoLabel.ForeColor = Color.Blue;
			this.logoLabel.Image = (Image)resources.GetObject(ResourceDataReader.ReadPackedString(120360));
			this.logoLabel.Location = new Point(EmbeddedData2.ReadInt32(94311), EmbeddedData2.ReadInt32(94315));
			this.logoLabel.Name = ResourceDataReader.ReadPackedString(13731);
			this.logoLabel.Size = new Size(EmbeddedData2.ReadInt32(94319), EmbeddedData2.ReadInt32(94323));
			this.logoLabel.TabIndex = EmbeddedData2.ReadInt32(94327);
			base.Appearance.BackColor = Color.White;
			base.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(94331) != 0;
			base.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(94335) != 0;
			base.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(94339);
			base.ClientSize = new Size(EmbeddedData2.ReadInt32(94343), EmbeddedData2.ReadInt32(94347));
			base.Controls.Add(this.trialLabel);
			base.Controls.Add(this.footerLabel);
			base.Controls.Add(this.licensedToLabel);
			base.Controls.Add(this.customerLabel);
			base.Controls.Add(this.titleLabel);
			base.Controls.Add(this.logoLabel);
			base.FormBorderStyle = (FormBorderStyle)EmbeddedData2.ReadInt32(94351);
			base.Name = ResourceDataReader.ReadPackedString(121503);
			base.Padding = new Padding(EmbeddedData2.ReadInt32(94355), EmbeddedData2.ReadInt32(94359), EmbeddedData2.ReadInt32(94363), EmbeddedData2.ReadInt32(94367));
			this.Text = "";
			base.Load += this.SplashForm_Load;
			((System.ComponentModel.ISupportInitialize)this.FieldStyleController).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LabelStyleController2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.FontStyleController).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ItemStyleController).EndInit();
			base.ResumeLayout(EmbeddedData2.ReadInt32(94371) != 0);
		}
	}
}
