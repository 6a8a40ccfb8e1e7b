/*
 * Keeps DocumentForm's toolbar items in step with the editor. UpdateFormatItems enables or
 * disables eleven formatting items from one of two sets of flags, chosen by comparing the editor's
 * row cell count with a stored threshold. HeaderCheckChanged and FooterCheckChanged position the
 * editor in the header, footer or body text while keeping the other check item consistent.
 * LoadParagraphState reads line and paragraph information to set ParagraphCheckItem. Every flag,
 * threshold and editor argument is an int read from EmbeddedDataReader at a fixed offset, and a
 * flag counts as true when it is non-zero.
 */
using App.Documents;
using System.Drawing;
using System.Windows.Forms;

namespace DocumentEditor
{
    /// <summary>
    /// The toolbar's counterparts of DocumentEditorRibbon's Load handler and of its table,
    /// header/footer and paragraph refreshers (UpdateBarItemsEnabled, OnHeaderCheckChanged,
    /// OnFooterCheckChanged, RefreshParagraphInfo), on DocumentForm's items.
    /// </summary>
    public partial class DocumentForm : DocumentEditor2
    {
        /// <summary>The form's Load handler, as DocumentEditorRibbon's OnRefreshRequested.</summary>
        private void OnEditorRefresh(object sender, System.EventArgs e)
        {
            // Calls the parameterless OnEditorRefresh overload, not this handler again, so there
            // is no recursion; sender and e are not passed on.
            this.OnEditorRefresh();
        }

        private void UpdateFormatItems()
        {
            // The flag argument and the threshold below both come from EmbeddedDataReader, so
            // which branch runs depends on the stored data as well as on the editor's row.
            int cellCount = Editor.TerGetRowCellCount(EmbeddedDataReader.ReadInt32(6320) != 0);

            // A count strictly above the threshold takes the first set of flags; a count equal to
            // it goes to the else branch. Both branches set the same eleven items, each from its
            // own offset, so no item keeps a state from an earlier call.
            if (cellCount > EmbeddedDataReader.ReadInt32(6324))
            {
                BoldItem2.Enabled = EmbeddedDataReader.ReadInt32(6328) != 0;
                ItalicItem.Enabled = EmbeddedDataReader.ReadInt32(6332) != 0;
                UnderlineItem.Enabled = EmbeddedDataReader.ReadInt32(6336) != 0;
                StrikeoutItem2.Enabled = EmbeddedDataReader.ReadInt32(6340) != 0;
                AlignLeftItem2.Enabled = EmbeddedDataReader.ReadInt32(6344) != 0;
                AlignCenterItem.Enabled = EmbeddedDataReader.ReadInt32(6348) != 0;
                AlignRightItem2.Enabled = EmbeddedDataReader.ReadInt32(6352) != 0;
                BulletItem.Enabled = EmbeddedDataReader.ReadInt32(6356) != 0;
                NumberingItem.Enabled = EmbeddedDataReader.ReadInt32(6360) != 0;
                IndentItem.Enabled = EmbeddedDataReader.ReadInt32(6364) != 0;
                FontItem.Enabled = EmbeddedDataReader.ReadInt32(6368) != 0;
            }
            else
            {
                BoldItem2.Enabled = EmbeddedDataReader.ReadInt32(6372) != 0;
                ItalicItem.Enabled = EmbeddedDataReader.ReadInt32(6376) != 0;
                UnderlineItem.Enabled = EmbeddedDataReader.ReadInt32(6380) != 0;
                StrikeoutItem2.Enabled = EmbeddedDataReader.ReadInt32(6384) != 0;
                AlignLeftItem2.Enabled = EmbeddedDataReader.ReadInt32(6388) != 0;
                AlignCenterItem.Enabled = EmbeddedDataReader.ReadInt32(6392) != 0;
                AlignRightItem2.Enabled = EmbeddedDataReader.ReadInt32(6396) != 0;
                BulletItem.Enabled = EmbeddedDataReader.ReadInt32(6400) != 0;
                NumberingItem.Enabled = EmbeddedDataReader.ReadInt32(6404) != 0;
                IndentItem.Enabled = EmbeddedDataReader.ReadInt32(6408) != 0;
                FontItem.Enabled = EmbeddedDataReader.ReadInt32(6412) != 0;
            }
        }

        private void HeaderCheckChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HeaderCheckItem.Checked)
            {
                // Setting FooterCheckItem.Checked raises CheckedChanged. Detaching
                // FooterCheckChanged and OnDefaultItemClick first stops that assignment from
                // running the footer handler, which would reposition the editor a second time.
                FooterCheckItem.CheckedChanged -= this.FooterCheckChanged;
                BodyTextCheckItem.CheckedChanged -= this.OnDefaultItemClick;
                FooterCheckItem.Checked = EmbeddedDataReader.ReadInt32(6652) != 0;
                // The handlers are attached again only after the editor has moved, so later clicks
                // on the footer or body text items are handled as usual.
                Editor.TerPosHdrFtr(EmbeddedDataReader.ReadInt32(6656), EmbeddedDataReader.ReadInt32(6660) != 0, EmbeddedDataReader.ReadInt32(6664), EmbeddedDataReader.ReadInt32(6668) != 0);
                FooterCheckItem.CheckedChanged += this.FooterCheckChanged;
                BodyTextCheckItem.CheckedChanged += this.OnDefaultItemClick;
            }
            else
            {
                FooterCheckItem.CheckedChanged -= this.FooterCheckChanged;
                BodyTextCheckItem.CheckedChanged -= this.OnDefaultItemClick;
                FooterCheckItem.Checked = EmbeddedDataReader.ReadInt32(6672) != 0;
                // The order is one editor command, the move to body text, then a second command.
                // Each value has its own offset, none shared with the checked branch.
                Editor.TerCommand(EmbeddedDataReader.ReadInt32(6676));
                Editor.TerPosBodyText(EmbeddedDataReader.ReadInt32(6680), EmbeddedDataReader.ReadInt32(6684), EmbeddedDataReader.ReadInt32(6688) != 0);
                Editor.TerCommand(EmbeddedDataReader.ReadInt32(6692));
                FooterCheckItem.CheckedChanged += this.FooterCheckChanged;
                BodyTextCheckItem.CheckedChanged += this.OnDefaultItemClick;
            }
        }

        private void FooterCheckChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mirror of HeaderCheckChanged with header and footer swapped. Here the header handler
            // is the one detached, and the offsets are separate from those used there.
            if (FooterCheckItem.Checked)
            {
                HeaderCheckItem.CheckedChanged -= this.HeaderCheckChanged;
                BodyTextCheckItem.CheckedChanged -= this.OnDefaultItemClick;
                HeaderCheckItem.Checked = EmbeddedDataReader.ReadInt32(6696) != 0;
                Editor.TerPosHdrFtr(EmbeddedDataReader.ReadInt32(6700), EmbeddedDataReader.ReadInt32(6704) != 0, EmbeddedDataReader.ReadInt32(6708), EmbeddedDataReader.ReadInt32(6712) != 0);
                HeaderCheckItem.CheckedChanged += this.HeaderCheckChanged;
                BodyTextCheckItem.CheckedChanged += this.OnDefaultItemClick;
            }
            else
            {
                HeaderCheckItem.CheckedChanged -= this.HeaderCheckChanged;
                BodyTextCheckItem.CheckedChanged -= this.OnDefaultItemClick;
                HeaderCheckItem.Checked = EmbeddedDataReader.ReadInt32(6716) != 0;
                Editor.TerCommand(EmbeddedDataReader.ReadInt32(6720));
                Editor.TerPosBodyText(EmbeddedDataReader.ReadInt32(6724), EmbeddedDataReader.ReadInt32(6728), EmbeddedDataReader.ReadInt32(6732) != 0);
                Editor.TerCommand(EmbeddedDataReader.ReadInt32(6736));
                HeaderCheckItem.CheckedChanged += this.HeaderCheckChanged;
                BodyTextCheckItem.CheckedChanged += this.OnDefaultItemClick;
            }
        }

        private void LoadParagraphState() {
            // These stored starting values are all discarded: every local here is passed as out
            // below, and C# requires the called method to assign each one before returning.
            int TabIndex = EmbeddedDataReader.ReadInt32(6204);
            int TabType = EmbeddedDataReader.ReadInt32(6208);
            int TabValue = EmbeddedDataReader.ReadInt32(6212);
            int space_before = EmbeddedDataReader.ReadInt32(6216);
            int space_after = EmbeddedDataReader.ReadInt32(6220);
            int space_line = EmbeddedDataReader.ReadInt32(6224);
            int first_indent = EmbeddedDataReader.ReadInt32(6228);
            int par_indent = EmbeddedDataReader.ReadInt32(6232);
            int part_height = EmbeddedDataReader.ReadInt32(6236);
            int alignment = EmbeddedDataReader.ReadInt32(6240);
            int no_widow_control = EmbeddedDataReader.ReadInt32(6244), no_word_break = EmbeddedDataReader.ReadInt32(6248), right2left = EmbeddedDataReader.ReadInt32(6252), keep_together = EmbeddedDataReader.ReadInt32(6256);
            int keep_with_next = EmbeddedDataReader.ReadInt32(6260), page_break_bef = EmbeddedDataReader.ReadInt32(6264), linkstyle = EmbeddedDataReader.ReadInt32(6268), outlinelevel = EmbeddedDataReader.ReadInt32(6272);
            int style_id = EmbeddedDataReader.ReadInt32(6276), shading_id = EmbeddedDataReader.ReadInt32(6280), border_id = EmbeddedDataReader.ReadInt32(6284), listoffset = EmbeddedDataReader.ReadInt32(6288);
            Color shading = Color.White;
            bool res = Editor.TerGetLineInfo(EmbeddedDataReader.ReadInt32(6292), out TabIndex, out TabType, out TabValue, out space_before, out space_after, out space_line, out first_indent, out par_indent);
            // TabIndex is the value TerGetLineInfo has just returned, passed negated, so this call
            // must follow that one.
            bool result = Editor.TerGetParaInfo4(-TabIndex, EmbeddedDataReader.ReadInt32(6296) != 0, out part_height, out alignment, out no_widow_control, out no_word_break, out right2left, out keep_together, out keep_with_next, out page_break_bef, out linkstyle, out outlinelevel, out style_id, out shading_id, out border_id, out shading, out listoffset);
            // ParagraphCheckItem changes only when style_id equals the stored value and listoffset
            // matches one of the two stored ones, with the first match taking precedence. In every
            // other case the item keeps its previous state.
            if (style_id == EmbeddedDataReader.ReadInt32(6300)) {
                if (listoffset == EmbeddedDataReader.ReadInt32(6304))
                    ParagraphCheckItem.Checked = EmbeddedDataReader.ReadInt32(6308) != 0;
                else if (listoffset == EmbeddedDataReader.ReadInt32(6312))
                    ParagraphCheckItem.Checked = EmbeddedDataReader.ReadInt32(6316) != 0;
            }
        }
    }
}
