/*
 * Fills the catalog edit form from the current `codes` object and the archive registry.
 * `BindEditors` works in four steps: it sets each code editor's brand code from an archive lookup,
 * unhooks every change and click handler, copies the stored values into the spin editors and the
 * combo, reloads the grids, and then rehooks the handlers. `LoadItemsFromText` rebuilds the fifth
 * grid from the item-code text. It splits that text and keeps only the pieces that match an
 * accessory in the archive. Both methods read the shared `codes` and `context` fields, and every
 * archive origin, separator and loop bound comes from `EmbeddedData2`.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace Installation
{
    public partial class CatalogEditForm : BaseForm {
        /// <summary>
        /// Call this after `codes` and `context` are set, because every lookup and spin value below
        /// reads them. Detaching each handler before attaching it again means repeated calls never
        /// leave a handler subscribed twice.
        /// </summary>
        private void BindEditors() {
            // Each code editor follows one pattern. The registry collects the list for an origin
            // read from `EmbeddedData2`. `Find` returns the first element that its paired
            // `Matches…` predicate accepts, or null when none does. `GetBrandCode` turns that
            // result into the value shown in `Codice`.
            fourteenthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectCables((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88031), context).Find(new Predicate<Cable>(MatchesOrderItem1)));
            thirteenthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectCables((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88035), context).Find(new Predicate<Cable>(MatchesOrderItem2)));
            twelfthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectCables((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88039), context).Find(new Predicate<Cable>(MatchesOrderItem3)));
            eleventhChoice.Codice = GetBrandCode(ArchiveRegistry.CollectCables((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88043), context).Find(new Predicate<Cable>(MatchesOrderItem4)));
            tenthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectCables((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88047), context).Find(new Predicate<Cable>(MatchesOrderItem5)));
            ninthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectCables((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88051), context).Find(new Predicate<Cable>(MatchesOrderItem6)));
            // The outlet, optical LNB, transmitter, receiver, LNB, dish and accessory editors that
            // follow use the same lookup shape as the cable editors above, only with a different
            // collection and predicate.
            eighthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectOutlets((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88055), context).Find(new Predicate<ConnectionPort>(MatchesInvoice1)));
            secondOutletCode.Codice = GetBrandCode(ArchiveRegistry.CollectOutlets((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88059), context).Find(new Predicate<ConnectionPort>(MatchesInvoice2)));
            outletCode.Codice = GetBrandCode(ArchiveRegistry.CollectOutlets((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88063), context).Find(new Predicate<ConnectionPort>(MatchesInvoice3)));
            firstChoice.Codice = GetBrandCode(ArchiveRegistry.CollectOpticalLnbs((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88067), context).Find(new Predicate<OpticalEquipment>(MatchesShipment1)));
            secondChoice.Codice = GetBrandCode(ArchiveRegistry.CollectOpticalLnbs((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88071), context).Find(new Predicate<OpticalEquipment>(MatchesShipment2)));
            fourthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectOpticalTransmitters((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88075), context).Find(new Predicate<OpticalPowerSupply>(MatchesRefund1)));
            secondOpticalTransmitterCode.Codice = GetBrandCode(ArchiveRegistry.CollectOpticalTransmitters((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88079), context).Find(new Predicate<OpticalPowerSupply>(MatchesRefund2)));
            seventeenthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectOpticalReceivers((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88083), context).Find(new Predicate<ConverterItem>(MatchesPayment1)));
            sixteenthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectOpticalReceivers((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88087), context).Find(new Predicate<ConverterItem>(MatchesPayment2)));
            fifteenthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectOpticalReceivers((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88091), context).Find(new Predicate<ConverterItem>(MatchesPayment3)));
            opticalReceiverCodeEditor.Codice = GetBrandCode(ArchiveRegistry.CollectOpticalReceivers((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88095), context).Find(new Predicate<ConverterItem>(MatchesPayment4)));
            // LNB and dish lookups are interleaved here, so each editor is tied to its own origin
            // value and predicate rather than to its place in the block.
            lnbCode.Codice = GetBrandCode(ArchiveRegistry.CollectLnbs((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88099), context).Find(new Predicate<LnbSettings>(MatchesCustomer1)));
            dishCode.Codice = GetBrandCode(ArchiveRegistry.CollectDishes((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88103), context).Find(new Predicate<AntennaSpec>(MatchesSupplier1)));
            nineteenthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectLnbs((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88107), context).Find(new Predicate<LnbSettings>(MatchesCustomer2)));
            eighteenthChoice.Codice = GetBrandCode(ArchiveRegistry.CollectDishes((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88111), context).Find(new Predicate<AntennaSpec>(MatchesSupplier2)));
            // The accessory editors are not assigned in their numbered order, so match each editor
            // to its predicate by the `MatchesTransaction` suffix, not by position.
            twentyFirstChoice.Codice = GetBrandCode(ArchiveRegistry.CollectAccessories((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88115), context).Find(new Predicate<Accessory>(MatchesTransaction1)));
            twentiethChoice.Codice = GetBrandCode(ArchiveRegistry.CollectAccessories((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88119), context).Find(new Predicate<Accessory>(MatchesTransaction2)));
            twentySecondChoice.Codice = GetBrandCode(ArchiveRegistry.CollectAccessories((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88123), context).Find(new Predicate<Accessory>(MatchesTransaction3)));
            accessoryCodeEditorOne.Codice = GetBrandCode(ArchiveRegistry.CollectAccessories((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88127), context).Find(new Predicate<Accessory>(MatchesTransaction4)));
            accessoryCodeEditorTwo.Codice = GetBrandCode(ArchiveRegistry.CollectAccessories((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88131), context).Find(new Predicate<Accessory>(MatchesTransaction5)));
            accessoryCodeEditorThree.Codice = GetBrandCode(ArchiveRegistry.CollectAccessories((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88135), context).Find(new Predicate<Accessory>(MatchesTransaction6)));
            accessoryCodeEditorFive.Codice = GetBrandCode(ArchiveRegistry.CollectAccessories((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88139), context).Find(new Predicate<Accessory>(MatchesTransaction7)));
            accessoryCodeEditorFour.Codice = GetBrandCode(ArchiveRegistry.CollectAccessories((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88143), context).Find(new Predicate<Accessory>(MatchesTransaction8)));
            ((BaseEdit)firstSpin).EditValueChanged -= new EventHandler(OnCableLengthChanged);
            ((BaseEdit)secondSpin).EditValueChanged -= new EventHandler(OnCableLossChanged);
            ((BaseEdit)thirdSpin).EditValueChanged -= new EventHandler(OnCableGainChanged);
            ((BaseEdit)tenthSpin).EditValueChanged -= new EventHandler(OnCableWidthChanged);
            ((BaseEdit)fourthSpin).EditValueChanged -= new EventHandler(OnCableWeightChanged);
            ((BaseEdit)sixthSpin).EditValueChanged -= new EventHandler(OnThresholdChanged);
            ((BaseEdit)fifthSpin).EditValueChanged -= new EventHandler(OnLevelChanged);
            ((BaseEdit)eighthSpin).EditValueChanged -= new EventHandler(OnMinValueChanged);
            ((BaseEdit)maxValueSpin).EditValueChanged -= new EventHandler(OnMaxValueChanged);
            ((BaseEdit)ninthSpin).EditValueChanged -= new EventHandler(OnSlotSpinChanged);
            // Unhooking the handlers first keeps the assignments below from firing them. Without
            // this, loading a value would run the change and click logic as if the user had edited
            // the form.
            comboBox.SelectedIndexChanged -= new EventHandler(StoreSelectedTarget);
            ((Control)secondGridButton).Click -= new EventHandler(ShowPopupMenu);
            ((Control)firstGridButton).Click -= new EventHandler(OnCodeStripClick);
            ((Control)sixthGridButton).Click -= new EventHandler(OnLayoutMenuPopup);
            ((Control)fifthGridButton).Click -= new EventHandler(OnCodeRemoveClick);
            ((Control)fourthGridButton).Click -= new EventHandler(OnGridMenuPopup);
            ((Control)thirdGridButton).Click -= new EventHandler(OnCodeClearClick);
            ((BaseEdit)firstSpin).EditValue = codes.CableLength;
            ((BaseEdit)secondSpin).EditValue = codes.CableLoss;
            ((BaseEdit)thirdSpin).EditValue = codes.CableGain;
            ((BaseEdit)tenthSpin).EditValue = codes.CableWidth;
            ((BaseEdit)fourthSpin).EditValue = codes.CableWeight;
            // Unlike the other spins, which take an object through `EditValue`, these two go
            // through the decimal-typed `Value`, so the stored numbers are converted explicitly.
            sixthSpin.Value = (decimal)codes.Threshold;
            fifthSpin.Value = (decimal)codes.Level;
            ((BaseEdit)eighthSpin).EditValue = codes.Range.ValoreMin;
            ((BaseEdit)maxValueSpin).EditValue = codes.Range.ValoreMax;
            ((BaseEdit)ninthSpin).EditValue = codes.Slot;
            // The numeric value of `codes.Target` is used directly as the combo index, so the
            // combo's items must be listed in the same order as the enum's values.
            comboBox.SelectedIndex = (int)codes.Target;
            // The grids are loaded while the handlers are still detached, so filling them cannot
            // trigger the grid-button logic.
            LoadFourthGridItems();
            LoadThirdGridItems();
            LoadSecondGridItems();
            LoadFirstGridItems();
            // This runs last among the loaders and replaces whatever the fifth grid was showing
            // before.
            LoadItemsFromText();
            ((BaseEdit)firstSpin).EditValueChanged += new EventHandler(OnCableLengthChanged);
            ((BaseEdit)secondSpin).EditValueChanged += new EventHandler(OnCableLossChanged);
            ((BaseEdit)thirdSpin).EditValueChanged += new EventHandler(OnCableGainChanged);
            ((BaseEdit)tenthSpin).EditValueChanged += new EventHandler(OnCableWidthChanged);
            ((BaseEdit)fourthSpin).EditValueChanged += new EventHandler(OnCableWeightChanged);
            ((BaseEdit)sixthSpin).EditValueChanged += new EventHandler(OnThresholdChanged);
            ((BaseEdit)fifthSpin).EditValueChanged += new EventHandler(OnLevelChanged);
            ((BaseEdit)eighthSpin).EditValueChanged += new EventHandler(OnMinValueChanged);
            ((BaseEdit)maxValueSpin).EditValueChanged += new EventHandler(OnMaxValueChanged);
            ((BaseEdit)ninthSpin).EditValueChanged += new EventHandler(OnSlotSpinChanged);
            // Reattaching the handlers only after all values and grids are in place means that
            // from here on, only later edits raise the events.
            comboBox.SelectedIndexChanged += new EventHandler(StoreSelectedTarget);
            ((Control)secondGridButton).Click += new EventHandler(ShowPopupMenu);
            ((Control)firstGridButton).Click += new EventHandler(OnCodeStripClick);
            ((Control)sixthGridButton).Click += new EventHandler(OnLayoutMenuPopup);
            ((Control)fifthGridButton).Click += new EventHandler(OnCodeRemoveClick);
            ((Control)fourthGridButton).Click += new EventHandler(OnGridMenuPopup);
            ((Control)thirdGridButton).Click += new EventHandler(OnCodeClearClick);
        }
        /// <summary>
        /// Turns the delimited `codes.ItemCodes` text into a list of archive accessories for the
        /// fifth grid. `ItemCodes` must not be null, because `Split` is called on it directly.
        /// </summary>
        private void LoadItemsFromText() {
            string itemText = codes.ItemCodes;
            // The separator array's size, the slot that receives the separator and the separator
            // character itself are all read from `EmbeddedData2`.
            char[] separators = new char[EmbeddedData2.ReadInt32(88147)];
            separators[EmbeddedData2.ReadInt32(88151)] = (char)EmbeddedData2.ReadInt32(88155);
            // With `String.Split(char[])`, adjacent separators produce empty entries, and those
            // entries go through the lookup like any other code.
            string[] parts = itemText.Split(separators);
            List<CatalogItem2> items = new List<CatalogItem2>();
            string[] values = parts;
            // The start index and the step both come from `EmbeddedData2`, so which of the split
            // parts get visited depends on those two values.
            for (int index = EmbeddedData2.ReadInt32(88159); index < values.Length; index += EmbeddedData2.ReadInt32(88167)) {
                // Each pass gets a new filter that holds one split value. Its `Matches` method is
                // what `Find` uses to test each accessory.
                CodeFilterOne filter = new CodeFilterOne();
                filter.Value = values[index];
                // The accessory collection is fetched again on every pass, using an origin read
                // from `EmbeddedData2`. `Find` returns the first match, or null when nothing
                // matches.
                CatalogItem2 item = ArchiveRegistry.CollectAccessories((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(88163), context).Find(filter.Matches);
                // Codes with no matching accessory are dropped without an error. A code that
                // appears twice in the text adds the same accessory twice.
                if (null != item) {
                    items.Add(item);
                }
            }
            // Clearing `DataSource` before assigning the new list makes the grid detach from its
            // previous list and bind again to the rebuilt one.
            fifthGrid.DataSource = null;
            fifthGrid.DataSource = items;
        }
    }
}
