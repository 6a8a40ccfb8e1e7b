namespace DocumentEditor
{
    public partial class RibbonEditorForm : DocumentEditor2
    {
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonEditorForm));
            this.repItemColorPickEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.barManagerPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnItemPopupCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemPopupPaste = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonService = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnItemCut = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemPaste = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemRedo = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemFind = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemMarkers = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemZoom100 = new DevExpress.XtraBars.BarButtonItem();
            this.ItemZoom = new DevExpress.XtraBars.BarEditItem();
            this.repItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ddlItemDimension = new DevExpress.XtraBars.BarEditItem();
            this.repItemComboBoxDimension = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ddlItemFontName = new DevExpress.XtraBars.BarEditItem();
            this.repItemComboBoxFontName = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnItemFindVariable = new DevExpress.XtraBars.BarButtonItem();
            this.ItemFontColor = new DevExpress.XtraBars.BarEditItem();
            this.lblCharacterStyle = new DevExpress.XtraBars.BarStaticItem();
            this.lblChartacterFormatting = new DevExpress.XtraBars.BarStaticItem();
            this.lblFittingPageOnScreen = new DevExpress.XtraBars.BarStaticItem();
            this.btnItemInserisciVariabile = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemIntestazioneMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnItemIntestazione = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemPagina = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemIntestazioneNascondi = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemTabella = new DevExpress.XtraBars.BarSubItem();
            this.btnItemInserisciTabella = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemCelle = new DevExpress.XtraBars.BarSubItem();
            this.btnItemCellaCancella = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemCellaUnisci = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemCellaDividi = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemCellaARiquadro = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemRighe = new DevExpress.XtraBars.BarSubItem();
            this.btnItemRigaInserisci = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemRigaAggiungi = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemRigaSeleziona = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemColonna = new DevExpress.XtraBars.BarSubItem();
            this.btnItemColonnaInserisci = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemColonnaAggiungi = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemColonnaSeleziona = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemTabellaPagina = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemWrap = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemImmagine = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemFormato = new DevExpress.XtraBars.BarSubItem();
            this.btnItemFormatoParagrafo = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemTabulazione = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemParagrafoBordo = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemParagrafoSfondo = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemSpazi = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemNumeroPagine = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemCalendario = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemOra = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemGrassetto = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemCorsivo = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemSottolineato = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemBarrato = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemAllineamentoSinistra = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemAllineamentoCentrato = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemAllineamentoDestra = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemAllineamentoGiustifica = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemInterlineaDoppia = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemApice = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemPedice = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemElencoPuntato = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemElencoNumerato = new DevExpress.XtraBars.BarCheckItem();
            this.btnItemStile = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemEvidenzia = new DevExpress.XtraBars.BarEditItem();
            this.btnItemRibbonTesto = new DevExpress.XtraBars.BarButtonGroup();
            this.btnItemRibbonApicePedice = new DevExpress.XtraBars.BarButtonGroup();
            this.btnItemRibbonAllineamento = new DevExpress.XtraBars.BarButtonGroup();
            this.btnItemRibbonElenchi = new DevExpress.XtraBars.BarButtonGroup();
            this.btnItemRibbonParagrafo = new DevExpress.XtraBars.BarButtonGroup();
            this.btnItemRibbonCarattere = new DevExpress.XtraBars.BarSubItem();
            this.lblZoom = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonIndex = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemEsportaVariabile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemInterruzionePagina = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemSalva = new DevExpress.XtraBars.BarButtonItem();
            this.btnItemRimuoviEmpty = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCarattere = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupParagrafo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupInserisci = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEditing = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupZoom = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupStili = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repItemColorPickFontName = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repItemColorPickEvidenzia = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.Label = new System.Windows.Forms.Label();
            this.ItemFontSize = new DevExpress.XtraBars.BarEditItem();
            this.ItemDimensione = new DevExpress.XtraBars.BarEditItem();
            this.ItemColoreCarattere = new DevExpress.XtraBars.BarEditItem();
            this.lblRipetiIntestazione = new DevExpress.XtraBars.BarEditItem();
            this.dialogColorPicker = new System.Windows.Forms.ColorDialog();
            this.barManagerMain = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repItemColorPickEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemComboBoxDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemComboBoxFontName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemColorPickFontName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemColorPickEvidenzia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusLabel
            // 
            resources.ApplyResources(this.StatusLabel, "edpContabili");
            // 
            // Editor
            // 
            resources.ApplyResources(this.Editor, "txtVariabiliFilter");
            // 
            // repItemColorPickEdit
            // 
            resources.ApplyResources(this.repItemColorPickEdit, "repItemColorPickEdit");
            this.repItemColorPickEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repItemColorPickEdit.Buttons"))))});
            this.repItemColorPickEdit.Name = "repItemColorPickEdit";
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // barManagerPopup
            // 
            this.barManagerPopup.ItemLinks.Add(this.btnItemPopupCopy);
            this.barManagerPopup.ItemLinks.Add(this.btnItemPopupPaste);
            this.barManagerPopup.Name = "barManagerPopup";
            this.barManagerPopup.Ribbon = this.ribbonService;
            // 
            // btnItemPopupCopy
            // 
            resources.ApplyResources(this.btnItemPopupCopy, "btnItemPopupCopy");
            this.btnItemPopupCopy.Id = -1;
            this.btnItemPopupCopy.Name = "btnItemPopupCopy";
            // 
            // btnItemPopupPaste
            // 
            resources.ApplyResources(this.btnItemPopupPaste, "btnItemPopupPaste");
            this.btnItemPopupPaste.Id = -1;
            this.btnItemPopupPaste.Name = "btnItemPopupPaste";
            // 
            // ribbonService
            // 
            this.ribbonService.AllowMinimizeRibbon = false;
            resources.ApplyResources(this.ribbonService, "ribbonService");
            this.ribbonService.AutoSizeItems = true;
            this.ribbonService.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonService.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonService.Categories1"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonService.Categories2"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonService.Categories3"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonService.Categories4")))});
            this.ribbonService.ExpandCollapseItem.Id = 0;
            this.ribbonService.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonService.ExpandCollapseItem,
            this.btnItemCut,
            this.btnItemCopy,
            this.btnItemPaste,
            this.btnItemUndo,
            this.btnItemRedo,
            this.btnItemFind,
            this.btnItemMarkers,
            this.btnItemZoom100,
            this.ItemZoom,
            this.ddlItemDimension,
            this.ddlItemFontName,
            this.btnItemFindVariable,
            this.ItemFontColor,
            this.lblCharacterStyle,
            this.lblChartacterFormatting,
            this.lblFittingPageOnScreen,
            this.btnItemInserisciVariabile,
            this.btnItemIntestazioneMenu,
            this.btnItemIntestazione,
            this.btnItemPagina,
            this.btnItemIntestazioneNascondi,
            this.btnItemTabella,
            this.btnItemInserisciTabella,
            this.btnItemCelle,
            this.btnItemCellaCancella,
            this.btnItemRighe,
            this.btnItemColonna,
            this.btnItemTabellaPagina,
            this.btnItemCellaUnisci,
            this.btnItemCellaDividi,
            this.btnItemRigaInserisci,
            this.btnItemRigaAggiungi,
            this.btnItemColonnaInserisci,
            this.btnItemColonnaAggiungi,
            this.btnItemColonnaSeleziona,
            this.btnItemRigaSeleziona,
            this.btnItemImmagine,
            this.btnItemWrap,
            this.btnItemFormato,
            this.btnItemFormatoParagrafo,
            this.btnItemTabulazione,
            this.btnItemParagrafoBordo,
            this.btnItemParagrafoSfondo,
            this.btnItemSpazi,
            this.btnItemNumeroPagine,
            this.btnItemCalendario,
            this.btnItemOra,
            this.btnItemLayout,
            this.btnItemGrassetto,
            this.btnItemCorsivo,
            this.btnItemSottolineato,
            this.btnItemBarrato,
            this.btnItemAllineamentoSinistra,
            this.btnItemAllineamentoCentrato,
            this.btnItemAllineamentoDestra,
            this.btnItemAllineamentoGiustifica,
            this.btnItemPopupCopy,
            this.btnItemPopupPaste,
            this.btnItemInterlineaDoppia,
            this.btnItemApice,
            this.btnItemPedice,
            this.btnItemElencoPuntato,
            this.btnItemElencoNumerato,
            this.btnItemStile,
            this.btnItemEvidenzia,
            this.btnItemCellaARiquadro,
            this.btnItemRibbonTesto,
            this.btnItemRibbonApicePedice,
            this.btnItemRibbonAllineamento,
            this.btnItemRibbonElenchi,
            this.btnItemRibbonParagrafo,
            this.btnItemRibbonCarattere,
            this.lblZoom,
            this.barButtonIndex,
            this.btnItemEsportaVariabile,
            this.barButtonItem1,
            this.btnItemInterruzionePagina,
            this.btnItemSalva,
            this.btnItemRimuoviEmpty});
            this.ribbonService.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonService.MaxItemId = 149;
            this.ribbonService.Name = "ribbonService";
            this.ribbonService.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonService.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repItemColorPickFontName,
            this.repItemColorPickEvidenzia});
            this.ribbonService.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonService.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonService.ShowToolbarCustomizeItem = false;
            this.ribbonService.StatusBar = this.ribbonStatusBar;
            this.ribbonService.Toolbar.ShowCustomizeItem = true;
            this.ribbonService.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // btnItemCut
            // 
            this.btnItemCut.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemCut, "btnItemCut");
            this.btnItemCut.Enabled = true;
            this.btnItemCut.Id = -1;
            this.btnItemCut.ImageOptions.Image = global::DocumentEditor.EditorIcons.Cut;
            this.btnItemCut.Name = "btnItemCut";
            this.btnItemCut.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemCopy
            // 
            this.btnItemCopy.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemCopy, "btnItemCopy");
            this.btnItemCopy.Enabled = true;
            this.btnItemCopy.Id = -1;
            this.btnItemCopy.ImageOptions.Image = global::DocumentEditor.EditorIcons.Copy;
            this.btnItemCopy.Name = "btnItemCopy";
            this.btnItemCopy.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemPaste
            // 
            this.btnItemPaste.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemPaste, "btnItemPaste");
            this.btnItemPaste.Enabled = true;
            this.btnItemPaste.Id = -1;
            this.btnItemPaste.ImageIndexDisabled = 1;
            this.btnItemPaste.ImageOptions.DisabledImageIndex = 1;
            this.btnItemPaste.ImageOptions.Image = global::DocumentEditor.EditorIcons.Incolla;
            this.btnItemPaste.ImageOptions.ImageIndex = 1;
            this.btnItemPaste.ImageOptions.LargeImage = global::LargeImageResources.Incolla;
            this.btnItemPaste.Name = "btnItemPaste";
            this.btnItemPaste.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemUndo
            // 
            this.btnItemUndo.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemUndo, "btnItemUndo");
            this.btnItemUndo.Enabled = true;
            this.btnItemUndo.Id = -1;
            this.btnItemUndo.ImageOptions.Image = global::DocumentEditor.EditorIcons.Undo;
            this.btnItemUndo.Name = "btnItemUndo";
            this.btnItemUndo.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemRedo
            // 
            this.btnItemRedo.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemRedo, "btnItemRedo");
            this.btnItemRedo.Enabled = true;
            this.btnItemRedo.Id = -1;
            this.btnItemRedo.ImageOptions.Image = global::DocumentEditor.EditorIcons.Redo;
            this.btnItemRedo.Name = "btnItemRedo";
            this.btnItemRedo.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemFind
            // 
            this.btnItemFind.CategoryGuid = new System.Guid("7dc2c89f-5c4b-4128-a1a0-2c2f926d11fc");
            resources.ApplyResources(this.btnItemFind, "btnItemFind");
            this.btnItemFind.Id = -1;
            this.btnItemFind.ImageOptions.Image = global::DocumentEditor.EditorIcons.Find;
            this.btnItemFind.Name = "btnItemFind";
            this.btnItemFind.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemMarkers
            // 
            this.btnItemMarkers.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemMarkers, "btnItemMarkers");
            this.btnItemMarkers.Id = -1;
            this.btnItemMarkers.ImageOptions.Image = global::DocumentEditor.EditorIcons.Markers;
            this.btnItemMarkers.Name = "btnItemMarkers";
            // 
            // btnItemZoom100
            // 
            this.btnItemZoom100.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemZoom100, "btnItemZoom100");
            this.btnItemZoom100.Id = -1;
            this.btnItemZoom100.ImageOptions.Image = global::DocumentEditor.EditorIcons.Zoom100;
            this.btnItemZoom100.ImageOptions.LargeImage = global::LargeImageResources.Zoom100;
            this.btnItemZoom100.Name = "btnItemZoom100";
            this.btnItemZoom100.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // ItemZoom
            // 
            this.ItemZoom.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.ItemZoom.Edit = this.repItemComboBox;
            resources.ApplyResources(this.ItemZoom, "ItemZoom");
            this.ItemZoom.Id = -1;
            this.ItemZoom.ImageOptions.Image = global::DocumentEditor.EditorIcons.Zoom;
            this.ItemZoom.Name = "ItemZoom";
            this.ItemZoom.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.ItemZoom.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // repItemComboBox
            // 
            resources.ApplyResources(this.repItemComboBox, "repItemComboBox");
            this.repItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repItemComboBox.Buttons"))))});
            this.repItemComboBox.Items.AddRange(new object[] {
            resources.GetString("repItemComboBox.Items"),
            resources.GetString("repItemComboBox.Items1"),
            resources.GetString("repItemComboBox.Items2"),
            resources.GetString("repItemComboBox.Items3"),
            resources.GetString("repItemComboBox.Items4"),
            resources.GetString("repItemComboBox.Items5"),
            resources.GetString("repItemComboBox.Items6")});
            this.repItemComboBox.Name = "repItemComboBox";
            this.repItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ddlItemDimension
            // 
            this.ddlItemDimension.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.ddlItemDimension.Edit = this.repItemComboBoxDimension;
            resources.ApplyResources(this.ddlItemDimension, "ddlItemDimension");
            this.ddlItemDimension.Id = -1;
            this.ddlItemDimension.ImageOptions.Image = global::DocumentEditor.EditorIcons.Dimensioni;
            this.ddlItemDimension.Name = "ddlItemDimension";
            this.ddlItemDimension.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repItemComboBoxDimension
            // 
            resources.ApplyResources(this.repItemComboBoxDimension, "repItemComboBoxDimension");
            this.repItemComboBoxDimension.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repItemComboBoxDimension.Buttons"))))});
            this.repItemComboBoxDimension.Items.AddRange(new object[] {
            resources.GetString("repItemComboBoxDimension.Items"),
            resources.GetString("repItemComboBoxDimension.Items1"),
            resources.GetString("repItemComboBoxDimension.Items2"),
            resources.GetString("repItemComboBoxDimension.Items3"),
            resources.GetString("repItemComboBoxDimension.Items4"),
            resources.GetString("repItemComboBoxDimension.Items5"),
            resources.GetString("repItemComboBoxDimension.Items6"),
            resources.GetString("repItemComboBoxDimension.Items7"),
            resources.GetString("repItemComboBoxDimension.Items8"),
            resources.GetString("repItemComboBoxDimension.Items9"),
            resources.GetString("repItemComboBoxDimension.Items10"),
            resources.GetString("repItemComboBoxDimension.Items11"),
            resources.GetString("repItemComboBoxDimension.Items12"),
            resources.GetString("repItemComboBoxDimension.Items13"),
            resources.GetString("repItemComboBoxDimension.Items14"),
            resources.GetString("repItemComboBoxDimension.Items15")});
            this.repItemComboBoxDimension.Name = "repItemComboBoxDimension";
            this.repItemComboBoxDimension.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ddlItemFontName
            // 
            this.ddlItemFontName.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.ddlItemFontName.Edit = this.repItemComboBoxFontName;
            resources.ApplyResources(this.ddlItemFontName, "ddlItemFontName");
            this.ddlItemFontName.Id = -1;
            this.ddlItemFontName.ImageOptions.Image = global::DocumentEditor.EditorIcons.Font;
            this.ddlItemFontName.Name = "ddlItemFontName";
            this.ddlItemFontName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repItemComboBoxFontName
            // 
            resources.ApplyResources(this.repItemComboBoxFontName, "repItemComboBoxFontName");
            this.repItemComboBoxFontName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repItemComboBoxFontName.Buttons"))))});
            this.repItemComboBoxFontName.Name = "repItemComboBoxFontName";
            this.repItemComboBoxFontName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnItemFindVariable
            // 
            this.btnItemFindVariable.CategoryGuid = new System.Guid("7dc2c89f-5c4b-4128-a1a0-2c2f926d11fc");
            resources.ApplyResources(this.btnItemFindVariable, "btnItemFindVariable");
            this.btnItemFindVariable.Id = -1;
            this.btnItemFindVariable.ImageOptions.Image = global::DocumentEditor.EditorIcons.FindVariable;
            this.btnItemFindVariable.Name = "btnItemFindVariable";
            this.btnItemFindVariable.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // ItemFontColor
            // 
            this.ItemFontColor.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.ItemFontColor.Edit = this.repItemColorPickEdit;
            resources.ApplyResources(this.ItemFontColor, "ItemFontColor");
            this.ItemFontColor.Id = -1;
            this.ItemFontColor.ImageOptions.Image = global::DocumentEditor.EditorIcons.TestoColore;
            this.ItemFontColor.Name = "ItemFontColor";
            this.ItemFontColor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // lblCharacterStyle
            // 
            resources.ApplyResources(this.lblCharacterStyle, "lblCharacterStyle");
            this.lblCharacterStyle.Id = -1;
            this.lblCharacterStyle.Name = "lblCharacterStyle";
            // 
            // lblChartacterFormatting
            // 
            resources.ApplyResources(this.lblChartacterFormatting, "lblChartacterFormatting");
            this.lblChartacterFormatting.Id = -1;
            this.lblChartacterFormatting.Name = "lblChartacterFormatting";
            // 
            // lblFittingPageOnScreen
            // 
            resources.ApplyResources(this.lblFittingPageOnScreen, "lblFittingPageOnScreen");
            this.lblFittingPageOnScreen.Id = -1;
            this.lblFittingPageOnScreen.Name = "lblFittingPageOnScreen";
            // 
            // btnItemInserisciVariabile
            // 
            this.btnItemInserisciVariabile.CategoryGuid = new System.Guid("7dc2c89f-5c4b-4128-a1a0-2c2f926d11fc");
            resources.ApplyResources(this.btnItemInserisciVariabile, "btnItemInserisciVariabile");
            this.btnItemInserisciVariabile.Id = -1;
            this.btnItemInserisciVariabile.ImageOptions.Image = global::DocumentEditor.EditorIcons.InserisciVariabile;
            this.btnItemInserisciVariabile.ImageOptions.LargeImage = global::LargeImageResources.InserisciVariabile;
            this.btnItemInserisciVariabile.Name = "btnItemInserisciVariabile";
            this.btnItemInserisciVariabile.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemIntestazioneMenu
            // 
            this.btnItemIntestazioneMenu.CategoryGuid = new System.Guid("7dc2c89f-5c4b-4128-a1a0-2c2f926d11fc");
            resources.ApplyResources(this.btnItemIntestazioneMenu, "btnItemIntestazioneMenu");
            this.btnItemIntestazioneMenu.Id = -1;
            this.btnItemIntestazioneMenu.ImageOptions.Image = global::DocumentEditor.EditorIcons.IntestazioneMenu;
            this.btnItemIntestazioneMenu.ImageOptions.LargeImage = global::LargeImageResources.Intestazione;
            this.btnItemIntestazioneMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemIntestazione),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemPagina),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemIntestazioneNascondi)});
            this.btnItemIntestazioneMenu.Name = "btnItemIntestazioneMenu";
            this.btnItemIntestazioneMenu.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemIntestazione
            // 
            resources.ApplyResources(this.btnItemIntestazione, "btnItemIntestazione");
            this.btnItemIntestazione.Id = -1;
            this.btnItemIntestazione.ImageOptions.Image = global::DocumentEditor.EditorIcons.Intestazione;
            this.btnItemIntestazione.Name = "btnItemIntestazione";
            this.btnItemIntestazione.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemIntestazione_CheckedChanged);
            // 
            // btnItemPagina
            // 
            resources.ApplyResources(this.btnItemPagina, "btnItemPagina");
            this.btnItemPagina.Id = -1;
            this.btnItemPagina.ImageOptions.Image = global::DocumentEditor.EditorIcons.Pie;
            this.btnItemPagina.Name = "btnItemPagina";
            this.btnItemPagina.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemPagina_CheckedChanged);
            // 
            // btnItemIntestazioneNascondi
            // 
            resources.ApplyResources(this.btnItemIntestazioneNascondi, "btnItemIntestazioneNascondi");
            this.btnItemIntestazioneNascondi.BindableChecked = true;
            this.btnItemIntestazioneNascondi.Checked = true;
            this.btnItemIntestazioneNascondi.Id = -1;
            this.btnItemIntestazioneNascondi.ImageOptions.Image = global::DocumentEditor.EditorIcons.NascondiIntestazione;
            this.btnItemIntestazioneNascondi.Name = "btnItemIntestazioneNascondi";
            this.btnItemIntestazioneNascondi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // btnItemTabella
            // 
            this.btnItemTabella.CategoryGuid = new System.Guid("7dc2c89f-5c4b-4128-a1a0-2c2f926d11fc");
            resources.ApplyResources(this.btnItemTabella, "btnItemTabella");
            this.btnItemTabella.Id = -1;
            this.btnItemTabella.ImageOptions.Image = global::DocumentEditor.EditorIcons.Tabella;
            this.btnItemTabella.ImageOptions.LargeImage = global::LargeImageResources.Tabella;
            this.btnItemTabella.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            this.btnItemTabella.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemInserisciTabella),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemCelle, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemRighe),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemColonna),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemTabellaPagina, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemWrap)});
            this.btnItemTabella.Name = "btnItemTabella";
            // 
            // btnItemInserisciTabella
            // 
            resources.ApplyResources(this.btnItemInserisciTabella, "btnItemInserisciTabella");
            this.btnItemInserisciTabella.Id = -1;
            this.btnItemInserisciTabella.ImageOptions.Image = global::DocumentEditor.EditorIcons.InserisciTabella;
            this.btnItemInserisciTabella.Name = "btnItemInserisciTabella";
            // 
            // btnItemCelle
            // 
            resources.ApplyResources(this.btnItemCelle, "btnItemCelle");
            this.btnItemCelle.Id = -1;
            this.btnItemCelle.ImageOptions.Image = global::DocumentEditor.EditorIcons.Celle;
            this.btnItemCelle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemCellaCancella),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemCellaUnisci),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemCellaDividi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemCellaARiquadro)});
            this.btnItemCelle.Name = "btnItemCelle";
            // 
            // btnItemCellaCancella
            // 
            resources.ApplyResources(this.btnItemCellaCancella, "btnItemCellaCancella");
            this.btnItemCellaCancella.Id = -1;
            this.btnItemCellaCancella.ImageOptions.Image = global::DocumentEditor.EditorIcons.CancellaCella;
            this.btnItemCellaCancella.Name = "btnItemCellaCancella";
            // 
            // btnItemCellaUnisci
            // 
            resources.ApplyResources(this.btnItemCellaUnisci, "btnItemCellaUnisci");
            this.btnItemCellaUnisci.Id = -1;
            this.btnItemCellaUnisci.ImageOptions.Image = global::DocumentEditor.EditorIcons.UnisciCelle;
            this.btnItemCellaUnisci.Name = "btnItemCellaUnisci";
            // 
            // btnItemCellaDividi
            // 
            resources.ApplyResources(this.btnItemCellaDividi, "btnItemCellaDividi");
            this.btnItemCellaDividi.Id = -1;
            this.btnItemCellaDividi.ImageOptions.Image = global::DocumentEditor.EditorIcons.DividiCelle;
            this.btnItemCellaDividi.Name = "btnItemCellaDividi";
            // 
            // btnItemCellaARiquadro
            // 
            resources.ApplyResources(this.btnItemCellaARiquadro, "btnItemCellaARiquadro");
            this.btnItemCellaARiquadro.Id = -1;
            this.btnItemCellaARiquadro.ImageOptions.Image = global::DocumentEditor.EditorIcons.BordiSfondoCella;
            this.btnItemCellaARiquadro.Name = "btnItemCellaARiquadro";
            // 
            // btnItemRighe
            // 
            resources.ApplyResources(this.btnItemRighe, "btnItemRighe");
            this.btnItemRighe.Id = -1;
            this.btnItemRighe.ImageOptions.Image = global::DocumentEditor.EditorIcons.Righe;
            this.btnItemRighe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemRigaInserisci),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemRigaAggiungi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemRigaSeleziona)});
            this.btnItemRighe.Name = "btnItemRighe";
            // 
            // btnItemRigaInserisci
            // 
            resources.ApplyResources(this.btnItemRigaInserisci, "btnItemRigaInserisci");
            this.btnItemRigaInserisci.Id = -1;
            this.btnItemRigaInserisci.ImageOptions.Image = global::DocumentEditor.EditorIcons.InserisciRiga;
            this.btnItemRigaInserisci.Name = "btnItemRigaInserisci";
            // 
            // btnItemRigaAggiungi
            // 
            resources.ApplyResources(this.btnItemRigaAggiungi, "btnItemRigaAggiungi");
            this.btnItemRigaAggiungi.Id = -1;
            this.btnItemRigaAggiungi.ImageOptions.Image = global::DocumentEditor.EditorIcons.AggiungiRiga;
            this.btnItemRigaAggiungi.Name = "btnItemRigaAggiungi";
            // 
            // btnItemRigaSeleziona
            // 
            resources.ApplyResources(this.btnItemRigaSeleziona, "btnItemRigaSeleziona");
            this.btnItemRigaSeleziona.Id = -1;
            this.btnItemRigaSeleziona.ImageOptions.Image = global::DocumentEditor.EditorIcons.Righe;
            this.btnItemRigaSeleziona.Name = "btnItemRigaSeleziona";
            // 
            // btnItemColonna
            // 
            resources.ApplyResources(this.btnItemColonna, "btnItemColonna");
            this.btnItemColonna.Id = -1;
            this.btnItemColonna.ImageOptions.Image = global::DocumentEditor.EditorIcons.Colonna;
            this.btnItemColonna.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemColonnaInserisci),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemColonnaAggiungi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemColonnaSeleziona)});
            this.btnItemColonna.Name = "btnItemColonna";
            // 
            // btnItemColonnaInserisci
            // 
            resources.ApplyResources(this.btnItemColonnaInserisci, "btnItemColonnaInserisci");
            this.btnItemColonnaInserisci.Id = -1;
            this.btnItemColonnaInserisci.ImageOptions.Image = global::DocumentEditor.EditorIcons.InserisciColonna;
            this.btnItemColonnaInserisci.Name = "btnItemColonnaInserisci";
            // 
            // btnItemColonnaAggiungi
            // 
            resources.ApplyResources(this.btnItemColonnaAggiungi, "btnItemColonnaAggiungi");
            this.btnItemColonnaAggiungi.Id = -1;
            this.btnItemColonnaAggiungi.ImageOptions.Image = global::DocumentEditor.EditorIcons.AggiungiColonna;
            this.btnItemColonnaAggiungi.Name = "btnItemColonnaAggiungi";
            // 
            // btnItemColonnaSeleziona
            // 
            resources.ApplyResources(this.btnItemColonnaSeleziona, "btnItemColonnaSeleziona");
            this.btnItemColonnaSeleziona.Id = -1;
            this.btnItemColonnaSeleziona.ImageOptions.Image = global::DocumentEditor.EditorIcons.Colonna;
            this.btnItemColonnaSeleziona.Name = "btnItemColonnaSeleziona";
            // 
            // btnItemTabellaPagina
            // 
            resources.ApplyResources(this.btnItemTabellaPagina, "btnItemTabellaPagina");
            this.btnItemTabellaPagina.Id = -1;
            this.btnItemTabellaPagina.ImageOptions.Image = global::DocumentEditor.EditorIcons.BordiSfondoTabella;
            this.btnItemTabellaPagina.Name = "btnItemTabellaPagina";
            // 
            // btnItemWrap
            // 
            resources.ApplyResources(this.btnItemWrap, "btnItemWrap");
            this.btnItemWrap.BindableChecked = false;
            this.btnItemWrap.Checked = false;
            this.btnItemWrap.Id = -1;
            this.btnItemWrap.Name = "btnItemWrap";
            this.btnItemWrap.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnItemImmagine
            // 
            this.btnItemImmagine.CategoryGuid = new System.Guid("7dc2c89f-5c4b-4128-a1a0-2c2f926d11fc");
            resources.ApplyResources(this.btnItemImmagine, "btnItemImmagine");
            this.btnItemImmagine.Id = -1;
            this.btnItemImmagine.ImageOptions.Image = global::DocumentEditor.EditorIcons.Immagine;
            this.btnItemImmagine.ImageOptions.LargeImage = global::LargeImageResources.Immagine;
            this.btnItemImmagine.Name = "btnItemImmagine";
            this.btnItemImmagine.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemFormato
            // 
            this.btnItemFormato.CategoryGuid = new System.Guid("7dc2c89f-5c4b-4128-a1a0-2c2f926d11fc");
            resources.ApplyResources(this.btnItemFormato, "btnItemFormato");
            this.btnItemFormato.Id = -1;
            this.btnItemFormato.ImageOptions.Image = global::DocumentEditor.EditorIcons.Proprietà;
            this.btnItemFormato.ImageOptions.LargeImage = global::LargeImageResources.Proprietà;
            this.btnItemFormato.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemFormatoParagrafo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemTabulazione),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemParagrafoBordo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemParagrafoSfondo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemSpazi)});
            this.btnItemFormato.Name = "btnItemFormato";
            this.btnItemFormato.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemFormatoParagrafo
            // 
            resources.ApplyResources(this.btnItemFormatoParagrafo, "btnItemFormatoParagrafo");
            this.btnItemFormatoParagrafo.Id = -1;
            this.btnItemFormatoParagrafo.ImageOptions.Image = global::DocumentEditor.EditorIcons.Formato;
            this.btnItemFormatoParagrafo.Name = "btnItemFormatoParagrafo";
            // 
            // btnItemTabulazione
            // 
            resources.ApplyResources(this.btnItemTabulazione, "btnItemTabulazione");
            this.btnItemTabulazione.Id = -1;
            this.btnItemTabulazione.ImageOptions.Image = global::DocumentEditor.EditorIcons.Tabulazione;
            this.btnItemTabulazione.Name = "btnItemTabulazione";
            // 
            // btnItemParagrafoBordo
            // 
            resources.ApplyResources(this.btnItemParagrafoBordo, "btnItemParagrafoBordo");
            this.btnItemParagrafoBordo.Id = -1;
            this.btnItemParagrafoBordo.ImageOptions.Image = global::DocumentEditor.EditorIcons.BordoParagrafo;
            this.btnItemParagrafoBordo.Name = "btnItemParagrafoBordo";
            // 
            // btnItemParagrafoSfondo
            // 
            resources.ApplyResources(this.btnItemParagrafoSfondo, "btnItemParagrafoSfondo");
            this.btnItemParagrafoSfondo.Id = -1;
            this.btnItemParagrafoSfondo.ImageOptions.Image = global::DocumentEditor.EditorIcons.SfondoParagrafo;
            this.btnItemParagrafoSfondo.Name = "btnItemParagrafoSfondo";
            // 
            // btnItemSpazi
            // 
            resources.ApplyResources(this.btnItemSpazi, "btnItemSpazi");
            this.btnItemSpazi.Id = -1;
            this.btnItemSpazi.ImageOptions.Image = global::DocumentEditor.EditorIcons.Spaziatura;
            this.btnItemSpazi.Name = "btnItemSpazi";
            // 
            // btnItemNumeroPagine
            // 
            resources.ApplyResources(this.btnItemNumeroPagine, "btnItemNumeroPagine");
            this.btnItemNumeroPagine.Id = -1;
            this.btnItemNumeroPagine.ImageOptions.Image = global::DocumentEditor.EditorIcons.NumeroPagine;
            this.btnItemNumeroPagine.ImageOptions.LargeImage = global::LargeImageResources.InserisciNumeroPagine;
            this.btnItemNumeroPagine.Name = "btnItemNumeroPagine";
            this.btnItemNumeroPagine.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemCalendario
            // 
            this.btnItemCalendario.CategoryGuid = new System.Guid("7dc2c89f-5c4b-4128-a1a0-2c2f926d11fc");
            resources.ApplyResources(this.btnItemCalendario, "btnItemCalendario");
            this.btnItemCalendario.Id = -1;
            this.btnItemCalendario.ImageOptions.Image = global::DocumentEditor.EditorIcons.Calendario;
            this.btnItemCalendario.ImageOptions.LargeImage = global::LargeImageResources.Calendario;
            this.btnItemCalendario.Name = "btnItemCalendario";
            this.btnItemCalendario.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemOra
            // 
            this.btnItemOra.CategoryGuid = new System.Guid("7dc2c89f-5c4b-4128-a1a0-2c2f926d11fc");
            resources.ApplyResources(this.btnItemOra, "btnItemOra");
            this.btnItemOra.Id = -1;
            this.btnItemOra.ImageOptions.Image = global::DocumentEditor.EditorIcons.Ora;
            this.btnItemOra.ImageOptions.LargeImage = global::LargeImageResources.Ora;
            this.btnItemOra.Name = "btnItemOra";
            this.btnItemOra.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemLayout
            // 
            this.btnItemLayout.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemLayout, "btnItemLayout");
            this.btnItemLayout.Id = -1;
            this.btnItemLayout.ImageOptions.Image = global::DocumentEditor.EditorIcons.Layout;
            this.btnItemLayout.ImageOptions.LargeImage = global::LargeImageResources.Layout;
            this.btnItemLayout.Name = "btnItemLayout";
            this.btnItemLayout.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemGrassetto
            // 
            this.btnItemGrassetto.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemGrassetto, "btnItemGrassetto");
            this.btnItemGrassetto.Id = -1;
            this.btnItemGrassetto.ImageOptions.Image = global::DocumentEditor.EditorIcons.Bold;
            this.btnItemGrassetto.Name = "btnItemGrassetto";
            // 
            // btnItemCorsivo
            // 
            this.btnItemCorsivo.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemCorsivo, "btnItemCorsivo");
            this.btnItemCorsivo.Id = -1;
            this.btnItemCorsivo.ImageOptions.Image = global::DocumentEditor.EditorIcons.Italic;
            this.btnItemCorsivo.Name = "btnItemCorsivo";
            // 
            // btnItemSottolineato
            // 
            this.btnItemSottolineato.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemSottolineato, "btnItemSottolineato");
            this.btnItemSottolineato.Id = -1;
            this.btnItemSottolineato.ImageOptions.Image = global::DocumentEditor.EditorIcons.Sottolineato;
            this.btnItemSottolineato.Name = "btnItemSottolineato";
            // 
            // btnItemBarrato
            // 
            this.btnItemBarrato.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemBarrato, "btnItemBarrato");
            this.btnItemBarrato.Id = -1;
            this.btnItemBarrato.ImageOptions.Image = global::DocumentEditor.EditorIcons.Barrato;
            this.btnItemBarrato.Name = "btnItemBarrato";
            // 
            // btnItemAllineamentoSinistra
            // 
            this.btnItemAllineamentoSinistra.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemAllineamentoSinistra, "btnItemAllineamentoSinistra");
            this.btnItemAllineamentoSinistra.Id = -1;
            this.btnItemAllineamentoSinistra.ImageOptions.Image = global::DocumentEditor.EditorIcons.AlignLeft;
            this.btnItemAllineamentoSinistra.Name = "btnItemAllineamentoSinistra";
            // 
            // btnItemAllineamentoCentrato
            // 
            this.btnItemAllineamentoCentrato.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemAllineamentoCentrato, "btnItemAllineamentoCentrato");
            this.btnItemAllineamentoCentrato.Id = -1;
            this.btnItemAllineamentoCentrato.ImageOptions.Image = global::DocumentEditor.EditorIcons.AlignCenter;
            this.btnItemAllineamentoCentrato.Name = "btnItemAllineamentoCentrato";
            // 
            // btnItemAllineamentoDestra
            // 
            this.btnItemAllineamentoDestra.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemAllineamentoDestra, "btnItemAllineamentoDestra");
            this.btnItemAllineamentoDestra.Id = -1;
            this.btnItemAllineamentoDestra.ImageOptions.Image = global::DocumentEditor.EditorIcons.AlignRight;
            this.btnItemAllineamentoDestra.Name = "btnItemAllineamentoDestra";
            // 
            // btnItemAllineamentoGiustifica
            // 
            this.btnItemAllineamentoGiustifica.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemAllineamentoGiustifica, "btnItemAllineamentoGiustifica");
            this.btnItemAllineamentoGiustifica.Id = -1;
            this.btnItemAllineamentoGiustifica.ImageOptions.Image = global::DocumentEditor.EditorIcons.AlignJustify;
            this.btnItemAllineamentoGiustifica.Name = "btnItemAllineamentoGiustifica";
            // 
            // btnItemInterlineaDoppia
            // 
            this.btnItemInterlineaDoppia.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemInterlineaDoppia, "btnItemInterlineaDoppia");
            this.btnItemInterlineaDoppia.Id = -1;
            this.btnItemInterlineaDoppia.ImageOptions.Image = global::DocumentEditor.EditorIcons.InterlineaDoppia;
            this.btnItemInterlineaDoppia.Name = "btnItemInterlineaDoppia";
            // 
            // btnItemApice
            // 
            this.btnItemApice.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemApice, "btnItemApice");
            this.btnItemApice.Id = -1;
            this.btnItemApice.ImageOptions.Image = global::DocumentEditor.EditorIcons.Apice;
            this.btnItemApice.Name = "btnItemApice";
            // 
            // btnItemPedice
            // 
            this.btnItemPedice.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemPedice, "btnItemPedice");
            this.btnItemPedice.Id = -1;
            this.btnItemPedice.ImageOptions.Image = global::DocumentEditor.EditorIcons.Pedice;
            this.btnItemPedice.Name = "btnItemPedice";
            // 
            // btnItemElencoPuntato
            // 
            this.btnItemElencoPuntato.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemElencoPuntato, "btnItemElencoPuntato");
            this.btnItemElencoPuntato.Id = -1;
            this.btnItemElencoPuntato.ImageOptions.Image = global::DocumentEditor.EditorIcons.ElencoPuntato;
            this.btnItemElencoPuntato.Name = "btnItemElencoPuntato";
            // 
            // btnItemElencoNumerato
            // 
            this.btnItemElencoNumerato.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            resources.ApplyResources(this.btnItemElencoNumerato, "btnItemElencoNumerato");
            this.btnItemElencoNumerato.Id = -1;
            this.btnItemElencoNumerato.ImageOptions.Image = global::DocumentEditor.EditorIcons.ElencoNumerato;
            this.btnItemElencoNumerato.Name = "btnItemElencoNumerato";
            // 
            // btnItemStile
            // 
            resources.ApplyResources(this.btnItemStile, "btnItemStile");
            this.btnItemStile.Id = -1;
            this.btnItemStile.ImageOptions.Image = global::DocumentEditor.EditorIcons.Stile;
            this.btnItemStile.ImageOptions.LargeImage = global::LargeImageResources.Stile;
            this.btnItemStile.Name = "btnItemStile";
            this.btnItemStile.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemEvidenzia
            // 
            this.btnItemEvidenzia.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.btnItemEvidenzia.Edit = this.repItemColorPickEdit;
            resources.ApplyResources(this.btnItemEvidenzia, "btnItemEvidenzia");
            this.btnItemEvidenzia.Id = -1;
            this.btnItemEvidenzia.ImageOptions.Image = global::DocumentEditor.EditorIcons.Evidenzia;
            this.btnItemEvidenzia.Name = "btnItemEvidenzia";
            this.btnItemEvidenzia.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // btnItemRibbonTesto
            // 
            resources.ApplyResources(this.btnItemRibbonTesto, "btnItemRibbonTesto");
            this.btnItemRibbonTesto.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.btnItemRibbonTesto.Id = -1;
            this.btnItemRibbonTesto.ItemLinks.Add(this.btnItemGrassetto);
            this.btnItemRibbonTesto.ItemLinks.Add(this.btnItemCorsivo);
            this.btnItemRibbonTesto.ItemLinks.Add(this.btnItemSottolineato);
            this.btnItemRibbonTesto.ItemLinks.Add(this.btnItemBarrato);
            this.btnItemRibbonTesto.Name = "btnItemRibbonTesto";
            this.btnItemRibbonTesto.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemRibbonApicePedice
            // 
            resources.ApplyResources(this.btnItemRibbonApicePedice, "btnItemRibbonApicePedice");
            this.btnItemRibbonApicePedice.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.btnItemRibbonApicePedice.Id = -1;
            this.btnItemRibbonApicePedice.ItemLinks.Add(this.btnItemApice);
            this.btnItemRibbonApicePedice.ItemLinks.Add(this.btnItemPedice);
            this.btnItemRibbonApicePedice.Name = "btnItemRibbonApicePedice";
            // 
            // btnItemRibbonAllineamento
            // 
            resources.ApplyResources(this.btnItemRibbonAllineamento, "btnItemRibbonAllineamento");
            this.btnItemRibbonAllineamento.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.btnItemRibbonAllineamento.Id = -1;
            this.btnItemRibbonAllineamento.ItemLinks.Add(this.btnItemAllineamentoSinistra);
            this.btnItemRibbonAllineamento.ItemLinks.Add(this.btnItemAllineamentoCentrato);
            this.btnItemRibbonAllineamento.ItemLinks.Add(this.btnItemAllineamentoDestra);
            this.btnItemRibbonAllineamento.ItemLinks.Add(this.btnItemAllineamentoGiustifica);
            this.btnItemRibbonAllineamento.Name = "btnItemRibbonAllineamento";
            // 
            // btnItemRibbonElenchi
            // 
            resources.ApplyResources(this.btnItemRibbonElenchi, "btnItemRibbonElenchi");
            this.btnItemRibbonElenchi.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.btnItemRibbonElenchi.Id = -1;
            this.btnItemRibbonElenchi.ItemLinks.Add(this.btnItemElencoPuntato);
            this.btnItemRibbonElenchi.ItemLinks.Add(this.btnItemElencoNumerato);
            this.btnItemRibbonElenchi.Name = "btnItemRibbonElenchi";
            // 
            // btnItemRibbonParagrafo
            // 
            resources.ApplyResources(this.btnItemRibbonParagrafo, "btnItemRibbonParagrafo");
            this.btnItemRibbonParagrafo.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.btnItemRibbonParagrafo.Id = -1;
            this.btnItemRibbonParagrafo.ItemLinks.Add(this.btnItemMarkers);
            this.btnItemRibbonParagrafo.ItemLinks.Add(this.btnItemInterlineaDoppia);
            this.btnItemRibbonParagrafo.Name = "btnItemRibbonParagrafo";
            // 
            // btnItemRibbonCarattere
            // 
            resources.ApplyResources(this.btnItemRibbonCarattere, "btnItemRibbonCarattere");
            this.btnItemRibbonCarattere.CategoryGuid = new System.Guid("c55ae5eb-a165-45bd-9aa4-6061cd86a6b5");
            this.btnItemRibbonCarattere.Id = -1;
            this.btnItemRibbonCarattere.ImageOptions.Image = global::DocumentEditor.EditorIcons.ColoreTesto;
            this.btnItemRibbonCarattere.ImageOptions.LargeImage = global::LargeImageResources.ColoreTesto;
            this.btnItemRibbonCarattere.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle)), this.ddlItemFontName, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle)), this.ddlItemDimension, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle)), this.ItemFontColor, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemEvidenzia)});
            this.btnItemRibbonCarattere.Name = "btnItemRibbonCarattere";
            this.btnItemRibbonCarattere.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // lblZoom
            // 
            this.lblZoom.Id = -1;
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonIndex
            // 
            resources.ApplyResources(this.barButtonIndex, "barButtonIndex");
            this.barButtonIndex.Id = -1;
            this.barButtonIndex.ImageOptions.Image = global::LargeImageResources.Index;
            this.barButtonIndex.ImageOptions.LargeImage = global::LargeImageResources.Index;
            this.barButtonIndex.Name = "barButtonIndex";
            this.barButtonIndex.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemEsportaVariabile
            // 
            resources.ApplyResources(this.btnItemEsportaVariabile, "btnItemEsportaVariabile");
            this.btnItemEsportaVariabile.Id = -1;
            this.btnItemEsportaVariabile.ImageOptions.Image = global::DocumentEditor.EditorIcons.EsportaVariabile;
            this.btnItemEsportaVariabile.ImageOptions.LargeImage = global::LargeImageResources.EsportaVariabile;
            this.btnItemEsportaVariabile.Name = "btnItemEsportaVariabile";
            this.btnItemEsportaVariabile.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = -1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnItemInterruzionePagina
            // 
            resources.ApplyResources(this.btnItemInterruzionePagina, "btnItemInterruzionePagina");
            this.btnItemInterruzionePagina.Id = -1;
            this.btnItemInterruzionePagina.ImageOptions.Image = global::DocumentEditor.EditorIcons.PageBreak;
            this.btnItemInterruzionePagina.ImageOptions.LargeImage = global::LargeImageResources.InterruzionePagina;
            this.btnItemInterruzionePagina.Name = "btnItemInterruzionePagina";
            this.btnItemInterruzionePagina.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemSalva
            // 
            resources.ApplyResources(this.btnItemSalva, "btnItemSalva");
            this.btnItemSalva.Id = -1;
            this.btnItemSalva.ImageOptions.Image = global::LargeImageResources.Salva;
            this.btnItemSalva.ImageOptions.LargeImage = global::LargeImageResources.Salva;
            this.btnItemSalva.Name = "btnItemSalva";
            this.btnItemSalva.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // btnItemRimuoviEmpty
            // 
            resources.ApplyResources(this.btnItemRimuoviEmpty, "btnItemRimuoviEmpty");
            this.btnItemRimuoviEmpty.Id = -1;
            this.btnItemRimuoviEmpty.ImageOptions.Image = global::LargeImageResources.RimuoviEmpty;
            this.btnItemRimuoviEmpty.Name = "btnItemRimuoviEmpty";
            this.btnItemRimuoviEmpty.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFile,
            this.ribbonPageGroupCarattere,
            this.ribbonPageGroupParagrafo,
            this.ribbonPageGroupInserisci,
            this.ribbonPageGroupEditing,
            this.ribbonPageGroupZoom,
            this.ribbonPageGroupStili});
            resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroupFile
            // 
            this.ribbonPageGroupFile.ItemLinks.Add(this.btnItemSalva);
            this.ribbonPageGroupFile.ItemLinks.Add(this.btnItemPaste);
            this.ribbonPageGroupFile.ItemLinks.Add(this.btnItemCut);
            this.ribbonPageGroupFile.ItemLinks.Add(this.btnItemCopy);
            this.ribbonPageGroupFile.ItemLinks.Add(this.btnItemUndo, true);
            this.ribbonPageGroupFile.ItemLinks.Add(this.btnItemRedo);
            this.ribbonPageGroupFile.ItemLinks.Add(this.btnItemRimuoviEmpty, true);
            this.ribbonPageGroupFile.Name = "ribbonPageGroupFile";
            this.ribbonPageGroupFile.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupFile, "ribbonPageGroupFile");
            // 
            // ribbonPageGroupCarattere
            // 
            this.ribbonPageGroupCarattere.ItemLinks.Add(this.btnItemStile);
            this.ribbonPageGroupCarattere.ItemLinks.Add(this.btnItemRibbonCarattere);
            this.ribbonPageGroupCarattere.ItemLinks.Add(this.btnItemRibbonTesto);
            this.ribbonPageGroupCarattere.ItemLinks.Add(this.btnItemRibbonApicePedice);
            this.ribbonPageGroupCarattere.Name = "ribbonPageGroupCarattere";
            this.ribbonPageGroupCarattere.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupCarattere, "ribbonPageGroupCarattere");
            // 
            // ribbonPageGroupParagrafo
            // 
            this.ribbonPageGroupParagrafo.ItemLinks.Add(this.btnItemRibbonElenchi);
            this.ribbonPageGroupParagrafo.ItemLinks.Add(this.btnItemRibbonParagrafo);
            this.ribbonPageGroupParagrafo.ItemLinks.Add(this.btnItemRibbonAllineamento);
            this.ribbonPageGroupParagrafo.Name = "ribbonPageGroupParagrafo";
            this.ribbonPageGroupParagrafo.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupParagrafo, "ribbonPageGroupParagrafo");
            // 
            // ribbonPageGroupInserisci
            // 
            this.ribbonPageGroupInserisci.ItemLinks.Add(this.btnItemTabella);
            this.ribbonPageGroupInserisci.ItemLinks.Add(this.btnItemImmagine);
            this.ribbonPageGroupInserisci.ItemLinks.Add(this.barButtonIndex);
            this.ribbonPageGroupInserisci.ItemLinks.Add(this.btnItemInterruzionePagina, true);
            this.ribbonPageGroupInserisci.ItemLinks.Add(this.btnItemNumeroPagine);
            this.ribbonPageGroupInserisci.ItemLinks.Add(this.btnItemInserisciVariabile, true);
            this.ribbonPageGroupInserisci.ItemLinks.Add(this.btnItemEsportaVariabile);
            this.ribbonPageGroupInserisci.ItemLinks.Add(this.btnItemIntestazioneMenu, true);
            this.ribbonPageGroupInserisci.Name = "ribbonPageGroupInserisci";
            this.ribbonPageGroupInserisci.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupInserisci, "ribbonPageGroupInserisci");
            // 
            // ribbonPageGroupEditing
            // 
            this.ribbonPageGroupEditing.ItemLinks.Add(this.btnItemFind);
            this.ribbonPageGroupEditing.ItemLinks.Add(this.btnItemFindVariable);
            this.ribbonPageGroupEditing.Name = "ribbonPageGroupEditing";
            this.ribbonPageGroupEditing.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupEditing, "ribbonPageGroupEditing");
            // 
            // ribbonPageGroupZoom
            // 
            this.ribbonPageGroupZoom.ItemLinks.Add(this.btnItemZoom100);
            this.ribbonPageGroupZoom.ItemLinks.Add(this.ItemZoom);
            this.ribbonPageGroupZoom.ItemLinks.Add(this.lblZoom);
            this.ribbonPageGroupZoom.Name = "ribbonPageGroupZoom";
            this.ribbonPageGroupZoom.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupZoom, "ribbonPageGroupZoom");
            // 
            // ribbonPageGroupStili
            // 
            this.ribbonPageGroupStili.ItemLinks.Add(this.btnItemFormato);
            this.ribbonPageGroupStili.ItemLinks.Add(this.btnItemLayout);
            this.ribbonPageGroupStili.Name = "ribbonPageGroupStili";
            this.ribbonPageGroupStili.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupStili, "ribbonPageGroupStili");
            // 
            // repItemColorPickFontName
            // 
            resources.ApplyResources(this.repItemColorPickFontName, "repItemColorPickFontName");
            this.repItemColorPickFontName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repItemColorPickFontName.Buttons"))))});
            this.repItemColorPickFontName.Name = "repItemColorPickFontName";
            // 
            // repItemColorPickEvidenzia
            // 
            resources.ApplyResources(this.repItemColorPickEvidenzia, "repItemColorPickEvidenzia");
            this.repItemColorPickEvidenzia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repItemColorPickEvidenzia.Buttons"))))});
            this.repItemColorPickEvidenzia.Name = "repItemColorPickEvidenzia";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lblCharacterStyle);
            this.ribbonStatusBar.ItemLinks.Add(this.lblChartacterFormatting);
            this.ribbonStatusBar.ItemLinks.Add(this.lblFittingPageOnScreen);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonService;
            // 
            // Label
            // 
            resources.ApplyResources(this.Label, "Label");
            this.Label.Name = "Label";
            // 
            // ItemFontSize
            // 
            this.ItemFontSize.Edit = null;
            this.ItemFontSize.Id = -1;
            this.ItemFontSize.Name = "ItemFontSize";
            // 
            // ItemDimensione
            // 
            resources.ApplyResources(this.ItemDimensione, "ItemDimensione");
            this.ItemDimensione.Edit = null;
            this.ItemDimensione.EditValue = "";
            this.ItemDimensione.Id = -1;
            this.ItemDimensione.Name = "ItemDimensione";
            this.ItemDimensione.Tag = "";
            // 
            // ItemColoreCarattere
            // 
            resources.ApplyResources(this.ItemColoreCarattere, "ItemColoreCarattere");
            this.ItemColoreCarattere.Edit = null;
            this.ItemColoreCarattere.EditValue = "";
            this.ItemColoreCarattere.Id = -1;
            this.ItemColoreCarattere.Name = "ItemColoreCarattere";
            this.ItemColoreCarattere.Tag = "";
            // 
            // lblRipetiIntestazione
            // 
            resources.ApplyResources(this.lblRipetiIntestazione, "lblRipetiIntestazione");
            this.lblRipetiIntestazione.Edit = null;
            this.lblRipetiIntestazione.EditValue = "";
            this.lblRipetiIntestazione.Id = -1;
            this.lblRipetiIntestazione.Name = "lblRipetiIntestazione";
            this.lblRipetiIntestazione.Tag = "";
            // 
            // barManagerMain
            // 
            this.barManagerMain.Name = "barManagerMain";
            this.barManagerMain.Ribbon = this.ribbonService;
            // 
            // RibbonEditorForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ribbonService);
            this.Controls.Add(this.ribbonStatusBar);
            this.Name = "TEControlSimple";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.RichTextEditor_Load);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 3);
            this.Controls.SetChildIndex(this.ribbonService, 1);
            this.Controls.SetChildIndex(this.StatusLabel, 2);
            this.Controls.SetChildIndex(this.Editor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.repItemColorPickEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemComboBoxDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemComboBoxFontName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemColorPickFontName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemColorPickEvidenzia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
