/*
 * Main ribbon window that hosts document child forms and keeps the ribbon and backstage commands
 * in step with the active one. The constructor builds the designer controls, binds an IPC client
 * to the form's window handle on two channels, and opens the backstage on its first tab without
 * running the tab dispatch handler. It then loads the first tab, sets up the save-reminder timer
 * and the license-change refresh, and calls UpdateCommandStates. UpdateCommandStates reads the
 * active DocumentForm to decide which commands are enabled or visible. Many of those on/off and
 * visibility values are integers read from EmbeddedDataReader at fixed offsets rather than
 * literals.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using RibbonControlHost = DevExpress.XtraBars.Ribbon.RibbonControl;
using AppGlobals = Applicazione.Global.Core;
using AppPaths = Applicazione.Global.ZendaroPathManager;
using FirstTabView = Applicazione.UserControls.CtrlsHome.CtrlHomeApri;
using ThirdTabView = Applicazione.UserControls.CtrlLicenza;
using DesignView = Applicazione.UserControls.CtrlImpianto;
using ComponentView = Applicazione.UserControls.CtrlRiepilogo;
using ReportView = Applicazione.UserControls.CtrlStampa;
using FileOpenOptions = Applicazione.Common.Impianto;

namespace App.Documents
{

	public sealed partial class MainForm : RibbonForm
	{
		#region Campi privati e statici

		/// <summary>
		/// Command-line arguments passed to the constructor, kept as given.
		/// </summary>
		private readonly string[] _Args;

		/// <summary>
		/// IPC client bound to this form's window handle in the constructor; messages on its
		/// channels are routed to OnChannelMessage.
		/// </summary>
		private readonly IpcClient _Com;

		private DevExpress.XtraBars.Ribbon.GalleryItemGroup tvGroup;
		private DevExpress.XtraBars.Ribbon.GalleryItemGroup satGroup;
		private DevExpress.XtraBars.Ribbon.GalleryItemGroup satTvGroup;
		private DevExpress.XtraBars.Ribbon.GalleryItemGroup fiberGroup;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
		private System.Windows.Forms.Label appNameLabel;
		private CustomLookAndFeel customLookAndFeel;
		private DevExpress.XtraBars.BarButtonItem newItem;
		private DevExpress.XtraBars.BarButtonItem openItem;
		private DevExpress.XtraBars.BarButtonItem editItem;
		private DevExpress.XtraBars.BarButtonItem propertiesItem;
		private DevExpress.XtraBars.BarButtonItem saveItem;
		private DevExpress.XtraBars.BarButtonItem saveAsItem;
		private DevExpress.XtraBars.BarButtonItem printItem;
		private DevExpress.XtraBars.BarButtonItem printPreviewItem;
		private DevExpress.XtraBars.BarButtonItem exportItem;
		private DevExpress.XtraBars.BarButtonItem closeItem;
		private DevExpress.XtraBars.BarMdiChildrenListItem windowListItem;
		private DevExpress.XtraBars.BarButtonItem exitItem;
		private DevExpress.Utils.DefaultToolTipController defaultToolTipController;
		private RibbonControlHost ribbonControl;
		private DevExpress.XtraBars.Ribbon.RibbonPage homePage;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup fileGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup documentGroup;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageView;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl firstClientControl;
		private DevExpress.XtraEditors.PanelControl firstPanel;
		protected DevExpress.XtraEditors.LabelControl firstTitleLabel;
		private DevExpress.XtraEditors.SimpleButton firstPanelButton;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem infoBackstageTab;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl infoClientControl;
		private DevExpress.XtraEditors.PanelControl infoPanel;
		protected DevExpress.XtraEditors.LabelControl infoTitleLabel;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem firstBackstageTab;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem closeDocumentButton;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem saveDocumentButton;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem saveDocumentAsButton;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem exitButton;
		private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageSeparator;
		private FirstTabView firstTabContent;
		private DevExpress.XtraBars.Ribbon.RibbonPage viewPage;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup viewGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPage toolsPage;
		private GalleryBarItem primaryGalleryItem;
		private GalleryBarItem secondaryGalleryItem;
		private DevExpress.XtraBars.BarButtonItem archiveItem;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem optionsButton;
		private DevExpress.XtraBars.BarButtonItem checkItem;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl secondClientControl;
		private DevExpress.XtraEditors.PanelControl secondPanel;
		protected DevExpress.XtraEditors.LabelControl secondTitleLabel;
		private SecondTabView secondTabContent;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem secondBackstageTab;
		/// <summary>
		/// Its interval and enabled state are set in the constructor only when the save reminder
		/// option is on; in every case it is then passed to secondTabContent.ConfigureAutoSave.
		/// </summary>
		private System.Windows.Forms.Timer autoSaveTimer;
		private DevExpress.XtraBars.BarButtonItem calculationItem;
		private DevExpress.XtraBars.BarStaticItem licenseStatusItem;
		private DevExpress.XtraBars.BarButtonItem helpItem;
		private DevExpress.XtraBars.BarButtonItem aboutItem;
		private DevExpress.XtraEditors.SimpleButton calculateButton;
		private DevExpress.XtraEditors.SimpleButton resetButton;
		private DevExpress.XtraEditors.SimpleButton applyButton;
		private DevExpress.XtraBars.BarSubItem exportSubItem;
		private DevExpress.XtraBars.BarButtonItem exportPdfItem;
		private DevExpress.XtraBars.BarButtonItem exportImageItem;
		private DevExpress.XtraBars.BarButtonItem splitterButton;
		private DevExpress.XtraBars.Ribbon.GalleryDropDown installationDropDown;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;
		private DevExpress.XtraBars.BarButtonItem settingsItem;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl thirdClientControl;
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem thirdBackstageTab;
		private DevExpress.XtraEditors.PanelControl thirdPanel;
		private ThirdTabView thirdTabContent;
		protected DevExpress.XtraEditors.LabelControl thirdTitleLabel;
		private DevExpress.XtraBars.BarButtonItem reportItem;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem aboutButton;
		private DevExpress.XtraBars.BarButtonItem internalToolsItem;
		private DevExpress.XtraEditors.SimpleButton addCableButton;
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem helpButton;
		private DevExpress.XtraEditors.SimpleButton addDeviceButton;
		private DevExpress.XtraBars.BarButtonItem calculateItem;
		private DevExpress.XtraBars.BarButtonItem materialListItem;
		private DevExpress.XtraBars.BarButtonItem levelPlanItem;
		private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
		private System.Windows.Forms.Panel featurePanel;
		private System.Windows.Forms.Label featureNoticeLabel;
		private SkinRegistrar skinRegistrar;
		private DevExpress.XtraEditors.SimpleButton connectButton;
		private DevExpress.XtraBars.BarButtonItem exportDxfItem;
		private DevExpress.XtraEditors.SimpleButton browseButton;
		private DevExpress.XtraBars.BarButtonItem updateItem;
		#endregion

		#region Metodi API win

		/// <summary>
		/// Windows spooler call bound to the Unicode entry point; it returns false on failure, and
		/// SetLastError lets Marshal.GetLastWin32Error report the cause.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("winspool.drv", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
		public static extern bool SetDefaultPrinter(string Name);

		#endregion

		#region Costruttori
		/// <summary>
		/// The order of steps matters: designer fields must exist before any other line uses them,
		/// and the tab dispatch handler must be detached while the first backstage tab is selected.
		/// </summary>
		public MainForm(string[] args)
		{
			// Create design elements
			InitializeComponent();

			// No MDI child exists yet, so this call takes the no-document branch of
			// UpdateCommandStates.
			UpdateCommandStates();
			// Feature controls start enabled or disabled according to a stored flag: any non-zero
			// value enables them.
			EnableFeatures(EmbeddedDataReader.ReadInt32(3812) != 0);

			// Salvo gliargomenti con cui sono stato invocato
			_Args = args;

			// Abilito il filter!
			openFileDialog.Filter = AppGlobals.ApplicationInfo.FileTypeFilterString;

			// IPC Communications
			_Com = new IpcClient();
			// Reading Handle creates the window handle if it does not exist yet, so the IPC client
			// always has a real handle to hook.
			_Com.AssignHandle(this.Handle);
			// Both channels are registered on the same client, so messages from either one arrive
			// at OnChannelMessage.
			_Com.Channels.Add(AppGlobals.ApplicationInfo.CanaleDati);
			_Com.Channels.Add(AppGlobals.ApplicationInfo.CanaleFinestra);
			_Com.MessageReceived += new ChannelMessageEventHandler(OnChannelMessage);

			// Mi assicuro che la backstage si apra nella prima tab
			this.backstageView.SelectedTabChanged -= new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.DispatchTabCommand);
			// The handler is removed first so that this selection does not run DispatchTabCommand;
			// it is attached again right after, so later tab changes by the user still do.
			this.backstageView.SelectedTab = firstBackstageTab;
			this.backstageView.SelectedTabChanged += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.DispatchTabCommand);

			// The subscription comes before LoadData, so any selection the tab raises while or
			// after loading reaches OnBackstageItemSelected.
			firstTabContent.SelectedObject += new EventHandler<ItemEventArgs>(OnBackstageItemSelected);
			firstTabContent.LoadData();

			// When the reminder is off, this block is skipped and the timer keeps the interval and
			// enabled state set by the designer.
			if (AppGlobals.ApplicationOptions.AvvisoSalvataggioAttivo)
			{
				// Interval is the product of the configured reminder interval and two embedded
				// factors; the int multiplication is unchecked, so a large setting can wrap to a
				// wrong value. Timer.Interval rejects values below 1, so such a product (e.g. from
				// a stored interval of 0) is not applied, as in SecondTabView.
				int interval = AppGlobals.ApplicationOptions.AvvisoSalvataggioIntervallo * EmbeddedDataReader.ReadInt32(3816) * EmbeddedDataReader.ReadInt32(3820);
				if (interval > 0)
					autoSaveTimer.Interval = interval;
				// The timer runs only if the stored value is non-zero, even when the reminder
				// option is on.
				autoSaveTimer.Enabled = EmbeddedDataReader.ReadInt32(3824) != 0;
			}

			// Runs whether or not the reminder is active, so the second tab always receives the
			// current options and the same timer instance.
			secondTabContent.ConfigureAutoSave(AppGlobals.ApplicationOptions, autoSaveTimer);
			// When license data changes on the third tab, RefreshStatus runs to update what the
			// window shows.
			thirdTabContent.LicenseDataModified += new EventHandler<EventArgs>(RefreshStatus);

			// Called a second time, now that the backstage, timer and event handlers are set up.
			UpdateCommandStates();
			BuildGalleryGroups();

			this.Icon = AppGlobals.ResourceContainer.GetIcona(AppGlobals.ResourceContainer.ResExternal, StringTable.ReadString(92));
		}
		#endregion

		#region Metodi interni per gestire la UI

		/// <summary>
		/// Switches the feature controls and ribbon commands together with one flag. Border style
		/// and notice visibility come from stored values picked by the flag. For example, the
		/// notice label is shown only when 1 (enabled) or 0 (disabled) equals the value stored at
		/// offset 192.
		/// </summary>
		private void EnableFeatures(bool enabled)
		{
			featurePanel.BorderStyle = (BorderStyle)EmbeddedDataReader.ReadInt32(enabled ? 188 : 184);
			addDeviceButton.Enabled = enabled;
			addCableButton.Enabled = enabled;
			calculateButton.Enabled = enabled;
			featureNoticeLabel.Visible = (enabled ? 1 : 0) == EmbeddedDataReader.ReadInt32(192);
			calculateItem.Enabled = enabled;
			materialListItem.Enabled = enabled;
			levelPlanItem.Enabled = enabled;
			exportDxfItem.Enabled = enabled;
			connectButton.Enabled = enabled;
		}

		/// <summary>
		/// Called from the constructor and public, so it can be run again whenever the active
		/// document or its view changes. It reads the active child form and sets each command for
		/// one of three cases: no document, an archive document, or a regular document.
		/// </summary>
		public void UpdateCommandStates()
		{
			// The as cast yields null both when no child is active and when the active child is
			// not a DocumentForm; both cases use the no-document values.
			DocumentForm form = this.ActiveMdiChild as DocumentForm;
			bool hasDocument = form != null;

			// The same pattern applies to the next three commands. With a document, the command is
			// enabled when IsArchivio, taken as 1 or 0, equals a stored value. For an archive
			// document, 1 is compared with the value at offset 196. Without a document, a stored
			// flag is used instead.
			editItem.Enabled = form != null
				? (form.DocManager.Documento.IsArchivio ? 1 : 0) == EmbeddedDataReader.ReadInt32(196)
				: EmbeddedDataReader.ReadInt32(200) != 0;
			propertiesItem.Enabled = form != null
				? (form.DocManager.Documento.IsArchivio ? 1 : 0) == EmbeddedDataReader.ReadInt32(204)
				: EmbeddedDataReader.ReadInt32(208) != 0;
			// These commands depend only on whether a document form is active.
			saveAsItem.Enabled = hasDocument;
			printItem.Enabled = hasDocument;
			printPreviewItem.Enabled = hasDocument;
			exportItem.Enabled = hasDocument;
			closeItem.Enabled = hasDocument;
			closeDocumentButton.Enabled = hasDocument;
			saveDocumentButton.Enabled = form != null
				? (form.DocManager.Documento.IsArchivio ? 1 : 0) == EmbeddedDataReader.ReadInt32(212)
				: EmbeddedDataReader.ReadInt32(216) != 0;
			saveDocumentAsButton.Enabled = form != null
				? (form.DocManager.Documento.IsArchivio ? 1 : 0) == EmbeddedDataReader.ReadInt32(220)
				: EmbeddedDataReader.ReadInt32(224) != 0;

			if (form != null)
			{
				if (AppGlobals.IsVersioneInterna)
				{
					internalToolsItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(228);
				}
				else
				{
					internalToolsItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(232);
				}
				internalToolsItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(236);

				// An archive document gets fixed states and returns early. This skips the
				// view-dependent settings, the ModifiedData wiring and ApplyInstallationState.
				if (form.DocManager.Documento.IsArchivio)
				{
					checkItem.Enabled = EmbeddedDataReader.ReadInt32(240) != 0;
					archiveItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(244);
					calculationItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(248);
					reportItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(252);
					splitterButton.Enabled = EmbeddedDataReader.ReadInt32(256) != 0;
					return;
				}

				// From here on, only regular documents are handled. archiveItem and splitterButton
				// are not set on this path, so they keep whatever state they had before.
				checkItem.Enabled = EmbeddedDataReader.ReadInt32(260) != 0;

				// Design, component and report views share one pair of calculation and report
				// visibility values; any other view gets the second pair.
				if (form.CurrentControl is DesignView ||
					form.CurrentControl is ComponentView ||
					form.CurrentControl is ReportView)
				{
					calculationItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(264);
					reportItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(268);
				}
				else
				{
					calculationItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(272);
					reportItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(276);
				}

				DesignView designView = form.CurrentControl as DesignView;
				if (designView != null)
				{
					// Removing the handler before adding it keeps repeated calls from stacking
					// duplicate subscriptions on the same view. Removing a handler that was never
					// added does nothing.
					designView.ModifiedData -= new EventHandler<Applicazione.ModifiedDataEventArgs>(UpdateSaveEnabled);
					designView.ModifiedData += new EventHandler<Applicazione.ModifiedDataEventArgs>(UpdateSaveEnabled);
				}

				// Installation-specific state is applied only for regular documents.
				ApplyInstallationState(form);
				return;
			}

			// No document is active: fixed stored states for the commands that depend on a
			// document.
			checkItem.Enabled = EmbeddedDataReader.ReadInt32(280) != 0;
			archiveItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(284);
			calculationItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(288);
			reportItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(292);
			splitterButton.Enabled = EmbeddedDataReader.ReadInt32(296) != 0;
		}

		/// <summary>
		/// Invocabile da sotto moduli
		/// </summary>
		public void SetSaveActivationStatus(bool value)
		{
			// saveItem is not touched by UpdateCommandStates, so only this method changes whether
			// it is enabled.
			saveItem.Enabled = value;
		}

		private DocumentForm CreateNewDocument(FileOpenOptions.TipiImpianto kind)
		{
			// A new document is opened from the template path through OpenDocument. It passes two
			// boolean flags taken from stored values (non-zero means true) and the requested
			// installation kind, and returns whatever OpenDocument returns.
			return OpenDocument(AppPaths.FilePathTemplate, EmbeddedDataReader.ReadInt32(300) != 0, EmbeddedDataReader.ReadInt32(304) != 0, kind);
		}
		#endregion
	}
}
