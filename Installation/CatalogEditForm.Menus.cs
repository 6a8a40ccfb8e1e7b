/*
 * Menu and editor handlers for the catalog edit form, which look up items in the program archive
 * and write the chosen codes into the shared codes object. Cable, optical receiver, LNB, dish and
 * accessory items follow one of two patterns. Either the item found by a predicate is shown in a
 * dialog, or it seeds a selection dialog whose result sets a code in codes and a paired choice
 * control through GetBrandCode. Spin handlers copy numeric values into codes. Confirmed grid
 * removals rewrite a delimited code list and reload its grid, and the popup handlers set
 * currentTarget before showing the shared popupMenu.
 */
namespace Installation
{
    using System;
    using DevExpress.LookAndFeel;
    using System.Windows.Forms;
    using VectorDraw.Geometry;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;

    public partial class CatalogEditForm : BaseForm
    {
        /// <summary>
        /// Finds a cable in the archive's Cavi list with MatchesOrderItem7 and passes it to
        /// CableDialogs.EditCable. The boolean argument is true only when the stored integer read
        /// for this handler is non-zero. Nothing is written back to codes or to any choice control.
        /// </summary>
        private void OnCableRemoveClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem7);
            CableDialogs.EditCable(context, Accessorio, EmbeddedData2.ReadInt32(88367) != 0);
        }
        /// <summary>
        /// Seeds CableDialogs.SelectCable with the cable matched by MatchesOrderItem8. A null
        /// result leaves codes and fourteenthChoice as they were. Otherwise the chosen cable's
        /// Codice becomes FirstCableCode, and fourteenthChoice takes the code GetBrandCode derives
        /// from that same cable.
        /// </summary>
        private void OnCableEditClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem8);
            Accessorio = CableDialogs.SelectCable(context, Accessorio, null, EmbeddedData2.ReadInt32(88371) != 0);
            if (Accessorio == null) return;
            codes.FirstCableCode = Accessorio.Codice;
            fourteenthChoice.Codice = GetBrandCode(Accessorio);
        }
        /// <summary>
        /// Same show-only pattern as OnCableRemoveClick, differing only in the predicate and the
        /// stored integer read for the flag.
        /// </summary>
        private void OnCableDuplicateClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem9);
            CableDialogs.EditCable(context, Accessorio, EmbeddedData2.ReadInt32(88375) != 0);
        }
        /// <summary>
        /// Cable slots pair with choice controls in reverse order: first with fourteenth, second
        /// (here) with thirteenth, third with twelfth, and so on down to the sixth slot with
        /// ninthChoice. A changed slot must keep its partner control, or the displayed brand code
        /// will no longer match the stored cable code.
        /// </summary>
        private void OnCableCopyClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem10);
            Accessorio = CableDialogs.SelectCable(context, Accessorio, null, EmbeddedData2.ReadInt32(88379) != 0);
            if (Accessorio == null) return;
            codes.SecondCableCode = Accessorio.Codice;
            thirteenthChoice.Codice = GetBrandCode(Accessorio);
        }
        /// <summary>
        /// Show-only cable handler; its behaviour depends only on MatchesOrderItem11 and its own
        /// stored flag value.
        /// </summary>
        private void OnCableDeleteClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem11);
            CableDialogs.EditCable(context, Accessorio, EmbeddedData2.ReadInt32(88383) != 0);
        }
        /// <summary>
        /// Third cable slot: writes ThirdCableCode and twelfthChoice, and returns early when the
        /// selection dialog returns null.
        /// </summary>
        private void OnCableRenameClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem12);
            Accessorio = CableDialogs.SelectCable(context, Accessorio, null, EmbeddedData2.ReadInt32(88387) != 0);
            if (Accessorio == null) return;
            codes.ThirdCableCode = Accessorio.Codice;
            twelfthChoice.Codice = GetBrandCode(Accessorio);
        }
        private void OnCableArchiveClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem13);
            CableDialogs.EditCable(context, Accessorio, EmbeddedData2.ReadInt32(88391) != 0);
        }
        /// <summary>
        /// Fourth cable slot, paired with eleventhChoice; the selection result is tested for null
        /// before either write, so the code and the control are always updated together.
        /// </summary>
        private void OnCableExportClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem14);
            Accessorio = CableDialogs.SelectCable(context, Accessorio, null, EmbeddedData2.ReadInt32(88395) != 0);
            if (Accessorio == null) return;
            codes.FourthCableCode = Accessorio.Codice;
            eleventhChoice.Codice = GetBrandCode(Accessorio);
        }
        private void OnCableImportClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem15);
            CableDialogs.EditCable(context, Accessorio, EmbeddedData2.ReadInt32(88399) != 0);
        }
        /// <summary>
        /// Fifth cable slot, paired with tenthChoice.
        /// </summary>
        private void OnCableUpdateClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem16);
            Accessorio = CableDialogs.SelectCable(context, Accessorio, null, EmbeddedData2.ReadInt32(88403) != 0);
            if (Accessorio == null) return;
            codes.FifthCableCode = Accessorio.Codice;
            tenthChoice.Codice = GetBrandCode(Accessorio);
        }
        private void OnCableLockClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem17);
            CableDialogs.EditCable(context, Accessorio, EmbeddedData2.ReadInt32(88407) != 0);
        }
        /// <summary>
        /// Sixth cable slot, paired with ninthChoice.
        /// </summary>
        private void OnCableUnlockClick(System.Object sender, System.EventArgs e)
        {
            Cable Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Cavi.Find(MatchesOrderItem18);
            Accessorio = CableDialogs.SelectCable(context, Accessorio, null, EmbeddedData2.ReadInt32(88411) != 0);
            if (Accessorio == null) return;
            codes.SixthCableCode = Accessorio.Codice;
            ninthChoice.Codice = GetBrandCode(Accessorio);
        }
        /// <summary>
        /// Copies the spin value into codes.CableLength as a double each time the value changes, so
        /// codes always holds the current control value.
        /// </summary>
        private void OnCableLengthChanged(System.Object sender, System.EventArgs e)
        {
            codes.CableLength = Convert.ToDouble(firstSpin.Value);
        }
        private void OnCableLossChanged(System.Object sender, System.EventArgs e)
        {
            codes.CableLoss = Convert.ToDouble(secondSpin.Value);
        }
        private void OnCableGainChanged(System.Object sender, System.EventArgs e)
        {
            codes.CableGain = Convert.ToDouble(thirdSpin.Value);
        }
        /// <summary>
        /// CableWidth is read from tenthSpin, not from a spin named in sequence with the other
        /// handlers; the pairing of control and field is fixed here.
        /// </summary>
        private void OnCableWidthChanged(System.Object sender, System.EventArgs e)
        {
            codes.CableWidth = Convert.ToDouble(tenthSpin.Value);
        }
        /// <summary>
        /// CableWeight is read from fourthSpin.
        /// </summary>
        private void OnCableWeightChanged(System.Object sender, System.EventArgs e)
        {
            codes.CableWeight = Convert.ToDouble(fourthSpin.Value);
        }
        /// <summary>
        /// Optical receivers come from the archive's RicevitoriOttici list as ConverterItem. This
        /// handler only shows the matched item through OpticalReceiverDialogs.ShowOpticalReceiver.
        /// </summary>
        private void OnReceiverRemoveClick(System.Object sender, System.EventArgs e)
        {
            ConverterItem Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(MatchesPayment5);
            OpticalReceiverDialogs.ShowOpticalReceiver(context, Accessorio, EmbeddedData2.ReadInt32(88415) != 0);
        }
        /// <summary>
        /// Receiver slots follow the cable selection pattern. First pairs with seventeenthChoice,
        /// second with sixteenth, third with fifteenth.
        /// </summary>
        private void OnReceiverEditClick(System.Object sender, System.EventArgs e)
        {
            ConverterItem Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(MatchesPayment6);
            Accessorio = OpticalReceiverDialogs.SelectOpticalReceiver(context, Accessorio, null, EmbeddedData2.ReadInt32(88419) != 0);
            if (Accessorio == null) return;
            codes.FirstReceiverCode = Accessorio.Codice;
            seventeenthChoice.Codice = GetBrandCode(Accessorio);
        }
        private void OnReceiverDuplicateClick(System.Object sender, System.EventArgs e)
        {
            ConverterItem Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(MatchesPayment7);
            OpticalReceiverDialogs.ShowOpticalReceiver(context, Accessorio, EmbeddedData2.ReadInt32(88423) != 0);
        }
        /// <summary>
        /// Second receiver slot; a null selection returns before SecondReceiverCode or
        /// sixteenthChoice change.
        /// </summary>
        private void OnReceiverUpdateClick(System.Object sender, System.EventArgs e)
        {
            ConverterItem Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(MatchesPayment8);
            Accessorio = OpticalReceiverDialogs.SelectOpticalReceiver(context, Accessorio, null, EmbeddedData2.ReadInt32(88427) != 0);
            if (Accessorio == null) return;
            codes.SecondReceiverCode = Accessorio.Codice;
            sixteenthChoice.Codice = GetBrandCode(Accessorio);
        }
        private void OnReceiverDeleteClick(System.Object sender, System.EventArgs e)
        {
            ConverterItem Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(MatchesPayment9);
            OpticalReceiverDialogs.ShowOpticalReceiver(context, Accessorio, EmbeddedData2.ReadInt32(88431) != 0);
        }
        /// <summary>
        /// Third receiver slot, paired with fifteenthChoice.
        /// </summary>
        private void OnReceiverCopyClick(System.Object sender, System.EventArgs e)
        {
            ConverterItem Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(MatchesPayment10);
            Accessorio = OpticalReceiverDialogs.SelectOpticalReceiver(context, Accessorio, null, EmbeddedData2.ReadInt32(88435) != 0);
            if (Accessorio == null) return;
            codes.ThirdReceiverCode = Accessorio.Codice;
            fifteenthChoice.Codice = GetBrandCode(Accessorio);
        }
        /// <summary>
        /// Shows the LNB matched by MatchesCustomer5 from the archive's LNBs list; nothing is
        /// stored.
        /// </summary>
        private void OnLnbRemoveClick(System.Object sender, System.EventArgs e)
        {
            LnbSettings Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBs.Find(MatchesCustomer5);
            LnbDialogs2.ShowLnb(context, Accessorio, EmbeddedData2.ReadInt32(88439) != 0);
        }
        /// <summary>
        /// Shows the dish matched by MatchesSupplier5 from the archive's Parabole list; nothing is
        /// stored.
        /// </summary>
        private void OnDishRemoveClick(System.Object sender, System.EventArgs e)
        {
            AntennaSpec Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Parabole.Find(MatchesSupplier5);
            ParabolaDialogs.ShowParabola(context, Accessorio, EmbeddedData2.ReadInt32(88443) != 0);
        }
        /// <summary>
        /// The spec returned by ParabolaDialogs.EditParabola supplies both DishCode and the code
        /// shown in eighteenthChoice.
        /// </summary>
        private void OnDishEditClick(System.Object sender, System.EventArgs e)
        {
            AntennaSpec Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Parabole.Find(MatchesSupplier6);
            Accessorio = ParabolaDialogs.EditParabola(context, Accessorio, null, EmbeddedData2.ReadInt32(88447) != 0);
            codes.DishCode = Accessorio.Codice;
            eighteenthChoice.Codice = GetBrandCode(Accessorio);
        }
        /// <summary>
        /// The LNB returned by LnbDialogs2.SelectLnb supplies both codes.LnbCode and the code shown
        /// in nineteenthChoice.
        /// </summary>
        private void OnLnbEditClick(System.Object sender, System.EventArgs e)
        {
            LnbSettings Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.LNBs.Find(MatchesCustomer6);
            Accessorio = LnbDialogs2.SelectLnb(context, Accessorio, null, EmbeddedData2.ReadInt32(88451) != 0);
            codes.LnbCode = Accessorio.Codice;
            nineteenthChoice.Codice = GetBrandCode(Accessorio);
        }
        /// <summary>
        /// Shows the accessory matched by MatchesTransaction9 from the archive's Accessori list;
        /// nothing is stored.
        /// </summary>
        private void OnAccessoryRemoveClick(System.Object sender, System.EventArgs e)
        {
            Accessory Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find(MatchesTransaction9);
            AccessoryDialogs.ShowAccessory(context, Accessorio, EmbeddedData2.ReadInt32(88455) != 0);
        }
        /// <summary>
        /// Accessory slots pair in reverse order as well: first with twentyFirstChoice, second with
        /// twentiethChoice. The copy handler below writes codes.Range instead of a numbered slot.
        /// </summary>
        private void OnAccessoryEditClick(System.Object sender, System.EventArgs e)
        {
            Accessory Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find(MatchesTransaction10);
            Accessorio = AccessoryDialogs.SelectAccessory(context, Accessorio, null, EmbeddedData2.ReadInt32(88459) != 0);
            if (Accessorio == null) return;
            codes.FirstAccessoryCode = Accessorio.Codice;
            twentyFirstChoice.Codice = GetBrandCode(Accessorio);
        }
        private void OnAccessoryDuplicateClick(System.Object sender, System.EventArgs e)
        {
            Accessory Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find(MatchesTransaction11);
            AccessoryDialogs.ShowAccessory(context, Accessorio, EmbeddedData2.ReadInt32(88463) != 0);
        }
        /// <summary>
        /// Second accessory slot; a null selection leaves SecondAccessoryCode and twentiethChoice
        /// unchanged.
        /// </summary>
        private void OnAccessoryUpdateClick(System.Object sender, System.EventArgs e)
        {
            Accessory Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find(MatchesTransaction12);
            Accessorio = AccessoryDialogs.SelectAccessory(context, Accessorio, null, EmbeddedData2.ReadInt32(88467) != 0);
            if (Accessorio == null) return;
            codes.SecondAccessoryCode = Accessorio.Codice;
            twentiethChoice.Codice = GetBrandCode(Accessorio);
        }
        private void OnAccessoryDeleteClick(System.Object sender, System.EventArgs e)
        {
            Accessory Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find(MatchesTransaction13);
            AccessoryDialogs.ShowAccessory(context, Accessorio, EmbeddedData2.ReadInt32(88471) != 0);
        }
        /// <summary>
        /// Seeds the accessory selection with the item matched by MatchesTransaction14; the result
        /// feeds the Range code.
        /// </summary>
        private void OnAccessoryCopyClick(System.Object sender, System.EventArgs e)
        {
            Accessory Accessorio = ArchiveRegistry.ArchivioManagerProgramma.Archivio.Accessori.Find(MatchesTransaction14);
            // This handler writes the code of the Range setting, the one its lookup reads,
            // paired with its own choice control.
            Accessorio = AccessoryDialogs.SelectAccessory(context, Accessorio, null, EmbeddedData2.ReadInt32(88475) != 0);
            if (Accessorio == null) return;
            codes.Range.Codice = Accessorio.Codice;
            twentySecondChoice.Codice = GetBrandCode(Accessorio);
        }
        /// <summary>
        /// The confirmation result is cast to int and compared with a stored integer, and only a
        /// match continues. The focused row of gridViewTwo must be a CatalogItem2, or the handler
        /// returns with the list untouched.
        /// </summary>
        private void OnCodeClearClick(System.Object sender, System.EventArgs e)
        {
            if ((int)Notifier.AskConfirmation(ResourceDataReader.ReadPackedString(43086)) == EmbeddedData2.ReadInt32(88479))
            {
                // If no row is focused, or the row is another type, the cast gives null and the
                // early return skips the rewrite and the reload.
                CatalogItem2 Accessorio = gridViewTwo.GetFocusedRow() as CatalogItem2;
                if (Accessorio == null) return;
                // Every entry that equals the focused row's code is dropped; longer codes that
                // contain it are kept.
                codes.SecondGridCodes = String.Join(ResourceDataReader.ReadPackedString(43185), Array.FindAll(codes.SecondGridCodes.Split(new[] { ResourceDataReader.ReadPackedString(43185) }, StringSplitOptions.None), (code) => code != Accessorio.Codice));
                // This runs after the removal and rewrites every occurrence of one stored string
                // with another across the whole list.
                codes.SecondGridCodes = codes.SecondGridCodes.Replace(ResourceDataReader.ReadPackedString(113057), ResourceDataReader.ReadPackedString(43185));
                // Reloads the second grid from the rewritten list, after both rewrites, so the
                // grid shows the final text. For example, entries A, AB, A with A focused leave
                // only AB. Empty entries from the split are kept unless the focused code is itself
                // empty.
                LoadSecondGridItems();
            }
        }
        /// <summary>
        /// Stores the menu kind read for this handler in currentTarget before opening popupMenu at
        /// the mouse position. popupMenu is also opened by OnLayoutMenuPopup, which stores its own
        /// read value first.
        /// </summary>
        private void OnGridMenuPopup(System.Object sender, System.EventArgs e)
        {
            currentTarget = (CatalogEditForm.ContextMenuKind)EmbeddedData2.ReadInt32(88483);
            popupMenu.ShowPopup(Control.MousePosition);
        }
        private void OnCodeRemoveClick(System.Object sender, System.EventArgs e)
        {
            // Same confirmation test as OnCodeClearClick, against this handler's own stored
            // integer.
            if ((int)Notifier.AskConfirmation(ResourceDataReader.ReadPackedString(43086)) == EmbeddedData2.ReadInt32(88487))
            {
                // Works on the row focused in gridViewThree and edits codes.ThirdGridCodes.
                CatalogItem2 Accessorio = gridViewThree.GetFocusedRow() as CatalogItem2;
                if (Accessorio == null) return;
                // Each entry equal to the code is dropped, the same way as for the second grid.
                codes.ThirdGridCodes = String.Join(ResourceDataReader.ReadPackedString(43185), Array.FindAll(codes.ThirdGridCodes.Split(new[] { ResourceDataReader.ReadPackedString(43185) }, StringSplitOptions.None), (code) => code != Accessorio.Codice));
                codes.ThirdGridCodes = codes.ThirdGridCodes.Replace(ResourceDataReader.ReadPackedString(113057), ResourceDataReader.ReadPackedString(43185));
                // Reloads the third grid only after both rewrites of ThirdGridCodes.
                LoadThirdGridItems();
            }
        }
        private void OnLayoutMenuPopup(System.Object sender, System.EventArgs e)
        {
            // Sets currentTarget from this handler's stored value, then shows the same popupMenu
            // at the mouse position.
            currentTarget = (CatalogEditForm.ContextMenuKind)EmbeddedData2.ReadInt32(88491);
            popupMenu.ShowPopup(Control.MousePosition);
        }
        /// <summary>
        /// Confirmed removal for the grid shown by firstGridView. Its codes live in
        /// FourthGridCodes, and it reloads through LoadFourthGridItems.
        /// </summary>
        private void OnCodeStripClick(System.Object sender, System.EventArgs e)
        {
            if ((int)Notifier.AskConfirmation(ResourceDataReader.ReadPackedString(43086)) == EmbeddedData2.ReadInt32(88495))
            {
                CatalogItem2 Accessorio = firstGridView.GetFocusedRow() as CatalogItem2;
                if (Accessorio == null) return;
                // Splits on the stored separator, drops each entry equal to the focused row's
                // Codice and joins the rest with the same separator.
                codes.FourthGridCodes = String.Join(ResourceDataReader.ReadPackedString(43185), Array.FindAll(codes.FourthGridCodes.Split(new[] { ResourceDataReader.ReadPackedString(43185) }, StringSplitOptions.None), (code) => code != Accessorio.Codice));
                // Then applies the same whole-list string replacement as the other two removal
                // handlers before the reload.
                codes.FourthGridCodes = codes.FourthGridCodes.Replace(ResourceDataReader.ReadPackedString(113057), ResourceDataReader.ReadPackedString(43185));
                LoadFourthGridItems();
            }
        }
    }
}
