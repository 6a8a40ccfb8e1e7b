/*
 * Keeps the ribbon's bar items in step with the base editor's boolean settings and refreshes the
 * ribbon controls from the editor's current font, list, zoom and paragraph state. The property
 * setters call the base setter first and then copy the value onto one ribbon item, either as
 * Enabled or as a BarItemVisibility read from embedded data at fixed offsets. The refresh methods
 * query Editor through TerGetEffectiveFont, GetFontInfo, TerMenuSelect2, TerGetLineInfo and
 * TerGetParaInfo4, then write the results into the ribbon controls. Most of these writes detach
 * the control's change or click handler first and reattach it afterwards, so a refresh is not
 * reported as a user action. RefreshBulletChecks does nothing while isCommandRunning is set.
 */
using App.Documents;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Ribbon;

namespace DocumentEditor {
    public partial class DocumentEditorRibbon : DocumentEditor2 {
        public override bool ShowButtonStyleEditor {
            get {
                return base.ShowButtonStyleEditor;
            }
            // The base setter runs before deleteVariableItem is updated. The true and false cases
            // read their BarItemVisibility from two separate embedded offsets.
            set {
                base.ShowButtonStyleEditor = value;
                if (value) deleteVariableItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(5980);
                else deleteVariableItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(5984);
            }
        }
        /// <summary>
        /// Only the getter is overridden here, and it returns the base value; no ribbon item is
        /// tied to this property in this class.
        /// </summary>
        public override bool ShowBtnComponi {
            get {
                return base.ShowBtnComponi;
            }
        }
        public override bool ShowBtnImporta {
            get {
                return base.ShowBtnImporta;
            }
            // ShowBtnImporta sets helpItem's visibility, while EnableImportaButton below sets its
            // Enabled flag, so both properties act on the same item. SetRibbonItemVisible with
            // Option7 also writes helpItem's visibility, and whichever of the two runs last
            // decides it.
            set {
                base.ShowBtnImporta = value;
                if (value) helpItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(6000);
                else helpItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(6004);
            }
        }
        public override bool EnableImportaButton {
            get {
                return base.EnableImportaButton;
            }
            set {
                base.EnableImportaButton = value;
                helpItem.Enabled = value;
            }
        }
        public override bool ShowBtnNuovoDocumento {
            get {
                return base.ShowBtnNuovoDocumento;
            }
            // newDocumentItem's visibility is also written by SetRibbonItemVisible for Option0, so
            // the later call decides what is shown.
            set {
                base.ShowBtnNuovoDocumento = value;
                if (value) newDocumentItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(6008);
                else newDocumentItem.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(6012);
            }
        }
        public override bool EnableEsportaRTFButton {
            get {
                return base.EnableEsportaRTFButton;
            }
            // Only the Enabled state of exportRtfItem follows this flag; its visibility is left
            // untouched.
            set {
                base.EnableEsportaRTFButton = value;
                exportRtfItem.Enabled = value;
            }
        }
        public override bool EnableEsportaPDFButton {
            get {
                return base.EnableEsportaPDFButton;
            }
            set {
                base.EnableEsportaPDFButton = value;
                exportPdfItem.Enabled = value;
            }
        }
        public override bool EnableStampaButton {
            get {
                return base.EnableStampaButton;
            }
            // This flag drives newItem.Enabled, while newItem's visibility is set separately
            // through Option1 in SetRibbonItemVisible.
            set {
                base.EnableStampaButton = value;
                newItem.Enabled = value;
            }
        }
        /// <summary>
        /// Each listed EditorOption maps to exactly one ribbon element. Option6 hides or shows a
        /// whole page group rather than a button, and any value not listed leaves the ribbon
        /// unchanged. Cases match by value, so their textual order (Option5 before Option4) has no
        /// effect.
        /// </summary>
        private void SetRibbonItemVisible(EditorOption option, bool visible) {
            switch (option) {
                case EditorOption.Option0:
                    SetButtonVisible(newDocumentItem, visible);
                    break;
                case EditorOption.Option1:
                    SetButtonVisible(newItem, visible);
                    break;
                case EditorOption.Option2:
                    SetButtonVisible(boldItem2, visible);
                    break;
                case EditorOption.Option3:
                    SetButtonVisible(pageSetupItem, visible);
                    break;
                case EditorOption.Option5:
                    SetButtonVisible(insertVariableItem, visible);
                    break;
                case EditorOption.Option4:
                    SetButtonVisible(closeItem, visible);
                    break;
                case EditorOption.Option6:
                    editorPageGroup.Visible = visible;
                    break;
                case EditorOption.Option7:
                    SetButtonVisible(helpItem, visible);
                    break;
                case EditorOption.Option8:
                    SetButtonVisible(exportVariablesItem, visible);
                    break;
            }
        }
        /// <summary>
        /// Loads CurrentBackColor and CurrentForeColor into the two color editors. Their
        /// EditValueChanged handlers are removed during the write so that OnBackColorChanged and
        /// OnForeColorChanged do not run for a value that came from the editor itself.
        /// </summary>
        private void RefreshIndentEdits() {
            colorEdit.EditValueChanged -= OnBackColorChanged;
            fontColorEditItem.EditValueChanged -= OnForeColorChanged;
            colorEdit.EditValue = CurrentBackColor;
            fontColorEditItem.EditValue = CurrentForeColor;
            colorEdit.EditValueChanged += OnBackColorChanged;
            fontColorEditItem.EditValueChanged += OnForeColorChanged;
        }
        /// <summary>
        /// Shared by SetRibbonItemVisible; like the property setters, it reads the shown and hidden
        /// BarItemVisibility values from two embedded offsets.
        /// </summary>
        private static void SetButtonVisible(DevExpress.XtraBars.BarButtonItem button, bool visible) {
            if (visible) button.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(6016);
            else button.Visibility = (DevExpress.XtraBars.BarItemVisibility)EmbeddedDataReader.ReadInt32(6020);
        }
        /// <summary>
        /// Resolves the editor's effective font id into a name, a point size and style bits through
        /// GetFontInfo. It then syncs the name and size combos and the check items that follow
        /// individual bits of fontStyle.
        /// </summary>
        private void RefreshFontControls() {
            int font = Editor.TerGetEffectiveFont();
            string fontName = string.Empty;
            // These starting values are replaced by GetFontInfo's out parameters before they are
            // read.
            int pointSize = EmbeddedDataReader.ReadInt32(6024);
            int fontStyle = EmbeddedDataReader.ReadInt32(6028);
            Editor.GetFontInfo(font, out fontName, out pointSize, out fontStyle);
            // IndexOf returns -1 for a name missing from the list. The comparison with the
            // embedded threshold decides whether the name is inserted into the combo before it is
            // selected, so that a font the editor reports can still be displayed.
            if (fontNameCombo.Items.IndexOf(fontName) < EmbeddedDataReader.ReadInt32(6032)) {
                fontNameCombo.Items.Insert(EmbeddedDataReader.ReadInt32(6036), fontName);
            }
            // OnTitleChanged is detached so that setting the name programmatically does not
            // trigger it.
            fontNameEdit.EditValueChanged -= OnTitleChanged;
            fontNameEdit.EditValue = fontName;
            fontNameEdit.EditValueChanged += OnTitleChanged;
            // When the size is not already listed, the loop walks the items from an embedded start
            // index with an embedded step and inserts the size before the first entry that parses
            // to a larger integer. For example, a walk over 10, 12 and 14 with size 11 inserts
            // "11" before "12". If no entry is larger, nothing is inserted. Each visited item must
            // parse as an int, or int.Parse throws.
            if (fontSizeCombo.Items.IndexOf(pointSize.ToString()) < EmbeddedDataReader.ReadInt32(6040)) //inserimento a mano il valore della fontsize
            {
                for (int j = EmbeddedDataReader.ReadInt32(6044); j < fontSizeCombo.Items.Count; j += EmbeddedDataReader.ReadInt32(6048)) {
                    if (int.Parse(fontSizeCombo.Items[j].ToString()) > int.Parse(pointSize.ToString())) {
                        fontSizeCombo.Items.Insert(j, pointSize.ToString());
                        break;
                    }
                }
            }
            // OnStatusChanged is detached while the size text is written, for the same reason as
            // the font name above.
            fontSizeEdit.EditValueChanged -= OnStatusChanged;
            fontSizeEdit.EditValue = pointSize.ToString();
            fontSizeEdit.EditValueChanged += OnStatusChanged;
            // The TerMenuSelect2 result picks which comparison against the bit in fontStyle sets the
            // toggle, so the same flag bit can mean checked or unchecked.
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6052))) {
                // Each toggle follows the same pattern: detach its CheckedChanged handler, set
                // Checked from one bit of fontStyle, then reattach. boldItem uses bit 1 in both
                // branches.
                boldItem.CheckedChanged -= OnToolbarItem20Click;
                boldItem.Checked = (fontStyle & 1) != (EmbeddedDataReader.ReadInt32(6056));
                boldItem.CheckedChanged += OnToolbarItem20Click;
            }
            else {
                boldItem.CheckedChanged -= OnToolbarItem20Click;
                boldItem.Checked = (fontStyle & 1) == (EmbeddedDataReader.ReadInt32(6060));
                boldItem.CheckedChanged += OnToolbarItem20Click;
            }
            // italicItem follows bit 2 in the same detach, set, reattach pattern as bold.
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6064))) {
                italicItem.CheckedChanged -= OnToolbarItem23Click;
                italicItem.Checked = (fontStyle & 2) != (EmbeddedDataReader.ReadInt32(6068));
                italicItem.CheckedChanged += OnToolbarItem23Click;
            }
            else {
                italicItem.CheckedChanged -= OnToolbarItem23Click;
                italicItem.Checked = (fontStyle & 2) == (EmbeddedDataReader.ReadInt32(6072));
                italicItem.CheckedChanged += OnToolbarItem23Click;
            }
            // showRibbonCheckItem and showPreviewCheckItem track bits 4 and 16 of fontStyle,
            // exactly as the bold and italic items do.
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6076))) {
                showRibbonCheckItem.CheckedChanged -= OnToolbarItem21Click;
                showRibbonCheckItem.Checked = (fontStyle & 4) != (EmbeddedDataReader.ReadInt32(6080));
                showRibbonCheckItem.CheckedChanged += OnToolbarItem21Click;
            }
            else {
                showRibbonCheckItem.CheckedChanged -= OnToolbarItem21Click;
                showRibbonCheckItem.Checked = (fontStyle & 4) == (EmbeddedDataReader.ReadInt32(6084));
                showRibbonCheckItem.CheckedChanged += OnToolbarItem21Click;
            }
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6088))) {
                showPreviewCheckItem.CheckedChanged -= OnToolbarItem22Click;
                showPreviewCheckItem.Checked = (fontStyle & 16) != (EmbeddedDataReader.ReadInt32(6092));
                showPreviewCheckItem.CheckedChanged += OnToolbarItem22Click;
            }
            else {
                showPreviewCheckItem.CheckedChanged -= OnToolbarItem22Click;
                showPreviewCheckItem.Checked = (fontStyle & 16) == (EmbeddedDataReader.ReadInt32(6096));
                showPreviewCheckItem.CheckedChanged += OnToolbarItem22Click;
            }
            // The two alignment items read different bits of fontStyle in each branch: 64 and 256, then
            // 512 and 128, then 256 and 128.
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6100))) {
                alignLeftItem2.CheckedChanged -= OnRunEditCommandDClick;
                alignLeftItem2.Checked = (fontStyle & 64) != (EmbeddedDataReader.ReadInt32(6104));
                alignLeftItem2.CheckedChanged += OnRunEditCommandDClick;
                alignRightItem2.CheckedChanged -= OnRunEditCommandCClick;
                alignRightItem2.Checked = (fontStyle & 256) != (EmbeddedDataReader.ReadInt32(6108));
                alignRightItem2.CheckedChanged += OnRunEditCommandCClick;
            }
            else if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6112))) {
                alignRightItem2.CheckedChanged -= OnRunEditCommandCClick;
                alignRightItem2.Checked = (fontStyle & 512) != (EmbeddedDataReader.ReadInt32(6116));
                alignRightItem2.CheckedChanged += OnRunEditCommandCClick;
                alignLeftItem2.CheckedChanged -= OnRunEditCommandDClick;
                alignLeftItem2.Checked = (fontStyle & 128) != (EmbeddedDataReader.ReadInt32(6120));
                alignLeftItem2.CheckedChanged += OnRunEditCommandDClick;
            }
            else {
                alignRightItem2.CheckedChanged -= OnRunEditCommandCClick;
                alignRightItem2.Checked = (fontStyle & 256) != (EmbeddedDataReader.ReadInt32(6124));
                alignRightItem2.CheckedChanged += OnRunEditCommandCClick;
                alignLeftItem2.CheckedChanged -= OnRunEditCommandDClick;
                alignLeftItem2.Checked = (fontStyle & 128) != (EmbeddedDataReader.ReadInt32(6128));
                alignLeftItem2.CheckedChanged += OnRunEditCommandDClick;
            }
        }
        /// <summary>
        /// While isCommandRunning is set, nothing is refreshed. Otherwise it detaches the items'
        /// ItemClick handlers, not CheckedChanged, around the Checked writes.
        /// </summary>
        private void RefreshBulletChecks() {
            if (isCommandRunning) {
            }
            else {
                numberingItem.ItemClick -= OnToolbarItem24Click;
                bulletsItem.ItemClick -= OnHelpItemClick;
                // Each item's Checked value is one of two embedded constants, chosen by
                // TerMenuSelect2; a nonzero constant means checked.
                if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6132)))
                    numberingItem.Checked = EmbeddedDataReader.ReadInt32(6136) != 0;
                else
                    numberingItem.Checked = EmbeddedDataReader.ReadInt32(6140) != 0;
                if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6144)))
                    bulletsItem.Checked = EmbeddedDataReader.ReadInt32(6148) != 0;
                else
                    bulletsItem.Checked = EmbeddedDataReader.ReadInt32(6152) != 0;
                numberingItem.ItemClick += OnToolbarItem24Click;
                bulletsItem.ItemClick += OnHelpItemClick;
            }
        }
        /// <summary>
        /// coord starts from an embedded default. The four TerMenuSelect2 checks run in order, and
        /// each one that returns true overwrites coord, so the last true check wins. The result is
        /// passed to OnZoomChanged, and a fifth check then picks cutItem's image index.
        /// </summary>
        private void RefreshHeadingStyle() {
            int coord = EmbeddedDataReader.ReadInt32(6156);
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6160)))
                coord = EmbeddedDataReader.ReadInt32(6164);
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6168)))
                coord = EmbeddedDataReader.ReadInt32(6172);
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6176)))
                coord = EmbeddedDataReader.ReadInt32(6180);
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6184)))
                coord = EmbeddedDataReader.ReadInt32(6188);
            OnZoomChanged(coord);
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(6192)))
                cutItem.ImageIndex = EmbeddedDataReader.ReadInt32(6196);
            else
                cutItem.ImageIndex = EmbeddedDataReader.ReadInt32(6200);
        }
        /// <summary>
        /// Every local gets an embedded starting value, which TerGetLineInfo and TerGetParaInfo4
        /// then replace through out parameters. The TabIndex returned by the first call is negated
        /// and passed into the second.
        /// </summary>
        private void RefreshParagraphInfo() {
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
            // Color.White is only the starting value; TerGetParaInfo4 overwrites shading through
            // its out parameter.
            Color shading = Color.White;
            bool res = Editor.TerGetLineInfo(EmbeddedDataReader.ReadInt32(6292), out TabIndex, out TabType, out TabValue, out space_before, out space_after, out space_line, out first_indent, out par_indent);
            bool result = Editor.TerGetParaInfo4(-TabIndex, EmbeddedDataReader.ReadInt32(6296) != 0, out part_height, out alignment, out no_widow_control, out no_word_break, out right2left, out keep_together, out keep_with_next, out page_break_bef, out linkstyle, out outlinelevel, out style_id, out shading_id, out border_id, out shading, out listoffset);
            // Of everything read, only style_id and listoffset are used afterwards.
            // highlightCheckItem changes only when style_id matches the embedded value and
            // listoffset equals one of two embedded values. In any other case the item keeps its
            // previous checked state.
            if (style_id == EmbeddedDataReader.ReadInt32(6300)) {
                if (listoffset == EmbeddedDataReader.ReadInt32(6304))
                    highlightCheckItem.Checked = EmbeddedDataReader.ReadInt32(6308) != 0;
                else if (listoffset == EmbeddedDataReader.ReadInt32(6312))
                    highlightCheckItem.Checked = EmbeddedDataReader.ReadInt32(6316) != 0;
            }
        }
    }
}
