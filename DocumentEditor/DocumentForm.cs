/*
 * A DocumentEditor2 subclass that keeps a set of DevExpress toolbar, menu and status-bar items in
 * step with properties stored in the base class. The constructor builds the controls and then
 * configures the editor. Each overridden property writes the base value first and then pushes it
 * to one or more bar items. The getters always return the base value, so the bar item state
 * follows the property and is never read back. ReadOnly changes the Enabled state of a long fixed
 * list of items, while the ShowBtn properties only change the Visibility of one button each.
 */
using System.Windows.Forms;

namespace DocumentEditor
{
    public partial class DocumentForm : DocumentEditor2
    {
        /// <summary>
        /// The setters below dereference these item fields, so every field they touch must hold an
        /// instance before any of those setters runs, or a NullReferenceException is thrown.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        /// <summary>
        /// The four dock controls hold the bars along the form's top, bottom, left and right edges.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl topDockControl;
        private DevExpress.XtraBars.BarDockControl bottomDockControl;
        private DevExpress.XtraBars.BarDockControl leftDockControl;
        private DevExpress.XtraBars.BarDockControl rightDockControl;
        private DevExpress.XtraBars.Bar mainBar;
        /// <summary>
        /// Two separate properties act on this button: ReadOnly sets its Enabled state and
        /// ShowBtnNuovoDocumento sets its Visibility, so it can be visible but disabled, or hidden
        /// while enabled.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem NewDocumentButton;
        private DevExpress.XtraBars.BarButtonItem DeleteDocumentButton;
        private DevExpress.XtraBars.BarButtonItem CopyItem;
        private DevExpress.XtraBars.BarButtonItem CutItem;
        /// <summary>
        /// ReadOnly enables and disables this item, while DeleteDocumentButton is handled only by
        /// ShowBtnEliminaDocumento, so the two are independent.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem deleteItem;
        private DevExpress.XtraBars.BarButtonItem UndoItem;
        private DevExpress.XtraBars.BarButtonItem RedoItem;
        /// <summary>
        /// C# names are case-sensitive, so undoItem and UndoItem are two distinct fields, as are
        /// cutItem and CutItem and copyItem and CopyItem; none of these six is touched by the
        /// property setters here.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem undoItem;
        private DevExpress.XtraBars.BarButtonItem ImageIndexBarItem;
        private DevExpress.XtraBars.BarButtonItem cutItem;
        private DevExpress.XtraBars.BarButtonItem copyItem;
        private DevExpress.XtraBars.BarEditItem fontItem;
        private DevExpress.XtraBars.BarEditItem DocumentNumberEdit;
        private DevExpress.XtraBars.BarButtonItem ComposeButton;
        private DevExpress.XtraBars.Bar secondaryBar;
        private DevExpress.XtraBars.BarEditItem FontSizeEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox FontNameComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox FontSizeComboBox;
        private DevExpress.XtraBars.BarEditItem lineStyleItem;
        private DevExpress.XtraBars.BarEditItem weightEditItem;
        private DevExpress.XtraBars.BarEditItem styleEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox styleComboBox;
        /// <summary>
        /// statusLabel, progressBar and statusTextLabel are plain WinForms and XtraEditors
        /// controls, not bar items, and no setter in this class changes them.
        /// </summary>
        private System.Windows.Forms.Label statusLabel;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private System.Windows.Forms.Label statusTextLabel;
        private DevExpress.XtraBars.BarEditItem FontNameEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox alignComboBox;
        private DevExpress.XtraBars.BarButtonItem InsertVariableButton;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        private DevExpress.XtraBars.BarButtonItem resetItem;
        private DevExpress.XtraBars.BarEditItem StyleEdit;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem statusStaticItem;
        private DevExpress.XtraBars.BarStaticItem pageStaticItem;
        private DevExpress.XtraBars.BarStaticItem totalStaticItem;
        private DevExpress.XtraBars.BarButtonItem ExportVariablesButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit fillColorEdit;
        private DevExpress.XtraBars.BarButtonItem ImportButton;
        private DevExpress.XtraBars.BarSubItem formatSubItem;
        /// <summary>
        /// HeaderCheckItem, FooterCheckItem and BodyTextCheckItem are check items, and ReadOnly
        /// only enables or disables them; their checked state is not changed here.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem HeaderCheckItem;
        private DevExpress.XtraBars.BarCheckItem FooterCheckItem;
        private DevExpress.XtraBars.BarCheckItem BodyTextCheckItem;
        private DevExpress.XtraBars.BarSubItem alignSubItem;
        private DevExpress.XtraBars.BarButtonItem alignLeftItem;
        private DevExpress.XtraBars.BarSubItem insertSubItem;
        private DevExpress.XtraBars.BarButtonItem AlignLeftItem2;
        private DevExpress.XtraBars.BarButtonItem IndentItem;
        private DevExpress.XtraBars.BarButtonItem StrikeoutItem2;
        private DevExpress.XtraBars.BarSubItem viewSubItem;
        private DevExpress.XtraBars.BarSubItem toolsSubItem;
        private DevExpress.XtraBars.BarButtonItem UnderlineItem;
        private DevExpress.XtraBars.BarButtonItem OutdentItem;
        private DevExpress.XtraBars.BarButtonItem AlignRightItem2;
        private DevExpress.XtraBars.BarButtonItem ItalicItem;
        private DevExpress.XtraBars.BarButtonItem AlignCenterItem;
        private DevExpress.XtraBars.BarButtonItem BoldItem2;
        private DevExpress.XtraBars.BarButtonItem BulletItem;
        private DevExpress.XtraBars.BarButtonItem NumberingItem;
        private DevExpress.XtraBars.BarButtonItem tableOfContentsItem;
        private DevExpress.XtraBars.BarCheckItem wrapCheckItem;
        private DevExpress.XtraBars.BarSubItem fileSubItem;
        private DevExpress.XtraBars.BarButtonItem recentFilesItem;
        private DevExpress.XtraBars.BarButtonItem closeItem;
        private DevExpress.XtraBars.BarButtonItem pageSetupItem;
        private DevExpress.XtraBars.BarButtonItem headerFooterItem;
        private DevExpress.XtraBars.BarButtonItem watermarkItem;
        private DevExpress.XtraBars.BarButtonItem previewItem;
        private System.Windows.Forms.ColorDialog colorDialog;
        private DevExpress.XtraBars.BarButtonItem zoomInItem;
        private DevExpress.XtraBars.BarButtonItem zoomOutItem;
        private DevExpress.XtraBars.BarButtonItem fitWidthItem;
        /// <summary>
        /// BoldItem is a BarCheckItem that holds a checked state, and BoldItem2 is a BarButtonItem
        /// that does not; the same pairing applies to the italic, underline, strikeout and
        /// alignment items, and ReadOnly disables both members of each pair.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem BoldItem;
        private DevExpress.XtraBars.BarCheckItem ItalicItem2;
        private DevExpress.XtraBars.BarCheckItem UnderlineItem2;
        private DevExpress.XtraBars.BarCheckItem StrikeoutItem;
        private DevExpress.XtraBars.BarCheckItem AlignLeftItem;
        private DevExpress.XtraBars.BarCheckItem AlignCenterItem2;
        private DevExpress.XtraBars.BarCheckItem AlignRightItem;
        private DevExpress.XtraBars.BarCheckItem AlignJustifyItem;
        private DevExpress.XtraBars.BarButtonItem printSetupItem;
        private DevExpress.XtraBars.BarButtonItem layoutItem;
        private DevExpress.XtraBars.BarButtonItem columnsItem;
        private DevExpress.XtraBars.BarButtonItem marginsItem;
        private DevExpress.XtraBars.BarButtonItem orientationItem;
        private DevExpress.XtraBars.BarButtonItem pageSizeItem;
        private DevExpress.XtraBars.BarButtonItem pageColorItem;
        private DevExpress.XtraBars.BarButtonItem borderItem;
        private DevExpress.XtraBars.BarButtonItem shadingItem;
        private DevExpress.XtraBars.BarButtonItem tableBorderItem;
        private DevExpress.XtraBars.BarCheckItem ParagraphCheckItem;
        private DevExpress.XtraBars.BarCheckItem SubscriptItem;
        private DevExpress.XtraBars.BarCheckItem SuperscriptItem;
        private DevExpress.XtraBars.BarCheckItem ShowGridItem;
        private DevExpress.XtraBars.BarCheckItem WordWrapItem;
        /// <summary>
        /// The selection popup menu and its cut, paste, copy, select-all and delete entries are not
        /// in the ReadOnly list, so setting ReadOnly leaves their Enabled state as it was.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu selectionMenu;
        private DevExpress.XtraBars.BarButtonItem cutMenuItem;
        private DevExpress.XtraBars.BarButtonItem pasteMenuItem;
        private DevExpress.XtraBars.BarButtonItem copyMenuItem;
        private DevExpress.XtraBars.BarButtonItem selectAllMenuItem;
        private DevExpress.XtraBars.BarButtonItem deleteMenuItem;
        private DevExpress.XtraBars.BarButtonItem styleEditorItem;
        private DevExpress.XtraBars.BarEditItem ColorEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit highlightColorEdit;
        private DevExpress.XtraBars.BarButtonItem FontItem;
        private DevExpress.XtraBars.BarButtonItem ImportDataButton;
        private DevExpress.XtraBars.BarButtonItem sectionBreakItem;
        private DevExpress.XtraBars.BarButtonItem columnBreakItem;
        private DevExpress.XtraBars.BarButtonItem lineBreakItem;
        private DevExpress.XtraBars.BarButtonItem bookmarkItem;
        private DevExpress.XtraBars.BarButtonItem hyperlinkItem;
        private DevExpress.XtraBars.BarButtonItem commentItem;
        private DevExpress.XtraBars.BarButtonItem trackChangesItem;
        /// <summary>
        /// SaveItem is shown or hidden only through ShowBtnSalva, and ReadOnly does not change
        /// whether it is enabled.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem SaveItem;
        private DevExpress.XtraBars.BarButtonItem removeEmptyVariablesItem;
        /// <summary>
        /// Holds the form's components; it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both setup calls run inside the constructor, so they finish before a caller can set
        /// ReadOnly or any ShowBtn property on the new form.
        /// </summary>
        public DocumentForm()
        {
            InitializeComponent();
            ConfigureEditor();
        }

        /// <summary>
        /// Reading returns only the base value; writing stores it in the base and then enables or
        /// disables the listed bar items to match.
        /// </summary>
        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                // The base value is written first, so the base class and anything that reads it
                // already see the new state while the items are being updated.
                base.ReadOnly = value;
                // Each item gets the negation of the value, so ReadOnly = true disables the item
                // and ReadOnly = false enables it again.
                this.NewDocumentButton.Enabled = value == false;
                this.deleteItem.Enabled = value == false;
                // OnContentChanged runs after NewDocumentButton and deleteItem have been updated
                // but before any of the formatting items below, so code reacting to it still sees
                // those items in their previous Enabled state.
                OnContentChanged();
                this.FontNameEdit.Enabled = value == false;
                this.FontSizeEdit.Enabled = value == false;
                this.StyleEdit.Enabled = value == false;
                this.ColorEdit.Enabled = value == false;
                this.BoldItem.Enabled = value == false;
                this.ItalicItem2.Enabled = value == false;
                this.UnderlineItem2.Enabled = value == false;
                this.StrikeoutItem.Enabled = value == false;
                this.SubscriptItem.Enabled = value == false;
                this.SuperscriptItem.Enabled = value == false;
                this.ShowGridItem.Enabled = value == false;
                this.WordWrapItem.Enabled = value == false;
                this.ParagraphCheckItem.Enabled = value == false;
                this.AlignLeftItem.Enabled = value == false;
                this.AlignCenterItem2.Enabled = value == false;
                this.AlignRightItem.Enabled = value == false;
                this.AlignJustifyItem.Enabled = value == false;
                // Whole submenus (align, insert, view, tools, format and file) are disabled along
                // with the single items, and the menu items that have similar names are disabled
                // as well.
                this.alignSubItem.Enabled = value == false;
                this.alignLeftItem.Enabled = value == false;
                this.insertSubItem.Enabled = value == false;
                this.AlignLeftItem2.Enabled = value == false;
                this.IndentItem.Enabled = value == false;
                this.StrikeoutItem2.Enabled = value == false;
                this.FontItem.Enabled = value == false;
                this.viewSubItem.Enabled = value == false;
                this.AlignRightItem2.Enabled = value == false;
                this.ItalicItem.Enabled = value == false;
                this.NumberingItem.Enabled = value == false;
                this.toolsSubItem.Enabled = value == false;
                this.AlignCenterItem.Enabled = value == false;
                this.BoldItem2.Enabled = value == false;
                this.BulletItem.Enabled = value == false;
                this.UnderlineItem.Enabled = value == false;
                this.wrapCheckItem.Enabled = value == false;
                this.ImportButton.Enabled = value == false;
                this.tableOfContentsItem.Enabled = value == false;
                // The zoom in and zoom out items are disabled in read-only mode, but fitWidthItem
                // is not in this list and keeps its current state.
                this.zoomInItem.Enabled = value == false;
                this.zoomOutItem.Enabled = value == false;
                this.formatSubItem.Enabled = value == false;
                this.HeaderCheckItem.Enabled = value == false;
                this.FooterCheckItem.Enabled = value == false;
                this.BodyTextCheckItem.Enabled = value == false;
                this.fileSubItem.Enabled = value == false;
                this.recentFilesItem.Enabled = value == false;
                this.closeItem.Enabled = value == false;
                this.pageSetupItem.Enabled = value == false;
                this.headerFooterItem.Enabled = value == false;
                this.watermarkItem.Enabled = value == false;
                this.previewItem.Enabled = value == false;
                this.commentItem.Enabled = value == false;
                // lineBreakItem is the only break item in the list; sectionBreakItem,
                // columnBreakItem, bookmarkItem and hyperlinkItem keep their Enabled state.
                this.lineBreakItem.Enabled = value == false;
            }
        }


        /// <summary>
        /// Stores the flag in the base class and mirrors it onto SaveItem's Visibility.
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
                // true maps to BarItemVisibility.Always and false to BarItemVisibility.Never; for
                // example, ShowBtnSalva = false hides SaveItem no matter what its Enabled state
                // is.
                if (value)
                    this.SaveItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    this.SaveItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Stores the flag in the base class and mirrors it onto the Visibility of
        /// removeEmptyVariablesItem.
        /// </summary>
        public override bool ShowBtnRimuoviEmptyVariables
        {
            get => base.ShowBtnRimuoviEmptyVariables;
            set
            {
                base.ShowBtnRimuoviEmptyVariables = value;
                // Works the same way as ShowBtnSalva: true gives Always and false gives Never, and
                // the item's Enabled state is left alone.
                if (value)
                    this.removeEmptyVariablesItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    this.removeEmptyVariablesItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// This setter changes DeleteDocumentButton. ExportVariablesButton is not touched by this
        /// property.
        /// </summary>
        public override bool ShowBtnEliminaDocumento
        {
            get
            {
                return base.ShowBtnEliminaDocumento;
            }
            set
            {
                // The base value is set before the button changes, which matches the order used by
                // the other overrides.
                base.ShowBtnEliminaDocumento = value;
                if (value)
                    this.DeleteDocumentButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    this.DeleteDocumentButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Stores the flag in the base class and mirrors it onto NewDocumentButton's Visibility;
        /// the button's Enabled state comes separately from ReadOnly.
        /// </summary>
        public override bool ShowBtnNuovoDocumento
        {
            get
            {
                return base.ShowBtnNuovoDocumento;
            }
            set
            {
                base.ShowBtnNuovoDocumento = value;
                // Hiding the button with false does not re-enable or disable it, so if the
                // property is set back to true the button shows in whatever Enabled state ReadOnly
                // last gave it.
                if (value)
                    this.NewDocumentButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    this.NewDocumentButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }


        /// <summary>
        /// Stores the flag in the base class and mirrors it onto styleEditorItem's Visibility;
        /// ReadOnly does not touch styleEditorItem.
        /// </summary>
        public override bool ShowButtonStyleEditor
        {
            get
            {
                return base.ShowButtonStyleEditor;
            }

            set
            {
                base.ShowButtonStyleEditor = value;
                // true gives BarItemVisibility.Always and false gives BarItemVisibility.Never, so
                // the item is either always shown or never shown, with no state in between.
                if (value)
                    this.styleEditorItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    this.styleEditorItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            }
        }
    }
}
