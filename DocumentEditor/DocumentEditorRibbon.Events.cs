/*
 * Drives a document editor's ribbon from editor state by overriding base-class hooks and handling
 * the header and footer check items. Selection, content and cursor hooks set the Enabled and
 * Checked states of ribbon items, either from values read through EmbeddedDataReader at fixed
 * offsets or from queries on Editor. The header and footer handlers move the editor between
 * header/footer and body text. Whenever a check item is set in code, the partner item's
 * CheckedChanged handler is detached first and reattached afterwards, so the assignment cannot
 * re-enter that handler.
 */
using App.Documents;
namespace DocumentEditor
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    
    public partial class DocumentEditorRibbon : DocumentEditor2
    {
        /// <summary>
        /// Branches on the combined header/footer toggle and swaps its caption and glyph between
        /// the two messages and icons, so the item's label matches its checked state.
        /// </summary>
        protected override void OnSelectionCleared()
        {
            if (headerFooterCheck.Checked)
            {
                footerCheck.Enabled = EmbeddedDataReader.ReadInt32(6556) != 0;
                headerCheck.Enabled = EmbeddedDataReader.ReadInt32(6560) != 0;
                headerFooterCheck.Caption = ExportMessages.NascondiIntestazioneEPieDiPagina;
                headerFooterCheck.Glyph = EditorIcons.NascondiIntestazione;
            }
            else
            {
                // Both handlers come off before the Checked assignments below, because setting
                // Checked raises CheckedChanged and would otherwise run the positioning code in
                // the header and footer handlers.
                headerCheck.CheckedChanged -= this.OnHeaderCheckChanged;
                footerCheck.CheckedChanged -= this.OnFooterCheckChanged;
                footerCheck.Checked = EmbeddedDataReader.ReadInt32(6564) != 0;
                headerCheck.Checked = EmbeddedDataReader.ReadInt32(6568) != 0;
                headerCheck.Enabled = EmbeddedDataReader.ReadInt32(6572) != 0;
                footerCheck.Enabled = EmbeddedDataReader.ReadInt32(6576) != 0;
                headerFooterCheck.Caption = ExportMessages.VisualizzaIntestazioneEPieDiPagina;
                headerFooterCheck.Glyph = EditorIcons.IntestazioneMenu;
                // Reattached only after every assignment above, so later user clicks are handled
                // again.
                headerCheck.CheckedChanged += this.OnHeaderCheckChanged;
                footerCheck.CheckedChanged += this.OnFooterCheckChanged;
            }
        }
        
        protected override void OnEditorReset()
        {
            fontNameEditItem.EditValue = StringPool.GetString(59);
        }
        
        /// <summary>
        /// Parses the font size editor's value as text, so "12" gives 12; a non-string value throws
        /// InvalidCastException, and null or non-numeric text makes int.Parse throw.
        /// </summary>
        protected override int GetDefaultZoom()
        {
            return int.Parse(((string)(fontSizeEdit.EditValue)));
        }
        
        protected override string GetStatusText()
        {
            return ((string)(fontNameEditItem.EditValue));
        }
        
        /// <summary>
        /// Passes the color editor's current value through unchanged and returns null when nothing
        /// is set.
        /// </summary>
        protected override object GetCustomData()
        {
            if ((colorEdit.EditValue != null))
            {
                return colorEdit.EditValue;
            }
            return null;
        }
        
        protected override string GetPlainText()
        {
            return ((string)(fontNameEdit.EditValue));
        }
        
        /// <summary>
        /// Same pattern as GetCustomData, applied to the font color item.
        /// </summary>
        protected override object GetCustomTag()
        {
            if ((fontColorEditItem.EditValue != null))
            {
                return fontColorEditItem.EditValue;
            }
            return null;
        }
        
        /// <summary>
        /// In read-only mode the redo, copy and save items take values stored at fixed offsets;
        /// otherwise the editor is asked whether each menu command is available and whether the
        /// document has been modified.
        /// </summary>
        protected override void OnContentChanged()
        {
            if (ReadOnly)
            {
                redoItem.Enabled = EmbeddedDataReader.ReadInt32(6580) != 0;
                copyItem.Enabled = EmbeddedDataReader.ReadInt32(6584) != 0;
                saveButtonItem.Enabled = EmbeddedDataReader.ReadInt32(6588) != 0;
            }
            else
            {
                redoItem.Enabled = Editor.TerMenuEnable2(EmbeddedDataReader.ReadInt32(6592));
                copyItem.Enabled = Editor.TerMenuEnable2(EmbeddedDataReader.ReadInt32(6596));
                saveButtonItem.Enabled = Editor.TerIsModified();
            }
        }
        
        /// <summary>
        /// When the action matches either of the first two stored values, a stored flag decides
        /// whether to continue; any other action continues only if it equals the third stored
        /// value.
        /// </summary>
        protected override void OnCursorMoved(object sender, int action, int value)
        {
            if (((action == EmbeddedDataReader.ReadInt32(6600))
                        || (action == EmbeddedDataReader.ReadInt32(6604)))
                    ? (EmbeddedDataReader.ReadInt32(6612) != 0)
                    : (action == EmbeddedDataReader.ReadInt32(6608)))
            {
                // Refreshes the redo, copy and save states first, then updates the cut and close
                // items from the selection.
                this.OnContentChanged();
                string selectedText = Editor.TerGetTextSel();
                if ((selectedText != null))
                {
                    // The read-only mode is turned into 1 or 0 and compared with a stored value,
                    // so these items are enabled only when the mode matches that value.
                    cutItem2.Enabled = ((Editor.ReadOnlyMode ? 1 : 0) == EmbeddedDataReader.ReadInt32(6616));
                    closeItem2.Enabled = ((Editor.ReadOnlyMode ? 1 : 0) == EmbeddedDataReader.ReadInt32(6620));
                }
                else
                {
                    int startLine;
                    int startColumn;
                    int endLine;
                    int endColumn;
                    // With no selected text returned, the selection's line and column bounds are
                    // read to decide the item states.
                    Editor.TerGetSelection(out startLine, out startColumn, out endLine, out endColumn);
                    if (((cutItem2 == null)
                                ? (EmbeddedDataReader.ReadInt32(6624) != 0)
                                : (closeItem2 != null)))
                    {
                        if (((startLine != endLine)
                                    ? (EmbeddedDataReader.ReadInt32(6632) != 0)
                                    : ((startColumn == endColumn ? 1 : 0) == EmbeddedDataReader.ReadInt32(6628))))
                        {
                            cutItem2.Enabled = ((Editor.ReadOnlyMode ? 1 : 0) == EmbeddedDataReader.ReadInt32(6636));
                            closeItem2.Enabled = ((Editor.ReadOnlyMode ? 1 : 0) == EmbeddedDataReader.ReadInt32(6640));
                        }
                        else
                        {
                            // Otherwise both items take fixed stored states and ignore the
                            // read-only mode.
                            cutItem2.Enabled = EmbeddedDataReader.ReadInt32(6644) != 0;
                            closeItem2.Enabled = EmbeddedDataReader.ReadInt32(6648) != 0;
                        }
                    }
                }
            }
        }
        
        private void OnRefreshRequested(object sender, System.EventArgs e)
        {
            this.OnEditorRefresh();
        }
        
        private void OnHeaderCheckChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When checked, the footer item is set and the caret is placed in a header or footer
            // area, with the footer and combined toggles detached so those assignments raise no
            // events.
            if (headerCheck.Checked)
            {
                footerCheck.CheckedChanged -= this.OnFooterCheckChanged;
                headerFooterCheck.CheckedChanged -= this.OnDefaultItemClick;
                footerCheck.Checked = EmbeddedDataReader.ReadInt32(6652) != 0;
                Editor.TerPosHdrFtr(EmbeddedDataReader.ReadInt32(6656), EmbeddedDataReader.ReadInt32(6660) != 0, EmbeddedDataReader.ReadInt32(6664), EmbeddedDataReader.ReadInt32(6668) != 0);
                footerCheck.CheckedChanged += this.OnFooterCheckChanged;
                headerFooterCheck.CheckedChanged += this.OnDefaultItemClick;
            }
            else
            {
                footerCheck.CheckedChanged -= this.OnFooterCheckChanged;
                headerFooterCheck.CheckedChanged -= this.OnDefaultItemClick;
                footerCheck.Checked = EmbeddedDataReader.ReadInt32(6672) != 0;
                // When unchecked, the body-text repositioning is wrapped between two editor
                // commands; keep this order when changing it.
                Editor.TerCommand(EmbeddedDataReader.ReadInt32(6676));
                Editor.TerPosBodyText(EmbeddedDataReader.ReadInt32(6680), EmbeddedDataReader.ReadInt32(6684), EmbeddedDataReader.ReadInt32(6688) != 0);
                Editor.TerCommand(EmbeddedDataReader.ReadInt32(6692));
                // Every path reattaches exactly the handlers it removed, so a subscription is
                // never lost or doubled.
                footerCheck.CheckedChanged += this.OnFooterCheckChanged;
                headerFooterCheck.CheckedChanged += this.OnDefaultItemClick;
            }
        }
        
        private void OnFooterCheckChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mirrors OnHeaderCheckChanged with the roles of header and footer swapped, and uses
            // its own set of stored arguments.
            if (footerCheck.Checked)
            {
                headerCheck.CheckedChanged -= this.OnHeaderCheckChanged;
                headerFooterCheck.CheckedChanged -= this.OnDefaultItemClick;
                headerCheck.Checked = EmbeddedDataReader.ReadInt32(6696) != 0;
                Editor.TerPosHdrFtr(EmbeddedDataReader.ReadInt32(6700), EmbeddedDataReader.ReadInt32(6704) != 0, EmbeddedDataReader.ReadInt32(6708), EmbeddedDataReader.ReadInt32(6712) != 0);
                headerCheck.CheckedChanged += this.OnHeaderCheckChanged;
                headerFooterCheck.CheckedChanged += this.OnDefaultItemClick;
            }
            else
            {
                headerCheck.CheckedChanged -= this.OnHeaderCheckChanged;
                headerFooterCheck.CheckedChanged -= this.OnDefaultItemClick;
                headerCheck.Checked = EmbeddedDataReader.ReadInt32(6716) != 0;
                Editor.TerCommand(EmbeddedDataReader.ReadInt32(6720));
                Editor.TerPosBodyText(EmbeddedDataReader.ReadInt32(6724), EmbeddedDataReader.ReadInt32(6728), EmbeddedDataReader.ReadInt32(6732) != 0);
                Editor.TerCommand(EmbeddedDataReader.ReadInt32(6736));
                headerCheck.CheckedChanged += this.OnHeaderCheckChanged;
                headerFooterCheck.CheckedChanged += this.OnDefaultItemClick;
            }
        }
        
        /// <summary>
        /// Write-only: setting it shows or hides the whole ribbon control.
        /// </summary>
        public bool MostraBarra
        {
            set
            {
                ribbonControl.Visible = value;
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // With disposing true, the component container is disposed only when it exists; with
            // disposing false, a stored flag decides instead.
            if ((disposing
                        ? (components != null)
                        : (EmbeddedDataReader.ReadInt32(6740) != 0)))
            {
                components.Dispose();
            }
            // Runs on every path, so the base editor releases its own resources whatever the
            // branch above did.
            base.Dispose(disposing);
        }
    }
}
