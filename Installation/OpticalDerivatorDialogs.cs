/*
 * Opens modal dialogs to create, pick or edit an OpticalDerivator of a QuoteDocument. It also
 * resolves the installation's default optical derivator. Each dialog method binds a panel to the
 * document and item, hosts it in an EditorDialog, and reads the outcome inside nested using blocks
 * that dispose panel and dialog. GetDefaultOpticalDerivator calls SelectOpticalDerivator only
 * while Impianto.DefaultDataElements.DerivatoreOttico is null. It then stores the archive-resolved
 * choice there, so later calls return that stored value without showing a dialog.
 */
using System.Windows.Forms;

namespace Installation
{
    internal static class OpticalDerivatorDialogs
    {
        #region [ EVENTI ]
        internal static OpticalDerivator CreateOpticalDerivator(QuoteDocument ADapp)
        {
            // The archive type is set before binding, and the object joins
            // Archivio.DerivatoriOttici only when the dialog result matches.
            OpticalDerivator oDerivatore = new OpticalDerivator() { TipoArchivio = ArchiveHelper.ArchiveTypeFor(ADapp) };
            using (SplitterSettingsPanel2 ogestioneDerivatoreOtticoNEW = new SplitterSettingsPanel2())
            {
                ogestioneDerivatoreOtticoNEW.BindSettings(ADapp, oDerivatore, EmbeddedData2.ReadInt32(197771) != 0);
                ogestioneDerivatoreOtticoNEW.OnBeforeInitialize();
                using (EditorDialog oppl = new EditorDialog(ogestioneDerivatoreOtticoNEW, EmbeddedData2.ReadInt32(197775) != 0, EmbeddedData2.ReadInt32(197779) != 0, EmbeddedData2.ReadInt32(197783) != 0))
                {
                    // se confermato aggiungo il derivatore ottico all'archivio
                    if ((int)oppl.ShowDialog() == EmbeddedData2.ReadInt32(197787))
                        ADapp.Archivio.DerivatoriOttici.Add(oDerivatore);
                    else
                        oDerivatore = null;
                }
            }
            // Null signals a dialog result that did not match, with the archive untouched.
            return oDerivatore;
        }

        internal static OpticalDerivator SelectOpticalDerivator(QuoteDocument ADapp, OpticalDerivator Derivatore, BrandFilter sourceType, bool getFromArchive)
        {
            // Starting from the argument, an unconfirmed dialog returns the caller's derivator,
            // null included.
            OpticalDerivator gDerivatori = Derivatore;
            using (DerivatorSelectionControl ogestioneDerivatoreOtticoNEW = new DerivatorSelectionControl())
            {
                ogestioneDerivatoreOtticoNEW.BindContext(ADapp, Derivatore, sourceType);
                ogestioneDerivatoreOtticoNEW.ResetState();
                using (EditorDialog oppl = new EditorDialog(ogestioneDerivatoreOtticoNEW, EmbeddedData2.ReadInt32(197791) != 0, EmbeddedData2.ReadInt32(197795) != 0, EmbeddedData2.ReadInt32(197799) != 0))
                {
                    // aggiorno il titolo
                    oppl.UpdateTextProgress(ResourceDataReader.ReadPackedString(891), string.Empty);
                    if ((int)oppl.ShowDialog() == EmbeddedData2.ReadInt32(197803))
                    {
                        // When getFromArchive is set, the pick goes through FindOrCopyItem and an
                        // as-cast, so a non-OpticalDerivator result becomes null.
                        if (getFromArchive)
                            gDerivatori = ArchiveHelper.FindOrCopyItem(ADapp, ogestioneDerivatoreOtticoNEW.DerivatoreOtticoSelezionato) as OpticalDerivator;
                        else
                            gDerivatori = ogestioneDerivatoreOtticoNEW.DerivatoreOtticoSelezionato;
                    }
                }
            }
            return gDerivatori;
        }

        internal static void EditOpticalDerivator(QuoteDocument ADapp, OpticalDerivator Derivatori, bool OnlyModify)
        {
            using (SplitterSettingsPanel2 ogestioneDerivatoreNEW = new SplitterSettingsPanel2())
            {
                ogestioneDerivatoreNEW.BindSettings(ADapp, Derivatori, OnlyModify);
                ogestioneDerivatoreNEW.OnBeforeInitialize();
                // The first flag is true only when OnlyModify, as 0 or 1, equals the stored
                // integer. The dialog result is discarded, so the only effect is what the panel
                // does to the bound item.
                using (EditorDialog oppl = new EditorDialog(ogestioneDerivatoreNEW, (OnlyModify ? 1 : 0) == EmbeddedData2.ReadInt32(197807), EmbeddedData2.ReadInt32(197811) != 0, EmbeddedData2.ReadInt32(197815) != 0))
                {
                    // Set before ShowDialog, which blocks until the dialog closes.
                    oppl.TopMost = EmbeddedData2.ReadInt32(197819) != 0;
                    oppl.ShowDialog();
                }
            }
        }
        #endregion

        #region [ FUNZIONI ]
        /// <summary>
        /// estraggo il derivatore ottico di default dell'impianto; se non è impostato lo faccio scegliere e lo memorizzo
        /// </summary>
        /// <param name="ADapp">QuoteDocument</param>
        /// <returns>OpticalDerivator</returns>
        public static OpticalDerivator GetDefaultOpticalDerivator(QuoteDocument ADapp)
        {
            OpticalDerivator gDerivatore = ADapp.Impianto.DefaultDataElements.DerivatoreOttico;
            if (gDerivatore == null)
            {
                // Starts the picker with no current item and a new OpticalDerivatorFilter.
                gDerivatore = SelectOpticalDerivator(ADapp, null, new OpticalDerivatorFilter(), EmbeddedData2.ReadInt32(197823) != 0);
                // A null selection stores nothing, so the next call shows the dialog again.
                if (gDerivatore != null)
                    ADapp.Impianto.DefaultDataElements.DerivatoreOttico = ArchiveHelper.FindOrCopyItem(ADapp, gDerivatore) as OpticalDerivator;
            }
            // Returns the selection made in the dialog, not the value written to DerivatoreOttico.
            // The stored default is used only from the next call on.
            return gDerivatore;
        }
        #endregion
    }
}
