/*
 * Keeps the document form's toolbar in step with the editor and with values read from embedded
 * data: which buttons show, the font name and size edits, the
 * bold/italic/underline/strikeout/superscript/subscript checks, the four alignment checks, two
 * view toggles and an image index. Editor state is read through TerMenuSelect2 and GetFontInfo,
 * and each result picks a value read by EmbeddedDataReader. Almost every control write is wrapped
 * in detach, set, reattach of its handler, so the programmatic change does not run the handler as
 * if the user had acted. UpdateAlignmentAndImage feeds its result into OnZoomChanged, and
 * RefreshView drives SetButtonVisible, which drives SetItemVisible.
 */
using App.Documents;
using System;
using System.Text;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Docking;

namespace DocumentEditor
{
	public partial class DocumentForm : DocumentEditor2
    {
        #region Inizializzazione

        /// <summary>
        /// Resets the number edit to a pooled string, then shows or hides each button. The option
        /// for each call comes from embedded data and the flag from the matching ShowBtn property.
        /// Last, it enables the import-data button and calls OnContentChanged once the toolbar is
        /// set.
        /// </summary>
        public override void RefreshView()
        {
            DocumentNumberEdit.EditValue = StringPool.GetString(59);
            SetButtonVisible((EditorOption)EmbeddedDataReader.ReadInt32(8564), ShowBtnNuovoDocumento);
            SetButtonVisible((EditorOption)EmbeddedDataReader.ReadInt32(8568), ShowBtnEliminaDocumento);
            SetButtonVisible((EditorOption)EmbeddedDataReader.ReadInt32(8572), ShowBtnComponi);
            SetButtonVisible((EditorOption)EmbeddedDataReader.ReadInt32(8576), ShowBtnInserisciVariabile);
            SetButtonVisible((EditorOption)EmbeddedDataReader.ReadInt32(8580), ShowBtnEsportaVariabili);
            ImportDataButton.Enabled = EnableImportaButton;
            OnContentChanged();
        }

        protected override void OnStateRefresh()
        {
            // EditValue must hold a non-null string here, because both the cast and Length rely on
            // it. The edit is only examined when its text is longer than the length read from
            // embedded data.
            if (((string)DocumentNumberEdit.EditValue).Length > EmbeddedDataReader.ReadInt32(8584))
            {
                // Int32.Parse throws FormatException unless the text left after removing the
                // pooled substring is an integer.
                string zoomPercentage = ((string)DocumentNumberEdit.EditValue).Replace(StringPool.GetString(56), String.Empty);
                int zoomInt=Int32.Parse(@zoomPercentage);
                // The ternary turns "equals the embedded value" into 1 or 0 and compares that with
                // a second embedded value. Depending on that value, the reset runs either on a
                // match or on a mismatch.
                if ((zoomInt == EmbeddedDataReader.ReadInt32(8588) ? 1 : 0) == EmbeddedDataReader.ReadInt32(8592))
                {
                    // OnShown is detached so that writing the pooled string back does not raise it
                    // from inside this refresh.
                    DocumentNumberEdit.EditValueChanged -= OnShown;
                    DocumentNumberEdit.EditValue = StringPool.GetString(59);
                    DocumentNumberEdit.EditValueChanged += OnShown;
                }
            }
        }

        /// <summary>
        /// The argument minus an embedded base picks one of cases 0 to 3, and each case sets all
        /// four alignment checks. Any other difference changes no check, but the handlers are still
        /// detached and reattached. Each -= needs a matching +=, otherwise a handler is lost or
        /// runs twice.
        /// </summary>
        protected override void OnZoomChanged(int LnValZoom)
		{
            AlignLeftItem.CheckedChanged -= OnSaveItemClick;
            AlignRightItem.CheckedChanged -= OnExportItemClick;
            AlignCenterItem2.CheckedChanged -= OnPrintItemClick;
            AlignJustifyItem.CheckedChanged -= OnRefreshItemClick;
            switch (LnValZoom - EmbeddedDataReader.ReadInt32(8596))
            {
                case 0:
                    AlignLeftItem.Checked = EmbeddedDataReader.ReadInt32(8600) != 0;
                    AlignCenterItem2.Checked = EmbeddedDataReader.ReadInt32(8604) != 0;
                    AlignRightItem.Checked = EmbeddedDataReader.ReadInt32(8608) != 0;
                    AlignJustifyItem.Checked = EmbeddedDataReader.ReadInt32(8612) != 0;
                    break;
                case 1:
                    AlignLeftItem.Checked = EmbeddedDataReader.ReadInt32(8616) != 0;
                    AlignCenterItem2.Checked = EmbeddedDataReader.ReadInt32(8620) != 0;
                    AlignRightItem.Checked = EmbeddedDataReader.ReadInt32(8624) != 0;
                    AlignJustifyItem.Checked = EmbeddedDataReader.ReadInt32(8628) != 0;
                    break;
                case 2:
                    AlignLeftItem.Checked = EmbeddedDataReader.ReadInt32(8632) != 0;
                    AlignCenterItem2.Checked = EmbeddedDataReader.ReadInt32(8636) != 0;
                    AlignRightItem.Checked = EmbeddedDataReader.ReadInt32(8640) != 0;
                    AlignJustifyItem.Checked = EmbeddedDataReader.ReadInt32(8644) != 0;
                    break;
                case 3:
                    AlignLeftItem.Checked = EmbeddedDataReader.ReadInt32(8648) != 0;
                    AlignCenterItem2.Checked = EmbeddedDataReader.ReadInt32(8652) != 0;
                    AlignRightItem.Checked = EmbeddedDataReader.ReadInt32(8656) != 0;
                    AlignJustifyItem.Checked = EmbeddedDataReader.ReadInt32(8660) != 0;
                    break;
            }
            AlignLeftItem.CheckedChanged += OnSaveItemClick;
            AlignRightItem.CheckedChanged += OnExportItemClick;
            AlignCenterItem2.CheckedChanged += OnPrintItemClick;
            AlignJustifyItem.CheckedChanged += OnRefreshItemClick;
        }


		/// <summary>
		/// Maps an option to its button. Options without a case, such as Option6, change nothing.
		/// </summary>
		private void SetButtonVisible(EditorOption option, Boolean visible)
		{
            switch (option)
            {
                case EditorOption.Option0:
					SetItemVisible(NewDocumentButton, visible);
                    break;
                case EditorOption.Option1:
					SetItemVisible(DeleteDocumentButton, visible);
                    break;
                case EditorOption.Option2:
					SetItemVisible(ComposeButton, visible);
                    break;
                case EditorOption.Option3:
					SetItemVisible(InsertVariableButton, visible);
                    break;
                case EditorOption.Option5:
					SetItemVisible(ImportButton, visible);
                    break;
                case EditorOption.Option4:
					SetItemVisible(ExportVariablesButton, visible);
                    break;
                case EditorOption.Option7:
                    SetItemVisible(ImportDataButton, visible);
                    break;
            }
		}

		/// <summary>
		/// Copies the current back and fore colors into the two edits without running
		/// OnBackColorChanged or OnForeColorChanged.
		/// </summary>
		private void LoadStyleAndColorEdits()
		{
			StyleEdit.EditValueChanged -= OnBackColorChanged;
			ColorEdit.EditValueChanged -= OnForeColorChanged;
			StyleEdit.EditValue = CurrentBackColor;
			ColorEdit.EditValue = CurrentForeColor;
			StyleEdit.EditValueChanged += OnBackColorChanged;
			ColorEdit.EditValueChanged += OnForeColorChanged;
		}

		/// <summary>
		/// Turns the flag into one of two BarItemVisibility values read from embedded data.
		/// </summary>
		static void SetItemVisible(BarButtonItem button, Boolean visible)
        {
            if (visible)
                button.Visibility = (BarItemVisibility)EmbeddedDataReader.ReadInt32(8664);
            else
                button.Visibility = (BarItemVisibility)EmbeddedDataReader.ReadInt32(8668);
        }

        /// <summary>
        /// Reads the effective font at the editor's current position and mirrors its name, size and
        /// character styles into the toolbar.
        /// </summary>
        private void LoadFontSettings()
		{

			int fontHandler = Editor.TerGetEffectiveFont();

			string fontName = string.Empty;
			int fontSizeInt = EmbeddedDataReader.ReadInt32(8672);
			int fontWeightInt = EmbeddedDataReader.ReadInt32(8676);

			// The out parameters overwrite fontName, fontSizeInt and fontWeightInt, so only values
			// from GetFontInfo reach the controls below.
			Editor.GetFontInfo(fontHandler, out fontName, out fontSizeInt, out fontWeightInt);
			//Nome del font		
			var fontIndex = FontNameComboBox.Items.IndexOf(fontName);
			// IndexOf returns -1 for a name not in the list. When the index is under the embedded
			// threshold, the name is inserted at an embedded position so the edit can display it.
			if (fontIndex < EmbeddedDataReader.ReadInt32(8680))
			{
				FontNameComboBox.Items.Insert(EmbeddedDataReader.ReadInt32(8684), fontName);
			}
			FontNameEdit.EditValueChanged -= OnTitleChanged;
			FontNameEdit.EditValue = fontName;
			FontNameEdit.EditValueChanged += OnTitleChanged;
			//----------------------Nome Font
			//Dimensione del FontSize -------------------------
			var sizeIndex = FontSizeComboBox.Items.IndexOf(fontSizeInt.ToString());
			// A size not in the list is inserted before the first item numerically larger. For
			// example, with items 8, 10, 12 and size 11, it goes before 12. If no item is larger,
			// the loop ends and nothing is inserted. Every item visited must parse as an integer.
			if (sizeIndex < EmbeddedDataReader.ReadInt32(8688))
			{
				for (int i = EmbeddedDataReader.ReadInt32(8692); i < FontSizeComboBox.Items.Count; i+=EmbeddedDataReader.ReadInt32(8696))
				{
					if (Int32.Parse(FontSizeComboBox.Items[i].ToString()) > Int32.Parse(fontSizeInt.ToString()))
					{
                        FontSizeComboBox.Items.Insert(i, fontSizeInt.ToString());
						break;
					}
				}
			}
			// OnStatusChanged is detached so the size shown here is not sent back to the editor as
			// a user change.
			FontSizeEdit.EditValueChanged -= OnStatusChanged;
			FontSizeEdit.EditValue = fontSizeInt.ToString();
			FontSizeEdit.EditValueChanged += OnStatusChanged;
			//----------------------Dimensione del FontSize

			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8700)))
			{
				BoldItem.CheckedChanged -= OnToolbarItem20Click;
                BoldItem.Checked = EmbeddedDataReader.ReadInt32(8704) != 0;
				BoldItem.CheckedChanged += OnToolbarItem20Click;
			}
			else
			{
				BoldItem.CheckedChanged -= OnToolbarItem20Click;
                BoldItem.Checked = EmbeddedDataReader.ReadInt32(8708) != 0;
				BoldItem.CheckedChanged += OnToolbarItem20Click;
			}

			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8712)))
			{
				ItalicItem2.CheckedChanged -= OnToolbarItem23Click;
                ItalicItem2.Checked = EmbeddedDataReader.ReadInt32(8716) != 0;
				ItalicItem2.CheckedChanged += OnToolbarItem23Click;
			}
			else
			{
				ItalicItem2.CheckedChanged -= OnToolbarItem23Click;
                ItalicItem2.Checked = EmbeddedDataReader.ReadInt32(8720) != 0;
				ItalicItem2.CheckedChanged += OnToolbarItem23Click;
			}
			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8724)))
			{
				UnderlineItem2.CheckedChanged -= OnToolbarItem21Click;
                UnderlineItem2.Checked = EmbeddedDataReader.ReadInt32(8728) != 0;
				UnderlineItem2.CheckedChanged += OnToolbarItem21Click;
			}
			else
			{
				UnderlineItem2.CheckedChanged -= OnToolbarItem21Click;
                UnderlineItem2.Checked = EmbeddedDataReader.ReadInt32(8732) != 0;
				UnderlineItem2.CheckedChanged += OnToolbarItem21Click;
			}
			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8736)))
			{
				StrikeoutItem.CheckedChanged -= OnToolbarItem22Click;
                StrikeoutItem.Checked = EmbeddedDataReader.ReadInt32(8740) != 0;
				StrikeoutItem.CheckedChanged += OnToolbarItem22Click;
			}
			else
			{
				StrikeoutItem.CheckedChanged -= OnToolbarItem22Click;
                StrikeoutItem.Checked = EmbeddedDataReader.ReadInt32(8744) != 0;
				StrikeoutItem.CheckedChanged += OnToolbarItem22Click;
			}
			// Superscript and subscript are handled together. The first query that succeeds sets
			// both checks from its own pair of embedded values, and when neither succeeds a third
			// pair is used.
			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8748)))
			{
				SuperscriptItem.CheckedChanged -= OnRunEditCommandDClick;
                SuperscriptItem.Checked = EmbeddedDataReader.ReadInt32(8752) != 0;
				SuperscriptItem.CheckedChanged += OnRunEditCommandDClick;

				SubscriptItem.CheckedChanged -= OnRunEditCommandCClick;
                SubscriptItem.Checked = EmbeddedDataReader.ReadInt32(8756) != 0;
				SubscriptItem.CheckedChanged += OnRunEditCommandCClick;
			}
			else if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8760)))
			{
				SubscriptItem.CheckedChanged -= OnRunEditCommandCClick;
                SubscriptItem.Checked = EmbeddedDataReader.ReadInt32(8764) != 0;
				SubscriptItem.CheckedChanged += OnRunEditCommandCClick;

				SuperscriptItem.CheckedChanged -= OnRunEditCommandDClick;
                SuperscriptItem.Checked = EmbeddedDataReader.ReadInt32(8768) != 0;
				SuperscriptItem.CheckedChanged += OnRunEditCommandDClick;
			}
			else
			{
				SubscriptItem.CheckedChanged -= OnRunEditCommandCClick;
                SubscriptItem.Checked = EmbeddedDataReader.ReadInt32(8772) != 0;
				SubscriptItem.CheckedChanged += OnRunEditCommandCClick;

				SuperscriptItem.CheckedChanged -= OnRunEditCommandDClick;
                SuperscriptItem.Checked = EmbeddedDataReader.ReadInt32(8776) != 0;
				SuperscriptItem.CheckedChanged += OnRunEditCommandDClick;
			}
		}

        /// <summary>
        /// Returns early while isCommandRunning is set, leaving both toggles unchanged until a
        /// later call.
        /// </summary>
        private void RefreshViewToggles()
		{
			if (isCommandRunning)
			{
				return;
			}
			// These items are guarded through ItemClick rather than CheckedChanged, so ItemClick
			// is what must stay detached while Checked is written.
			WordWrapItem.ItemClick -= OnToolbarItem24Click;
			ShowGridItem.ItemClick -= OnHelpItemClick;
			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8780)))
				WordWrapItem.Checked = EmbeddedDataReader.ReadInt32(8784) != 0;
			else
				WordWrapItem.Checked = EmbeddedDataReader.ReadInt32(8788) != 0;

			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8792)))
				ShowGridItem.Checked = EmbeddedDataReader.ReadInt32(8796) != 0;
			else
				ShowGridItem.Checked = EmbeddedDataReader.ReadInt32(8800) != 0;

			WordWrapItem.ItemClick += OnToolbarItem24Click;
			ShowGridItem.ItemClick += OnHelpItemClick;
		}

		/// <summary>
		/// Starts from an embedded default, and each of four editor queries that succeeds
		/// overwrites it. If several succeed, the last one wins. The result goes to OnZoomChanged,
		/// which subtracts its base and selects the alignment case.
		/// </summary>
		private void UpdateAlignmentAndImage()
		{
			int iExtremo = EmbeddedDataReader.ReadInt32(8804);
			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8808)))
				iExtremo = EmbeddedDataReader.ReadInt32(8812);

			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8816)))
				iExtremo = EmbeddedDataReader.ReadInt32(8820);

			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8824)))
				iExtremo = EmbeddedDataReader.ReadInt32(8828);

			if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8832)))
				iExtremo = EmbeddedDataReader.ReadInt32(8836);

            OnZoomChanged(iExtremo);

            // A final query chooses between two embedded image indexes for the bar item.
            if (Editor.TerMenuSelect2(EmbeddedDataReader.ReadInt32(8840)))
			{
				ImageIndexBarItem.ImageIndex = EmbeddedDataReader.ReadInt32(8844);
			}
			else
			{
				ImageIndexBarItem.ImageIndex = EmbeddedDataReader.ReadInt32(8848);
			}
		}

		#endregion
	}
}
