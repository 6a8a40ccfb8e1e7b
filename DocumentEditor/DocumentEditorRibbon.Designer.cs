using App.Documents;
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using System.Windows.Forms;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.Drawing.Printing;




namespace DocumentEditor {
    public partial class DocumentEditorRibbon : DocumentEditor2 {
        /// <summary>
        /// Builds the ribbon, menus and status bar; BeginInit/EndInit and SuspendLayout hold
        /// updates until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentEditorRibbon));
            this.fontColorRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.languageItem = new DevExpress.XtraBars.BarButtonItem();
            this.optionsItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.newDocumentItem = new DevExpress.XtraBars.BarButtonItem();
            this.newItem = new DevExpress.XtraBars.BarButtonItem();
            this.closeItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.cutItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.readOnlyItem = new DevExpress.XtraBars.BarButtonItem();
            this.redoItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyItem = new DevExpress.XtraBars.BarButtonItem();
            this.pasteItem = new DevExpress.XtraBars.BarButtonItem();
            this.cutItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectAllItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportRtfItem = new DevExpress.XtraBars.BarButtonItem();
            this.fontNameEditItem = new DevExpress.XtraBars.BarEditItem();
            this.zoomComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.boldItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.fontSizeEdit = new DevExpress.XtraBars.BarEditItem();
            this.fontSizeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.fontNameEdit = new DevExpress.XtraBars.BarEditItem();
            this.fontNameCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pageSetupItem = new DevExpress.XtraBars.BarButtonItem();
            this.colorEdit = new DevExpress.XtraBars.BarEditItem();
            this.positionStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.infoStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.statusStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.closeItem = new DevExpress.XtraBars.BarButtonItem();
            this.insertVariableItem = new DevExpress.XtraBars.BarButtonItem();
            this.fileSubItem = new DevExpress.XtraBars.BarSubItem();
            this.headerCheck = new DevExpress.XtraBars.BarCheckItem();
            this.footerCheck = new DevExpress.XtraBars.BarCheckItem();
            this.headerFooterCheck = new DevExpress.XtraBars.BarCheckItem();
            this.editSubItem = new DevExpress.XtraBars.BarSubItem();
            this.findItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewSubItem = new DevExpress.XtraBars.BarSubItem();
            this.zoomInItem = new DevExpress.XtraBars.BarButtonItem();
            this.zoomOutItem = new DevExpress.XtraBars.BarButtonItem();
            this.fitToPageItem = new DevExpress.XtraBars.BarButtonItem();
            this.aboutItem = new DevExpress.XtraBars.BarButtonItem();
            this.formatSubItem = new DevExpress.XtraBars.BarSubItem();
            this.importItem = new DevExpress.XtraBars.BarButtonItem();
            this.duplicateItem = new DevExpress.XtraBars.BarButtonItem();
            this.justifyItem = new DevExpress.XtraBars.BarButtonItem();
            this.toolsSubItem = new DevExpress.XtraBars.BarSubItem();
            this.alignLeftItem = new DevExpress.XtraBars.BarButtonItem();
            this.alignCenterItem = new DevExpress.XtraBars.BarButtonItem();
            this.alignRightItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportItem = new DevExpress.XtraBars.BarButtonItem();
            this.italicCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.indentItem = new DevExpress.XtraBars.BarButtonItem();
            this.insertSubItem = new DevExpress.XtraBars.BarSubItem();
            this.imageItem = new DevExpress.XtraBars.BarButtonItem();
            this.tableItem = new DevExpress.XtraBars.BarButtonItem();
            this.linkItem = new DevExpress.XtraBars.BarButtonItem();
            this.bulletItem = new DevExpress.XtraBars.BarButtonItem();
            this.numberingItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.headerItem = new DevExpress.XtraBars.BarButtonItem();
            this.footerItem = new DevExpress.XtraBars.BarButtonItem();
            this.pageNumberItem = new DevExpress.XtraBars.BarButtonItem();
            this.dateTimeItem = new DevExpress.XtraBars.BarButtonItem();
            this.boldItem = new DevExpress.XtraBars.BarCheckItem();
            this.italicItem = new DevExpress.XtraBars.BarCheckItem();
            this.showRibbonCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.showPreviewCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.snapToGridCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.autoSaveCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.spellCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.autoCorrectCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.highlightCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.alignRightItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.alignLeftItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.bulletsItem = new DevExpress.XtraBars.BarCheckItem();
            this.numberingItem = new DevExpress.XtraBars.BarCheckItem();
            this.deleteVariableItem = new DevExpress.XtraBars.BarButtonItem();
            this.fontColorEditItem = new DevExpress.XtraBars.BarEditItem();
            this.helpItem = new DevExpress.XtraBars.BarButtonItem();
            this.alignmentButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.listButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.styleButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.scriptButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.viewButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.tableSubItem = new DevExpress.XtraBars.BarSubItem();
            this.pageStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.supportItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportVariablesItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPdfItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteDocumentItem = new DevExpress.XtraBars.BarButtonItem();
            this.printDocumentItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeEmptyVariablesItem = new DevExpress.XtraBars.BarButtonItem();
            this.homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.helpAboutPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.clipboardPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.fontPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.paragraphPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.editorPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.insertRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.imagesPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.helpRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.helpPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.insertPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.variablesPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.highlightRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.backgroundRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.statusLabel = new System.Windows.Forms.Label();
            this.fontSizeEditItem = new DevExpress.XtraBars.BarEditItem();
            this.alignEditItem = new DevExpress.XtraBars.BarEditItem();
            this.colorEditItem = new DevExpress.XtraBars.BarEditItem();
            this.backColorEditItem = new DevExpress.XtraBars.BarEditItem();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.variablesPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fontColorRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontNameCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highlightRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundRepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variablesPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusLabel
            // 
            resources.ApplyResources(this.StatusLabel, StringPool.GetString(68));
            // 
            // Editor
            // 
            resources.ApplyResources(this.Editor, StringPool.GetString(87));
            // 
            // fontColorRepositoryItem
            // 
            resources.ApplyResources(this.fontColorRepositoryItem, StringPool.GetString(96));
            this.fontColorRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(StringPool.GetString(113)))});
            this.fontColorRepositoryItem.Name = StringPool.GetString(96);
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, StringPool.GetString(146));
            // 
            // contextMenu
            // 
            this.contextMenu.ItemLinks.Add(this.languageItem);
            this.contextMenu.ItemLinks.Add(this.optionsItem);
            this.contextMenu.Name = StringPool.GetString(177);
            this.contextMenu.Ribbon = this.ribbonControl;
            // 
            // languageItem
            // 
            resources.ApplyResources(this.languageItem, StringPool.GetString(230));
            this.languageItem.Id = EmbeddedDataReader.ReadInt32(6752);
            this.languageItem.Name = StringPool.GetString(230);
            // 
            // optionsItem
            // 
            resources.ApplyResources(this.optionsItem, StringPool.GetString(259));
            this.optionsItem.Id = EmbeddedDataReader.ReadInt32(6756);
            this.optionsItem.Name = StringPool.GetString(259);
            // 
            // ribbonControl
            // 
            this.ribbonControl.AllowMinimizeRibbon = EmbeddedDataReader.ReadInt32(6760)!=0;
            resources.ApplyResources(this.ribbonControl, StringPool.GetString(284));
            this.ribbonControl.AutoSizeItems = EmbeddedDataReader.ReadInt32(6764)!=0;
            this.ribbonControl.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            (DevExpress.XtraBars.BarManagerCategory)resources.GetObject(StringPool.GetString(313)),
            (DevExpress.XtraBars.BarManagerCategory)resources.GetObject(StringPool.GetString(364)),
            (DevExpress.XtraBars.BarManagerCategory)resources.GetObject(StringPool.GetString(417)),
            (DevExpress.XtraBars.BarManagerCategory)resources.GetObject(StringPool.GetString(470)),
            (DevExpress.XtraBars.BarManagerCategory)resources.GetObject(StringPool.GetString(523))});
            this.ribbonControl.ExpandCollapseItem.Id = EmbeddedDataReader.ReadInt32(6792);
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.newDocumentItem,
            this.newItem,
            this.closeItem2,
            this.cutItem2,
            this.readOnlyItem,
            this.redoItem,
            this.copyItem,
            this.pasteItem,
            this.cutItem,
            this.selectAllItem,
            this.exportRtfItem,
            this.fontNameEditItem,
            this.boldItem2,
            this.fontSizeEdit,
            this.fontNameEdit,
            this.pageSetupItem,
            this.colorEdit,
            this.positionStaticItem,
            this.infoStaticItem,
            this.statusStaticItem,
            this.closeItem,
            this.insertVariableItem,
            this.fileSubItem,
            this.headerCheck,
            this.footerCheck,
            this.headerFooterCheck,
            this.editSubItem,
            this.findItem,
            this.viewSubItem,
            this.zoomInItem,
            this.formatSubItem,
            this.toolsSubItem,
            this.exportItem,
            this.zoomOutItem,
            this.fitToPageItem,
            this.importItem,
            this.duplicateItem,
            this.alignLeftItem,
            this.alignCenterItem,
            this.alignRightItem,
            this.justifyItem,
            this.indentItem,
            this.italicCheckItem,
            this.insertSubItem,
            this.imageItem,
            this.tableItem,
            this.linkItem,
            this.bulletItem,
            this.numberingItem2,
            this.headerItem,
            this.footerItem,
            this.pageNumberItem,
            this.dateTimeItem,
            this.boldItem,
            this.italicItem,
            this.showRibbonCheckItem,
            this.showPreviewCheckItem,
            this.snapToGridCheckItem,
            this.autoSaveCheckItem,
            this.spellCheckItem,
            this.autoCorrectCheckItem,
            this.languageItem,
            this.optionsItem,
            this.highlightCheckItem,
            this.alignRightItem2,
            this.alignLeftItem2,
            this.bulletsItem,
            this.numberingItem,
            this.deleteVariableItem,
            this.fontColorEditItem,
            this.aboutItem,
            this.helpItem,
            this.alignmentButtonGroup,
            this.listButtonGroup,
            this.styleButtonGroup,
            this.scriptButtonGroup,
            this.viewButtonGroup,
            this.tableSubItem,
            this.pageStaticItem,
            this.supportItem,
            this.exportVariablesItem,
            this.exportPdfItem,
            this.deleteDocumentItem,
            this.printDocumentItem,
            this.saveButtonItem,
            this.removeEmptyVariablesItem});
            this.ribbonControl.ItemsVertAlign = (DevExpress.Utils.VertAlignment)EmbeddedDataReader.ReadInt32(7148);
            this.ribbonControl.MaxItemId = EmbeddedDataReader.ReadInt32(7152);
            this.ribbonControl.Name = StringPool.GetString(284);
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.homeRibbonPage,
            this.insertRibbonPage,
            this.helpRibbonPage});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.highlightRepositoryItem,
            this.backgroundRepositoryItem});
            this.ribbonControl.ShowApplicationButton = (DevExpress.Utils.DefaultBoolean)EmbeddedDataReader.ReadInt32(7184);
            this.ribbonControl.ShowExpandCollapseButton = (DevExpress.Utils.DefaultBoolean)EmbeddedDataReader.ReadInt32(7188);
            this.ribbonControl.ShowToolbarCustomizeItem = EmbeddedDataReader.ReadInt32(7192)!=0;
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Toolbar.ShowCustomizeItem = EmbeddedDataReader.ReadInt32(7196)!=0;
            this.ribbonControl.ToolbarLocation = (DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation)EmbeddedDataReader.ReadInt32(7200);
            // 
            // newDocumentItem
            // 
            resources.ApplyResources(this.newDocumentItem, StringPool.GetString(6241));
            this.newDocumentItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.newDocumentItem.Id = EmbeddedDataReader.ReadInt32(7204);
            this.newDocumentItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Nuovo;
            this.newDocumentItem.ImageOptions.LargeImage = global::LargeImageResources.Nuovo;
            this.newDocumentItem.Name = StringPool.GetString(6241);
            this.newDocumentItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7208);
            // 
            // newItem
            // 
            resources.ApplyResources(this.newItem, StringPool.GetString(4788));
            this.newItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.newItem.Id = EmbeddedDataReader.ReadInt32(7212);
            this.newItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Stampa;
            this.newItem.ImageOptions.LargeImage = global::LargeImageResources.Stampa;
            this.newItem.Name = StringPool.GetString(4788);
            this.newItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7216);
            // 
            // closeItem2
            // 
            resources.ApplyResources(this.closeItem2, StringPool.GetString(576));
            this.closeItem2.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.closeItem2.Enabled = EmbeddedDataReader.ReadInt32(7220)!=0;
            this.closeItem2.Id = EmbeddedDataReader.ReadInt32(7224);
            this.closeItem2.ImageOptions.Image = global::DocumentEditor.EditorIcons.Cut;
            this.closeItem2.Name = StringPool.GetString(576);
            this.closeItem2.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7228);
            // 
            // cutItem2
            // 
            resources.ApplyResources(this.cutItem2, StringPool.GetString(668));
            this.cutItem2.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.cutItem2.Enabled = EmbeddedDataReader.ReadInt32(7232)!=0;
            this.cutItem2.Id = EmbeddedDataReader.ReadInt32(7236);
            this.cutItem2.ImageOptions.Image = global::DocumentEditor.EditorIcons.Copy;
            this.cutItem2.Name = StringPool.GetString(668);
            this.cutItem2.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7240);
            // 
            // readOnlyItem
            // 
            resources.ApplyResources(this.readOnlyItem, StringPool.GetString(685));
            this.readOnlyItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.readOnlyItem.Enabled = EmbeddedDataReader.ReadInt32(7244)!=0;
            this.readOnlyItem.Id = EmbeddedDataReader.ReadInt32(7248);
            this.readOnlyItem.ImageIndexDisabled = EmbeddedDataReader.ReadInt32(7252);
            this.readOnlyItem.ImageOptions.DisabledImageIndex = EmbeddedDataReader.ReadInt32(7256);
            this.readOnlyItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Incolla;
            this.readOnlyItem.ImageOptions.ImageIndex = EmbeddedDataReader.ReadInt32(7260);
            this.readOnlyItem.ImageOptions.LargeImage = global::LargeImageResources.Incolla;
            this.readOnlyItem.Name = StringPool.GetString(685);
            this.readOnlyItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7264);
            // 
            // redoItem
            // 
            resources.ApplyResources(this.redoItem, StringPool.GetString(706));
            this.redoItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.redoItem.Id = EmbeddedDataReader.ReadInt32(7268);
            this.redoItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Undo;
            this.redoItem.Name = StringPool.GetString(706);
            this.redoItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7272);
            // 
            // copyItem
            // 
            resources.ApplyResources(this.copyItem, StringPool.GetString(721));
            this.copyItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.copyItem.Id = EmbeddedDataReader.ReadInt32(7276);
            this.copyItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Redo;
            this.copyItem.Name = StringPool.GetString(721);
            this.copyItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7280);
            // 
            // pasteItem
            // 
            resources.ApplyResources(this.pasteItem, StringPool.GetString(736));
            this.pasteItem.CategoryGuid = new System.Guid(StringPool.GetString(753));
            this.pasteItem.Id = EmbeddedDataReader.ReadInt32(7284);
            this.pasteItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Find;
            this.pasteItem.Name = StringPool.GetString(736);
            this.pasteItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7288);
            // 
            // cutItem
            // 
            resources.ApplyResources(this.cutItem, StringPool.GetString(826));
            this.cutItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.cutItem.Id = EmbeddedDataReader.ReadInt32(7292);
            this.cutItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Markers;
            this.cutItem.Name = StringPool.GetString(826);
            // 
            // selectAllItem
            // 
            resources.ApplyResources(this.selectAllItem, StringPool.GetString(847));
            this.selectAllItem.CategoryGuid = new System.Guid(StringPool.GetString(753));
            this.selectAllItem.Id = EmbeddedDataReader.ReadInt32(7296);
            this.selectAllItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Zoom100;
            this.selectAllItem.ImageOptions.LargeImage = global::LargeImageResources.Zoom100;
            this.selectAllItem.Name = StringPool.GetString(847);
            this.selectAllItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7300);
            // 
            // exportRtfItem
            // 
            resources.ApplyResources(this.exportRtfItem, StringPool.GetString(4807));
            this.exportRtfItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.exportRtfItem.Id = EmbeddedDataReader.ReadInt32(7304);
            this.exportRtfItem.ImageOptions.Image = global::LargeImageResources.EsportaRtf;
            this.exportRtfItem.Name = StringPool.GetString(4807);
            this.exportRtfItem.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7308);
            this.exportRtfItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7312);
            // 
            // fontNameEditItem
            // 
            resources.ApplyResources(this.fontNameEditItem, StringPool.GetString(868));
            this.fontNameEditItem.CategoryGuid = new System.Guid(StringPool.GetString(753));
            this.fontNameEditItem.Edit = this.zoomComboBox;
            this.fontNameEditItem.Id = EmbeddedDataReader.ReadInt32(7316);
            this.fontNameEditItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Zoom;
            this.fontNameEditItem.Name = StringPool.GetString(868);
            this.fontNameEditItem.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7320);
            this.fontNameEditItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7324);
            // 
            // zoomComboBox
            // 
            resources.ApplyResources(this.zoomComboBox, StringPool.GetString(883));
            this.zoomComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(StringPool.GetString(896)))});
            this.zoomComboBox.Items.AddRange(new object[] {
            resources.GetString(StringPool.GetString(925)),
            resources.GetString(StringPool.GetString(950)),
            resources.GetString(StringPool.GetString(977)),
            resources.GetString(StringPool.GetString(1004)),
            resources.GetString(StringPool.GetString(1031)),
            resources.GetString(StringPool.GetString(1058)),
            resources.GetString(StringPool.GetString(1085))});
            this.zoomComboBox.Name = StringPool.GetString(883);
            this.zoomComboBox.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedDataReader.ReadInt32(7368);
            // 
            // boldItem2
            // 
            resources.ApplyResources(this.boldItem2, StringPool.GetString(6258));
            this.boldItem2.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.boldItem2.Id = EmbeddedDataReader.ReadInt32(7372);
            this.boldItem2.ImageOptions.Image = global::DocumentEditor.EditorIcons.Componi;
            this.boldItem2.ImageOptions.LargeImage = global::LargeImageResources.Componi;
            this.boldItem2.Name = StringPool.GetString(6258);
            this.boldItem2.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7376);
            this.boldItem2.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7380);
            // 
            // fontSizeEdit
            // 
            resources.ApplyResources(this.fontSizeEdit, StringPool.GetString(1112));
            this.fontSizeEdit.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.fontSizeEdit.Edit = this.fontSizeCombo;
            this.fontSizeEdit.Id = EmbeddedDataReader.ReadInt32(7384);
            this.fontSizeEdit.ImageOptions.Image = global::DocumentEditor.EditorIcons.Dimensioni;
            this.fontSizeEdit.Name = StringPool.GetString(1112);
            this.fontSizeEdit.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7388);
            // 
            // fontSizeCombo
            // 
            resources.ApplyResources(this.fontSizeCombo, StringPool.GetString(1135));
            this.fontSizeCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(StringPool.GetString(1150)))});
            this.fontSizeCombo.Items.AddRange(new object[] {
            resources.GetString(StringPool.GetString(1181)),
            resources.GetString(StringPool.GetString(1208)),
            resources.GetString(StringPool.GetString(1237)),
            resources.GetString(StringPool.GetString(1266)),
            resources.GetString(StringPool.GetString(1295)),
            resources.GetString(StringPool.GetString(1324)),
            resources.GetString(StringPool.GetString(1353)),
            resources.GetString(StringPool.GetString(1382)),
            resources.GetString(StringPool.GetString(1411)),
            resources.GetString(StringPool.GetString(1440)),
            resources.GetString(StringPool.GetString(1469)),
            resources.GetString(StringPool.GetString(1500)),
            resources.GetString(StringPool.GetString(1531)),
            resources.GetString(StringPool.GetString(1562)),
            resources.GetString(StringPool.GetString(1593)),
            resources.GetString(StringPool.GetString(1624))});
            this.fontSizeCombo.Name = StringPool.GetString(1135);
            this.fontSizeCombo.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedDataReader.ReadInt32(7468);
            // 
            // fontNameEdit
            // 
            resources.ApplyResources(this.fontNameEdit, StringPool.GetString(1655));
            this.fontNameEdit.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.fontNameEdit.Edit = this.fontNameCombo;
            this.fontNameEdit.Id = EmbeddedDataReader.ReadInt32(7472);
            this.fontNameEdit.ImageOptions.Image = global::DocumentEditor.EditorIcons.Font;
            this.fontNameEdit.Name = StringPool.GetString(1655);
            this.fontNameEdit.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7476);
            // 
            // fontNameCombo
            // 
            resources.ApplyResources(this.fontNameCombo, StringPool.GetString(1676));
            this.fontNameCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(StringPool.GetString(1689)))});
            this.fontNameCombo.Name = StringPool.GetString(1676);
            this.fontNameCombo.TextEditStyle = (DevExpress.XtraEditors.Controls.TextEditStyles)EmbeddedDataReader.ReadInt32(7488);
            // 
            // pageSetupItem
            // 
            resources.ApplyResources(this.pageSetupItem, StringPool.GetString(1718));
            this.pageSetupItem.CategoryGuid = new System.Guid(StringPool.GetString(753));
            this.pageSetupItem.Id = EmbeddedDataReader.ReadInt32(7492);
            this.pageSetupItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.FindVariable;
            this.pageSetupItem.Name = StringPool.GetString(1718);
            this.pageSetupItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7496);
            // 
            // colorEdit
            // 
            resources.ApplyResources(this.colorEdit, StringPool.GetString(1753));
            this.colorEdit.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.colorEdit.Edit = this.fontColorRepositoryItem;
            this.colorEdit.Id = EmbeddedDataReader.ReadInt32(7500);
            this.colorEdit.ImageOptions.Image = global::DocumentEditor.EditorIcons.TestoColore;
            this.colorEdit.Name = StringPool.GetString(1753);
            this.colorEdit.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7504);
            // 
            // positionStaticItem
            // 
            resources.ApplyResources(this.positionStaticItem, StringPool.GetString(1770));
            this.positionStaticItem.Id = EmbeddedDataReader.ReadInt32(7508);
            this.positionStaticItem.Name = StringPool.GetString(1770);
            // 
            // infoStaticItem
            // 
            resources.ApplyResources(this.infoStaticItem, StringPool.GetString(1797));
            this.infoStaticItem.Id = EmbeddedDataReader.ReadInt32(7512);
            this.infoStaticItem.Name = StringPool.GetString(1797);
            // 
            // statusStaticItem
            // 
            resources.ApplyResources(this.statusStaticItem, StringPool.GetString(1822));
            this.statusStaticItem.Id = EmbeddedDataReader.ReadInt32(7516);
            this.statusStaticItem.Name = StringPool.GetString(1822);
            // 
            // closeItem
            // 
            resources.ApplyResources(this.closeItem, StringPool.GetString(4828));
            this.closeItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.closeItem.Id = EmbeddedDataReader.ReadInt32(7520);
            this.closeItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Annulla;
            this.closeItem.ImageOptions.LargeImage = global::LargeImageResources.Annulla;
            this.closeItem.Name = StringPool.GetString(4828);
            this.closeItem.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7524);
            this.closeItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7528);
            // 
            // insertVariableItem
            // 
            resources.ApplyResources(this.insertVariableItem, StringPool.GetString(1851));
            this.insertVariableItem.CategoryGuid = new System.Guid(StringPool.GetString(1894));
            this.insertVariableItem.Id = EmbeddedDataReader.ReadInt32(7532);
            this.insertVariableItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.InserisciVariabile;
            this.insertVariableItem.ImageOptions.LargeImage = global::LargeImageResources.InserisciVariabile;
            this.insertVariableItem.Name = StringPool.GetString(1851);
            this.insertVariableItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7536);
            // 
            // fileSubItem
            // 
            resources.ApplyResources(this.fileSubItem, StringPool.GetString(1967));
            this.fileSubItem.CategoryGuid = new System.Guid(StringPool.GetString(1894));
            this.fileSubItem.Id = EmbeddedDataReader.ReadInt32(7540);
            this.fileSubItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.IntestazioneMenu;
            this.fileSubItem.ImageOptions.LargeImage = global::LargeImageResources.Intestazione;
            this.fileSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.headerCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.footerCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.headerFooterCheck)});
            this.fileSubItem.Name = StringPool.GetString(1967);
            this.fileSubItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7560);
            // 
            // headerCheck
            // 
            resources.ApplyResources(this.headerCheck, StringPool.GetString(1998));
            this.headerCheck.Id = EmbeddedDataReader.ReadInt32(7564);
            this.headerCheck.ImageOptions.Image = global::DocumentEditor.EditorIcons.Intestazione;
            this.headerCheck.Name = StringPool.GetString(1998);
            this.headerCheck.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHeaderCheckChanged);
            // 
            // footerCheck
            // 
            resources.ApplyResources(this.footerCheck, StringPool.GetString(2045));
            this.footerCheck.Id = EmbeddedDataReader.ReadInt32(7568);
            this.footerCheck.ImageOptions.Image = global::DocumentEditor.EditorIcons.Pie;
            this.footerCheck.Name = StringPool.GetString(2045);
            this.footerCheck.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFooterCheckChanged);
            // 
            // headerFooterCheck
            // 
            this.headerFooterCheck.BindableChecked = EmbeddedDataReader.ReadInt32(7572)!=0;
            resources.ApplyResources(this.headerFooterCheck, StringPool.GetString(2092));
            this.headerFooterCheck.Checked = EmbeddedDataReader.ReadInt32(7576)!=0;
            this.headerFooterCheck.Id = EmbeddedDataReader.ReadInt32(7580);
            this.headerFooterCheck.ImageOptions.Image = global::DocumentEditor.EditorIcons.NascondiIntestazione;
            this.headerFooterCheck.Name = StringPool.GetString(2092);
            this.headerFooterCheck.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7584);
            // 
            // editSubItem
            // 
            resources.ApplyResources(this.editSubItem, StringPool.GetString(2149));
            this.editSubItem.CategoryGuid = new System.Guid(StringPool.GetString(1894));
            this.editSubItem.Id = EmbeddedDataReader.ReadInt32(7588);
            this.editSubItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Tabella;
            this.editSubItem.ImageOptions.LargeImage = global::LargeImageResources.Tabella;
            this.editSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.findItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewSubItem, EmbeddedDataReader.ReadInt32(7604)!=0),
            new DevExpress.XtraBars.LinkPersistInfo(this.formatSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolsSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportItem, EmbeddedDataReader.ReadInt32(7620)!=0),
            new DevExpress.XtraBars.LinkPersistInfo(this.italicCheckItem)});
            this.editSubItem.Name = StringPool.GetString(2149);
            this.editSubItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7628);
            // 
            // findItem
            // 
            resources.ApplyResources(this.findItem, StringPool.GetString(2170));
            this.findItem.Id = EmbeddedDataReader.ReadInt32(7632);
            this.findItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.InserisciTabella;
            this.findItem.Name = StringPool.GetString(2170);
            // 
            // viewSubItem
            // 
            resources.ApplyResources(this.viewSubItem, StringPool.GetString(2229));
            this.viewSubItem.Id = EmbeddedDataReader.ReadInt32(7636);
            this.viewSubItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Celle;
            this.viewSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomInItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomOutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.fitToPageItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.aboutItem)});
            this.viewSubItem.Name = StringPool.GetString(2229);
            // 
            // zoomInItem
            // 
            resources.ApplyResources(this.zoomInItem, StringPool.GetString(2260));
            this.zoomInItem.Id = EmbeddedDataReader.ReadInt32(7660);
            this.zoomInItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.CancellaCella;
            this.zoomInItem.Name = StringPool.GetString(2260);
            // 
            // zoomOutItem
            // 
            resources.ApplyResources(this.zoomOutItem, StringPool.GetString(2311));
            this.zoomOutItem.Id = EmbeddedDataReader.ReadInt32(7664);
            this.zoomOutItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.UnisciCelle;
            this.zoomOutItem.Name = StringPool.GetString(2311);
            // 
            // fitToPageItem
            // 
            resources.ApplyResources(this.fitToPageItem, StringPool.GetString(2360));
            this.fitToPageItem.Id = EmbeddedDataReader.ReadInt32(7668);
            this.fitToPageItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.DividiCelle;
            this.fitToPageItem.Name = StringPool.GetString(2360);
            // 
            // aboutItem
            // 
            resources.ApplyResources(this.aboutItem, StringPool.GetString(2409));
            this.aboutItem.Id = EmbeddedDataReader.ReadInt32(7672);
            this.aboutItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.BordiSfondoCella;
            this.aboutItem.Name = StringPool.GetString(2409);
            // 
            // formatSubItem
            // 
            resources.ApplyResources(this.formatSubItem, StringPool.GetString(2454));
            this.formatSubItem.Id = EmbeddedDataReader.ReadInt32(7676);
            this.formatSubItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Righe;
            this.formatSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.importItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.duplicateItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.justifyItem)});
            this.formatSubItem.Name = StringPool.GetString(2454);
            // 
            // importItem
            // 
            resources.ApplyResources(this.importItem, StringPool.GetString(2485));
            this.importItem.Id = EmbeddedDataReader.ReadInt32(7696);
            this.importItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.InserisciRiga;
            this.importItem.Name = StringPool.GetString(2485);
            // 
            // duplicateItem
            // 
            resources.ApplyResources(this.duplicateItem, StringPool.GetString(2540));
            this.duplicateItem.Id = EmbeddedDataReader.ReadInt32(7700);
            this.duplicateItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.AggiungiRiga;
            this.duplicateItem.Name = StringPool.GetString(2540);
            // 
            // justifyItem
            // 
            resources.ApplyResources(this.justifyItem, StringPool.GetString(2593));
            this.justifyItem.Id = EmbeddedDataReader.ReadInt32(7704);
            this.justifyItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Righe;
            this.justifyItem.Name = StringPool.GetString(2593);
            // 
            // toolsSubItem
            // 
            resources.ApplyResources(this.toolsSubItem, StringPool.GetString(2646));
            this.toolsSubItem.Id = EmbeddedDataReader.ReadInt32(7708);
            this.toolsSubItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Colonna;
            this.toolsSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.alignLeftItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.alignCenterItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.alignRightItem)});
            this.toolsSubItem.Name = StringPool.GetString(2646);
            // 
            // alignLeftItem
            // 
            resources.ApplyResources(this.alignLeftItem, StringPool.GetString(2681));
            this.alignLeftItem.Id = EmbeddedDataReader.ReadInt32(7728);
            this.alignLeftItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.InserisciColonna;
            this.alignLeftItem.Name = StringPool.GetString(2681);
            // 
            // alignCenterItem
            // 
            resources.ApplyResources(this.alignCenterItem, StringPool.GetString(2740));
            this.alignCenterItem.Id = EmbeddedDataReader.ReadInt32(7732);
            this.alignCenterItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.AggiungiColonna;
            this.alignCenterItem.Name = StringPool.GetString(2740);
            // 
            // alignRightItem
            // 
            resources.ApplyResources(this.alignRightItem, StringPool.GetString(2797));
            this.alignRightItem.Id = EmbeddedDataReader.ReadInt32(7736);
            this.alignRightItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Colonna;
            this.alignRightItem.Name = StringPool.GetString(2797);
            // 
            // exportItem
            // 
            resources.ApplyResources(this.exportItem, StringPool.GetString(2856));
            this.exportItem.Id = EmbeddedDataReader.ReadInt32(7740);
            this.exportItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.BordiSfondoTabella;
            this.exportItem.Name = StringPool.GetString(2856);
            // 
            // italicCheckItem
            // 
            this.italicCheckItem.BindableChecked = EmbeddedDataReader.ReadInt32(7744)!=0;
            resources.ApplyResources(this.italicCheckItem, StringPool.GetString(2893));
            this.italicCheckItem.Checked = EmbeddedDataReader.ReadInt32(7748)!=0;
            this.italicCheckItem.Id = EmbeddedDataReader.ReadInt32(7752);
            this.italicCheckItem.Name = StringPool.GetString(2893);
            this.italicCheckItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(7756);
            // 
            // indentItem
            // 
            resources.ApplyResources(this.indentItem, StringPool.GetString(2932));
            this.indentItem.CategoryGuid = new System.Guid(StringPool.GetString(1894));
            this.indentItem.Id = EmbeddedDataReader.ReadInt32(7760);
            this.indentItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Immagine;
            this.indentItem.ImageOptions.LargeImage = global::LargeImageResources.Immagine;
            this.indentItem.Name = StringPool.GetString(2932);
            this.indentItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7764);
            // 
            // insertSubItem
            // 
            resources.ApplyResources(this.insertSubItem, StringPool.GetString(2955));
            this.insertSubItem.CategoryGuid = new System.Guid(StringPool.GetString(753));
            this.insertSubItem.Id = EmbeddedDataReader.ReadInt32(7768);
            this.insertSubItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Proprietà;
            this.insertSubItem.ImageOptions.LargeImage = global::LargeImageResources.Proprietà;
            this.insertSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.imageItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.linkItem, EmbeddedDataReader.ReadInt32(7788)!=0),
            new DevExpress.XtraBars.LinkPersistInfo(this.bulletItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.numberingItem2)});
            this.insertSubItem.Name = StringPool.GetString(2955);
            this.insertSubItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7800);
            // 
            // imageItem
            // 
            resources.ApplyResources(this.imageItem, StringPool.GetString(2980));
            this.imageItem.Id = EmbeddedDataReader.ReadInt32(7804);
            this.imageItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Formato;
            this.imageItem.Name = StringPool.GetString(2980);
            // 
            // tableItem
            // 
            resources.ApplyResources(this.tableItem, StringPool.GetString(3033));
            this.tableItem.Id = EmbeddedDataReader.ReadInt32(7808);
            this.tableItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Tabulazione;
            this.tableItem.Name = StringPool.GetString(3033);
            // 
            // linkItem
            // 
            resources.ApplyResources(this.linkItem, StringPool.GetString(3082));
            this.linkItem.Id = EmbeddedDataReader.ReadInt32(7812);
            this.linkItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.BordoParagrafo;
            this.linkItem.Name = StringPool.GetString(3082);
            // 
            // bulletItem
            // 
            resources.ApplyResources(this.bulletItem, StringPool.GetString(3125));
            this.bulletItem.Id = EmbeddedDataReader.ReadInt32(7816);
            this.bulletItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.SfondoParagrafo;
            this.bulletItem.Name = StringPool.GetString(3125);
            // 
            // numberingItem2
            // 
            resources.ApplyResources(this.numberingItem2, StringPool.GetString(3170));
            this.numberingItem2.Id = EmbeddedDataReader.ReadInt32(7820);
            this.numberingItem2.ImageOptions.Image = global::DocumentEditor.EditorIcons.Spaziatura;
            this.numberingItem2.Name = StringPool.GetString(3170);
            // 
            // headerItem
            // 
            resources.ApplyResources(this.headerItem, StringPool.GetString(3223));
            this.headerItem.Id = EmbeddedDataReader.ReadInt32(7824);
            this.headerItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.NumeroPagine;
            this.headerItem.ImageOptions.LargeImage = global::LargeImageResources.InserisciNumeroPagine;
            this.headerItem.Name = StringPool.GetString(3223);
            this.headerItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7828);
            // 
            // footerItem
            // 
            resources.ApplyResources(this.footerItem, StringPool.GetString(3274));
            this.footerItem.CategoryGuid = new System.Guid(StringPool.GetString(1894));
            this.footerItem.Id = EmbeddedDataReader.ReadInt32(7832);
            this.footerItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Calendario;
            this.footerItem.ImageOptions.LargeImage = global::LargeImageResources.Calendario;
            this.footerItem.Name = StringPool.GetString(3274);
            this.footerItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7836);
            // 
            // pageNumberItem
            // 
            resources.ApplyResources(this.pageNumberItem, StringPool.GetString(3289));
            this.pageNumberItem.CategoryGuid = new System.Guid(StringPool.GetString(1894));
            this.pageNumberItem.Id = EmbeddedDataReader.ReadInt32(7840);
            this.pageNumberItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Ora;
            this.pageNumberItem.ImageOptions.LargeImage = global::LargeImageResources.Ora;
            this.pageNumberItem.Name = StringPool.GetString(3289);
            this.pageNumberItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7844);
            // 
            // dateTimeItem
            // 
            resources.ApplyResources(this.dateTimeItem, StringPool.GetString(3302));
            this.dateTimeItem.CategoryGuid = new System.Guid(StringPool.GetString(753));
            this.dateTimeItem.Id = EmbeddedDataReader.ReadInt32(7848);
            this.dateTimeItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Layout;
            this.dateTimeItem.ImageOptions.LargeImage = global::LargeImageResources.Layout;
            this.dateTimeItem.Name = StringPool.GetString(3302);
            this.dateTimeItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7852);
            // 
            // boldItem
            // 
            resources.ApplyResources(this.boldItem, StringPool.GetString(3321));
            this.boldItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.boldItem.Id = EmbeddedDataReader.ReadInt32(7856);
            this.boldItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Bold;
            this.boldItem.Name = StringPool.GetString(3321);
            // 
            // italicItem
            // 
            resources.ApplyResources(this.italicItem, StringPool.GetString(3346));
            this.italicItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.italicItem.Id = EmbeddedDataReader.ReadInt32(7860);
            this.italicItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Italic;
            this.italicItem.Name = StringPool.GetString(3346);
            // 
            // showRibbonCheckItem
            // 
            resources.ApplyResources(this.showRibbonCheckItem, StringPool.GetString(3367));
            this.showRibbonCheckItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.showRibbonCheckItem.Id = EmbeddedDataReader.ReadInt32(7864);
            this.showRibbonCheckItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Sottolineato;
            this.showRibbonCheckItem.Name = StringPool.GetString(3367);
            // 
            // showPreviewCheckItem
            // 
            resources.ApplyResources(this.showPreviewCheckItem, StringPool.GetString(3398));
            this.showPreviewCheckItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.showPreviewCheckItem.Id = EmbeddedDataReader.ReadInt32(7868);
            this.showPreviewCheckItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Barrato;
            this.showPreviewCheckItem.Name = StringPool.GetString(3398);
            // 
            // snapToGridCheckItem
            // 
            resources.ApplyResources(this.snapToGridCheckItem, StringPool.GetString(3419));
            this.snapToGridCheckItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.snapToGridCheckItem.Id = EmbeddedDataReader.ReadInt32(7872);
            this.snapToGridCheckItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.AlignLeft;
            this.snapToGridCheckItem.Name = StringPool.GetString(3419);
            // 
            // autoSaveCheckItem
            // 
            resources.ApplyResources(this.autoSaveCheckItem, StringPool.GetString(3432));
            this.autoSaveCheckItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.autoSaveCheckItem.Id = EmbeddedDataReader.ReadInt32(7876);
            this.autoSaveCheckItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.AlignCenter;
            this.autoSaveCheckItem.Name = StringPool.GetString(3432);
            // 
            // spellCheckItem
            // 
            resources.ApplyResources(this.spellCheckItem, StringPool.GetString(3455));
            this.spellCheckItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.spellCheckItem.Id = EmbeddedDataReader.ReadInt32(7880);
            this.spellCheckItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.AlignRight;
            this.spellCheckItem.Name = StringPool.GetString(3455);
            // 
            // autoCorrectCheckItem
            // 
            resources.ApplyResources(this.autoCorrectCheckItem, StringPool.GetString(3468));
            this.autoCorrectCheckItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.autoCorrectCheckItem.Id = EmbeddedDataReader.ReadInt32(7884);
            this.autoCorrectCheckItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.AlignJustify;
            this.autoCorrectCheckItem.Name = StringPool.GetString(3468);
            // 
            // highlightCheckItem
            // 
            resources.ApplyResources(this.highlightCheckItem, StringPool.GetString(3499));
            this.highlightCheckItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.highlightCheckItem.Id = EmbeddedDataReader.ReadInt32(7888);
            this.highlightCheckItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.InterlineaDoppia;
            this.highlightCheckItem.Name = StringPool.GetString(3499);
            // 
            // alignRightItem2
            // 
            resources.ApplyResources(this.alignRightItem2, StringPool.GetString(3526));
            this.alignRightItem2.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.alignRightItem2.Id = EmbeddedDataReader.ReadInt32(7892);
            this.alignRightItem2.ImageOptions.Image = global::DocumentEditor.EditorIcons.Apice;
            this.alignRightItem2.Name = StringPool.GetString(3526);
            // 
            // alignLeftItem2
            // 
            resources.ApplyResources(this.alignLeftItem2, StringPool.GetString(3543));
            this.alignLeftItem2.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.alignLeftItem2.Id = EmbeddedDataReader.ReadInt32(7896);
            this.alignLeftItem2.ImageOptions.Image = global::DocumentEditor.EditorIcons.Pedice;
            this.alignLeftItem2.Name = StringPool.GetString(3543);
            // 
            // bulletsItem
            // 
            resources.ApplyResources(this.bulletsItem, StringPool.GetString(3562));
            this.bulletsItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.bulletsItem.Id = EmbeddedDataReader.ReadInt32(7900);
            this.bulletsItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.ElencoPuntato;
            this.bulletsItem.Name = StringPool.GetString(3562);
            // 
            // numberingItem
            // 
            resources.ApplyResources(this.numberingItem, StringPool.GetString(3595));
            this.numberingItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.numberingItem.Id = EmbeddedDataReader.ReadInt32(7904);
            this.numberingItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.ElencoNumerato;
            this.numberingItem.Name = StringPool.GetString(3595);
            // 
            // deleteVariableItem
            // 
            resources.ApplyResources(this.deleteVariableItem, StringPool.GetString(3630));
            this.deleteVariableItem.Id = EmbeddedDataReader.ReadInt32(7908);
            this.deleteVariableItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Stile;
            this.deleteVariableItem.ImageOptions.LargeImage = global::LargeImageResources.Stile;
            this.deleteVariableItem.Name = StringPool.GetString(3630);
            this.deleteVariableItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7912);
            // 
            // fontColorEditItem
            // 
            resources.ApplyResources(this.fontColorEditItem, StringPool.GetString(3661));
            this.fontColorEditItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.fontColorEditItem.Edit = this.fontColorRepositoryItem;
            this.fontColorEditItem.Id = EmbeddedDataReader.ReadInt32(7916);
            this.fontColorEditItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.Evidenzia;
            this.fontColorEditItem.Name = StringPool.GetString(3661);
            this.fontColorEditItem.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7920);
            // 
            // helpItem
            // 
            resources.ApplyResources(this.helpItem, StringPool.GetString(6279));
            this.helpItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.helpItem.Id = EmbeddedDataReader.ReadInt32(7924);
            this.helpItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.ImportaRtf;
            this.helpItem.ImageOptions.LargeImage = global::LargeImageResources.ImportaRtf;
            this.helpItem.Name = StringPool.GetString(6279);
            this.helpItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7928);
            // 
            // alignmentButtonGroup
            // 
            resources.ApplyResources(this.alignmentButtonGroup, StringPool.GetString(3698));
            this.alignmentButtonGroup.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.alignmentButtonGroup.Id = EmbeddedDataReader.ReadInt32(7932);
            this.alignmentButtonGroup.ItemLinks.Add(this.boldItem);
            this.alignmentButtonGroup.ItemLinks.Add(this.italicItem);
            this.alignmentButtonGroup.ItemLinks.Add(this.showRibbonCheckItem);
            this.alignmentButtonGroup.ItemLinks.Add(this.showPreviewCheckItem);
            this.alignmentButtonGroup.Name = StringPool.GetString(3698);
            this.alignmentButtonGroup.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(7936);
            // 
            // listButtonGroup
            // 
            resources.ApplyResources(this.listButtonGroup, StringPool.GetString(3731));
            this.listButtonGroup.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.listButtonGroup.Id = EmbeddedDataReader.ReadInt32(7940);
            this.listButtonGroup.ItemLinks.Add(this.alignRightItem2);
            this.listButtonGroup.ItemLinks.Add(this.alignLeftItem2);
            this.listButtonGroup.Name = StringPool.GetString(3731);
            // 
            // styleButtonGroup
            // 
            resources.ApplyResources(this.styleButtonGroup, StringPool.GetString(3760));
            this.styleButtonGroup.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.styleButtonGroup.Id = EmbeddedDataReader.ReadInt32(7944);
            this.styleButtonGroup.ItemLinks.Add(this.snapToGridCheckItem);
            this.styleButtonGroup.ItemLinks.Add(this.autoSaveCheckItem);
            this.styleButtonGroup.ItemLinks.Add(this.spellCheckItem);
            this.styleButtonGroup.ItemLinks.Add(this.autoCorrectCheckItem);
            this.styleButtonGroup.Name = StringPool.GetString(3760);
            // 
            // scriptButtonGroup
            // 
            resources.ApplyResources(this.scriptButtonGroup, StringPool.GetString(3791));
            this.scriptButtonGroup.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.scriptButtonGroup.Id = EmbeddedDataReader.ReadInt32(7948);
            this.scriptButtonGroup.ItemLinks.Add(this.bulletsItem);
            this.scriptButtonGroup.ItemLinks.Add(this.numberingItem);
            this.scriptButtonGroup.Name = StringPool.GetString(3791);
            // 
            // viewButtonGroup
            // 
            resources.ApplyResources(this.viewButtonGroup, StringPool.GetString(3812));
            this.viewButtonGroup.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.viewButtonGroup.Id = EmbeddedDataReader.ReadInt32(7952);
            this.viewButtonGroup.ItemLinks.Add(this.cutItem);
            this.viewButtonGroup.ItemLinks.Add(this.highlightCheckItem);
            this.viewButtonGroup.Name = StringPool.GetString(3812);
            // 
            // tableSubItem
            // 
            resources.ApplyResources(this.tableSubItem, StringPool.GetString(3825));
            this.tableSubItem.CategoryGuid = new System.Guid(StringPool.GetString(595));
            this.tableSubItem.Id = EmbeddedDataReader.ReadInt32(7956);
            this.tableSubItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.ColoreTesto;
            this.tableSubItem.ImageOptions.LargeImage = global::LargeImageResources.ColoreTesto;
            this.tableSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)EmbeddedDataReader.ReadInt32(7968), this.fontNameEdit, (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7972)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)EmbeddedDataReader.ReadInt32(7980), this.fontSizeEdit, (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7984)),
            new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarLinkUserDefines)EmbeddedDataReader.ReadInt32(7992), this.colorEdit, (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(7996)),
            new DevExpress.XtraBars.LinkPersistInfo(this.fontColorEditItem)});
            this.tableSubItem.Name = StringPool.GetString(3825);
            this.tableSubItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(8004);
            // 
            // pageStaticItem
            // 
            this.pageStaticItem.Id = EmbeddedDataReader.ReadInt32(8008);
            this.pageStaticItem.Name = StringPool.GetString(3840);
            this.pageStaticItem.TextAlignment = (System.Drawing.StringAlignment)EmbeddedDataReader.ReadInt32(8012);
            // 
            // supportItem
            // 
            resources.ApplyResources(this.supportItem, StringPool.GetString(3869));
            this.supportItem.Id = EmbeddedDataReader.ReadInt32(8016);
            this.supportItem.ImageOptions.Image = global::LargeImageResources.Index;
            this.supportItem.ImageOptions.LargeImage = global::LargeImageResources.Index;
            this.supportItem.Name = StringPool.GetString(3869);
            this.supportItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(8020);
            // 
            // exportVariablesItem
            // 
            resources.ApplyResources(this.exportVariablesItem, StringPool.GetString(3904));
            this.exportVariablesItem.Id = EmbeddedDataReader.ReadInt32(8024);
            this.exportVariablesItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.EsportaVariabile;
            this.exportVariablesItem.ImageOptions.LargeImage = global::LargeImageResources.EsportaVariabile;
            this.exportVariablesItem.Name = StringPool.GetString(3904);
            this.exportVariablesItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(8028);
            // 
            // exportPdfItem
            // 
            resources.ApplyResources(this.exportPdfItem, StringPool.GetString(4867));
            this.exportPdfItem.Id = EmbeddedDataReader.ReadInt32(8032);
            this.exportPdfItem.ImageOptions.Image = global::LargeImageResources.pdf;
            this.exportPdfItem.Name = StringPool.GetString(4867);
            this.exportPdfItem.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle)EmbeddedDataReader.ReadInt32(8036);
            this.exportPdfItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(8040);
            // 
            // deleteDocumentItem
            // 
            resources.ApplyResources(this.deleteDocumentItem, StringPool.GetString(3943));
            this.deleteDocumentItem.Id = EmbeddedDataReader.ReadInt32(8044);
            this.deleteDocumentItem.Name = StringPool.GetString(3943);
            // 
            // printDocumentItem
            // 
            resources.ApplyResources(this.printDocumentItem, StringPool.GetString(3972));
            this.printDocumentItem.Id = EmbeddedDataReader.ReadInt32(8048);
            this.printDocumentItem.ImageOptions.Image = global::DocumentEditor.EditorIcons.PageBreak;
            this.printDocumentItem.ImageOptions.LargeImage = global::LargeImageResources.InterruzionePagina;
            this.printDocumentItem.Name = StringPool.GetString(3972);
            this.printDocumentItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(8052);
            // 
            // saveButtonItem
            // 
            resources.ApplyResources(this.saveButtonItem, StringPool.GetString(4035));
            this.saveButtonItem.Id = EmbeddedDataReader.ReadInt32(8056);
            this.saveButtonItem.ImageOptions.Image = global::LargeImageResources.Salva;
            this.saveButtonItem.ImageOptions.LargeImage = global::LargeImageResources.Salva;
            this.saveButtonItem.Name = StringPool.GetString(4035);
            this.saveButtonItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(8060);
            // 
            // removeEmptyVariablesItem
            // 
            resources.ApplyResources(this.removeEmptyVariablesItem, StringPool.GetString(4050));
            this.removeEmptyVariablesItem.Id = EmbeddedDataReader.ReadInt32(8064);
            this.removeEmptyVariablesItem.ImageOptions.Image = global::LargeImageResources.RimuoviEmpty;
            this.removeEmptyVariablesItem.Name = StringPool.GetString(4050);
            this.removeEmptyVariablesItem.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles)EmbeddedDataReader.ReadInt32(8068);
            // 
            // homeRibbonPage
            // 
            this.homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.helpAboutPageGroup,
            this.clipboardPageGroup,
            this.fontPageGroup,
            this.paragraphPageGroup,
            this.editorPageGroup});
            this.homeRibbonPage.Name = StringPool.GetString(4081);
            resources.ApplyResources(this.homeRibbonPage, StringPool.GetString(4081));
            // 
            // helpAboutPageGroup
            // 
            this.helpAboutPageGroup.ItemLinks.Add(this.newDocumentItem);
            this.helpAboutPageGroup.ItemLinks.Add(this.saveButtonItem);
            this.helpAboutPageGroup.ItemLinks.Add(this.helpItem);
            this.helpAboutPageGroup.ItemLinks.Add(this.exportRtfItem);
            this.helpAboutPageGroup.ItemLinks.Add(this.exportPdfItem);
            this.helpAboutPageGroup.ItemLinks.Add(this.newItem);
            this.helpAboutPageGroup.Name = StringPool.GetString(4935);
            this.helpAboutPageGroup.ShowCaptionButton = EmbeddedDataReader.ReadInt32(8096)!=0;
            resources.ApplyResources(this.helpAboutPageGroup, StringPool.GetString(4935));
            // 
            // clipboardPageGroup
            // 
            this.clipboardPageGroup.ItemLinks.Add(this.readOnlyItem);
            this.clipboardPageGroup.ItemLinks.Add(this.closeItem2);
            this.clipboardPageGroup.ItemLinks.Add(this.cutItem2);
            this.clipboardPageGroup.ItemLinks.Add(this.redoItem, EmbeddedDataReader.ReadInt32(8100)!=0);
            this.clipboardPageGroup.ItemLinks.Add(this.copyItem);
            this.clipboardPageGroup.ItemLinks.Add(this.removeEmptyVariablesItem);
            this.clipboardPageGroup.Name = StringPool.GetString(4094);
            this.clipboardPageGroup.ShowCaptionButton = EmbeddedDataReader.ReadInt32(8104)!=0;
            resources.ApplyResources(this.clipboardPageGroup, StringPool.GetString(4094));
            // 
            // fontPageGroup
            // 
            this.fontPageGroup.ItemLinks.Add(this.deleteVariableItem);
            this.fontPageGroup.ItemLinks.Add(this.tableSubItem);
            this.fontPageGroup.ItemLinks.Add(this.alignmentButtonGroup);
            this.fontPageGroup.ItemLinks.Add(this.listButtonGroup);
            this.fontPageGroup.Name = StringPool.GetString(4115);
            this.fontPageGroup.ShowCaptionButton = EmbeddedDataReader.ReadInt32(8108)!=0;
            resources.ApplyResources(this.fontPageGroup, StringPool.GetString(4115));
            // 
            // paragraphPageGroup
            // 
            this.paragraphPageGroup.ItemLinks.Add(this.scriptButtonGroup);
            this.paragraphPageGroup.ItemLinks.Add(this.viewButtonGroup);
            this.paragraphPageGroup.ItemLinks.Add(this.styleButtonGroup);
            this.paragraphPageGroup.Name = StringPool.GetString(4140);
            this.paragraphPageGroup.ShowCaptionButton = EmbeddedDataReader.ReadInt32(8112)!=0;
            resources.ApplyResources(this.paragraphPageGroup, StringPool.GetString(4140));
            // 
            // editorPageGroup
            // 
            this.editorPageGroup.ItemLinks.Add(this.boldItem2);
            this.editorPageGroup.ItemLinks.Add(this.closeItem);
            this.editorPageGroup.Name = StringPool.GetString(6300);
            this.editorPageGroup.ShowCaptionButton = EmbeddedDataReader.ReadInt32(8116)!=0;
            resources.ApplyResources(this.editorPageGroup, StringPool.GetString(6300));
            // 
            // insertRibbonPage
            // 
            this.insertRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.imagesPageGroup});
            this.insertRibbonPage.Name = StringPool.GetString(6321);
            resources.ApplyResources(this.insertRibbonPage, StringPool.GetString(6321));
            // 
            // imagesPageGroup
            // 
            this.imagesPageGroup.ItemLinks.Add(this.editSubItem);
            this.imagesPageGroup.ItemLinks.Add(this.indentItem);
            this.imagesPageGroup.ItemLinks.Add(this.supportItem);
            this.imagesPageGroup.ItemLinks.Add(this.printDocumentItem, EmbeddedDataReader.ReadInt32(8128)!=0);
            this.imagesPageGroup.ItemLinks.Add(this.headerItem);
            this.imagesPageGroup.ItemLinks.Add(this.insertVariableItem, EmbeddedDataReader.ReadInt32(8132)!=0);
            this.imagesPageGroup.ItemLinks.Add(this.exportVariablesItem);
            this.imagesPageGroup.ItemLinks.Add(this.footerItem, EmbeddedDataReader.ReadInt32(8136)!=0);
            this.imagesPageGroup.ItemLinks.Add(this.pageNumberItem);
            this.imagesPageGroup.ItemLinks.Add(this.fileSubItem, EmbeddedDataReader.ReadInt32(8140)!=0);
            this.imagesPageGroup.Name = StringPool.GetString(4165);
            this.imagesPageGroup.ShowCaptionButton = EmbeddedDataReader.ReadInt32(8144)!=0;
            resources.ApplyResources(this.imagesPageGroup, StringPool.GetString(4165));
            // 
            // helpRibbonPage
            // 
            this.helpRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.helpPageGroup,
            this.insertPageGroup,
            this.variablesPageGroup});
            this.helpRibbonPage.Name = StringPool.GetString(6344);
            resources.ApplyResources(this.helpRibbonPage, StringPool.GetString(6344));
            // 
            // helpPageGroup
            // 
            this.helpPageGroup.ItemLinks.Add(this.pasteItem);
            this.helpPageGroup.ItemLinks.Add(this.pageSetupItem);
            this.helpPageGroup.Name = StringPool.GetString(4194);
            this.helpPageGroup.ShowCaptionButton = EmbeddedDataReader.ReadInt32(8164)!=0;
            resources.ApplyResources(this.helpPageGroup, StringPool.GetString(4194));
            // 
            // insertPageGroup
            // 
            this.insertPageGroup.ItemLinks.Add(this.selectAllItem);
            this.insertPageGroup.ItemLinks.Add(this.fontNameEditItem);
            this.insertPageGroup.ItemLinks.Add(this.pageStaticItem);
            this.insertPageGroup.Name = StringPool.GetString(4209);
            this.insertPageGroup.ShowCaptionButton = EmbeddedDataReader.ReadInt32(8168)!=0;
            resources.ApplyResources(this.insertPageGroup, StringPool.GetString(4209));
            // 
            // variablesPageGroup
            // 
            this.variablesPageGroup.ItemLinks.Add(this.insertSubItem);
            this.variablesPageGroup.ItemLinks.Add(this.dateTimeItem);
            this.variablesPageGroup.Name = StringPool.GetString(4236);
            this.variablesPageGroup.ShowCaptionButton = EmbeddedDataReader.ReadInt32(8172)!=0;
            resources.ApplyResources(this.variablesPageGroup, StringPool.GetString(4236));
            // 
            // highlightRepositoryItem
            // 
            resources.ApplyResources(this.highlightRepositoryItem, StringPool.GetString(4269));
            this.highlightRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(StringPool.GetString(4318)))});
            this.highlightRepositoryItem.Name = StringPool.GetString(4269);
            // 
            // backgroundRepositoryItem
            // 
            resources.ApplyResources(this.backgroundRepositoryItem, StringPool.GetString(4383));
            this.backgroundRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject(StringPool.GetString(4432)))});
            this.backgroundRepositoryItem.Name = StringPool.GetString(4383);
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.positionStaticItem);
            this.ribbonStatusBar.ItemLinks.Add(this.infoStaticItem);
            this.ribbonStatusBar.ItemLinks.Add(this.statusStaticItem);
            resources.ApplyResources(this.ribbonStatusBar, StringPool.GetString(4497));
            this.ribbonStatusBar.Name = StringPool.GetString(4497);
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            // 
            // statusLabel
            // 
            resources.ApplyResources(this.statusLabel, StringPool.GetString(4530));
            this.statusLabel.Name = StringPool.GetString(4530);
            // 
            // fontSizeEditItem
            // 
            this.fontSizeEditItem.Edit = null;
            this.fontSizeEditItem.Id = EmbeddedDataReader.ReadInt32(8192);
            this.fontSizeEditItem.Name = StringPool.GetString(4571);
            // 
            // alignEditItem
            // 
            resources.ApplyResources(this.alignEditItem, StringPool.GetString(4596));
            this.alignEditItem.Edit = null;
            this.alignEditItem.EditValue = StringPool.GetString(4596);
            this.alignEditItem.Id = EmbeddedDataReader.ReadInt32(8196);
            this.alignEditItem.Name = StringPool.GetString(4596);
            this.alignEditItem.Tag = StringPool.GetString(4596);
            // 
            // colorEditItem
            // 
            resources.ApplyResources(this.colorEditItem, StringPool.GetString(4621));
            this.colorEditItem.Edit = null;
            this.colorEditItem.EditValue = StringPool.GetString(4621);
            this.colorEditItem.Id = EmbeddedDataReader.ReadInt32(8200);
            this.colorEditItem.Name = StringPool.GetString(4621);
            this.colorEditItem.Tag = StringPool.GetString(4646);
            // 
            // backColorEditItem
            // 
            resources.ApplyResources(this.backColorEditItem, StringPool.GetString(4646));
            this.backColorEditItem.Edit = null;
            this.backColorEditItem.EditValue = StringPool.GetString(4646);
            this.backColorEditItem.Id = EmbeddedDataReader.ReadInt32(8204);
            this.backColorEditItem.Name = StringPool.GetString(4646);
            this.backColorEditItem.Tag = StringPool.GetString(4671);
            // 
            // variablesPopupMenu
            // 
            this.variablesPopupMenu.Name = StringPool.GetString(4671);
            this.variablesPopupMenu.Ribbon = this.ribbonControl;
            // 
            // DocumentEditorRibbon
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Name = StringPool.GetString(6369);
            resources.ApplyResources(this, StringPool.GetString(4777));
            this.Load += new System.EventHandler(this.OnRefreshRequested);
            this.Controls.SetChildIndex(this.ribbonStatusBar, EmbeddedDataReader.ReadInt32(8208));
            this.Controls.SetChildIndex(this.ribbonControl, EmbeddedDataReader.ReadInt32(8212));
            this.Controls.SetChildIndex(this.StatusLabel, EmbeddedDataReader.ReadInt32(8216));
            this.Controls.SetChildIndex(this.Editor, EmbeddedDataReader.ReadInt32(8220));
            ((System.ComponentModel.ISupportInitialize)(this.fontColorRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontNameCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highlightRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundRepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variablesPopupMenu)).EndInit();
            this.ResumeLayout(EmbeddedDataReader.ReadInt32(8224)!=0);
            this.PerformLayout();

        }
    }
}
