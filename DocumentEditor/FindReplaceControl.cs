/*
 * Links a find and replace panel to a Tern editor. Each button handler calls Find, Replace,
 * ReplaceAll, FindNext or FindPrevious. Each of these builds a flags value from the two option
 * check boxes and calls TerSearchReplace2 on the editor stored by SetEditor. SetEditor must be
 * called before any search, because every search method uses that field. When a search ends at a
 * boundary, a message box is shown; if its result matches an embedded value, the caret is moved
 * and the method calls itself again. The replace page is visible or hidden according to
 * showReplace.
 */
using App.Documents;
using System;
using SubSystems.TE;
using System.Windows.Forms;

namespace DocumentEditor {
    public partial class FindReplaceControl: UserControl {
        /// <summary>
        /// Null until SetEditor runs. The search methods do not check it.
        /// </summary>
        private Tern editor;

        /// <summary>
        /// Backing value for MostraSostituisci. Its starting value is read from embedded data, and
        /// any nonzero value means true.
        /// </summary>
        private bool showReplace;
        /// <summary>
        /// showReplace is set before InitializeComponent, but UpdateReplacePage runs after it
        /// because replacePage only exists once the designer code has created it.
        /// </summary>
        public FindReplaceControl() {
            {
                this.showReplace = EmbeddedDataReader.ReadInt32(24952) != 0;
                this.components = default(System.ComponentModel.IContainer);
                InitializeComponent();
                this.UpdateReplacePage();
            }
        }

        /// <summary>
        /// Stores the reference without checking it. Calling again replaces the editor used by
        /// later searches.
        /// </summary>
        public void SetEditor(Tern editor) {
            {
                this.editor = editor;
            }
        }

        public void Find() {
            {
                // Returns without searching when the search text length equals an embedded value.
                // Every search method starts with this same kind of guard.
                if (EmbeddedDataReader.ReadInt32(24580) == this.searchTextEdit.Text.Length) {
                    return;
                }

                string searchText = this.searchTextEdit.Text;
                // The flags start from an embedded base value, and each checked option ORs in its
                // own embedded value. The other methods repeat this pattern with their own reads.
                int flags = EmbeddedDataReader.ReadInt32(24584);
                if (this.firstOptionCheckEdit.Checked) {
                    flags |= EmbeddedDataReader.ReadInt32(24588);
                }

                if (this.secondOptionCheckEdit.Checked) {
                    flags |= EmbeddedDataReader.ReadInt32(24592);
                }

                int start = this.editor.TerGetCaretPos();
                // Passing an empty replacement makes this call only search, starting at the caret.
                // Its return value decides which message follows.
                int found = this.editor.TerSearchReplace2(searchText, string.Empty, flags, start, EmbeddedDataReader.ReadInt32(24596));
                // If found differs from an embedded value, an embedded setting alone picks the
                // branch. Otherwise the branch depends on whether start is past an embedded
                // position.
                if (found != EmbeddedDataReader.ReadInt32(24600) ? EmbeddedDataReader.ReadInt32(24608) != 0 : start > EmbeddedDataReader.ReadInt32(24604)) {
                    System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(ExportMessages.TestoNonTrovato, ExportMessages.Trova, (MessageBoxButtons) EmbeddedDataReader.ReadInt32(24612));
                    // On a matching answer the caret is moved to an embedded position and Find
                    // runs again from there. Each further pass can show the same prompt.
                    if (EmbeddedDataReader.ReadInt32(24616) == ((int) answer)) {
                        this.editor.TerSetCaretPos(EmbeddedDataReader.ReadInt32(24620));
                        this.Find();
                    }
                } else {
                    // Any other outcome ends with the stop message and no retry.
                    System.Windows.Forms.MessageBox.Show(ExportMessages.TestoNonTrovatoSTOP, ExportMessages.Trova, (MessageBoxButtons) EmbeddedDataReader.ReadInt32(24624));
                }

                // Runs after either branch, so focus returns to the find next button, and Enter or
                // Space then triggers it.
                this.findNextButton.Focus();
            }
        }

        /// <summary>
        /// Replaces the current selection only when it matches the search text. Find runs afterward
        /// in every case, so a click with no matching selection just finds.
        /// </summary>
        private void Replace() {
            {
                if (EmbeddedDataReader.ReadInt32(24628) == this.searchTextEdit.Text.Length) {
                    return;
                }

                string searchText = this.searchTextEdit.Text;
                string replaceText = this.replaceTextEdit.Text;
                string selection = this.editor.TerGetTextSel();
                // The comparison ignores case, as the search does unless its match-case option is
                // checked (then the found selection already has the search text's case), so a
                // match found in another case is replaced too.
                if (string.Equals(selection, searchText, StringComparison.OrdinalIgnoreCase)) {
                    int caretPos = this.editor.TerGetCaretPos();
                    int flags = EmbeddedDataReader.ReadInt32(24632);
                    if (this.firstOptionCheckEdit.Checked) {
                        flags |= EmbeddedDataReader.ReadInt32(24636);
                    }

                    if (this.secondOptionCheckEdit.Checked) {
                        flags |= EmbeddedDataReader.ReadInt32(24640);
                    }

                    // Using an empty search string with the replacement text rewrites the range
                    // from the caret to the caret plus the search length, less an embedded value.
                    // For example, with the caret at 10 and the search text "abc", the end is 13
                    // minus that value.
                    this.editor.TerSearchReplace2(string.Empty, replaceText, flags, caretPos, caretPos + searchText.Length - EmbeddedDataReader.ReadInt32(24644));
                    // Moves the caret past the inserted text so the following Find starts after
                    // it. For example, a caret read as 10 with replacement "xyz" becomes 13.
                    this.editor.TerSetCaretPos(this.editor.TerGetCaretPos() + replaceText.Length);
                }

                this.Find();
            }
        }

        /// <summary>
        /// Repeats search and replace from the caret until the loop test fails. Nothing is asked of
        /// the user.
        /// </summary>
        private void ReplaceAll() {
            {
                if (EmbeddedDataReader.ReadInt32(24648) == this.searchTextEdit.Text.Length) {
                    return;
                }

                string searchText = this.searchTextEdit.Text;
                string replaceText = this.replaceTextEdit.Text;
                int searchFlags = EmbeddedDataReader.ReadInt32(24652);
                if (this.firstOptionCheckEdit.Checked) {
                    searchFlags |= EmbeddedDataReader.ReadInt32(24656);
                }

                if (this.secondOptionCheckEdit.Checked) {
                    searchFlags |= EmbeddedDataReader.ReadInt32(24660);
                }

                // The replace call gets its own flag values, separate from the ones used for
                // searching.
                int replaceFlags = EmbeddedDataReader.ReadInt32(24664);
                if (this.firstOptionCheckEdit.Checked) {
                    replaceFlags |= EmbeddedDataReader.ReadInt32(24668);
                }

                if (this.secondOptionCheckEdit.Checked) {
                    replaceFlags |= EmbeddedDataReader.ReadInt32(24672);
                }

                int position = this.editor.TerGetCaretPos();
                // position is overwritten by every search result, so whether the loop goes on
                // depends on what the last search returned, compared against embedded values.
                while ((position < EmbeddedDataReader.ReadInt32(24696) ? 1 : 0) == EmbeddedDataReader.ReadInt32(24700)) {
                    position = this.editor.TerSearchReplace2(searchText, string.Empty, searchFlags, position, EmbeddedDataReader.ReadInt32(24676));
                    if ((position < EmbeddedDataReader.ReadInt32(24680) ? 1 : 0) == EmbeddedDataReader.ReadInt32(24684)) {
                        // Rewrites the match range found at position, sized by the search text
                        // length.
                        this.editor.TerSearchReplace2(string.Empty, replaceText, replaceFlags, position, position + searchText.Length - EmbeddedDataReader.ReadInt32(24688));
                        // Moves the next search start past the inserted text. For example, a match
                        // at 5 replaced by "xy" gives 7, less the embedded value.
                        position += replaceText.Length - EmbeddedDataReader.ReadInt32(24692);
                    }
                }
            }
        }

        /// <summary>
        /// Works like Find, but starts at the caret plus an embedded offset and does not move focus
        /// afterward.
        /// </summary>
        public void FindNext() {
            {
                if (EmbeddedDataReader.ReadInt32(24704) == this.searchTextEdit.Text.Length) {
                    return;
                }

                string searchText = this.searchTextEdit.Text;
                int flags = EmbeddedDataReader.ReadInt32(24708);
                if (this.firstOptionCheckEdit.Checked) {
                    flags |= EmbeddedDataReader.ReadInt32(24712);
                }

                if (this.secondOptionCheckEdit.Checked) {
                    flags |= EmbeddedDataReader.ReadInt32(24716);
                }

                // The embedded offset shifts where the search begins relative to the caret.
                int start = this.editor.TerGetCaretPos() + EmbeddedDataReader.ReadInt32(24720);
                int found = this.editor.TerSearchReplace2(searchText, string.Empty, flags, start, EmbeddedDataReader.ReadInt32(24724));
                if (found != EmbeddedDataReader.ReadInt32(24728) ? EmbeddedDataReader.ReadInt32(24736) != 0 : start > EmbeddedDataReader.ReadInt32(24732)) {
                    System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(ExportMessages.TestoNonTrovato, ExportMessages.TrovaSuccessivo, (MessageBoxButtons) EmbeddedDataReader.ReadInt32(24740));
                    if (EmbeddedDataReader.ReadInt32(24744) == ((int) answer)) {
                        this.editor.TerSetCaretPos(EmbeddedDataReader.ReadInt32(24748));
                        this.FindNext();
                    }
                } else {
                    System.Windows.Forms.MessageBox.Show(ExportMessages.TestoNonTrovatoSTOP, ExportMessages.Trova, (MessageBoxButtons) EmbeddedDataReader.ReadInt32(24752));
                }
            }
        }

        /// <summary>
        /// Uses the end of the text buffer as both its test bound and its restart point.
        /// </summary>
        private void FindPrevious() {
            {
                if (EmbeddedDataReader.ReadInt32(24756) == this.searchTextEdit.Text.Length) {
                    return;
                }

                string searchText = this.searchTextEdit.Text;
                int flags = EmbeddedDataReader.ReadInt32(24760);
                if (this.firstOptionCheckEdit.Checked) {
                    flags |= EmbeddedDataReader.ReadInt32(24764);
                }

                if (this.secondOptionCheckEdit.Checked) {
                    flags |= EmbeddedDataReader.ReadInt32(24768);
                }

                int start = this.editor.TerGetCaretPos();
                int found = this.editor.TerSearchReplace2(searchText, string.Empty, flags, start, EmbeddedDataReader.ReadInt32(24772));
                // In the fallback case, a prompt only appears when start is before the end of the
                // buffer. After a restart sets the caret to the buffer length, a second miss goes
                // to the stop message instead of recursing again.
                if (found != EmbeddedDataReader.ReadInt32(24776) ? EmbeddedDataReader.ReadInt32(24780) != 0 : start < this.editor.GetTerBuffer().Length) {
                    System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(ExportMessages.TestoNonTrovatoFine, ExportMessages.TrovaPrecedente, (MessageBoxButtons) EmbeddedDataReader.ReadInt32(24784));
                    if (EmbeddedDataReader.ReadInt32(24788) == ((int) answer)) {
                        // Moves the caret to the end of the text so the repeated search covers the
                        // whole buffer.
                        this.editor.TerSetCaretPos(this.editor.GetTerBuffer().Length);
                        this.FindPrevious();
                    }
                } else {
                    System.Windows.Forms.MessageBox.Show(ExportMessages.TestoNonTrovatoSTOP, ExportMessages.Trova, (MessageBoxButtons) EmbeddedDataReader.ReadInt32(24792));
                }
            }
        }

        /// <summary>
        /// Must run after InitializeComponent, because it uses replacePage.
        /// </summary>
        private void UpdateReplacePage() {
            {
                this.replacePage.PageVisible = this.showReplace;
            }
        }

        public bool MostraSostituisci {
            get {
                return this.showReplace;
            }
            // Updates the page right away, so changing the property at runtime shows or hides it
            // at once.
            set {
                this.showReplace = value;
                this.UpdateReplacePage();
            }
        }

        /// <summary>
        /// Each click handler only calls the method with the matching name.
        /// </summary>
        private void findButton_Click(object sender, EventArgs e) {
            {
                this.Find();
            }
        }

        private void replaceButton_Click(object sender, EventArgs e) {
            {
                this.Replace();
            }
        }

        private void replaceAllButton_Click(object sender, EventArgs e) {
            {
                this.ReplaceAll();
            }
        }

        private void findNextButton_Click(object sender, EventArgs e) {
            {
                this.FindNext();
            }
        }

        private void findPreviousButton_Click(object sender, EventArgs e) {
            {
                this.FindPrevious();
            }
        }
    }
}
