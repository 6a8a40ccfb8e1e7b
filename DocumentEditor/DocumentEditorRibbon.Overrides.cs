/*
 * Wires ribbon bar items to their handlers and keeps item enabled and checked states, the
 * font-name edit value, the font list and the status captions in step with the editor. Most flags
 * and thresholds are integers read from EmbeddedDataReader at fixed offsets, where nonzero means
 * true. OnBeforeSave attaches the handlers. OnStateRefresh and OnZoomChanged detach some of those
 * same handlers while they set values in code, then reattach them. OnFileRead reads page and
 * cursor position from Editor, writes the status captions, and runs the refresh helpers, ending
 * with UpdateBarItemsEnabled and RefreshParagraphInfo.
 */
using App.Documents;
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace DocumentEditor
{
    public partial class DocumentEditorRibbon : DocumentEditor2
    {
        /// <summary>
        /// Chooses one of two sets of eleven stored flags for the same eleven bar items, depending
        /// on whether the current row's cell count exceeds a stored threshold.
        /// </summary>
        private void UpdateBarItemsEnabled()
        {
            // The boolean argument passed to TerGetRowCellCount is itself a stored flag.
            int cellCount = Editor.TerGetRowCellCount(EmbeddedDataReader.ReadInt32(6320) != 0);

            // At or below the threshold, the else branch applies the second set of flags.
            if (cellCount > EmbeddedDataReader.ReadInt32(6324))
            {
                alignCenterItem.Enabled = EmbeddedDataReader.ReadInt32(6328) != 0;
                duplicateItem.Enabled = EmbeddedDataReader.ReadInt32(6332) != 0;
                exportItem.Enabled = EmbeddedDataReader.ReadInt32(6336) != 0;
                fitToPageItem.Enabled = EmbeddedDataReader.ReadInt32(6340) != 0;
                zoomInItem.Enabled = EmbeddedDataReader.ReadInt32(6344) != 0;
                alignLeftItem.Enabled = EmbeddedDataReader.ReadInt32(6348) != 0;
                importItem.Enabled = EmbeddedDataReader.ReadInt32(6352) != 0;
                alignRightItem.Enabled = EmbeddedDataReader.ReadInt32(6356) != 0;
                justifyItem.Enabled = EmbeddedDataReader.ReadInt32(6360) != 0;
                zoomOutItem.Enabled = EmbeddedDataReader.ReadInt32(6364) != 0;
                aboutItem.Enabled = EmbeddedDataReader.ReadInt32(6368) != 0;
            }
            else
            {
                alignCenterItem.Enabled = EmbeddedDataReader.ReadInt32(6372) != 0;
                duplicateItem.Enabled = EmbeddedDataReader.ReadInt32(6376) != 0;
                exportItem.Enabled = EmbeddedDataReader.ReadInt32(6380) != 0;
                fitToPageItem.Enabled = EmbeddedDataReader.ReadInt32(6384) != 0;
                zoomInItem.Enabled = EmbeddedDataReader.ReadInt32(6388) != 0;
                alignLeftItem.Enabled = EmbeddedDataReader.ReadInt32(6392) != 0;
                importItem.Enabled = EmbeddedDataReader.ReadInt32(6396) != 0;
                alignRightItem.Enabled = EmbeddedDataReader.ReadInt32(6400) != 0;
                justifyItem.Enabled = EmbeddedDataReader.ReadInt32(6404) != 0;
                zoomOutItem.Enabled = EmbeddedDataReader.ReadInt32(6408) != 0;
                aboutItem.Enabled = EmbeddedDataReader.ReadInt32(6412) != 0;
            }
        }

        /// <summary>
        /// Each call adds another subscription to every event listed, so calling it twice makes
        /// each handler run twice per event.
        /// </summary>
        protected override void OnBeforeSave()
        {
            exportVariablesItem.ItemClick  += OnToolbarItem01Click;
            exportPdfItem.ItemClick  += OnToolbarItem02Click;
            supportItem.ItemClick  += OnInsertTocClick;
            helpItem.ItemClick  += OnImportFileClick;
            deleteVariableItem.ItemClick  += OnPageSetupClick;
            // highlightCheckItem is also the item read by IsEditingAllowed.
            highlightCheckItem.CheckedChanged  += OnParagraphSpacingClick;
            optionsItem.ItemClick  += OnColorInsertedTextClick;
            languageItem.ItemClick  += OnColorSelectedTextClick;
            redoItem.ItemClick  += OnToolbarItem03Click;
            dateTimeItem.ItemClick  += OnRunEditCommandAClick;
            headerItem.ItemClick  += OnRunEditCommandBClick;
            alignRightItem2.CheckedChanged  += OnRunEditCommandCClick;
            alignLeftItem2.CheckedChanged  += OnRunEditCommandDClick;
            footerItem.ItemClick  += OnInsertDateClick;
            pageNumberItem.ItemClick  += OnInsertTimeClick;
            printDocumentItem.ItemClick  += OnInsertPageBreakClick;
            copyItem.ItemClick  += OnToolbarItem04Click;
            newDocumentItem.ItemClick  += OnToolbarItem05Click;
            findItem.ItemClick  += OnToolbarItem06Click;
            newItem.ItemClick  += OnToolbarItem07Click;
            closeItem2.ItemClick  += OnToolbarItem08Click;
            exportRtfItem.ItemClick  += OnToolbarItem09Click;
            indentItem.ItemClick  += OnToolbarItem11Click;
            cutItem2.ItemClick  += OnToolbarItem12Click;
            pasteItem.ItemClick  += OnToolbarItem13Click;
            readOnlyItem.ItemClick  += OnToolbarItem15Click;
            pageSetupItem.ItemClick  += OnToolbarItem16Click;
            cutItem.ItemClick  += OnToolbarItem17Click;
            boldItem2.ItemClick  += OnToolbarItem18Click;
            closeItem.ItemClick  += OnToolbarItem19Click;
            boldItem.CheckedChanged  += OnToolbarItem20Click;
            showRibbonCheckItem.CheckedChanged  += OnToolbarItem21Click;
            italicItem.CheckedChanged  += OnToolbarItem23Click;
            numberingItem.ItemClick  += OnToolbarItem24Click;
            // These four check items are the ones OnZoomChanged detaches and reattaches.
            snapToGridCheckItem.CheckedChanged  += OnSaveItemClick;
            autoSaveCheckItem.CheckedChanged  += OnPrintItemClick;
            showPreviewCheckItem.CheckedChanged  += OnToolbarItem22Click;
            spellCheckItem.CheckedChanged  += OnExportItemClick;
            autoCorrectCheckItem.CheckedChanged  += OnRefreshItemClick;
            bulletsItem.ItemClick  += OnHelpItemClick;
            insertVariableItem.ItemClick  += OnCloseItemClick;
            zoomInItem.ItemClick  += OnAboutItemClick;
            zoomOutItem.ItemClick  += OnOptionsItemClick;
            fitToPageItem.ItemClick  += OnLogoutItemClick;
            importItem.ItemClick  += OnBackupItemClick;
            duplicateItem.ItemClick  += OnRestoreItemClick;
            alignLeftItem.ItemClick  += OnImportItemClick;
            alignCenterItem.ItemClick  += OnPrintPreviewItemClick;
            justifyItem.ItemClick  += OnUsersItemClick;
            alignRightItem.ItemClick  += OnRolesItemClick;
            exportItem.ItemClick  += OnReportsItemClick;
            imageItem.ItemClick  += OnChartsItemClick;
            tableItem.ItemClick  += OnSearchItemClick;
            linkItem.ItemClick  += OnFilterItemClick;
            bulletItem.ItemClick  += OnSortItemClick;
            aboutItem.ItemClick  += OnGroupItemClick;
            numberingItem2.ItemClick  += OnLanguageItemClick;
            selectAllItem.ItemClick  += OnUpdateItemClick;
            // OnStateRefresh detaches and reattaches this subscription while it rewrites
            // fontNameEditItem.EditValue.
            fontNameEditItem.EditValueChanged  += OnShown;
            colorEdit.EditValueChanged  += OnBackColorChanged;
            fontNameEdit.EditValueChanged  += OnTitleChanged;
            fontSizeEdit.EditValueChanged  += OnStatusChanged;
            fontColorEditItem.EditValueChanged  += OnForeColorChanged;
            headerFooterCheck.CheckedChanged  += OnDefaultItemClick;
            saveButtonItem.ItemClick  += OnToolbarItem10Click;
            removeEmptyVariablesItem.ItemClick  += OnClosed;
        }

        /// <summary>
        /// Rewrites fontNameEditItem's text when its parsed number matches, or fails to match, a
        /// stored value.
        /// </summary>
        protected override void OnStateRefresh()
        {
            // EditValue is cast to string, so a value of another type throws InvalidCastException.
            // Both sides are compared as unsigned, so the stored threshold acts as a non-negative
            // length.
            if ((uint)((string)fontNameEditItem.EditValue).Length > (uint)EmbeddedDataReader.ReadInt32(6416))
            {
                // Removes every occurrence of a pooled string so that only digits remain for
                // parsing.
                var percentText = ((string)fontNameEditItem.EditValue).Replace(StringPool.GetString(56), string.Empty);
                // int.Parse throws FormatException if anything other than an integer is left after
                // the removal.
                var percent = int.Parse(percentText);

                // The equality test becomes 1 or 0 and is then compared with a stored value. If
                // that value is 1, the branch runs when percent equals the first value; if it is
                // 0, the branch runs when percent differs.
                if ((percent == EmbeddedDataReader.ReadInt32(6420) ? 1 : 0) == EmbeddedDataReader.ReadInt32(6424))
                {
                    // Detaching OnShown keeps the assignment below from raising its own change
                    // handler. The handler is reattached right after.
                    fontNameEditItem.EditValueChanged -= OnShown;
                    fontNameEditItem.EditValue = StringPool.GetString(59);
                    fontNameEditItem.EditValueChanged += OnShown;
                }
            }
        }

        /// <summary>
        /// Editing is allowed exactly when highlightCheckItem is checked.
        /// </summary>
        protected override bool IsEditingAllowed()
        {
            return highlightCheckItem.Checked;
        }

        /// <summary>
        /// Rebuilds the font-name combo from the fonts installed on the machine.
        /// </summary>
        protected override void OnLayoutChanged()
        {
            // The using block disposes the font collection once the names have been copied.
            using (var instFontCollection = new System.Drawing.Text.InstalledFontCollection())
            {
                var fonts = instFontCollection.Families;

                // Clearing the list first means repeated calls replace the entries instead of
                // appending duplicates.
                fontNameCombo.Items.Clear();
                // The start index and step come from stored values. The loop stops at the family
                // count, so every name added is a valid index.
                for (int index = EmbeddedDataReader.ReadInt32(6460); index < fonts.Length; index += EmbeddedDataReader.ReadInt32(6464))
                {
                    var font = fonts[index];
                    fontNameCombo.Items.Add(font.Name);
                }
            }
        }

        /// <summary>
        /// Sets the four check items from one of four stored flag groups chosen by value.
        /// </summary>
        protected override void OnZoomChanged(int value)
        {
            // Each item's handler is detached before its Checked value is set, so these
            // programmatic changes do not run the handlers wired in OnBeforeSave.
            snapToGridCheckItem.CheckedChanged -= OnSaveItemClick;
            spellCheckItem.CheckedChanged -= OnExportItemClick;
            autoSaveCheckItem.CheckedChanged -= OnPrintItemClick;
            autoCorrectCheckItem.CheckedChanged -= OnRefreshItemClick;

            // value is already an int, so the conversion returns it unchanged.
            var mode = Convert.ToInt32(value);
            // The switch key is value minus a stored offset. A value equal to the offset selects
            // case 0, and the offset plus 3 selects case 3.
            switch (mode - EmbeddedDataReader.ReadInt32(6468))
            {
                case 0:
                    snapToGridCheckItem.Checked = EmbeddedDataReader.ReadInt32(6472) != 0;
                    autoSaveCheckItem.Checked = EmbeddedDataReader.ReadInt32(6476) != 0;
                    spellCheckItem.Checked = EmbeddedDataReader.ReadInt32(6480) != 0;
                    autoCorrectCheckItem.Checked = EmbeddedDataReader.ReadInt32(6484) != 0;
                    break;
                case 1:
                    snapToGridCheckItem.Checked = EmbeddedDataReader.ReadInt32(6488) != 0;
                    autoSaveCheckItem.Checked = EmbeddedDataReader.ReadInt32(6492) != 0;
                    spellCheckItem.Checked = EmbeddedDataReader.ReadInt32(6496) != 0;
                    autoCorrectCheckItem.Checked = EmbeddedDataReader.ReadInt32(6500) != 0;
                    break;
                case 2:
                    snapToGridCheckItem.Checked = EmbeddedDataReader.ReadInt32(6504) != 0;
                    autoSaveCheckItem.Checked = EmbeddedDataReader.ReadInt32(6508) != 0;
                    spellCheckItem.Checked = EmbeddedDataReader.ReadInt32(6512) != 0;
                    autoCorrectCheckItem.Checked = EmbeddedDataReader.ReadInt32(6516) != 0;
                    break;
                case 3:
                    snapToGridCheckItem.Checked = EmbeddedDataReader.ReadInt32(6520) != 0;
                    autoSaveCheckItem.Checked = EmbeddedDataReader.ReadInt32(6524) != 0;
                    spellCheckItem.Checked = EmbeddedDataReader.ReadInt32(6528) != 0;
                    autoCorrectCheckItem.Checked = EmbeddedDataReader.ReadInt32(6532) != 0;
                    break;
                // Any other value leaves all four items as they were, but the handlers are still
                // reattached below.
                default:
                    break;
            }

            // Reattaching restores the exact subscriptions from OnBeforeSave. A missing line here
            // would silently disable that item's handler.
            snapToGridCheckItem.CheckedChanged += OnSaveItemClick;
            spellCheckItem.CheckedChanged += OnExportItemClick;
            autoSaveCheckItem.CheckedChanged += OnPrintItemClick;
            autoCorrectCheckItem.CheckedChanged += OnRefreshItemClick;
        }

        protected override void OnFileRead()
        {
            var pageCount = EmbeddedDataReader.ReadInt32(6536);
            var currentPage = EmbeddedDataReader.ReadInt32(6540);

            // TerGetPageCount assigns both variables through out parameters, replacing the values
            // they were initialised with.
            Editor.TerGetPageCount(out pageCount, out currentPage);

            // The current page is shifted by a stored offset before it is formatted into the page
            // caption, together with the total count.
            positionStaticItem.Caption = string.Format(ExportMessages.Pagina, currentPage + EmbeddedDataReader.ReadInt32(6544), pageCount);

            // GetTerCursorPos writes the fields lastCursorColumn (out) and indentSize (ref), which
            // the two captions below then read.
            var positionValid = Editor.GetTerCursorPos(out lastCursorColumn, ref indentSize);

            // Each caption adds its own stored offset to the cursor field before formatting.
            infoStaticItem.Caption = string.Format(ExportMessages.Linea, lastCursorColumn + EmbeddedDataReader.ReadInt32(6548));
            statusStaticItem.Caption = string.Format(ExportMessages.Colonna, indentSize + EmbeddedDataReader.ReadInt32(6552));

            // These helpers run after the captions are written. UpdateBarItemsEnabled is called
            // from here in the code shown.
            RefreshFontControls();
            RefreshIndentEdits();
            RefreshBulletChecks();
            RefreshHeadingStyle();
            UpdateBarItemsEnabled();
            RefreshParagraphInfo();
        }
    }
}
