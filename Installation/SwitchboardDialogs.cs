/*
 * Opens modal dialogs that create, pick or edit a CentralinoData switchboard of a QuoteDocument,
 * and one that picks a CentralUnitNode under given LinkSettings. Each method binds a panel to the
 * document and item, hosts it in an EditorDialog, and reads any result before the nested using
 * blocks dispose panel and dialog. Creation writes to Archivio.Centralini only on a matching
 * dialog result. Switchboard selection can route the pick through ArchiveHelper, while node
 * selection returns the panel's choice directly.
 */
using System.Windows.Forms;

namespace Installation
{
    internal static class SwitchboardDialogs
    {
        internal static CentralinoData CreateSwitchboard(QuoteDocument ADapp)
        {
            // Archive type comes from the document, and the new switchboard is added to Centralini
            // only after the dialog result matches the stored value.
            CentralinoData oCentralino = new CentralinoData() { TipoArchivio = ArchiveHelper.ArchiveTypeFor(ADapp) };
            using (CentralinoPanel2 ogestioneCentralinoNEW = new CentralinoPanel2())
            {
                ogestioneCentralinoNEW.BindConfig(ADapp, oCentralino, EmbeddedData2.ReadInt32(197647) != 0);
                ogestioneCentralinoNEW.OnBeforeInitialize();
                using (EditorDialog oppl = new EditorDialog(ogestioneCentralinoNEW, EmbeddedData2.ReadInt32(197651) != 0, EmbeddedData2.ReadInt32(197655) != 0, EmbeddedData2.ReadInt32(197659) != 0))
                {
                    // se confermato aggiungo il centralino all'archivio
                    if ((int)oppl.ShowDialog() == EmbeddedData2.ReadInt32(197663))
                        ADapp.Archivio.Centralini.Add(oCentralino);
                    else
                        oCentralino = null;
                }
            }
            // Null when the dialog result did not match the stored value.
            return oCentralino;
        }

        internal static CentralinoData SelectSwitchboard(QuoteDocument ADapp, CentralinoData Centralino, BrandFilter sourceType, bool getFromArchive)
        {
            // Defaults to the argument, so an unconfirmed dialog returns it unchanged, null
            // included.
            CentralinoData gCentralino = Centralino;
            using (CallSearchPanel ogestioneCentralinoNEW = new CallSearchPanel())
            {
                ogestioneCentralinoNEW.BindContext(ADapp, Centralino, sourceType);
                ogestioneCentralinoNEW.ResetState();
                using (EditorDialog oppl = new EditorDialog(ogestioneCentralinoNEW, EmbeddedData2.ReadInt32(197667) != 0, EmbeddedData2.ReadInt32(197671) != 0, EmbeddedData2.ReadInt32(197675) != 0))
                {
                    oppl.UpdateTextProgress(ResourceDataReader.ReadPackedString(891), string.Empty);
                    if ((int)oppl.ShowDialog() == EmbeddedData2.ReadInt32(197679))
                    {
                        // With getFromArchive the choice passes through FindOrCopyItem and an
                        // as-cast, so a result that is not CentralinoData becomes null.
                        if (getFromArchive)
                            gCentralino = ArchiveHelper.FindOrCopyItem(ADapp, ogestioneCentralinoNEW.CentralinoSelezionato) as CentralinoData;
                        else
                            gCentralino = ogestioneCentralinoNEW.CentralinoSelezionato;
                    }
                }
            }
            return gCentralino;
        }

        /// <summary>
        /// Unlike the other pickers, this one binds with SetContext and ApplySettings and does no
        /// archive lookup on the chosen node.
        /// </summary>
        internal static CentralUnitNode SelectNode(QuoteDocument ADapp, CentralUnitNode Nodo, LinkSettings settings)
        {
            // An unconfirmed dialog returns the passed node as it came.
            CentralUnitNode gNodo = Nodo;
            using (HeadendPanel ogestioneNodoNEW = new HeadendPanel())
            {
                ogestioneNodoNEW.SetContext(ADapp, Nodo, settings);
                ogestioneNodoNEW.ApplySettings();
                using (EditorDialog oppl = new EditorDialog(ogestioneNodoNEW, EmbeddedData2.ReadInt32(197683) != 0, EmbeddedData2.ReadInt32(197687) != 0, EmbeddedData2.ReadInt32(197691) != 0))
                {
                    oppl.UpdateTextProgress(ResourceDataReader.ReadPackedString(891), string.Empty);
                    if ((int)oppl.ShowDialog() == EmbeddedData2.ReadInt32(197695))
                        gNodo = ogestioneNodoNEW.NodeCentralinoSelezionato;
                }
            }
            return gNodo;
        }

        internal static void EditSwitchboard(QuoteDocument ADapp, CentralinoData Centralino, bool OnlyModify)
        {
            using (CentralinoPanel2 ogestioneCentralinoNEW = new CentralinoPanel2())
            {
                ogestioneCentralinoNEW.BindConfig(ADapp, Centralino, OnlyModify);
                ogestioneCentralinoNEW.OnBeforeInitialize();
                // The first flag is true only when OnlyModify, as 0 or 1, equals the stored
                // integer. The dialog result is not checked, and nothing is returned.
                using (EditorDialog oppl = new EditorDialog(ogestioneCentralinoNEW, (OnlyModify ? 1 : 0) == EmbeddedData2.ReadInt32(197699), EmbeddedData2.ReadInt32(197703) != 0, EmbeddedData2.ReadInt32(197707) != 0))
                {
                    // TopMost must be set before ShowDialog, which blocks until the dialog closes.
                    oppl.TopMost = EmbeddedData2.ReadInt32(197711) != 0;
                    oppl.ShowDialog();
                }
            }
        }
    }
}
