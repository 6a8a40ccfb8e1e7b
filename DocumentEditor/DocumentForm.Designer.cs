namespace DocumentEditor
{
    public partial class DocumentForm : DocumentEditor2
    {
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentForm));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.NewDocumentButton = new DevExpress.XtraBars.BarButtonItem();
            this.SaveItem = new DevExpress.XtraBars.BarButtonItem();
            this.ImportDataButton = new DevExpress.XtraBars.BarButtonItem();
            this.copyItem = new DevExpress.XtraBars.BarButtonItem();
            this.hyperlinkItem = new DevExpress.XtraBars.BarButtonItem();
            this.DeleteDocumentButton = new DevExpress.XtraBars.BarButtonItem();
            this.CopyItem = new DevExpress.XtraBars.BarButtonItem();
            this.CutItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.UndoItem = new DevExpress.XtraBars.BarButtonItem();
            this.RedoItem = new DevExpress.XtraBars.BarButtonItem();
            this.undoItem = new DevExpress.XtraBars.BarButtonItem();
            this.InsertVariableButton = new DevExpress.XtraBars.BarButtonItem();
            this.ImageIndexBarItem = new DevExpress.XtraBars.BarButtonItem();
            this.cutItem = new DevExpress.XtraBars.BarButtonItem();
            this.DocumentNumberEdit = new DevExpress.XtraBars.BarEditItem();
            this.styleComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ImportButton = new DevExpress.XtraBars.BarButtonItem();
            this.bookmarkItem = new DevExpress.XtraBars.BarButtonItem();
            this.formatSubItem = new DevExpress.XtraBars.BarSubItem();
            this.HeaderCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.FooterCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.BodyTextCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.alignSubItem = new DevExpress.XtraBars.BarSubItem();
            this.alignLeftItem = new DevExpress.XtraBars.BarButtonItem();
            this.insertSubItem = new DevExpress.XtraBars.BarSubItem();
            this.AlignLeftItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.IndentItem = new DevExpress.XtraBars.BarButtonItem();
            this.StrikeoutItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.FontItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewSubItem = new DevExpress.XtraBars.BarSubItem();
            this.AlignRightItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ItalicItem = new DevExpress.XtraBars.BarButtonItem();
            this.NumberingItem = new DevExpress.XtraBars.BarButtonItem();
            this.toolsSubItem = new DevExpress.XtraBars.BarSubItem();
            this.AlignCenterItem = new DevExpress.XtraBars.BarButtonItem();
            this.BoldItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.BulletItem = new DevExpress.XtraBars.BarButtonItem();
            this.UnderlineItem = new DevExpress.XtraBars.BarButtonItem();
            this.wrapCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.tableOfContentsItem = new DevExpress.XtraBars.BarButtonItem();
            this.commentItem = new DevExpress.XtraBars.BarButtonItem();
            this.previewItem = new DevExpress.XtraBars.BarButtonItem();
            this.fileSubItem = new DevExpress.XtraBars.BarSubItem();
            this.recentFilesItem = new DevExpress.XtraBars.BarButtonItem();
            this.closeItem = new DevExpress.XtraBars.BarButtonItem();
            this.pageSetupItem = new DevExpress.XtraBars.BarButtonItem();
            this.headerFooterItem = new DevExpress.XtraBars.BarButtonItem();
            this.watermarkItem = new DevExpress.XtraBars.BarButtonItem();
            this.zoomInItem = new DevExpress.XtraBars.BarButtonItem();
            this.zoomOutItem = new DevExpress.XtraBars.BarButtonItem();
            this.fitWidthItem = new DevExpress.XtraBars.BarButtonItem();
            this.lineBreakItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeEmptyVariablesItem = new DevExpress.XtraBars.BarButtonItem();
            this.ComposeButton = new DevExpress.XtraBars.BarButtonItem();
            this.ExportVariablesButton = new DevExpress.XtraBars.BarButtonItem();
            this.secondaryBar = new DevExpress.XtraBars.Bar();
            this.styleEditorItem = new DevExpress.XtraBars.BarButtonItem();
            this.FontNameEdit = new DevExpress.XtraBars.BarEditItem();
            this.FontNameComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.FontSizeEdit = new DevExpress.XtraBars.BarEditItem();
            this.FontSizeComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BoldItem = new DevExpress.XtraBars.BarCheckItem();
            this.ItalicItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.UnderlineItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.StrikeoutItem = new DevExpress.XtraBars.BarCheckItem();
            this.AlignLeftItem = new DevExpress.XtraBars.BarCheckItem();
            this.AlignCenterItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.AlignRightItem = new DevExpress.XtraBars.BarCheckItem();
            this.AlignJustifyItem = new DevExpress.XtraBars.BarCheckItem();
            this.ShowGridItem = new DevExpress.XtraBars.BarCheckItem();
            this.WordWrapItem = new DevExpress.XtraBars.BarCheckItem();
            this.StyleEdit = new DevExpress.XtraBars.BarEditItem();
            this.highlightColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.ColorEdit = new DevExpress.XtraBars.BarEditItem();
            this.SubscriptItem = new DevExpress.XtraBars.BarCheckItem();
            this.SuperscriptItem = new DevExpress.XtraBars.BarCheckItem();
            this.ParagraphCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.pageStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.totalStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.topDockControl = new DevExpress.XtraBars.BarDockControl();
            this.bottomDockControl = new DevExpress.XtraBars.BarDockControl();
            this.leftDockControl = new DevExpress.XtraBars.BarDockControl();
            this.rightDockControl = new DevExpress.XtraBars.BarDockControl();
            this.resetItem = new DevExpress.XtraBars.BarButtonItem();
            this.OutdentItem = new DevExpress.XtraBars.BarButtonItem();
            this.printSetupItem = new DevExpress.XtraBars.BarButtonItem();
            this.layoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.columnsItem = new DevExpress.XtraBars.BarButtonItem();
            this.marginsItem = new DevExpress.XtraBars.BarButtonItem();
            this.orientationItem = new DevExpress.XtraBars.BarButtonItem();
            this.pageSizeItem = new DevExpress.XtraBars.BarButtonItem();
            this.pageColorItem = new DevExpress.XtraBars.BarButtonItem();
            this.borderItem = new DevExpress.XtraBars.BarButtonItem();
            this.shadingItem = new DevExpress.XtraBars.BarButtonItem();
            this.tableBorderItem = new DevExpress.XtraBars.BarButtonItem();
            this.cutMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.pasteMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectAllMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.sectionBreakItem = new DevExpress.XtraBars.BarButtonItem();
            this.columnBreakItem = new DevExpress.XtraBars.BarButtonItem();
            this.trackChangesItem = new DevExpress.XtraBars.BarButtonItem();
            this.alignComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.fillColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.statusTextLabel = new System.Windows.Forms.Label();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.statusLabel = new System.Windows.Forms.Label();
            this.fontItem = new DevExpress.XtraBars.BarEditItem();
            this.lineStyleItem = new DevExpress.XtraBars.BarEditItem();
            this.weightEditItem = new DevExpress.XtraBars.BarEditItem();
            this.styleEditItem = new DevExpress.XtraBars.BarEditItem();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.selectionMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontNameComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highlightColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alignComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fillColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionMenu)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.StatusLabel, StringPool.GetString(68));
            resources.ApplyResources(this.Editor, StringPool.GetString(87));
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar,
            this.secondaryBar,
            this.statusBar});
            this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject(StringPool.GetString(6410)))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject(StringPool.GetString(6453))))});
            this.barManager.DockControls.Add(this.topDockControl);
            this.barManager.DockControls.Add(this.bottomDockControl);
            this.barManager.DockControls.Add(this.leftDockControl);
            this.barManager.DockControls.Add(this.rightDockControl);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.NewDocumentButton,
            this.DeleteDocumentButton,
            this.CopyItem,
            this.CutItem,
            this.deleteItem,
            this.UndoItem,
            this.RedoItem,
            this.undoItem,
            this.ImageIndexBarItem,
            this.cutItem,
            this.copyItem,
            this.DocumentNumberEdit,
            this.ComposeButton,
            this.FontSizeEdit,
            this.FontNameEdit,
            this.InsertVariableButton,
            this.resetItem,
            this.StyleEdit,
            this.statusStaticItem,
            this.pageStaticItem,
            this.totalStaticItem,
            this.ExportVariablesButton,
            this.ImportButton,
            this.formatSubItem,
            this.HeaderCheckItem,
            this.FooterCheckItem,
            this.BodyTextCheckItem,
            this.alignSubItem,
            this.alignLeftItem,
            this.insertSubItem,
            this.AlignLeftItem2,
            this.viewSubItem,
            this.toolsSubItem,
            this.UnderlineItem,
            this.OutdentItem,
            this.IndentItem,
            this.StrikeoutItem2,
            this.AlignRightItem2,
            this.ItalicItem,
            this.AlignCenterItem,
            this.BoldItem2,
            this.BulletItem,
            this.NumberingItem,
            this.tableOfContentsItem,
            this.wrapCheckItem,
            this.fileSubItem,
            this.recentFilesItem,
            this.closeItem,
            this.pageSetupItem,
            this.headerFooterItem,
            this.watermarkItem,
            this.previewItem,
            this.zoomInItem,
            this.zoomOutItem,
            this.fitWidthItem,
            this.BoldItem,
            this.ItalicItem2,
            this.UnderlineItem2,
            this.StrikeoutItem,
            this.AlignLeftItem,
            this.AlignCenterItem2,
            this.AlignRightItem,
            this.AlignJustifyItem,
            this.printSetupItem,
            this.layoutItem,
            this.columnsItem,
            this.marginsItem,
            this.orientationItem,
            this.pageSizeItem,
            this.pageColorItem,
            this.borderItem,
            this.shadingItem,
            this.tableBorderItem,
            this.ParagraphCheckItem,
            this.SubscriptItem,
            this.SuperscriptItem,
            this.ShowGridItem,
            this.WordWrapItem,
            this.cutMenuItem,
            this.pasteMenuItem,
            this.copyMenuItem,
            this.selectAllMenuItem,
            this.deleteMenuItem,
            this.styleEditorItem,
            this.ColorEdit,
            this.FontItem,
            this.ImportDataButton,
            this.sectionBreakItem,
            this.columnBreakItem,
            this.lineBreakItem,
            this.bookmarkItem,
            this.hyperlinkItem,
            this.trackChangesItem,
            this.commentItem,
            this.SaveItem,
            this.removeEmptyVariablesItem});
            this.barManager.MaxItemId = 100;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.alignComboBox,
            this.fillColorEdit,
            this.highlightColorEdit});
            this.barManager.StatusBar = this.statusBar;
            // 
            // mainBar
            // 
            this.mainBar.BarName = StringPool.GetString(5300);
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.NewDocumentButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.SaveItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ImportDataButton, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.copyItem, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.hyperlinkItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.DeleteDocumentButton, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.CopyItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.CutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.UndoItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.RedoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.InsertVariableButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.ImageIndexBarItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cutItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.DocumentNumberEdit, "", false, true, true, 0),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ImportButton, "", true, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.bookmarkItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.formatSubItem, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.alignSubItem, "", true, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tableOfContentsItem, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.commentItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.previewItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.fileSubItem, "", true, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.zoomInItem, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.zoomOutItem, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.fitWidthItem, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.lineBreakItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeEmptyVariablesItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ComposeButton, "", true, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportVariablesButton, true)});
            this.mainBar.OptionsBar.MultiLine = true;
            this.mainBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.mainBar, StringPool.GetString(6498));
            // 
            // NewDocumentButton
            // 
            resources.ApplyResources(this.NewDocumentButton, StringPool.GetString(6241));
            this.NewDocumentButton.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.NewDocumentButton.Id = 0;
            this.NewDocumentButton.ImageOptions.Image = EditorIcons.Nuovo;
            this.NewDocumentButton.Name = StringPool.GetString(6241);
            // 
            // SaveItem
            // 
            resources.ApplyResources(this.SaveItem, StringPool.GetString(4035));
            this.SaveItem.Id = 94;
            this.SaveItem.ImageOptions.Image = EditorIcons.EsportaRtf;
            this.SaveItem.Name = StringPool.GetString(4035);
            // 
            // ImportDataButton
            // 
            resources.ApplyResources(this.ImportDataButton, StringPool.GetString(6279));
            this.ImportDataButton.Id = 86;
            this.ImportDataButton.ImageOptions.Image = EditorIcons.ImportaRtf;
            this.ImportDataButton.Name = StringPool.GetString(6279);
            // 
            // copyItem
            // 
            this.copyItem.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            resources.ApplyResources(this.copyItem, StringPool.GetString(4807));
            this.copyItem.Id = 10;
            this.copyItem.ImageOptions.Image = EditorIcons.EsportaRtf;
            this.copyItem.Name = StringPool.GetString(4807);
            this.copyItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // hyperlinkItem
            // 
            resources.ApplyResources(this.hyperlinkItem, StringPool.GetString(6596));
            this.hyperlinkItem.Id = 91;
            this.hyperlinkItem.ImageOptions.Image = EditorIcons.pdf;
            this.hyperlinkItem.Name = StringPool.GetString(6596);
            // 
            // DeleteDocumentButton
            // 
            resources.ApplyResources(this.DeleteDocumentButton, StringPool.GetString(4788));
            this.DeleteDocumentButton.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.DeleteDocumentButton.Id = 1;
            this.DeleteDocumentButton.ImageOptions.Image = EditorIcons.Stampa;
            this.DeleteDocumentButton.Name = StringPool.GetString(4788);
            // 
            // CopyItem
            // 
            resources.ApplyResources(this.CopyItem, StringPool.GetString(576));
            this.CopyItem.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.CopyItem.Enabled = false;
            this.CopyItem.Id = 2;
            this.CopyItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringPool.GetString(6623))));
            this.CopyItem.Name = StringPool.GetString(576);
            // 
            // CutItem
            // 
            resources.ApplyResources(this.CutItem, StringPool.GetString(668));
            this.CutItem.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.CutItem.Enabled = false;
            this.CutItem.Id = 3;
            this.CutItem.ImageOptions.Image = EditorIcons.Copy;
            this.CutItem.Name = StringPool.GetString(668);
            // 
            // deleteItem
            // 
            resources.ApplyResources(this.deleteItem, StringPool.GetString(685));
            this.deleteItem.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.deleteItem.Enabled = false;
            this.deleteItem.Id = 4;
            this.deleteItem.ImageIndexDisabled = 1;
            this.deleteItem.ImageOptions.DisabledImageIndex = 1;
            this.deleteItem.ImageOptions.Image = EditorIcons.Incolla;
            this.deleteItem.ImageOptions.ImageIndex = 0;
            this.deleteItem.Name = StringPool.GetString(685);
            // 
            // UndoItem
            // 
            resources.ApplyResources(this.UndoItem, StringPool.GetString(706));
            this.UndoItem.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.UndoItem.Id = 5;
            this.UndoItem.ImageOptions.Image = EditorIcons.Undo;
            this.UndoItem.Name = StringPool.GetString(706);
            // 
            // RedoItem
            // 
            resources.ApplyResources(this.RedoItem, StringPool.GetString(721));
            this.RedoItem.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.RedoItem.Id = 6;
            this.RedoItem.ImageOptions.Image = EditorIcons.Redo;
            this.RedoItem.Name = StringPool.GetString(721);
            // 
            // undoItem
            // 
            resources.ApplyResources(this.undoItem, StringPool.GetString(736));
            this.undoItem.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.undoItem.Id = 7;
            this.undoItem.ImageOptions.Image = EditorIcons.Find;
            this.undoItem.Name = StringPool.GetString(736);
            // 
            // InsertVariableButton
            // 
            resources.ApplyResources(this.InsertVariableButton, StringPool.GetString(1718));
            this.InsertVariableButton.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.InsertVariableButton.Id = 15;
            this.InsertVariableButton.ImageOptions.Image = EditorIcons.FindVariable;
            this.InsertVariableButton.Name = StringPool.GetString(1718);
            // 
            // ImageIndexBarItem
            // 
            resources.ApplyResources(this.ImageIndexBarItem, StringPool.GetString(826));
            this.ImageIndexBarItem.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.ImageIndexBarItem.Id = 8;
            this.ImageIndexBarItem.ImageOptions.Image = EditorIcons.Markers;
            this.ImageIndexBarItem.Name = StringPool.GetString(826);
            // 
            // cutItem
            // 
            resources.ApplyResources(this.cutItem, StringPool.GetString(847));
            this.cutItem.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.cutItem.Id = 9;
            this.cutItem.ImageOptions.Image = EditorIcons.Zoom;
            this.cutItem.Name = StringPool.GetString(847);
            // 
            // DocumentNumberEdit
            // 
            resources.ApplyResources(this.DocumentNumberEdit, StringPool.GetString(868));
            this.DocumentNumberEdit.CategoryGuid = new System.Guid(StringPool.GetString(6523));
            this.DocumentNumberEdit.Edit = this.styleComboBox;
            this.DocumentNumberEdit.Id = 11;
            this.DocumentNumberEdit.Name = StringPool.GetString(868);
            // 
            // styleComboBox
            // 
            resources.ApplyResources(this.styleComboBox, StringPool.GetString(883));
            this.styleComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(StringPool.GetString(896)))))});
            this.styleComboBox.Items.AddRange(new object[] {
            resources.GetString(StringPool.GetString(925)),
            resources.GetString(StringPool.GetString(950)),
            resources.GetString(StringPool.GetString(977)),
            resources.GetString(StringPool.GetString(1004)),
            resources.GetString(StringPool.GetString(1031)),
            resources.GetString(StringPool.GetString(1058)),
            resources.GetString(StringPool.GetString(1085))});
            this.styleComboBox.Name = StringPool.GetString(883);
            this.styleComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ImportButton
            // 
            resources.ApplyResources(this.ImportButton, StringPool.GetString(1851));
            this.ImportButton.Id = 22;
            this.ImportButton.ImageOptions.Image = EditorIcons.InserisciVariabile;
            this.ImportButton.Name = StringPool.GetString(1851);
            // 
            // bookmarkItem
            // 
            resources.ApplyResources(this.bookmarkItem, StringPool.GetString(6680));
            this.bookmarkItem.Id = 90;
            this.bookmarkItem.ImageOptions.Image = EditorIcons.EsportaVariabile;
            this.bookmarkItem.Name = StringPool.GetString(6680);
            // 
            // formatSubItem
            // 
            resources.ApplyResources(this.formatSubItem, StringPool.GetString(1967));
            this.formatSubItem.Id = 23;
            this.formatSubItem.ImageOptions.Image = EditorIcons.IntestazioneMenu;
            this.formatSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.HeaderCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.FooterCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.BodyTextCheckItem)});
            this.formatSubItem.Name = StringPool.GetString(1967);
            // 
            // HeaderCheckItem
            // 
            resources.ApplyResources(this.HeaderCheckItem, StringPool.GetString(1998));
            this.HeaderCheckItem.Id = 24;
            this.HeaderCheckItem.ImageOptions.Image = EditorIcons.Intestazione;
            this.HeaderCheckItem.Name = StringPool.GetString(1998);
            this.HeaderCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.HeaderCheckChanged);
            // 
            // FooterCheckItem
            // 
            resources.ApplyResources(this.FooterCheckItem, StringPool.GetString(2045));
            this.FooterCheckItem.Id = 25;
            this.FooterCheckItem.ImageOptions.Image = EditorIcons.Pie;
            this.FooterCheckItem.Name = StringPool.GetString(2045);
            this.FooterCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.FooterCheckChanged);
            // 
            // BodyTextCheckItem
            // 
            this.BodyTextCheckItem.BindableChecked = true;
            resources.ApplyResources(this.BodyTextCheckItem, StringPool.GetString(2092));
            this.BodyTextCheckItem.Checked = true;
            this.BodyTextCheckItem.Id = 26;
            this.BodyTextCheckItem.ImageOptions.Image = EditorIcons.NascondiIntestazione;
            this.BodyTextCheckItem.Name = StringPool.GetString(2092);
            // 
            // alignSubItem
            // 
            resources.ApplyResources(this.alignSubItem, StringPool.GetString(2149));
            this.alignSubItem.Id = 27;
            this.alignSubItem.ImageOptions.Image = EditorIcons.Tabella;
            this.alignSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.alignLeftItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.insertSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolsSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.UnderlineItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.wrapCheckItem)});
            this.alignSubItem.Name = StringPool.GetString(2149);
            // 
            // alignLeftItem
            // 
            resources.ApplyResources(this.alignLeftItem, StringPool.GetString(2170));
            this.alignLeftItem.Id = 28;
            this.alignLeftItem.ImageOptions.Image = EditorIcons.InserisciTabella;
            this.alignLeftItem.Name = StringPool.GetString(2170);
            // 
            // insertSubItem
            // 
            resources.ApplyResources(this.insertSubItem, StringPool.GetString(2229));
            this.insertSubItem.Id = 29;
            this.insertSubItem.ImageOptions.Image = EditorIcons.Celle;
            this.insertSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AlignLeftItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.IndentItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.StrikeoutItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.FontItem)});
            this.insertSubItem.Name = StringPool.GetString(2229);
            // 
            // AlignLeftItem2
            // 
            resources.ApplyResources(this.AlignLeftItem2, StringPool.GetString(2260));
            this.AlignLeftItem2.Id = 30;
            this.AlignLeftItem2.ImageOptions.Image = EditorIcons.CancellaCella;
            this.AlignLeftItem2.Name = StringPool.GetString(2260);
            // 
            // IndentItem
            // 
            resources.ApplyResources(this.IndentItem, StringPool.GetString(2311));
            this.IndentItem.Id = 35;
            this.IndentItem.ImageOptions.Image = EditorIcons.UnisciCelle;
            this.IndentItem.Name = StringPool.GetString(2311);
            // 
            // StrikeoutItem2
            // 
            resources.ApplyResources(this.StrikeoutItem2, StringPool.GetString(2360));
            this.StrikeoutItem2.Id = 36;
            this.StrikeoutItem2.ImageOptions.Image = EditorIcons.DividiCelle;
            this.StrikeoutItem2.Name = StringPool.GetString(2360);
            // 
            // FontItem
            // 
            resources.ApplyResources(this.FontItem, StringPool.GetString(2409));
            this.FontItem.Id = 85;
            this.FontItem.ImageOptions.Image = EditorIcons.BordiSfondoCella;
            this.FontItem.Name = StringPool.GetString(2409);
            // 
            // viewSubItem
            // 
            resources.ApplyResources(this.viewSubItem, StringPool.GetString(2454));
            this.viewSubItem.Id = 31;
            this.viewSubItem.ImageOptions.Image = EditorIcons.Righe;
            this.viewSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AlignRightItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.ItalicItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.NumberingItem)});
            this.viewSubItem.Name = StringPool.GetString(2454);
            // 
            // AlignRightItem2
            // 
            resources.ApplyResources(this.AlignRightItem2, StringPool.GetString(2485));
            this.AlignRightItem2.Id = 37;
            this.AlignRightItem2.ImageOptions.Image = EditorIcons.InserisciRiga;
            this.AlignRightItem2.Name = StringPool.GetString(2485);
            // 
            // ItalicItem
            // 
            resources.ApplyResources(this.ItalicItem, StringPool.GetString(2540));
            this.ItalicItem.Id = 38;
            this.ItalicItem.ImageOptions.Image = EditorIcons.AggiungiRiga;
            this.ItalicItem.Name = StringPool.GetString(2540);
            // 
            // NumberingItem
            // 
            resources.ApplyResources(this.NumberingItem, StringPool.GetString(2593));
            this.NumberingItem.Id = 42;
            this.NumberingItem.ImageOptions.Image = EditorIcons.Righe;
            this.NumberingItem.Name = StringPool.GetString(2593);
            // 
            // toolsSubItem
            // 
            resources.ApplyResources(this.toolsSubItem, StringPool.GetString(2646));
            this.toolsSubItem.Id = 32;
            this.toolsSubItem.ImageOptions.Image = EditorIcons.Colonna;
            this.toolsSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AlignCenterItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.BoldItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.BulletItem)});
            this.toolsSubItem.Name = StringPool.GetString(2646);
            // 
            // AlignCenterItem
            // 
            resources.ApplyResources(this.AlignCenterItem, StringPool.GetString(2681));
            this.AlignCenterItem.Id = 39;
            this.AlignCenterItem.ImageOptions.Image = EditorIcons.InserisciColonna;
            this.AlignCenterItem.Name = StringPool.GetString(2681);
            // 
            // BoldItem2
            // 
            resources.ApplyResources(this.BoldItem2, StringPool.GetString(2740));
            this.BoldItem2.Id = 40;
            this.BoldItem2.ImageOptions.Image = EditorIcons.AggiungiColonna;
            this.BoldItem2.Name = StringPool.GetString(2740);
            // 
            // BulletItem
            // 
            resources.ApplyResources(this.BulletItem, StringPool.GetString(2797));
            this.BulletItem.Id = 41;
            this.BulletItem.ImageOptions.Image = EditorIcons.Colonna;
            this.BulletItem.Name = StringPool.GetString(2797);
            // 
            // UnderlineItem
            // 
            resources.ApplyResources(this.UnderlineItem, StringPool.GetString(2856));
            this.UnderlineItem.Id = 33;
            this.UnderlineItem.ImageOptions.Image = EditorIcons.BordiSfondoTabella;
            this.UnderlineItem.Name = StringPool.GetString(2856);
            // 
            // wrapCheckItem
            // 
            this.wrapCheckItem.BindableChecked = true;
            resources.ApplyResources(this.wrapCheckItem, StringPool.GetString(2893));
            this.wrapCheckItem.Checked = true;
            this.wrapCheckItem.Id = 44;
            this.wrapCheckItem.Name = StringPool.GetString(2893);
            this.wrapCheckItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // tableOfContentsItem
            // 
            resources.ApplyResources(this.tableOfContentsItem, StringPool.GetString(2932));
            this.tableOfContentsItem.Id = 43;
            this.tableOfContentsItem.ImageOptions.Image = EditorIcons.Immagine;
            this.tableOfContentsItem.Name = StringPool.GetString(2932);
            // 
            // commentItem
            // 
            resources.ApplyResources(this.commentItem, StringPool.GetString(3972));
            this.commentItem.Id = 93;
            this.commentItem.ImageOptions.Image = EditorIcons.PageBreak;
            this.commentItem.Name = StringPool.GetString(3972);
            // 
            // previewItem
            // 
            resources.ApplyResources(this.previewItem, StringPool.GetString(3223));
            this.previewItem.Id = 51;
            this.previewItem.ImageOptions.Image = EditorIcons.NumeroPagine;
            this.previewItem.Name = StringPool.GetString(3223);
            // 
            // fileSubItem
            // 
            resources.ApplyResources(this.fileSubItem, StringPool.GetString(2955));
            this.fileSubItem.Id = 45;
            this.fileSubItem.ImageOptions.Image = EditorIcons.Proprietà;
            this.fileSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.recentFilesItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.headerFooterItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.watermarkItem)});
            this.fileSubItem.Name = StringPool.GetString(2955);
            // 
            // recentFilesItem
            // 
            resources.ApplyResources(this.recentFilesItem, StringPool.GetString(2980));
            this.recentFilesItem.Id = 46;
            this.recentFilesItem.ImageOptions.Image = EditorIcons.Formato;
            this.recentFilesItem.Name = StringPool.GetString(2980);
            // 
            // closeItem
            // 
            resources.ApplyResources(this.closeItem, StringPool.GetString(3033));
            this.closeItem.Id = 47;
            this.closeItem.ImageOptions.Image = EditorIcons.Tabulazione;
            this.closeItem.Name = StringPool.GetString(3033);
            // 
            // pageSetupItem
            // 
            resources.ApplyResources(this.pageSetupItem, StringPool.GetString(3082));
            this.pageSetupItem.Id = 48;
            this.pageSetupItem.ImageOptions.Image = EditorIcons.BordoParagrafo;
            this.pageSetupItem.Name = StringPool.GetString(3082);
            // 
            // headerFooterItem
            // 
            resources.ApplyResources(this.headerFooterItem, StringPool.GetString(3125));
            this.headerFooterItem.Id = 49;
            this.headerFooterItem.ImageOptions.Image = EditorIcons.SfondoParagrafo;
            this.headerFooterItem.Name = StringPool.GetString(3125);
            // 
            // watermarkItem
            // 
            resources.ApplyResources(this.watermarkItem, StringPool.GetString(3170));
            this.watermarkItem.Id = 50;
            this.watermarkItem.ImageOptions.Image = EditorIcons.Spaziatura;
            this.watermarkItem.Name = StringPool.GetString(3170);
            // 
            // zoomInItem
            // 
            resources.ApplyResources(this.zoomInItem, StringPool.GetString(3274));
            this.zoomInItem.Id = 52;
            this.zoomInItem.ImageOptions.Image = EditorIcons.Calendario;
            this.zoomInItem.Name = StringPool.GetString(3274);
            // 
            // zoomOutItem
            // 
            resources.ApplyResources(this.zoomOutItem, StringPool.GetString(3289));
            this.zoomOutItem.Id = 53;
            this.zoomOutItem.ImageOptions.Image = EditorIcons.Ora;
            this.zoomOutItem.Name = StringPool.GetString(3289);
            // 
            // fitWidthItem
            // 
            resources.ApplyResources(this.fitWidthItem, StringPool.GetString(6719));
            this.fitWidthItem.Id = 54;
            this.fitWidthItem.ImageOptions.Image = EditorIcons.Layout;
            this.fitWidthItem.Name = StringPool.GetString(6719);
            // 
            // lineBreakItem
            // 
            resources.ApplyResources(this.lineBreakItem, StringPool.GetString(3869));
            this.lineBreakItem.Id = 89;
            this.lineBreakItem.ImageOptions.Image = EditorIcons.Index;
            this.lineBreakItem.Name = StringPool.GetString(3869);
            // 
            // removeEmptyVariablesItem
            // 
            resources.ApplyResources(this.removeEmptyVariablesItem, StringPool.GetString(4050));
            this.removeEmptyVariablesItem.Id = 95;
            this.removeEmptyVariablesItem.ImageOptions.Image = EditorIcons.RimuoviEmpty;
            this.removeEmptyVariablesItem.Name = StringPool.GetString(4050);
            // 
            // ComposeButton
            // 
            resources.ApplyResources(this.ComposeButton, StringPool.GetString(6258));
            this.ComposeButton.Id = 12;
            this.ComposeButton.ImageOptions.Image = EditorIcons.Componi;
            this.ComposeButton.Name = StringPool.GetString(6258);
            this.ComposeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // ExportVariablesButton
            // 
            resources.ApplyResources(this.ExportVariablesButton, StringPool.GetString(4828));
            this.ExportVariablesButton.Id = 21;
            this.ExportVariablesButton.ImageOptions.Image = EditorIcons.Annulla;
            this.ExportVariablesButton.Name = StringPool.GetString(4828);
            this.ExportVariablesButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // secondaryBar
            // 
            this.secondaryBar.BarName = StringPool.GetString(6736);
            this.secondaryBar.DockCol = 0;
            this.secondaryBar.DockRow = 1;
            this.secondaryBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.secondaryBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.styleEditorItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.FontNameEdit),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.FontSizeEdit, "", false, true, true, 0),
            new DevExpress.XtraBars.LinkPersistInfo(this.BoldItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ItalicItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.UnderlineItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.StrikeoutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.AlignLeftItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.AlignCenterItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.AlignRightItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.AlignJustifyItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowGridItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.WordWrapItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.StyleEdit, "", false, true, true, 0),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ColorEdit, "", false, true, true, 0),
            new DevExpress.XtraBars.LinkPersistInfo(this.SubscriptItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.SuperscriptItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ParagraphCheckItem)});
            this.secondaryBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.secondaryBar, StringPool.GetString(6763));
            // 
            // styleEditorItem
            // 
            resources.ApplyResources(this.styleEditorItem, StringPool.GetString(3630));
            this.styleEditorItem.Id = 83;
            this.styleEditorItem.ImageOptions.Image = EditorIcons.Stile;
            this.styleEditorItem.Name = StringPool.GetString(3630);
            // 
            // FontNameEdit
            // 
            resources.ApplyResources(this.FontNameEdit, StringPool.GetString(1655));
            this.FontNameEdit.CategoryGuid = new System.Guid(StringPool.GetString(6796));
            this.FontNameEdit.Edit = this.FontNameComboBox;
            this.FontNameEdit.Id = 14;
            this.FontNameEdit.Name = StringPool.GetString(1655);
            // 
            // FontNameComboBox
            // 
            resources.ApplyResources(this.FontNameComboBox, StringPool.GetString(1676));
            this.FontNameComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(StringPool.GetString(1689)))))});
            this.FontNameComboBox.Name = StringPool.GetString(1676);
            this.FontNameComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // FontSizeEdit
            // 
            resources.ApplyResources(this.FontSizeEdit, StringPool.GetString(1112));
            this.FontSizeEdit.CategoryGuid = new System.Guid(StringPool.GetString(6796));
            this.FontSizeEdit.Edit = this.FontSizeComboBox;
            this.FontSizeEdit.Id = 13;
            this.FontSizeEdit.Name = StringPool.GetString(1112);
            // 
            // FontSizeComboBox
            // 
            resources.ApplyResources(this.FontSizeComboBox, StringPool.GetString(1135));
            this.FontSizeComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(StringPool.GetString(1150)))))});
            this.FontSizeComboBox.Items.AddRange(new object[] {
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
            this.FontSizeComboBox.Name = StringPool.GetString(1135);
            this.FontSizeComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // BoldItem
            // 
            resources.ApplyResources(this.BoldItem, StringPool.GetString(3321));
            this.BoldItem.Id = 55;
            this.BoldItem.ImageOptions.Image = EditorIcons.Bold;
            this.BoldItem.Name = StringPool.GetString(3321);
            // 
            // ItalicItem2
            // 
            resources.ApplyResources(this.ItalicItem2, StringPool.GetString(3346));
            this.ItalicItem2.Id = 56;
            this.ItalicItem2.ImageOptions.Image = EditorIcons.Italic;
            this.ItalicItem2.Name = StringPool.GetString(3346);
            // 
            // UnderlineItem2
            // 
            resources.ApplyResources(this.UnderlineItem2, StringPool.GetString(3367));
            this.UnderlineItem2.Id = 57;
            this.UnderlineItem2.ImageOptions.Image = EditorIcons.Sottolineato;
            this.UnderlineItem2.Name = StringPool.GetString(3367);
            // 
            // StrikeoutItem
            // 
            resources.ApplyResources(this.StrikeoutItem, StringPool.GetString(3398));
            this.StrikeoutItem.Id = 58;
            this.StrikeoutItem.ImageOptions.Image = EditorIcons.Barrato;
            this.StrikeoutItem.Name = StringPool.GetString(3398);
            // 
            // AlignLeftItem
            // 
            resources.ApplyResources(this.AlignLeftItem, StringPool.GetString(3419));
            this.AlignLeftItem.Id = 59;
            this.AlignLeftItem.ImageOptions.Image = EditorIcons.AlignLeft;
            this.AlignLeftItem.Name = StringPool.GetString(3419);
            // 
            // AlignCenterItem2
            // 
            resources.ApplyResources(this.AlignCenterItem2, StringPool.GetString(3432));
            this.AlignCenterItem2.Id = 60;
            this.AlignCenterItem2.ImageOptions.Image = EditorIcons.AlignCenter;
            this.AlignCenterItem2.Name = StringPool.GetString(3432);
            // 
            // AlignRightItem
            // 
            resources.ApplyResources(this.AlignRightItem, StringPool.GetString(3455));
            this.AlignRightItem.Id = 61;
            this.AlignRightItem.ImageOptions.Image = EditorIcons.AlignRight;
            this.AlignRightItem.Name = StringPool.GetString(3455);
            // 
            // AlignJustifyItem
            // 
            resources.ApplyResources(this.AlignJustifyItem, StringPool.GetString(3468));
            this.AlignJustifyItem.Id = 62;
            this.AlignJustifyItem.ImageOptions.Image = EditorIcons.AlignJustify;
            this.AlignJustifyItem.Name = StringPool.GetString(3468);
            // 
            // ShowGridItem
            // 
            resources.ApplyResources(this.ShowGridItem, StringPool.GetString(3562));
            this.ShowGridItem.Id = 76;
            this.ShowGridItem.ImageOptions.Image = EditorIcons.ElencoPuntato;
            this.ShowGridItem.Name = StringPool.GetString(3562);
            // 
            // WordWrapItem
            // 
            resources.ApplyResources(this.WordWrapItem, StringPool.GetString(3595));
            this.WordWrapItem.Id = 77;
            this.WordWrapItem.ImageOptions.Image = EditorIcons.ElencoNumerato;
            this.WordWrapItem.Name = StringPool.GetString(3595);
            // 
            // StyleEdit
            // 
            resources.ApplyResources(this.StyleEdit, StringPool.GetString(1753));
            this.StyleEdit.CategoryGuid = new System.Guid(StringPool.GetString(6796));
            this.StyleEdit.Edit = this.highlightColorEdit;
            this.StyleEdit.Id = 17;
            this.StyleEdit.ImageOptions.Image = EditorIcons.ColoreTesto;
            this.StyleEdit.Name = StringPool.GetString(1753);
            this.StyleEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // highlightColorEdit
            // 
            resources.ApplyResources(this.highlightColorEdit, StringPool.GetString(96));
            this.highlightColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(StringPool.GetString(113)))))});
            this.highlightColorEdit.Name = StringPool.GetString(96);
            // 
            // ColorEdit
            // 
            resources.ApplyResources(this.ColorEdit, StringPool.GetString(3661));
            this.ColorEdit.Edit = this.highlightColorEdit;
            this.ColorEdit.Id = 84;
            this.ColorEdit.ImageOptions.Image = EditorIcons.EvidenziaTesto;
            this.ColorEdit.Name = StringPool.GetString(3661);
            this.ColorEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // SubscriptItem
            // 
            resources.ApplyResources(this.SubscriptItem, StringPool.GetString(3526));
            this.SubscriptItem.Id = 74;
            this.SubscriptItem.ImageOptions.Image = EditorIcons.Apice;
            this.SubscriptItem.Name = StringPool.GetString(3526);
            // 
            // SuperscriptItem
            // 
            resources.ApplyResources(this.SuperscriptItem, StringPool.GetString(3543));
            this.SuperscriptItem.Id = 75;
            this.SuperscriptItem.ImageOptions.Image = EditorIcons.Pedice;
            this.SuperscriptItem.Name = StringPool.GetString(3543);
            // 
            // ParagraphCheckItem
            // 
            resources.ApplyResources(this.ParagraphCheckItem, StringPool.GetString(3499));
            this.ParagraphCheckItem.Id = 73;
            this.ParagraphCheckItem.ImageOptions.Image = EditorIcons.InterlineaDoppia;
            this.ParagraphCheckItem.Name = StringPool.GetString(3499);
            // 
            // statusBar
            // 
            this.statusBar.BarName = StringPool.GetString(6869);
            this.statusBar.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((DevExpress.XtraBars.BarCanDockStyle.Left | DevExpress.XtraBars.BarCanDockStyle.Right)));
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pageStaticItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.totalStaticItem)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.statusBar, StringPool.GetString(6886));
            // 
            // statusStaticItem
            // 
            this.statusStaticItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            resources.ApplyResources(this.statusStaticItem, StringPool.GetString(1770));
            this.statusStaticItem.Id = 18;
            this.statusStaticItem.Name = StringPool.GetString(1770);
            this.statusStaticItem.Width = 32;
            // 
            // pageStaticItem
            // 
            this.pageStaticItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            resources.ApplyResources(this.pageStaticItem, StringPool.GetString(1797));
            this.pageStaticItem.Id = 19;
            this.pageStaticItem.Name = StringPool.GetString(1797);
            this.pageStaticItem.Width = 20;
            // 
            // totalStaticItem
            // 
            this.totalStaticItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            resources.ApplyResources(this.totalStaticItem, StringPool.GetString(1822));
            this.totalStaticItem.Id = 20;
            this.totalStaticItem.Name = StringPool.GetString(1822);
            this.totalStaticItem.Width = 20;
            // 
            // topDockControl
            // 
            this.topDockControl.CausesValidation = false;
            resources.ApplyResources(this.topDockControl, StringPool.GetString(6895));
            this.topDockControl.Manager = this.barManager;
            // 
            // bottomDockControl
            // 
            this.bottomDockControl.CausesValidation = false;
            resources.ApplyResources(this.bottomDockControl, StringPool.GetString(6930));
            this.bottomDockControl.Manager = this.barManager;
            // 
            // leftDockControl
            // 
            this.leftDockControl.CausesValidation = false;
            resources.ApplyResources(this.leftDockControl, StringPool.GetString(6971));
            this.leftDockControl.Manager = this.barManager;
            // 
            // rightDockControl
            // 
            this.rightDockControl.CausesValidation = false;
            resources.ApplyResources(this.rightDockControl, StringPool.GetString(7008));
            this.rightDockControl.Manager = this.barManager;
            // 
            // resetItem
            // 
            resources.ApplyResources(this.resetItem, StringPool.GetString(7047));
            this.resetItem.Id = 16;
            this.resetItem.Name = StringPool.GetString(7047);
            // 
            // OutdentItem
            // 
            resources.ApplyResources(this.OutdentItem, StringPool.GetString(7096));
            this.OutdentItem.Id = 34;
            this.OutdentItem.Name = StringPool.GetString(7096);
            // 
            // printSetupItem
            // 
            resources.ApplyResources(this.printSetupItem, StringPool.GetString(7135));
            this.printSetupItem.Id = 63;
            this.printSetupItem.Name = StringPool.GetString(7135);
            // 
            // layoutItem
            // 
            resources.ApplyResources(this.layoutItem, StringPool.GetString(7168));
            this.layoutItem.Id = 64;
            this.layoutItem.Name = StringPool.GetString(7168);
            // 
            // columnsItem
            // 
            resources.ApplyResources(this.columnsItem, StringPool.GetString(7199));
            this.columnsItem.Id = 65;
            this.columnsItem.Name = StringPool.GetString(7199);
            // 
            // marginsItem
            // 
            resources.ApplyResources(this.marginsItem, StringPool.GetString(7234));
            this.marginsItem.Id = 66;
            this.marginsItem.Name = StringPool.GetString(7234);
            // 
            // orientationItem
            // 
            resources.ApplyResources(this.orientationItem, StringPool.GetString(7283));
            this.orientationItem.Id = 67;
            this.orientationItem.Name = StringPool.GetString(7283);
            // 
            // pageSizeItem
            // 
            resources.ApplyResources(this.pageSizeItem, StringPool.GetString(7336));
            this.pageSizeItem.Id = 68;
            this.pageSizeItem.Name = StringPool.GetString(7336);
            // 
            // pageColorItem
            // 
            resources.ApplyResources(this.pageColorItem, StringPool.GetString(7371));
            this.pageColorItem.Id = 69;
            this.pageColorItem.Name = StringPool.GetString(7371);
            // 
            // borderItem
            // 
            resources.ApplyResources(this.borderItem, StringPool.GetString(7404));
            this.borderItem.Id = 70;
            this.borderItem.Name = StringPool.GetString(7404);
            this.borderItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // shadingItem
            // 
            resources.ApplyResources(this.shadingItem, StringPool.GetString(230));
            this.shadingItem.Id = 71;
            this.shadingItem.Name = StringPool.GetString(230);
            // 
            // tableBorderItem
            // 
            resources.ApplyResources(this.tableBorderItem, StringPool.GetString(259));
            this.tableBorderItem.Id = 72;
            this.tableBorderItem.Name = StringPool.GetString(259);
            // 
            // cutMenuItem
            // 
            resources.ApplyResources(this.cutMenuItem, StringPool.GetString(7433));
            this.cutMenuItem.Id = 78;
            this.cutMenuItem.Name = StringPool.GetString(7433);
            // 
            // pasteMenuItem
            // 
            resources.ApplyResources(this.pasteMenuItem, StringPool.GetString(7470));
            this.pasteMenuItem.Id = 79;
            this.pasteMenuItem.Name = StringPool.GetString(7470);
            // 
            // copyMenuItem
            // 
            resources.ApplyResources(this.copyMenuItem, StringPool.GetString(7505));
            this.copyMenuItem.Id = 80;
            this.copyMenuItem.Name = StringPool.GetString(7505);
            // 
            // selectAllMenuItem
            // 
            resources.ApplyResources(this.selectAllMenuItem, StringPool.GetString(7544));
            this.selectAllMenuItem.Id = 81;
            this.selectAllMenuItem.Name = StringPool.GetString(7544);
            // 
            // deleteMenuItem
            // 
            resources.ApplyResources(this.deleteMenuItem, StringPool.GetString(7589));
            this.deleteMenuItem.Id = 82;
            this.deleteMenuItem.Name = StringPool.GetString(7589);
            // 
            // sectionBreakItem
            // 
            resources.ApplyResources(this.sectionBreakItem, StringPool.GetString(3943));
            this.sectionBreakItem.Id = 87;
            this.sectionBreakItem.Name = StringPool.GetString(3943);
            // 
            // columnBreakItem
            // 
            resources.ApplyResources(this.columnBreakItem, StringPool.GetString(7626));
            this.columnBreakItem.Id = 88;
            this.columnBreakItem.Name = StringPool.GetString(7626);
            // 
            // trackChangesItem
            // 
            resources.ApplyResources(this.trackChangesItem, StringPool.GetString(7655));
            this.trackChangesItem.Id = 92;
            this.trackChangesItem.Name = StringPool.GetString(7655);
            // 
            // alignComboBox
            // 
            resources.ApplyResources(this.alignComboBox, StringPool.GetString(4950));
            this.alignComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(StringPool.GetString(4997)))))});
            this.alignComboBox.Name = StringPool.GetString(4950);
            // 
            // fillColorEdit
            // 
            resources.ApplyResources(this.fillColorEdit, StringPool.GetString(4269));
            this.fillColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(StringPool.GetString(4318)))))});
            this.fillColorEdit.Name = StringPool.GetString(4269);
            // 
            // contextMenu
            // 
            this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printSetupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.layoutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.columnsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.marginsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.orientationItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pageSizeItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pageColorItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.borderItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.shadingItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableBorderItem)});
            this.contextMenu.Manager = this.barManager;
            this.contextMenu.Name = StringPool.GetString(177);
            // 
            // statusTextLabel
            // 
            resources.ApplyResources(this.statusTextLabel, StringPool.GetString(4530));
            this.statusTextLabel.Name = StringPool.GetString(4530);
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, StringPool.GetString(7684));
            this.progressBar.Name = StringPool.GetString(7684);
            this.progressBar.Properties.ShowTitle = true;
            // 
            // statusLabel
            // 
            resources.ApplyResources(this.statusLabel, StringPool.GetString(7723));
            this.statusLabel.Name = StringPool.GetString(7723);
            // 
            // fontItem
            // 
            this.fontItem.Edit = null;
            this.fontItem.Id = 96;
            this.fontItem.Name = StringPool.GetString(4571);
            // 
            // lineStyleItem
            // 
            resources.ApplyResources(this.lineStyleItem, StringPool.GetString(4596));
            this.lineStyleItem.Edit = null;
            this.lineStyleItem.EditValue = "";
            this.lineStyleItem.Id = 97;
            this.lineStyleItem.Name = StringPool.GetString(4596);
            this.lineStyleItem.Tag = "";
            // 
            // weightEditItem
            // 
            resources.ApplyResources(this.weightEditItem, StringPool.GetString(4621));
            this.weightEditItem.Edit = null;
            this.weightEditItem.EditValue = "";
            this.weightEditItem.Id = 98;
            this.weightEditItem.Name = StringPool.GetString(4621);
            this.weightEditItem.Tag = "";
            // 
            // styleEditItem
            // 
            resources.ApplyResources(this.styleEditItem, StringPool.GetString(4646));
            this.styleEditItem.Edit = null;
            this.styleEditItem.EditValue = "";
            this.styleEditItem.Id = 99;
            this.styleEditItem.Name = StringPool.GetString(4646);
            this.styleEditItem.Tag = "";
            // 
            // selectionMenu
            // 
            this.selectionMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printSetupItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.layoutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.columnsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.marginsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.orientationItem)});
            this.selectionMenu.Manager = this.barManager;
            this.selectionMenu.Name = StringPool.GetString(4671);
            // 
            // DocumentForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.leftDockControl);
            this.Controls.Add(this.rightDockControl);
            this.Controls.Add(this.bottomDockControl);
            this.Controls.Add(this.topDockControl);
            this.Name = StringPool.GetString(7766);
            this.Load += new System.EventHandler(this.OnEditorRefresh);
            this.Controls.SetChildIndex(this.topDockControl, 0);
            this.Controls.SetChildIndex(this.bottomDockControl, 0);
            this.Controls.SetChildIndex(this.rightDockControl, 0);
            this.Controls.SetChildIndex(this.leftDockControl, 0);
            this.Controls.SetChildIndex(this.StatusLabel, 0);
            this.Controls.SetChildIndex(this.Editor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontNameComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highlightColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alignComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fillColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
