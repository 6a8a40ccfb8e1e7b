/*
 * Provides the create, pick-and-edit and view dialogs for mix/demix units, plus a lookup of the
 * installation's default unit. Creation adds the new unit to the archive only on OK. Editing
 * returns either the picked archive item or its FindOrCopyItem result, depending on the clone
 * flag. Viewing shows a topmost dialog and ignores its result, and GetDefaultMixDemix falls back
 * to the edit dialog when no default is stored.
 */
using System;
using System.Windows.Forms;

namespace Installation
{
    internal static class MixDemixDialogs
    {
        internal static PassageLossUnit CreateMixDemix(QuoteDocument appl)
        {
            var newMixDemix = new PassageLossUnit { TipoArchivio = ArchiveHelper.ArchiveTypeFor(appl) };

            using (var anagraficaMixDemixDialog = new PassageLossSettingsPanel())
            {
                anagraficaMixDemixDialog.BindData(appl, newMixDemix, true);
                anagraficaMixDemixDialog.OnBeforeInitialize();

                using (var frm = new EditorDialog(anagraficaMixDemixDialog, false, true, false))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return null;
                    }
                    appl.Archivio.MixDemixes.Add(newMixDemix);
                    return newMixDemix;
                }
            }
        }

        internal static PassageLossUnit EditMixDemix(QuoteDocument appl, PassageLossUnit mixDemix, BrandFilter lavoroEdit, Boolean MixDemixDaClone)
        {
            // Returned unchanged when the user cancels, so a caller passing null, as
            // GetDefaultMixDemix does, gets null back on cancel.
            PassageLossUnit mixDemixDaEditare = mixDemix;
            using (var anagraficaMixDemixDialog = new ArchiveControl())
            {
                anagraficaMixDemixDialog.BindContext(appl, mixDemix, lavoroEdit);
                anagraficaMixDemixDialog.ResetState();
                using (var frm = new EditorDialog(anagraficaMixDemixDialog, false, true, false))
                {
                    frm.SetTitle(ElementiStatici.iEdit, string.Empty);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var mixDemixSelezionato = anagraficaMixDemixDialog.MixDemixSelezionato;
                        if (MixDemixDaClone)
                        {
                            mixDemixDaEditare = ArchiveHelper.FindOrCopyItem(appl, mixDemixSelezionato) as PassageLossUnit;
                        }
                        else
                        {
                            mixDemixDaEditare = mixDemixSelezionato;
                        }
                    }
                }
            }
            return mixDemixDaEditare;
        }

        internal static void ShowMixDemix(QuoteDocument appl, PassageLossUnit mixDemix, Boolean riabilitaVisualizzaContrato)
        {
            using (var anagraficaMixDemixDialog = new PassageLossSettingsPanel())
            {
                anagraficaMixDemixDialog.BindData(appl, mixDemix, riabilitaVisualizzaContrato);
                anagraficaMixDemixDialog.OnBeforeInitialize();
                // The flag passed to BindData reaches the dialog's first option inverted.
                using (var frm = new EditorDialog(anagraficaMixDemixDialog, !riabilitaVisualizzaContrato, true, false))
                {
                    frm.TopMost = true;
                    frm.ShowDialog();
                }
            }
        }

        public static PassageLossUnit GetDefaultMixDemix(QuoteDocument appl)
        {
            // A stored default skips the dialog, so the user is asked only while this slot is
            // null.
            PassageLossUnit mixDemix = appl.Impianto.DefaultDataElements.MixDemix;
            if (mixDemix == null)
            {
                // Opens the browser in clone mode with no preselected item and no filter.
                mixDemix = EditMixDemix(appl, null, null, true);
                if (mixDemix != null)
                {
                    // The slot stores FindOrCopyItem's result, while the method returns the unit
                    // picked in the browser. A cancel leaves the slot null and returns null.
                    appl.Impianto.DefaultDataElements.MixDemix = ArchiveHelper.FindOrCopyItem(appl, mixDemix) as PassageLossUnit;
                }
            }
            return mixDemix;
        }
    }
}
