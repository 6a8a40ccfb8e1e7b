/*
 * A document-editor form overrides members of its base editor so that each flag it is given is
 * mirrored onto concrete bar items, and its getters answer from the current values of the bar
 * editors. Each property setter first stores the value through the base member, then updates
 * visibility, enabled state or the editor's popup menu. The BarItemVisibility values and several
 * flags come from EmbeddedDataReader at fixed offsets rather than from constants. OnBeforeSave
 * attaches the bar items to their handlers, and OnFileRead refreshes the page, line and column
 * captions and then reloads the formatting controls. The Editor, barManager, the bar items and the
 * fields lastCursorColumn and indentSize are shared by these members.
 */
using App.Documents;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

namespace DocumentEditor
{
    public partial class DocumentForm : DocumentEditor2
    {
        /// <summary>
        /// The getter only forwards to the base, so the base stays the single store of the flag;
        /// the setter adds the side effect on ComposeButton.
        /// </summary>
        public override bool ShowBtnComponi
        {
            get
            {
                return base.ShowBtnComponi;
            }
            set
            {
                // Storing through the base first means the getter already returns the new value
                // while the item is being updated.
                base.ShowBtnComponi = value;

                // The two visibility states are read from separate embedded offsets and cast to
                // BarItemVisibility, so the mapping from true and false to a visibility lives in
                // that data, not here.
                if (value)
                    ComposeButton.Visibility = (BarItemVisibility)EmbeddedDataReader.ReadInt32(8480);
                else
                    ComposeButton.Visibility = (BarItemVisibility)EmbeddedDataReader.ReadInt32(8484);
            }
        }

        public override bool ShowBtnImporta
        {
            get
            {
                return base.ShowBtnImporta;
            }
            set
            {
                base.ShowBtnImporta = value;

                if (value)
                    ImportDataButton.Visibility = (BarItemVisibility)EmbeddedDataReader.ReadInt32(8488);
                else
                    ImportDataButton.Visibility = (BarItemVisibility)EmbeddedDataReader.ReadInt32(8492);
            }
        }

        public override bool EnableImportaButton
        {
            get
            {
                return base.EnableImportaButton;
            }

            set
            {
                base.EnableImportaButton = value;
                // The enabled state of ImportDataButton follows the flag directly, with no lookup.
                ImportDataButton.Enabled = value;
            }
        }

        /// <summary>
        /// Besides showing or hiding ImportButton, this setter picks which popup menu the Editor
        /// control shows on right click.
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

                if (value)
                {
                    // ShowBtnEsportaVariabili also calls SetPopupContextMenu on the same Editor,
                    // so whichever of the two setters runs last decides between contextMenu and
                    // selectionMenu.
                    barManager.SetPopupContextMenu(Editor, contextMenu);
                    ImportButton.Visibility = (BarItemVisibility)EmbeddedDataReader.ReadInt32(8496);
                }
                else
                {
                    barManager.SetPopupContextMenu(Editor, selectionMenu);
                    ImportButton.Visibility = (BarItemVisibility)EmbeddedDataReader.ReadInt32(8500);
                }
            }
        }

        /// <summary>
        /// This setter follows the same pattern as ShowBtnInserisciVariabile but drives
        /// bookmarkItem, and it also switches the shared popup menu.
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

                if (value)
                {
                    barManager.SetPopupContextMenu(Editor, contextMenu);
                    bookmarkItem.Visibility = (BarItemVisibility)EmbeddedDataReader.ReadInt32(8504);
                }
                else
                {
                    barManager.SetPopupContextMenu(Editor, selectionMenu);
                    bookmarkItem.Visibility = (BarItemVisibility)EmbeddedDataReader.ReadInt32(8508);
                }
            }
        }

        /// <summary>
        /// One flag toggles the top dock control and both bars together, so they cannot be shown or
        /// hidden independently through this property.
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

                topDockControl.Visible = value;
                mainBar.Visible = value;
                secondaryBar.Visible = value;
            }
        }

        public override bool EnableEsportaRTFButton
        {
            get
            {
                return base.EnableEsportaRTFButton;
            }

            set
            {
                // The enabled state of copyItem is the only side effect of this flag.
                base.EnableEsportaRTFButton = value;
                copyItem.Enabled = value;
            }
        }

        public override bool EnableEsportaPDFButton
        {
            get
            {
                return base.EnableEsportaPDFButton;
            }

            set
            {
                base.EnableEsportaPDFButton = value;
                // The enabled state of hyperlinkItem follows this flag.
                hyperlinkItem.Enabled = value;
            }
        }

        public override bool EnableStampaButton
        {
            get
            {
                return base.EnableStampaButton;
            }

            set
            {
                base.EnableStampaButton = value;
                // The enabled state of DeleteDocumentButton follows this flag.
                DeleteDocumentButton.Enabled = value;
            }
        }

        //=========================================================================
        //	METODI
        //=========================================================================

        protected override void OnBeforeSave()
        {
            // Each += adds a subscription, so every call of this method attaches another copy of
            // every handler listed below.
            bookmarkItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem01Click);

            hyperlinkItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem02Click);

            lineBreakItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnInsertTocClick);

            ImportDataButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnImportFileClick);

            styleEditorItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnPageSetupClick);

            // Check items are wired through CheckedChanged rather than ItemClick, so their
            // handlers also run when Checked is set from code, not only on a click.
            ParagraphCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnParagraphSpacingClick);

            tableBorderItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnColorInsertedTextClick);

            shadingItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnColorSelectedTextClick);

            orientationItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem03Click);
            // Several items share a handler, so OnToolbarItem03Click runs for orientationItem,
            // selectAllMenuItem and UndoItem alike.
            selectAllMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem03Click);
            fitWidthItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnRunEditCommandAClick);

            previewItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnRunEditCommandBClick);

            SubscriptItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnRunEditCommandCClick);

            SuperscriptItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnRunEditCommandDClick);

            zoomInItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnInsertDateClick);

            zoomOutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnInsertTimeClick);

            commentItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnInsertPageBreakClick);

            RedoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem04Click);

            NewDocumentButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem05Click);

            alignLeftItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem06Click);

            DeleteDocumentButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem07Click);

            printSetupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem08Click);
            // The same handler is attached to printSetupItem, CopyItem and cutMenuItem; a change
            // to OnToolbarItem08Click affects all three.
            CopyItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem08Click);
            cutMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem08Click);

            copyItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem09Click);
            pageColorItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem09Click);

            tableOfContentsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem11Click);

            CutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem12Click);
            layoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem12Click);
            pasteMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem12Click);

            undoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem13Click);

            deleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem15Click);
            columnsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem15Click);
            copyMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem15Click);

            UndoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem03Click);

            InsertVariableButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem16Click);

            ImageIndexBarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem17Click);

            ComposeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem18Click);

            ExportVariablesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem19Click);

            BoldItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem20Click);

            UnderlineItem2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem21Click);

            ItalicItem2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem23Click);

            WordWrapItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem24Click);

            AlignLeftItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnSaveItemClick);

            AlignCenterItem2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnPrintItemClick);

            StrikeoutItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem22Click);

            AlignRightItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnExportItemClick);

            AlignJustifyItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnRefreshItemClick);

            ShowGridItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnHelpItemClick);

            ImportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnCloseItemClick);
            resetItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnCloseItemClick);

            AlignLeftItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnAboutItemClick);

            IndentItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnOptionsItemClick);

            StrikeoutItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnLogoutItemClick);

            AlignRightItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnBackupItemClick);

            ItalicItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnRestoreItemClick);

            AlignCenterItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnImportItemClick);

            BoldItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnPrintPreviewItemClick);

            NumberingItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnUsersItemClick);

            BulletItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnRolesItemClick);

            UnderlineItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnReportsItemClick);

            recentFilesItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnChartsItemClick);

            closeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnSearchItemClick);

            pageSetupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnFilterItemClick);

            headerFooterItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnSortItemClick);

            FontItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnGroupItemClick);

            pageSizeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnLayoutItemClick);

            deleteMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnThemeItemClick);
            marginsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnThemeItemClick);

            watermarkItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnLanguageItemClick);

            cutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnUpdateItemClick);

            // The bar editors raise EditValueChanged on any change of EditValue, including
            // assignments made in code such as the one in OnEditorReset.
            DocumentNumberEdit.EditValueChanged += new System.EventHandler(OnShown);
            StyleEdit.EditValueChanged += new System.EventHandler(OnBackColorChanged);
            FontNameEdit.EditValueChanged += new System.EventHandler(OnTitleChanged);
            FontSizeEdit.EditValueChanged += new System.EventHandler(OnStatusChanged);
            ColorEdit.EditValueChanged += new System.EventHandler(OnForeColorChanged);

            BodyTextCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnDefaultItemClick);

            SaveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnToolbarItem10Click);

            // The last subscription wires a bar item click to the OnClosed handler through the
            // same ItemClickEventHandler delegate type.
            removeEmptyVariablesItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnClosed);
        }

        /// <summary>
        /// The font list is rebuilt from the fonts installed on the machine each time the layout
        /// changes.
        /// </summary>
        protected override void OnLayoutChanged()
        {
            // The using block disposes the InstalledFontCollection once the names have been copied
            // out.
            using (System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection())
            {
                FontFamily[] FontFamilies = fonts.Families;

                // Clearing first keeps repeated calls from adding each family name again; names
                // are added in the order of the Families array.
                FontNameComboBox.Items.Clear();
                foreach (FontFamily ff in FontFamilies)
                {
                    FontNameComboBox.Items.Add(ff.Name);
                }
            }
        }

        /// <summary>
        /// The state of BodyTextCheckItem picks between two fixed configurations of the header and
        /// footer items and of the toggle's own caption and glyph.
        /// </summary>
        protected override void OnSelectionCleared()
        {
            if (BodyTextCheckItem.Checked == true)
            {
                // The enabled flags are stored as integers at embedded offsets, and any value
                // other than zero counts as true.
                FooterCheckItem.Enabled = EmbeddedDataReader.ReadInt32(8520) != 0;
                HeaderCheckItem.Enabled = EmbeddedDataReader.ReadInt32(8524) != 0;

                BodyTextCheckItem.Caption = ExportMessages.NascondiIntestazioneEPieDiPagina;
                BodyTextCheckItem.Glyph = EditorIcons.NascondiIntestazione;
            }
            else
            {
                // The handlers are detached before Checked is set so that the assignments below do
                // not fire HeaderCheckChanged or FooterCheckChanged. Removing a handler that is
                // not attached does nothing.
                HeaderCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(HeaderCheckChanged);
                FooterCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(FooterCheckChanged);

                // Each flag is read from its own offset and converted with != 0, so zero means
                // false.
                FooterCheckItem.Checked = EmbeddedDataReader.ReadInt32(8528) != 0;
                HeaderCheckItem.Checked = EmbeddedDataReader.ReadInt32(8532) != 0;
                HeaderCheckItem.Enabled = EmbeddedDataReader.ReadInt32(8536) != 0;
                FooterCheckItem.Enabled = EmbeddedDataReader.ReadInt32(8540) != 0;

                BodyTextCheckItem.Caption = ExportMessages.VisualizzaIntestazioneEPieDiPagina;
                BodyTextCheckItem.Glyph = EditorIcons.IntestazioneMenu;

                // Reattaching after the updates leaves exactly one subscription of each handler if
                // there was at most one before.
                HeaderCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(HeaderCheckChanged);
                FooterCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(FooterCheckChanged);
            }
        }

        protected override string GetPlainText()
        {
            // The cast is a direct cast: a null EditValue returns null, and any value that is not
            // a string throws InvalidCastException.
            return (string)FontNameEdit.EditValue;
        }

        protected override string GetStatusText()
        {
            // Like GetPlainText, this casts EditValue directly, so null comes back as null.
            return (string)DocumentNumberEdit.EditValue;
        }

        protected override bool IsEditingAllowed()
        {
            // Whether editing is allowed is taken from the checked state of ParagraphCheckItem,
            // whose changes also run OnParagraphSpacingClick.
            return ParagraphCheckItem.Checked;
        }

        protected override void OnFileRead()
        {
            int terTotPages = EmbeddedDataReader.ReadInt32(8544);
            int terActPage = EmbeddedDataReader.ReadInt32(8548);

            // Both out parameters are overwritten by the editor, so the values read just above are
            // replaced by the editor's page count and current page.
            Editor.TerGetPageCount(out terTotPages, out terActPage);
            // The displayed page is the editor's current page plus an offset read from embedded
            // data, formatted together with the total page count.
            statusStaticItem.Caption = string.Format(ExportMessages.Pagina, terActPage + EmbeddedDataReader.ReadInt32(8552), terTotPages);

            // The first value from GetTerCursorPos feeds the Linea caption and the second feeds
            // the Colonna caption. Each is shifted by its own embedded offset before display.
            Editor.GetTerCursorPos(out lastCursorColumn, ref indentSize);
            pageStaticItem.Caption = string.Format(ExportMessages.Linea, lastCursorColumn + EmbeddedDataReader.ReadInt32(8556));
            totalStaticItem.Caption = string.Format(ExportMessages.Colonna, indentSize + EmbeddedDataReader.ReadInt32(8560));

            // After the captions, the font, style and colour, view, alignment, format and
            // paragraph controls are reloaded in this order.
            LoadFontSettings();
            LoadStyleAndColorEdits();
            RefreshViewToggles();
            UpdateAlignmentAndImage();
            UpdateFormatItems();
            LoadParagraphState();
        }

        protected override int GetDefaultZoom()
        {
            // The zoom is parsed from the text of FontSizeEdit; for example "12" gives 12, null
            // throws ArgumentNullException and non-numeric text throws FormatException.
            return int.Parse((string)FontSizeEdit.EditValue);
        }

        protected override object GetCustomData()
        {
            // Both branches return EditValue unchanged when it is set and null when it is not, so
            // the result is always EditValue itself.
            if (StyleEdit.EditValue != null)
                return StyleEdit.EditValue;
            else
                return null;
        }

        protected override object GetCustomTag()
        {
            // The null check has the same effect as in GetCustomData: the result is always
            // ColorEdit.EditValue.
            if (ColorEdit.EditValue != null)
                return ColorEdit.EditValue;
            else
                return null;
        }

        protected override void OnEditorReset()
        {
            // Assigning EditValue raises EditValueChanged on DocumentNumberEdit, which
            // OnBeforeSave wires to OnShown if it has run.
            DocumentNumberEdit.EditValue = StringPool.GetString(59);
        }
    }
}
