/*
 * Opens modal editors for optical LNB records: creating a new record, picking one from the archive
 * for an edit, or viewing one. Each method binds the document and a record to a panel, runs the
 * panel's preparation step, wraps it in an EditorDialog and disposes both when the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Installation
{
    internal class LnbDialogs
    {
        /// <summary>
        /// Builds a blank record tagged with the document's archive type. The record joins
        /// appl.Archivio.LNBOttici only after the dialog returns OK, so a cancel returns null and
        /// leaves the archive untouched.
        /// </summary>
        internal static OpticalEquipment CreateLnb(QuoteDocument appl)
        {
            var newLNBOttico = new OpticalEquipment { TipoArchivio = ArchiveHelper.ArchiveTypeFor(appl) };

            using (var anagraficaLNBOtticoDialog = new OpticalDeviceEditor())
            {
                anagraficaLNBOtticoDialog.BindDevice(appl, newLNBOttico, false);
                anagraficaLNBOtticoDialog.OnBeforeInitialize();

                using (var frm = new EditorDialog(anagraficaLNBOtticoDialog, false, true, false))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return null;
                    }

                    appl.Archivio.LNBOttici.Add(newLNBOttico);
                    return newLNBOttico;
                }
            }
        }


        internal static OpticalEquipment EditLnb(QuoteDocument appl, OpticalEquipment LNBOttico, BrandFilter lavoroEdit, bool LNBOtticoDaClone)
        {
            // Starts as the passed-in record, so a cancelled browser hands back the caller's
            // original value, which may be null.
            OpticalEquipment LNBOtticoDaEditare = LNBOttico;
            using (var anagraficaLNBOtticoDialog = new ArchiveBrowserControl())
            {
                anagraficaLNBOtticoDialog.BindContext(appl, LNBOttico, lavoroEdit);
                anagraficaLNBOtticoDialog.ResetState();
                using (var frm = new EditorDialog(anagraficaLNBOtticoDialog, false, true, false))
                {
                    frm.SetTitle(ElementiStatici.iEdit, string.Empty);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        OpticalEquipment lNBOtticoSelezionato = anagraficaLNBOtticoDialog.LNBOtticoSelezionato;
                        // With the clone flag set, the pick goes through FindOrCopyItem and is
                        // cast with as, so a result of another type becomes null. Otherwise the
                        // selected archive object itself is returned.
                        if (LNBOtticoDaClone)
                        {
                            LNBOtticoDaEditare = ArchiveHelper.FindOrCopyItem(appl, lNBOtticoSelezionato) as OpticalEquipment;
                        }
                        else
                        {
                            LNBOtticoDaEditare = lNBOtticoSelezionato;
                        }
                    }
                }
            }
            return LNBOtticoDaEditare;
        }

        internal static void ShowLnb(QuoteDocument appl, OpticalEquipment lNBOttico, Boolean riabilitaVisualizzaContrato)
        {
            using (var anagraficaLNBOtticoDialog = new OpticalDeviceEditor())
            {
                anagraficaLNBOtticoDialog.BindDevice(appl, lNBOttico, riabilitaVisualizzaContrato);
                anagraficaLNBOtticoDialog.OnBeforeInitialize();
                using (var frm = new EditorDialog(anagraficaLNBOtticoDialog, !riabilitaVisualizzaContrato, true, false))
                {
                    frm.TopMost = true;
                    // The answer is stored but not read, so viewing changes neither the archive
                    // nor anything this method returns.
                    DialogResult risposta = frm.ShowDialog();
                }
            }
        }
    }
}
