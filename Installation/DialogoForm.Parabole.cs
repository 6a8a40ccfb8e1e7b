/*
 * Runs the dialogs for creating, picking and viewing dish antenna records, with the same bind,
 * prepare, show and dispose sequence in each method. A FlangeSettingsPanel handles creating and
 * viewing, while a ParabolaSelector handles picking.
 */
using System;
using System.Windows.Forms;

namespace Installation
{
    internal static class ParabolaDialogs
    {
        internal static AntennaSpec CreateParabola(QuoteDocument appl)
        {
            // The new record is tagged with the document's archive type. It is added to
            // appl.Archivio.Parabole only when the dialog returns OK, and cancelling returns null.
            var newParabola = new AntennaSpec { TipoArchivio = ArchiveHelper.ArchiveTypeFor(appl) };
            using (var dlg = new FlangeSettingsPanel())
            {
                dlg.Bind(appl, newParabola, true);
                dlg.OnBeforeInitialize();
                using (var frm = new EditorDialog(dlg, false, true, false))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return null;
                    }
                    appl.Archivio.Parabole.Add(newParabola);
                    return newParabola;
                }
            }
        }

        internal static AntennaSpec EditParabola(QuoteDocument appl, AntennaSpec parabola, BrandFilter lavoroEdit, Boolean ParabolaDaClone)
        {
            // Defaults to the incoming antenna, so a cancel returns it unchanged.
            AntennaSpec parabolaDaEditare = parabola;
            using (var dlg = new ParabolaSelector())
            {
                dlg.BindContext(appl, parabola, lavoroEdit);
                dlg.ResetState();
                using (var frm = new EditorDialog(dlg, false, true, false))
                {
                    frm.SetTitle(ElementiStatici.iEdit, string.Empty);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var ParabolaSelezionata = dlg.ParabolaSelezionata;
                        // In clone mode the selection is passed to FindOrCopyItem and cast with
                        // as, which yields null if the result is not an AntennaSpec.
                        if (ParabolaDaClone)
                        {
                            parabolaDaEditare = ArchiveHelper.FindOrCopyItem(appl, ParabolaSelezionata) as AntennaSpec;
                        }
                        else
                        {
                            parabolaDaEditare = ParabolaSelezionata;
                        }
                    }
                }
            }
            return parabolaDaEditare;
        }

        internal static void ShowParabola(QuoteDocument appl, AntennaSpec parabola, Boolean riabilitaVisualizzaContrato)
        {
            using (var dlg = new FlangeSettingsPanel())
            {
                dlg.Bind(appl, parabola, riabilitaVisualizzaContrato);
                dlg.OnBeforeInitialize();
                // The same flag goes to Bind and, inverted, to the dialog's first option. The
                // dialog's result is not read.
                using (var frm = new EditorDialog(dlg, !riabilitaVisualizzaContrato, true, false))
                {
                    frm.TopMost = true;
                    frm.ShowDialog();
                }
            }
        }
    }
}
