/*
 * A ribbon front end over the DocumentEditor2 editor, exposing the editor's display and editing
 * switches as ribbon buttons. The constructor runs InitializeComponent, then ConfigureEditor, then
 * selects the Home ribbon page. Each overridden property returns the base value unchanged when
 * read. When written, it stores the value in the base first and then copies it onto one or more
 * bar items: the ShowBtn properties toggle a single item's Visibility, ShowToolbar toggles the
 * whole ribbon, and ReadOnly switches the Enabled flag of a long list of items.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DocumentEditor
{
    public partial class DocumentEditorRibbon : DocumentEditor2
    {
        #region Variable dichiarate dal progettista

        /// <summary>
        /// Designer-declared bar items, editors, menus and dialogs. Code in this class reads only
        /// the ones named in the property setters below, always through their Visibility or Enabled
        /// flags, so the others change only through designer code or handlers.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarButtonItem newDocumentItem;
        private DevExpress.XtraBars.BarButtonItem newItem;
        private DevExpress.XtraBars.BarButtonItem closeItem2;
        private DevExpress.XtraBars.BarButtonItem cutItem2;
        private DevExpress.XtraBars.BarButtonItem readOnlyItem;
        private DevExpress.XtraBars.BarButtonItem redoItem;
        private DevExpress.XtraBars.BarButtonItem copyItem;
        private DevExpress.XtraBars.BarButtonItem pasteItem;
        private DevExpress.XtraBars.BarButtonItem cutItem;
        private DevExpress.XtraBars.BarButtonItem selectAllItem;
        private DevExpress.XtraBars.BarButtonItem exportRtfItem;
        private DevExpress.XtraBars.BarEditItem fontSizeEditItem;
        private DevExpress.XtraBars.BarEditItem fontNameEditItem;
        private DevExpress.XtraBars.BarButtonItem boldItem2;
        private DevExpress.XtraBars.BarEditItem fontSizeEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox fontNameCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox fontSizeCombo;
        private DevExpress.XtraBars.BarEditItem alignEditItem;
        private DevExpress.XtraBars.BarEditItem colorEditItem;
        private DevExpress.XtraBars.BarEditItem backColorEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox zoomComboBox;
        private System.Windows.Forms.Label statusLabel;
        private DevExpress.XtraBars.BarEditItem fontNameEdit;
        private DevExpress.XtraBars.BarButtonItem pageSetupItem;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        private DevExpress.XtraBars.BarEditItem colorEdit;
        private DevExpress.XtraBars.BarStaticItem positionStaticItem;
        private DevExpress.XtraBars.BarStaticItem infoStaticItem;
        private DevExpress.XtraBars.BarStaticItem statusStaticItem;
        private DevExpress.XtraBars.BarButtonItem closeItem;
        /// <summary>
        /// Two settings act on this item separately: ShowBtnInserisciVariabile sets its Visibility
        /// and ReadOnly sets its Enabled flag. Each leaves the other's setting untouched, so the
        /// button can be hidden but enabled, or visible but disabled.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem insertVariableItem;
        private DevExpress.XtraBars.BarSubItem fileSubItem;
        private DevExpress.XtraBars.BarCheckItem headerCheck;
        private DevExpress.XtraBars.BarCheckItem footerCheck;
        private DevExpress.XtraBars.BarCheckItem headerFooterCheck;
        private DevExpress.XtraBars.BarSubItem editSubItem;
        private DevExpress.XtraBars.BarButtonItem findItem;
        private DevExpress.XtraBars.BarSubItem viewSubItem;
        private DevExpress.XtraBars.BarButtonItem zoomInItem;
        private DevExpress.XtraBars.BarButtonItem zoomOutItem;
        private DevExpress.XtraBars.BarButtonItem fitToPageItem;
        private DevExpress.XtraBars.BarSubItem formatSubItem;
        private DevExpress.XtraBars.BarSubItem toolsSubItem;
        private DevExpress.XtraBars.BarButtonItem exportItem;
        private DevExpress.XtraBars.BarButtonItem importItem;
        private DevExpress.XtraBars.BarButtonItem duplicateItem;
        private DevExpress.XtraBars.BarButtonItem alignLeftItem;
        private DevExpress.XtraBars.BarButtonItem alignCenterItem;
        private DevExpress.XtraBars.BarButtonItem alignRightItem;
        private DevExpress.XtraBars.BarButtonItem justifyItem;
        private DevExpress.XtraBars.BarButtonItem indentItem;
        private DevExpress.XtraBars.BarCheckItem italicCheckItem;
        private DevExpress.XtraBars.BarSubItem insertSubItem;
        private DevExpress.XtraBars.BarButtonItem imageItem;
        private DevExpress.XtraBars.BarButtonItem tableItem;
        private DevExpress.XtraBars.BarButtonItem linkItem;
        private DevExpress.XtraBars.BarButtonItem bulletItem;
        private DevExpress.XtraBars.BarButtonItem numberingItem2;
        private DevExpress.XtraBars.BarButtonItem headerItem;
        private System.Windows.Forms.ColorDialog colorDialog;
        private DevExpress.XtraBars.BarButtonItem footerItem;
        private DevExpress.XtraBars.BarButtonItem pageNumberItem;
        private DevExpress.XtraBars.BarButtonItem dateTimeItem;
        private DevExpress.XtraBars.BarCheckItem boldItem;
        private DevExpress.XtraBars.BarCheckItem italicItem;
        private DevExpress.XtraBars.BarCheckItem showRibbonCheckItem;
        private DevExpress.XtraBars.BarCheckItem showPreviewCheckItem;
        private DevExpress.XtraBars.BarCheckItem snapToGridCheckItem;
        private DevExpress.XtraBars.BarCheckItem autoSaveCheckItem;
        private DevExpress.XtraBars.BarCheckItem spellCheckItem;
        private DevExpress.XtraBars.BarCheckItem autoCorrectCheckItem;
        private DevExpress.XtraBars.BarButtonItem languageItem;
        private DevExpress.XtraBars.BarButtonItem optionsItem;
        private DevExpress.XtraBars.BarCheckItem highlightCheckItem;
        private DevExpress.XtraBars.BarCheckItem alignRightItem2;
        private DevExpress.XtraBars.BarCheckItem alignLeftItem2;
        private DevExpress.XtraBars.BarCheckItem bulletsItem;
        private DevExpress.XtraBars.BarCheckItem numberingItem;
        private DevExpress.XtraBars.PopupMenu variablesPopupMenu;
        private DevExpress.XtraBars.BarButtonItem deleteVariableItem;
        private DevExpress.XtraBars.BarEditItem fontColorEditItem;
        private DevExpress.XtraBars.BarButtonItem aboutItem;
        private DevExpress.XtraBars.BarButtonItem helpItem;

        /// <summary>
        /// Its Visible flag follows ShowToolbar, and the constructor makes homeRibbonPage its
        /// selected page.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage homeRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit fontColorRepositoryItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup clipboardPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup fontPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup paragraphPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup insertPageGroup;
        private DevExpress.XtraBars.BarButtonGroup alignmentButtonGroup;
        private DevExpress.XtraBars.BarButtonGroup listButtonGroup;
        private DevExpress.XtraBars.BarButtonGroup styleButtonGroup;
        private DevExpress.XtraBars.BarButtonGroup scriptButtonGroup;
        private DevExpress.XtraBars.BarButtonGroup viewButtonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage insertRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup imagesPageGroup;
        private DevExpress.XtraBars.BarSubItem tableSubItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup variablesPageGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit highlightRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit backgroundRepositoryItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage helpRibbonPage;
        private DevExpress.XtraBars.BarStaticItem pageStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup helpPageGroup;
        private DevExpress.XtraBars.BarButtonItem supportItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup helpAboutPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup editorPageGroup;
        private DevExpress.XtraBars.BarButtonItem exportVariablesItem;
        private DevExpress.XtraBars.BarButtonItem exportPdfItem;
        private DevExpress.XtraBars.BarButtonItem printDocumentItem;
        /// <summary>
        /// Shown or hidden only by ShowBtnEliminaDocumento. ReadOnly does not disable it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem deleteDocumentItem;
        /// <summary>
        /// Shown or hidden only by ShowBtnSalva. It is missing from the ReadOnly list, so it stays
        /// enabled when the editor is read-only.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem saveButtonItem;
        private DevExpress.XtraBars.BarButtonItem removeEmptyVariablesItem;

        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Variable dichiarate dal progettista

        /// <summary>
        /// Order matters here: InitializeComponent, then ConfigureEditor, then the page selection.
        /// The property setters below dereference the bar items directly, so they rely on those
        /// items already being assigned when they run.
        /// </summary>
        public DocumentEditorRibbon()
        {
            InitializeComponent();
            ConfigureEditor();
            // Set as the last step, so Home is the page the user sees first, whatever page was
            // current after the two setup calls.
            ribbonControl.SelectedPage = homeRibbonPage;
        }
        /// <summary>
        /// Writing stores the flag in the base before touching the ribbon, so base logic and the
        /// button's visibility always see the same value.
        /// </summary>
        public override bool ShowBtnSalva
        {
            get
            {
                return base.ShowBtnSalva;
            }
            set
            {
                base.ShowBtnSalva = value;
                // Example: ShowBtnSalva = false gives BarItemVisibility.Never, which hides
                // saveButtonItem entirely rather than just greying it out; true gives Always.
                if(value)
                    saveButtonItem.Visibility = BarItemVisibility.Always;
                else
                    saveButtonItem.Visibility = BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Same pattern as ShowBtnSalva: the base flag is stored first, then mapped onto
        /// removeEmptyVariablesItem as Always for true and Never for false.
        /// </summary>
        public override bool ShowBtnRimuoviEmptyVariables
        {
            get
            {
                return base.ShowBtnRimuoviEmptyVariables;
            }
            set
            {
                base.ShowBtnRimuoviEmptyVariables = value;
                if(value)
                    removeEmptyVariablesItem.Visibility = BarItemVisibility.Always;
                else
                    removeEmptyVariablesItem.Visibility = BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Controls only the visibility of insertVariableItem. Its enabled state is driven
        /// separately by ReadOnly.
        /// </summary>
        public override bool ShowBtnInserisciVariabile
        {
            get
            {
                return base.ShowBtnInserisciVariabile;
            }
            set
            {
                base.ShowBtnInserisciVariabile = value;
                if(value)
                    insertVariableItem.Visibility = BarItemVisibility.Always;
                else
                    insertVariableItem.Visibility = BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Mirrors the flag onto exportVariablesItem's visibility after storing it in the base:
        /// true becomes Always, false becomes Never.
        /// </summary>
        public override bool ShowBtnEsportaVariabili
        {
            get
            {
                return base.ShowBtnEsportaVariabili;
            }
            set
            {
                base.ShowBtnEsportaVariabili = value;
                if(value)
                    exportVariablesItem.Visibility = BarItemVisibility.Always;
                else
                    exportVariablesItem.Visibility = BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Acts on the whole ribbonControl instead of a single item, so setting false hides every
        /// page, group and button at once, while the base keeps the stored value.
        /// </summary>
        public override bool ShowToolbar
        {
            get
            {
                return base.ShowToolbar;
            }
            set
            {
                base.ShowToolbar = value;
                ribbonControl.Visible = value;
            }
        }
        /// <summary>
        /// Reading returns the base flag as is. Writing passes the value to the base, then disables
        /// the listed items when true and enables them when false.
        /// </summary>
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
                // (value ? false : true) is simply the negation of value. Example: ReadOnly = true
                // gives Enabled = false on each item, and ReadOnly = false re-enables them. Every
                // assignment in this setter follows that rule.
                newDocumentItem.Enabled = (value ? false : true);
                readOnlyItem.Enabled = (value ? false : true);
                // OnContentChanged runs after the base flag and the first two items have been
                // updated but before the rest of the list. Anything it does therefore sees
                // tableSubItem and the items after it still in their previous Enabled state.
                OnContentChanged();
                // The items from here to the end are switched after the content-changed
                // notification. Because each is assigned unconditionally, calling the setter twice
                // with the same value leaves them as they were.
                tableSubItem.Enabled = (value ? false : true);
                fontNameEdit.Enabled = (value ? false : true);
                fontSizeEdit.Enabled = (value ? false : true);
                colorEdit.Enabled = (value ? false : true);
                fontColorEditItem.Enabled = (value ? false : true);
                boldItem.Enabled = (value ? false : true);
                italicItem.Enabled = (value ? false : true);
                showRibbonCheckItem.Enabled = (value ? false : true);
                showPreviewCheckItem.Enabled = (value ? false : true);
                alignRightItem2.Enabled = (value ? false : true);
                alignLeftItem2.Enabled = (value ? false : true);
                bulletsItem.Enabled = (value ? false : true);
                numberingItem.Enabled = (value ? false : true);
                highlightCheckItem.Enabled = (value ? false : true);
                snapToGridCheckItem.Enabled = (value ? false : true);
                autoSaveCheckItem.Enabled = (value ? false : true);
                spellCheckItem.Enabled = (value ? false : true);
                autoCorrectCheckItem.Enabled = (value ? false : true);
                // Whole submenus (edit, view, format, tools, file, insert) are disabled along with
                // their individual entries, so their child items become unreachable even if they
                // are not listed here.
                editSubItem.Enabled = (value ? false : true);
                findItem.Enabled = (value ? false : true);
                viewSubItem.Enabled = (value ? false : true);
                zoomInItem.Enabled = (value ? false : true);
                zoomOutItem.Enabled = (value ? false : true);
                fitToPageItem.Enabled = (value ? false : true);
                aboutItem.Enabled = (value ? false : true);
                formatSubItem.Enabled = (value ? false : true);
                importItem.Enabled = (value ? false : true);
                duplicateItem.Enabled = (value ? false : true);
                justifyItem.Enabled = (value ? false : true);
                toolsSubItem.Enabled = (value ? false : true);
                alignLeftItem.Enabled = (value ? false : true);
                alignCenterItem.Enabled = (value ? false : true);
                alignRightItem.Enabled = (value ? false : true);
                exportItem.Enabled = (value ? false : true);
                italicCheckItem.Enabled = (value ? false : true);
                insertVariableItem.Enabled = (value ? false : true);
                indentItem.Enabled = (value ? false : true);
                footerItem.Enabled = (value ? false : true);
                pageNumberItem.Enabled = (value ? false : true);
                fileSubItem.Enabled = (value ? false : true);
                headerCheck.Enabled = (value ? false : true);
                footerCheck.Enabled = (value ? false : true);
                headerFooterCheck.Enabled = (value ? false : true);
                insertSubItem.Enabled = (value ? false : true);
                imageItem.Enabled = (value ? false : true);
                tableItem.Enabled = (value ? false : true);
                linkItem.Enabled = (value ? false : true);
                bulletItem.Enabled = (value ? false : true);
                numberingItem2.Enabled = (value ? false : true);
                headerItem.Enabled = (value ? false : true);
                printDocumentItem.Enabled = (value ? false : true);
                // Items not listed in this setter, such as copyItem, pasteItem, cutItem,
                // saveButtonItem, deleteDocumentItem, exportPdfItem and helpItem, keep their
                // current Enabled state whatever ReadOnly is set to.
                supportItem.Enabled = (value ? false : true);
            }
        }
        /// <summary>
        /// Assigning this property stores the flag in the base and mirrors it onto
        /// deleteDocumentItem's visibility.
        /// </summary>
        public override bool ShowBtnEliminaDocumento
        {
            get
            {
                return base.ShowBtnEliminaDocumento;
            }
            set
            {
                // As in the other ShowBtn setters, the base value is written before the ribbon
                // item changes, so both agree by the time the setter returns.
                base.ShowBtnEliminaDocumento = value;
                if(value)
                    deleteDocumentItem.Visibility = BarItemVisibility.Always;
                else
                    deleteDocumentItem.Visibility = BarItemVisibility.Never;
            }
        }
    }
}
