/*
 * Opens modal dialogs to create, pick or edit the SplitterSettings used as derivators in a
 * QuoteDocument. It also resolves the installation's default derivator. Each dialog method binds a
 * panel to the document and item, hosts it in an EditorDialog, and reads the panel's result before
 * the nested using blocks dispose it. GetDefaultDerivator builds on SelectDerivator. When the
 * installation has no default, it asks the user once, stores the archive-resolved pick in
 * Impianto.DefaultDataElements, and later calls return that stored value without a dialog.
 */
using System.Windows.Forms;

namespace Installation
{
    internal static class DerivatorDialogs
    {
        #region [ EVENTI ]
        internal static SplitterSettings CreateDerivator(QuoteDocument ADapp)
        {
            // The archive type comes from the document, and the object enters Archivio.Derivatori
            // only after a matching dialog result.
            SplitterSettings oDerivatore = new SplitterSettings() { TipoArchivio = ArchiveHelper.ArchiveTypeFor(ADapp) };
            using (SatelliteSettingsPanel ogestioneDerivatoreNEW = new SatelliteSettingsPanel())
            {
                ogestioneDerivatoreNEW.BindConnector(ADapp, oDerivatore, EmbeddedData2.ReadInt32(197715) != 0);
                ogestioneDerivatoreNEW.OnBeforeInitialize();
                using (EditorDialog oppl = new EditorDialog(ogestioneDerivatoreNEW, EmbeddedData2.ReadInt32(197719) != 0, EmbeddedData2.ReadInt32(197723) != 0, EmbeddedData2.ReadInt32(197727) != 0))
                {
                    // se confermato aggiungo il derivatore all'archivio
                    if ((int)oppl.ShowDialog() == EmbeddedData2.ReadInt32(197731))
                        ADapp.Archivio.Derivatori.Add(oDerivatore);
                    else
                        oDerivatore = null;
                }
            }
            // Returns null when the dialog result does not match the stored value, so a cancelled
            // creation leaves no trace in the archive.
            return oDerivatore;
        }

        internal static SplitterSettings SelectDerivator(QuoteDocument ADapp, SplitterSettings Derivatore, BrandFilter sourceType, bool getFromArchive)
        {
            // Defaults to the passed derivator, so an unconfirmed dialog returns the argument as
            // it came, null included.
            SplitterSettings gDerivatori = Derivatore;
            using (SelectionPanel ogestioneDerivatoreNEW = new SelectionPanel())
            {
                ogestioneDerivatoreNEW.BindContext(ADapp, Derivatore, sourceType);
                ogestioneDerivatoreNEW.ResetState();
                using (EditorDialog oppl = new EditorDialog(ogestioneDerivatoreNEW, EmbeddedData2.ReadInt32(197735) != 0, EmbeddedData2.ReadInt32(197739) != 0, EmbeddedData2.ReadInt32(197743) != 0))
                {
                    // aggiorno il titolo
                    oppl.UpdateTextProgress(ResourceDataReader.ReadPackedString(891), string.Empty);
                    if ((int)oppl.ShowDialog() == EmbeddedData2.ReadInt32(197747))
                    {
                        // With getFromArchive the panel's choice is resolved through
                        // FindOrCopyItem. A result that is not SplitterSettings turns into null
                        // through the as-cast.
                        if (getFromArchive)
                            gDerivatori = ArchiveHelper.FindOrCopyItem(ADapp, ogestioneDerivatoreNEW.DerivatoreSelezionato) as SplitterSettings;
                        else
                            gDerivatori = ogestioneDerivatoreNEW.DerivatoreSelezionato;
                    }
                }
            }
            return gDerivatori;
        }

        internal static void EditDerivator(QuoteDocument ADapp, SplitterSettings Derivatore, bool OnlyModify)
        {
            using (SatelliteSettingsPanel ogestioneDerivatoreNEW = new SatelliteSettingsPanel())
            {
                ogestioneDerivatoreNEW.BindConnector(ADapp, Derivatore, OnlyModify);
                ogestioneDerivatoreNEW.OnBeforeInitialize();
                // The first flag is true only when OnlyModify, as 0 or 1, equals the stored
                // integer. No result is returned, and the dialog result is not checked.
                using (EditorDialog oppl = new EditorDialog(ogestioneDerivatoreNEW, (OnlyModify ? 1 : 0) == EmbeddedData2.ReadInt32(197751), EmbeddedData2.ReadInt32(197755) != 0, EmbeddedData2.ReadInt32(197759) != 0))
                {
                    // TopMost is set before ShowDialog because ShowDialog blocks until the dialog
                    // closes.
                    oppl.TopMost = EmbeddedData2.ReadInt32(197763) != 0;
                    oppl.ShowDialog();
                }
            }
        }
        #endregion

        #region [ FUNZIONI ]
        /// <summary>
        /// estraggo il derivatore di default dell'impianto; se non è impostato lo faccio scegliere e lo memorizzo
        /// </summary>
        /// <param name="ADapp">QuoteDocument</param>
        /// <returns>SplitterSettings</returns>
        public static SplitterSettings GetDefaultDerivator(QuoteDocument ADapp)
        {
            SplitterSettings gDerivatore = ADapp.Impianto.DefaultDataElements.Derivatore;
            if (gDerivatore == null)
            {
                // A null current item and a fresh DerivatorFilter start the picker with nothing
                // preselected.
                gDerivatore = SelectDerivator(ADapp, null, new DerivatorFilter(), EmbeddedData2.ReadInt32(197767) != 0);
                if (gDerivatore != null)
                {
                    // The archive-resolved item is stored as the installation default, so the next
                    // call finds it and skips the dialog.
                    ADapp.Impianto.DefaultDataElements.Derivatore = ArchiveHelper.FindOrCopyItem(ADapp, gDerivatore) as SplitterSettings;
                    // If the as-cast left the default null, the user's selection is still
                    // returned; the default then stays unset and the next call asks again.
                    gDerivatore = ADapp.Impianto.DefaultDataElements.Derivatore ?? gDerivatore;
                }
            }
            return gDerivatore;
        }
        #endregion
    }
}
