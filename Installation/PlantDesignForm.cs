/*
 * A dialog that hosts six plant-design pages stacked in one panel and shows one of them for a
 * given quote document. LoadPlant picks the page from the plant's installation type, gives it the
 * document, stores it in currentPage and sets the form title. Confirm and cancel events from any
 * page go to shared handlers that act on currentPage and then set DialogResult. LoadPlant must run
 * before the form is used, because most members read currentPage without a null check.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Installation
{
	public class PlantDesignForm : XtraForm
	{
		/// <summary>
		/// Stays null until LoadPlant runs; only OnFormLoad checks it for null.
		/// </summary>
		private WizardPage currentPage;

		private IContainer components;

		private XtraScrollableControl scrollPanel;

		private DevExpress.XtraEditors.PanelControl PageContainer;

		private PlantSetupPage plantSetupPage;

		private TvPage tvPage;

		private PlantStepPage plantStepPage;

		private PlantWizardPage plantWizardPage;

		private InstallationPage installationPage;

		private SystemPage systemPage;

		public PlantDesignForm()
		{
			InitializeComponent();
			// Each page is prepared once, right after InitializeComponent creates it; none
			// receives a document until LoadPlant.
			plantSetupPage.ResetPage();
			tvPage.InitializePage();
			plantStepPage.OnLoadItems();
			plantWizardPage.InitializePages();
			installationPage.LoadPages();
			// All six pages share the same two handlers, which ignore sender and always act on
			// currentPage.
			plantSetupPage.Confirmed += OnPageConfirmed;
			plantSetupPage.Cancelled += OnPageCancelled;
			tvPage.Confirmed += OnPageConfirmed;
			tvPage.Cancelled += OnPageCancelled;
			plantStepPage.Confirmed += OnPageConfirmed;
			plantStepPage.Cancelled += OnPageCancelled;
			plantWizardPage.Confirmed += OnPageConfirmed;
			plantWizardPage.Cancelled += OnPageCancelled;
			installationPage.Confirmed += OnPageConfirmed;
			installationPage.Cancelled += OnPageCancelled;
			systemPage.Confirmed += OnPageConfirmed;
			systemPage.Cancelled += OnPageCancelled;
			base.Icon = (VersionInfo.ImageLoader.LoadIcon(VersionInfo.ImageLoader.Source, ResourceDataReader.ReadPackedString(3798)));
		}

		/// <summary>
		/// Every page's visibility is first set from stored flags, and the selected page's
		/// visibility is then set again inside the switch.
		/// </summary>
		public void LoadPlant(QuoteDocument document)
		{
			((System.Windows.Forms.Control)plantSetupPage).Visible = (EmbeddedData2.ReadInt32(99643) != 0);
			((System.Windows.Forms.Control)tvPage).Visible = (EmbeddedData2.ReadInt32(99647) != 0);
			((System.Windows.Forms.Control)plantStepPage).Visible = (EmbeddedData2.ReadInt32(99651) != 0);
			((System.Windows.Forms.Control)plantWizardPage).Visible = (EmbeddedData2.ReadInt32(99655) != 0);
			((System.Windows.Forms.Control)installationPage).Visible = (EmbeddedData2.ReadInt32(99659) != 0);
			((System.Windows.Forms.Control)systemPage).Visible = (EmbeddedData2.ReadInt32(99663) != 0);
			// Runs before the switch, so the attach is done before any page is given the document.
			document.Impianto.ImpiantoWizard.Attach(document.Impianto);
			// Example: Sat selects tvPage and calls LoadDocument; FiberSat, Tv and any other value
			// fall to default and use plantSetupPage.
			switch (document.Impianto.TipoImpianto)
			{
			default:
				currentPage = plantSetupPage;
				((System.Windows.Forms.Control)plantSetupPage).Visible = (EmbeddedData2.ReadInt32(99691) != 0);
				plantSetupPage.LoadProject(document);
				break;
			case Plant.InstallationType.FiberTv:
				currentPage = plantWizardPage;
				((System.Windows.Forms.Control)plantWizardPage).Visible = (EmbeddedData2.ReadInt32(99679) != 0);
				plantWizardPage.SetDocument(document);
				break;
			case Plant.InstallationType.FiberFtth:
				currentPage = systemPage;
				((System.Windows.Forms.Control)systemPage).Visible = (EmbeddedData2.ReadInt32(99687) != 0);
				systemPage.LoadData(document);
				break;
			case Plant.InstallationType.Sat:
				currentPage = tvPage;
				((System.Windows.Forms.Control)tvPage).Visible = (EmbeddedData2.ReadInt32(99671) != 0);
				tvPage.LoadDocument(document);
				break;
			case Plant.InstallationType.FiberTvSat:
				currentPage = installationPage;
				((System.Windows.Forms.Control)installationPage).Visible = (EmbeddedData2.ReadInt32(99683) != 0);
				installationPage.BindDocument(document);
				break;
			case Plant.InstallationType.SatTv:
				currentPage = plantStepPage;
				((System.Windows.Forms.Control)plantStepPage).Visible = (EmbeddedData2.ReadInt32(99675) != 0);
				plantStepPage.BindWizard(document);
				break;
			}
			// The title comes from the same type value as the page choice, so both must be updated
			// together when a type is added.
			base.Text = GetTitle(document);
		}

		/// <summary>
		/// FiberSat and Tv get their own titles here even though LoadPlant sends them to
		/// plantSetupPage; an unlisted type gives an empty title.
		/// </summary>
		private string GetTitle(QuoteDocument document)
		{
			switch (document.Impianto.TipoImpianto)
			{
			case Plant.InstallationType.FiberTv:
				return Strings.ProgettazioneFibraTV;
			case Plant.InstallationType.FiberFtth:
				return Strings.ProgettazioneFibraFTTH;
			case Plant.InstallationType.Sat:
				return Strings.ProgettazioneSAT;
			case Plant.InstallationType.FiberTvSat:
				return Strings.ProgettazioneFibraTVSAT;
			case Plant.InstallationType.SatTv:
				return Strings.ProgettazioneSAT_TV;
			case Plant.InstallationType.FiberSat:
				return Strings.ProgettazioneFibraSAT;
			case Plant.InstallationType.Tv:
				return Strings.ProgettazioneTV;
			default:
				return string.Empty;
			}
		}

		/// <summary>
		/// Throws if LoadPlant has not set a page yet.
		/// </summary>
		public void Save()
		{
			currentPage.Save();
		}

		private void OnFormLoad(object sender, EventArgs e)
		{
			if (currentPage != null)
			{
				currentPage.Activate();
			}
		}

		private void OnPageCancelled(object sender, EventArgs e)
		{
			// The page's cancel step runs before DialogResult is set, since setting it closes a
			// modal form.
			currentPage.Cancel();
			base.DialogResult = (DialogResult)EmbeddedData2.ReadInt32(99695);
		}

		private void OnPageConfirmed(object sender, EventArgs e)
		{
			// Saving happens before DialogResult is set, for the same reason.
			currentPage.Save();
			base.DialogResult = (DialogResult)EmbeddedData2.ReadInt32(99699);
		}

		private void OnHelpRequested(object sender, HelpEventArgs e)
		{
			// Nothing opens when the current page has no help file.
			if (!string.IsNullOrEmpty(currentPage.HelpFile))
			{
				ExternalViewer.OpenFile(currentPage.HelpFile);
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
		/// The six pages are added to PageContainer, which sits in scrollPanel; layout stays
		/// suspended until every property is set, then resumes from the inner controls out to the
		/// form.
		/// </summary>
		private void InitializeComponent()
		{
			scrollPanel = new XtraScrollableControl();
			PageContainer = new DevExpress.XtraEditors.PanelControl();
			plantWizardPage = new PlantWizardPage();
			plantStepPage = new PlantStepPage();
			systemPage = new SystemPage();
			installationPage = new InstallationPage();
			tvPage = new TvPage();
			plantSetupPage = new PlantSetupPage();
			((System.Windows.Forms.Control)scrollPanel).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)PageContainer).BeginInit();
			((System.Windows.Forms.Control)PageContainer).SuspendLayout();
			base.SuspendLayout();
			((System.Windows.Forms.Control)scrollPanel).Controls.Add(PageContainer);
			((System.Windows.Forms.Control)scrollPanel).Dock = (DockStyle)EmbeddedData2.ReadInt32(99703);
			((System.Windows.Forms.Control)scrollPanel).Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(99707), EmbeddedData2.ReadInt32(99711));
			((System.Windows.Forms.Control)scrollPanel).Name = ResourceDataReader.ReadPackedString(13629);
			((System.Windows.Forms.Control)scrollPanel).Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(99715), EmbeddedData2.ReadInt32(99719));
			((System.Windows.Forms.Control)scrollPanel).TabIndex = EmbeddedData2.ReadInt32(99723);
			PageContainer.BorderStyle = (BorderStyles)EmbeddedData2.ReadInt32(99727);
			((System.Windows.Forms.Control)PageContainer).Controls.Add((System.Windows.Forms.Control)(object)plantWizardPage);
			((System.Windows.Forms.Control)PageContainer).Controls.Add((System.Windows.Forms.Control)(object)plantStepPage);
			((System.Windows.Forms.Control)PageContainer).Controls.Add((System.Windows.Forms.Control)(object)systemPage);
			((System.Windows.Forms.Control)PageContainer).Controls.Add((System.Windows.Forms.Control)installationPage);
			((System.Windows.Forms.Control)PageContainer).Controls.Add((System.Windows.Forms.Control)tvPage);
			((System.Windows.Forms.Control)PageContainer).Controls.Add((System.Windows.Forms.Control)plantSetupPage);
			((System.Windows.Forms.Control)PageContainer).Dock = (DockStyle)EmbeddedData2.ReadInt32(99731);
			((System.Windows.Forms.Control)PageContainer).Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(99735), EmbeddedData2.ReadInt32(99739));
			((System.Windows.Forms.Control)PageContainer).Name = ResourceDataReader.ReadPackedString(12062);
			((System.Windows.Forms.Control)PageContainer).Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(99743), EmbeddedData2.ReadInt32(99747));
			((System.Windows.Forms.Control)PageContainer).TabIndex = EmbeddedData2.ReadInt32(99751);
			((System.Windows.Forms.Control)(object)plantWizardPage).Dock = (DockStyle)EmbeddedData2.ReadInt32(99755);
			((System.Windows.Forms.Control)(object)plantWizardPage).Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(99759), EmbeddedData2.ReadInt32(99763));
			((System.Windows.Forms.Control)(object)plantWizardPage).Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(99767), EmbeddedData2.ReadInt32(99771), EmbeddedData2.ReadInt32(99775), EmbeddedData2.ReadInt32(99779));
			((System.Windows.Forms.Control)(object)plantWizardPage).Name = ResourceDataReader.ReadPackedString(125021);
			((System.Windows.Forms.Control)(object)plantWizardPage).Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(99783), EmbeddedData2.ReadInt32(99787));
			((System.Windows.Forms.Control)(object)plantWizardPage).TabIndex = EmbeddedData2.ReadInt32(99791);
			((System.Windows.Forms.Control)(object)plantStepPage).Dock = (DockStyle)EmbeddedData2.ReadInt32(99795);
			((System.Windows.Forms.Control)(object)plantStepPage).Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(99799), EmbeddedData2.ReadInt32(99803));
			((System.Windows.Forms.Control)(object)plantStepPage).Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(99807), EmbeddedData2.ReadInt32(99811), EmbeddedData2.ReadInt32(99815), EmbeddedData2.ReadInt32(99819));
			((System.Windows.Forms.Control)(object)plantStepPage).Name = ResourceDataReader.ReadPackedString(125056);
			((System.Windows.Forms.Control)(object)plantStepPage).Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(99823), EmbeddedData2.ReadInt32(99827));
			((System.Windows.Forms.Control)(object)plantStepPage).TabIndex = EmbeddedData2.ReadInt32(99831);
			((System.Windows.Forms.Control)(object)systemPage).Dock = (DockStyle)EmbeddedData2.ReadInt32(99835);
			((System.Windows.Forms.Control)(object)systemPage).Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(99839), EmbeddedData2.ReadInt32(99843));
			((System.Windows.Forms.Control)(object)systemPage).Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(99847), EmbeddedData2.ReadInt32(99851), EmbeddedData2.ReadInt32(99855), EmbeddedData2.ReadInt32(99859));
			((System.Windows.Forms.Control)(object)systemPage).Name = ResourceDataReader.ReadPackedString(125103);
			((System.Windows.Forms.Control)(object)systemPage).Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(99863), EmbeddedData2.ReadInt32(99867));
			((System.Windows.Forms.Control)(object)systemPage).TabIndex = EmbeddedData2.ReadInt32(99871);
			((System.Windows.Forms.Control)installationPage).Dock = (DockStyle)EmbeddedData2.ReadInt32(99875);
			((System.Windows.Forms.Control)installationPage).Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(99879), EmbeddedData2.ReadInt32(99883));
			((System.Windows.Forms.Control)installationPage).Margin = new System.Windows.Forms.Padding(EmbeddedData2.ReadInt32(99887), EmbeddedData2.ReadInt32(99891), EmbeddedData2.ReadInt32(99895), EmbeddedData2.ReadInt32(99899));
			((System.Windows.Forms.Control)installationPage).Name = ResourceDataReader.ReadPackedString(125142);
			((System.Windows.Forms.Control)installationPage).Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(99903), EmbeddedData2.ReadInt32(99907));
			((System.Windows.Forms.Control)installationPage).TabIndex = EmbeddedData2.ReadInt32(99911);
			((System.Windows.Forms.Control)tvPage).Dock = (DockStyle)EmbeddedData2.ReadInt32(99915);
			((System.Windows.Forms.Control)tvPage).Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(99919), EmbeddedData2.ReadInt32(99923));
			((System.Windows.Forms.Control)tvPage).Name = ResourceDataReader.ReadPackedString(125179);
			((System.Windows.Forms.Control)tvPage).Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(99927), EmbeddedData2.ReadInt32(99931));
			((System.Windows.Forms.Control)tvPage).TabIndex = EmbeddedData2.ReadInt32(99935);
			((System.Windows.Forms.Control)plantSetupPage).Dock = (DockStyle)EmbeddedData2.ReadInt32(99939);
			((System.Windows.Forms.Control)plantSetupPage).Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(99943), EmbeddedData2.ReadInt32(99947));
			((System.Windows.Forms.Control)plantSetupPage).Name = ResourceDataReader.ReadPackedString(125204);
			((System.Windows.Forms.Control)plantSetupPage).Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(99951), EmbeddedData2.ReadInt32(99955));
			((System.Windows.Forms.Control)plantSetupPage).TabIndex = EmbeddedData2.ReadInt32(99959);
			base.Appearance.BackColor = System.Drawing.Color.White;
			base.Appearance.Options.UseBackColor = EmbeddedData2.ReadInt32(99963) != 0;
			base.AutoScaleMode = (AutoScaleMode)EmbeddedData2.ReadInt32(99967);
			base.ClientSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(99971), EmbeddedData2.ReadInt32(99975));
			base.ControlBox = EmbeddedData2.ReadInt32(99979) != 0;
			base.Controls.Add(scrollPanel);
			base.FormBorderStyle = (FormBorderStyle)EmbeddedData2.ReadInt32(99983);
			base.MaximizeBox = EmbeddedData2.ReadInt32(99987) != 0;
			base.MinimizeBox = EmbeddedData2.ReadInt32(99991) != 0;
			this.MinimumSize = new System.Drawing.Size(EmbeddedData2.ReadInt32(99995), EmbeddedData2.ReadInt32(99999));
			base.Name = ResourceDataReader.ReadPackedString(125231);
			base.StartPosition = (FormStartPosition)EmbeddedData2.ReadInt32(100003);
			this.Text = ResourceDataReader.ReadPackedString(125250);
			this.Load += OnFormLoad;
			this.HelpRequested += OnHelpRequested;
			((System.Windows.Forms.Control)scrollPanel).ResumeLayout(EmbeddedData2.ReadInt32(100007) != 0);
			((System.ComponentModel.ISupportInitialize)PageContainer).EndInit();
			((System.Windows.Forms.Control)PageContainer).ResumeLayout(EmbeddedData2.ReadInt32(100011) != 0);
			base.ResumeLayout(EmbeddedData2.ReadInt32(100015) != 0);
		}
	}
}
