// The designer part of MainForm: it creates the fields the other
// parts declare and joins each item to the handler whose name and body fit it.
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using FirstTabView = Applicazione.UserControls.CtrlsHome.CtrlHomeApri;
using ThirdTabView = Applicazione.UserControls.CtrlLicenza;

namespace App.Documents
{
	public sealed partial class MainForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
			this.customLookAndFeel = new CustomLookAndFeel();
			this.skinRegistrar = new SkinRegistrar();
			this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
			this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.backstageView = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
			this.appNameLabel = new System.Windows.Forms.Label();
			this.repositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.installationDropDown = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);

			// Ribbon items
			this.newItem = CreateItem("Nuovo TV", this.OnOpenFirstItemClick);
			this.openItem = CreateItem("Apri", this.OpenFileFromDisk);
			this.editItem = CreateItem("Modifica", this.OpenPlantEditor);
			this.propertiesItem = CreateItem("Configurazione", this.EditDocumentProperties);
			this.saveItem = CreateItem("Salva", this.SaveCurrent);
			this.saveAsItem = CreateItem("Salva con nome", this.ExportCurrent);
			this.printItem = CreateItem("Progettazione assistita", this.PrintActiveChild);
			this.printPreviewItem = CreateItem("Parametri impianto", this.PreviewActiveChild);
			this.exportItem = CreateItem("Componenti predefiniti", this.ExportActiveChild);
			this.closeItem = CreateItem("Chiudi", (s, e) => this.CloseActiveDocument());
			this.exitItem = CreateItem("Esci", (s, e) => this.ExitApplication());
			this.archiveItem = CreateItem("Archivio programma", this.ShowSettings);
			this.checkItem = CreateItem("Verifica", this.RefreshActiveChildCommands);
			this.calculationItem = CreateItem("Catalogo", this.OpenCatalogue);
			this.reportItem = CreateItem("Relazione", this.OpenPlantReport);
			this.settingsItem = CreateItem("Impostazioni impianto", this.OpenPlantSetup);
			this.internalToolsItem = CreateItem("Strumenti interni", this.ToggleHospitality);
			this.helpItem = CreateItem("Aiuto", this.ShowWelcomeMessage);
			this.aboutItem = CreateItem("Informazioni su", this.ShowAboutDialog);
			this.updateItem = CreateItem("Aggiorna archivio", this.ImportArchiveFile);
			this.splitterButton = CreateItem("Inserisci", this.ApplyChildTemplate);
			this.splitterButton.DropDownControl = this.installationDropDown;
			this.splitterButton.ActAsDropDown = false;
			this.calculateItem = CreateItem("Nuovo SAT", this.OnOpenSecondItemClick);
			this.materialListItem = CreateItem("Nuovo fibra", this.OnOpenThirdItemClick);
			this.levelPlanItem = CreateItem("Piano livelli", null);
			this.exportPdfItem = CreateItem("PDF", null);
			this.exportImageItem = CreateItem("Immagine", null);
			this.exportDxfItem = CreateItem("DXF", null);
			BarButtonItem cascadeItem = CreateItem("Sovrapponi", this.ArrangeChildrenFirst);
			BarButtonItem tileHorizontalItem = CreateItem("Affianca orizzontalmente", this.ArrangeChildrenSecond);
			BarButtonItem tileVerticalItem = CreateItem("Affianca verticalmente", this.ArrangeChildrenThird);
			BarButtonItem restoreItem = CreateItem("Ripristina tutte", this.RestoreAllChildren);
			BarButtonItem closeAllItem = CreateItem("Chiudi tutto", this.CloseAllChildren);
			this.exportSubItem = new DevExpress.XtraBars.BarSubItem { Caption = "Esporta" };
			this.exportSubItem.AddItem(this.exportPdfItem);
			this.exportSubItem.AddItem(this.exportImageItem);
			this.exportSubItem.AddItem(this.exportDxfItem);
			this.windowListItem = new DevExpress.XtraBars.BarMdiChildrenListItem { Caption = "Finestre" };
			this.windowListItem.ItemClick += new ItemClickEventHandler(this.ActivateChildByCaption);
			this.licenseStatusItem = new DevExpress.XtraBars.BarStaticItem();
			this.primaryGalleryItem = new GalleryBarItem { Caption = "Componenti" };
			this.secondaryGalleryItem = new GalleryBarItem { Caption = "Accessori" };
			this.primaryGalleryItem.Gallery.ItemClick += new GalleryItemClickEventHandler(this.OnGalleryItemClick);
			this.secondaryGalleryItem.Gallery.ItemClick += new GalleryItemClickEventHandler(this.OnGalleryItemClick);
			this.installationDropDown.Gallery.ItemClick += new GalleryItemClickEventHandler(this.OnGalleryItemClick);

			// Ribbon pages and groups
			this.homePage = new RibbonPage("Home");
			this.fileGroup = new RibbonPageGroup("File");
			this.documentGroup = new RibbonPageGroup("Impianto");
			this.viewPage = new RibbonPage("Visualizza");
			this.viewGroup = new RibbonPageGroup("Finestre");
			this.toolsPage = new RibbonPage("Strumenti");
			RibbonPageGroup toolsGroup = new RibbonPageGroup("Strumenti");
			RibbonPageGroup helpGroup = new RibbonPageGroup("Aiuto");
			foreach (BarItem item in new BarItem[] { newItem, openItem, saveItem, saveAsItem, closeItem, printItem, printPreviewItem, exportItem, exportSubItem, exitItem })
				this.fileGroup.ItemLinks.Add(item);
			foreach (BarItem item in new BarItem[] { editItem, propertiesItem, splitterButton, primaryGalleryItem, secondaryGalleryItem, calculateItem, materialListItem, levelPlanItem, checkItem, calculationItem, reportItem, settingsItem })
				this.documentGroup.ItemLinks.Add(item);
			foreach (BarItem item in new BarItem[] { cascadeItem, tileHorizontalItem, tileVerticalItem, restoreItem, closeAllItem, windowListItem })
				this.viewGroup.ItemLinks.Add(item);
			foreach (BarItem item in new BarItem[] { archiveItem, updateItem, internalToolsItem })
				toolsGroup.ItemLinks.Add(item);
			helpGroup.ItemLinks.Add(helpItem);
			helpGroup.ItemLinks.Add(aboutItem);
			this.homePage.Groups.Add(this.fileGroup);
			this.homePage.Groups.Add(this.documentGroup);
			this.viewPage.Groups.Add(this.viewGroup);
			this.toolsPage.Groups.Add(toolsGroup);
			this.toolsPage.Groups.Add(helpGroup);
			this.ribbonControl.Pages.Add(this.homePage);
			this.ribbonControl.Pages.Add(this.viewPage);
			this.ribbonControl.Pages.Add(this.toolsPage);
			this.ribbonControl.ApplicationButtonText = "File";
			this.ribbonControl.ApplicationButtonDropDownControl = this.backstageView;
			this.ribbonControl.StatusBar = this.ribbonStatusBar;
			this.ribbonControl.RepositoryItems.Add(this.repositoryItemComboBox);
			this.ribbonControl.MouseDoubleClick += new MouseEventHandler(this.OnTitleBarDoubleClick);
			this.ribbonStatusBar.Ribbon = this.ribbonControl;
			this.ribbonStatusBar.ItemLinks.Add(this.licenseStatusItem);

			// Backstage: the tabs and their content, the buttons
			this.firstTitleLabel = new LabelControl { Text = "Apri", Dock = DockStyle.Top };
			this.firstTabContent = new FirstTabView { Dock = DockStyle.Fill };
			this.firstPanelButton = CreateButton("TV", this.OnOpenFirstDocument);
			this.firstPanel = CreatePanel(this.firstTabContent, this.firstTitleLabel);
			this.firstClientControl = CreateClient(this.firstPanel);
			this.firstBackstageTab = new BackstageViewTabItem { Caption = "Apri", ContentControl = this.firstClientControl };

			this.infoTitleLabel = new LabelControl { Text = "Nuovo", Dock = DockStyle.Top };
			this.featureNoticeLabel = new Label { Text = "Funzioni di progettazione non attive", Dock = DockStyle.Top, AutoSize = true };
			this.calculateButton = CreateButton("SAT", this.OnOpenSecondDocument);
			this.resetButton = CreateButton("SAT+TV", this.OnOpenThirdDocument);
			this.applyButton = CreateButton("SAT+TV (non hospitality)", this.OnHospitalityChanged);
			this.addDeviceButton = CreateButton("Fibra TV+SAT", this.OnOpenFourthDocument);
			this.addCableButton = CreateButton("Fibra TV", this.OnOpenFifthDocument);
			this.connectButton = CreateButton("Fibra SAT", this.OnOpenSixthDocument);
			this.browseButton = CreateButton("Fibra multiservizi", this.OnOpenSeventhDocument);
			this.featurePanel = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 320 };
			this.featurePanel.Controls.AddRange(new Control[] { browseButton, connectButton, addCableButton, addDeviceButton, applyButton, resetButton, calculateButton, firstPanelButton, featureNoticeLabel });
			this.scrollableControl = new XtraScrollableControl { Dock = DockStyle.Fill, AutoScroll = true };
			this.scrollableControl.Controls.Add(this.featurePanel);
			this.infoPanel = CreatePanel(this.scrollableControl, this.infoTitleLabel);
			this.infoClientControl = CreateClient(this.infoPanel);
			this.infoBackstageTab = new BackstageViewTabItem { Caption = "Nuovo", ContentControl = this.infoClientControl };

			this.secondTitleLabel = new LabelControl { Text = "Opzioni", Dock = DockStyle.Top };
			this.secondTabContent = new SecondTabView { Dock = DockStyle.Fill };
			this.secondPanel = CreatePanel(this.secondTabContent, this.secondTitleLabel);
			this.secondClientControl = CreateClient(this.secondPanel);
			this.secondBackstageTab = new BackstageViewTabItem { Caption = "Opzioni", ContentControl = this.secondClientControl };

			this.thirdTitleLabel = new LabelControl { Text = "Licenza", Dock = DockStyle.Top };
			this.thirdTabContent = new ThirdTabView { Dock = DockStyle.Fill };
			this.thirdPanel = CreatePanel(this.thirdTabContent, this.thirdTitleLabel);
			this.thirdClientControl = CreateClient(this.thirdPanel);
			this.thirdBackstageTab = new BackstageViewTabItem { Caption = "Licenza", ContentControl = this.thirdClientControl };

			this.saveDocumentButton = CreateBackstageButton("Salva", this.OnBackstageCommandTwo);
			this.saveDocumentAsButton = CreateBackstageButton("Salva con nome", this.OnBackstageCommandThree);
			this.closeDocumentButton = CreateBackstageButton("Chiudi", this.OnBackstageCommandOne);
			this.optionsButton = CreateBackstageButton("Stampante", this.OnPrintRequested);
			this.helpButton = CreateBackstageButton("Aiuto", (s, e) => this.ShowWelcomeMessage(s, null));
			this.aboutButton = CreateBackstageButton("Informazioni su", (s, e) => this.ShowAboutDialog(s, null));
			this.backstageSeparator = new BackstageViewItemSeparator();
			this.exitButton = CreateBackstageButton("Esci", this.OnBackstageCommandFour);
			this.backstageView.Items.AddRange(new BackstageViewItemBase[] { infoBackstageTab, firstBackstageTab, saveDocumentButton, saveDocumentAsButton, closeDocumentButton, secondBackstageTab, thirdBackstageTab, optionsButton, helpButton, aboutButton, backstageSeparator, exitButton });
			this.backstageView.Ribbon = this.ribbonControl;
			this.backstageView.SelectedTabChanged += new BackstageViewItemEventHandler(this.DispatchTabCommand);
			this.backstageView.VisibleChanged += new System.EventHandler(this.SyncChildBoxesWithBackstage);

			// Status bar, timer, the application name shown with no document open
			this.autoSaveTimer.Tick += new System.EventHandler(this.OnAutoSaveTick);
			this.appNameLabel.Dock = DockStyle.Fill;
			this.appNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.appNameLabel.Font = new System.Drawing.Font("Tahoma", 24F);
			this.appNameLabel.DoubleClick += new System.EventHandler(this.OnReactivateMainForm);

			// The form
			this.AllowDrop = true;
			this.IsMdiContainer = true;
			this.ClientSize = new System.Drawing.Size(1024, 740);
			this.Controls.Add(this.backstageView);
			this.Controls.Add(this.appNameLabel);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbonControl);
			this.Name = "MainForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.FormClosing += new FormClosingEventHandler(this.OnClosingSaveWindowState);
			this.MdiChildActivate += new System.EventHandler(this.OnMdiChildActivated);
			this.DragEnter += new DragEventHandler(this.OnFileDragEnter);
			this.DragDrop += new DragEventHandler(this.OnFileDragDrop);
			this.HelpRequested += new HelpEventHandler(this.OnHelpRequested);
			this.Activated += new System.EventHandler(this.OnRefreshChildBoxes);
			this.Shown += new System.EventHandler(this.OnBackstageTabChanged);
		}

		private BarButtonItem CreateItem(string caption, ItemClickEventHandler handler)
		{
			BarButtonItem item = new BarButtonItem { Caption = caption };
			if (handler != null)
				item.ItemClick += handler;
			this.ribbonControl.Items.Add(item);
			return item;
		}

		private static SimpleButton CreateButton(string text, System.EventHandler handler)
		{
			SimpleButton button = new SimpleButton { Text = text, Dock = DockStyle.Top, Height = 36 };
			button.Click += handler;
			return button;
		}

		private static PanelControl CreatePanel(Control content, LabelControl title)
		{
			PanelControl panel = new PanelControl { Dock = DockStyle.Fill };
			panel.Controls.Add(content);
			panel.Controls.Add(title);
			return panel;
		}

		private static BackstageViewClientControl CreateClient(PanelControl panel)
		{
			BackstageViewClientControl client = new BackstageViewClientControl();
			client.Controls.Add(panel);
			return client;
		}

		private static BackstageViewButtonItem CreateBackstageButton(string caption, BackstageViewItemEventHandler handler)
		{
			BackstageViewButtonItem button = new BackstageViewButtonItem { Caption = caption };
			button.ItemClick += handler;
			return button;
		}
	}
}
