/*
 * Opens modal dialogs that create, pick or edit a Cable of a QuoteDocument. Each method binds a
 * panel to the document and cable, hosts it in an EditorDialog, and disposes both through nested
 * using blocks once the dialog closes. Only creation changes the archive, and only when the dialog
 * result matches the stored confirmation value.
 */
using System.Windows.Forms;


namespace Installation
{
    internal static class CableDialogs
    {
        internal static Cable CreateCable(QuoteDocument ADapp)
        {
            // The new cable takes the archive type that ArchiveHelper derives from the document
            // before the panel is bound, but it is not in ADapp.Archivio yet.
            Cable oCavo = new Cable() { TipoArchivio = ArchiveHelper.ArchiveTypeFor(ADapp) };
            using (CableEditor2 ogestioneCavoNEW = new CableEditor2())
            {
                ogestioneCavoNEW.BindCable(ADapp, oCavo, EmbeddedData2.ReadInt32(197595) != 0);
                // Runs after BindCable, so it sees the document and cable already set.
                ogestioneCavoNEW.OnBeforeInitialize();
                using (EditorDialog oppl = new EditorDialog(ogestioneCavoNEW, EmbeddedData2.ReadInt32(197599) != 0, EmbeddedData2.ReadInt32(197603) != 0, EmbeddedData2.ReadInt32(197607) != 0))
                {
                    // se confermato aggiungo il cavo all'archivio
                    if ((int)oppl.ShowDialog() == EmbeddedData2.ReadInt32(197611))
                        ADapp.Archivio.Cavi.Add(oCavo);
                    else
                        oCavo = null;
                }
            }
            // Null means the dialog result did not match, so Cavi was left unchanged.
            return oCavo;
        }

        internal static Cable SelectCable(QuoteDocument ADapp, Cable Cavo, BrandFilter sourceType, bool getFromArchive)
        {
            // Starting from the argument means an unconfirmed dialog returns the caller's cable
            // unchanged, null included.
            Cable gCavo = Cavo;
            using (SelectionControl ogestioneCavoNEW = new SelectionControl())
            {
                ogestioneCavoNEW.BindContext(ADapp, Cavo, sourceType);
                ogestioneCavoNEW.ResetState();
                using (EditorDialog oppl = new EditorDialog(ogestioneCavoNEW, EmbeddedData2.ReadInt32(197615) != 0, EmbeddedData2.ReadInt32(197619) != 0, EmbeddedData2.ReadInt32(197623) != 0))
                {
                    oppl.UpdateTextProgress(ResourceDataReader.ReadPackedString(891), string.Empty);
                    if ((int)oppl.ShowDialog() == EmbeddedData2.ReadInt32(197627))
                    {
                        // The selection passes through FindOrCopyItem and an as-cast, so a result
                        // that is not a Cable becomes null.
                        if (getFromArchive)
                            gCavo = ArchiveHelper.FindOrCopyItem(ADapp, ogestioneCavoNEW.CavoSelezionato) as Cable;
                        else
                            gCavo = ogestioneCavoNEW.CavoSelezionato;
                    }
                }
            }
            return gCavo;
        }

        internal static void EditCable(QuoteDocument ADapp, Cable Cavo, bool OnlyModify)
        {
            using (CableEditor2 ogestioneCavoNEW = new CableEditor2())
            {
                ogestioneCavoNEW.BindCable(ADapp, Cavo, OnlyModify);
                ogestioneCavoNEW.OnBeforeInitialize();
                // The first flag is true only when OnlyModify, as 0 or 1, equals the stored
                // integer. The dialog result is ignored.
                using (EditorDialog oppl = new EditorDialog(ogestioneCavoNEW, (OnlyModify ? 1 : 0) == EmbeddedData2.ReadInt32(197631), EmbeddedData2.ReadInt32(197635) != 0, EmbeddedData2.ReadInt32(197639) != 0))
                {
                    oppl.TopMost = EmbeddedData2.ReadInt32(197643) != 0;
                    oppl.ShowDialog();
                }
            }
        }
    }
}
