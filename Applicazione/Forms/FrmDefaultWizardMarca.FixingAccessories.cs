/*
 * Edits a copy of the wizard defaults (defaultClone) through event handlers, so nothing reaches
 * the caller's data until the dialog's OK handling, which lives in the base form, uses it. The
 * injector and wideband receiver pickers look up the current default code in the program archive
 * and pass that record into the selection dialog. They then store the chosen code and show its
 * brand and code. The TV and SAT mounting accessory lists are kept as newline-separated code
 * strings, and each grid is reloaded after every add or remove.
 */
#region

using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Properties;
using System;
using System.Collections.Generic;
using static Applicazione.Archivi.Biz.AccessorioHelper;
using static Applicazione.Archivi.Biz.RicevitoreOtticoHelper;
using static Applicazione.Biz.DataStoreManager;
using static Applicazione.Common.Impianto;

#endregion

namespace Applicazione.Forms
{
    /// <summary>
    ///  Wizard Di dettaglio standard.
    /// </summary>
    public partial class FrmDefaultWizardMarca : FrmBase
    {
        /// <summary>
        /// Managed components are disposed only when called with disposing true, not during
        /// finalization; the base class always runs afterwards to release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void ctrlIniettoreAlimentazioneLNB_ScegliClick(object sender, EventArgs e)
        {
            // Resolves the stored default code to its archive record so the picker can start from
            // the current choice; with no match the record is null.
            DeAccessorio de = ArchivioManagerProgramma.Archivio.Accessori.Find(item => item.Codice == defaultClone.DefaultCodIniettore);

            de = Seleziona(documento, de, null, true);
            // Both the stored code and the on-screen label are updated from the same returned
            // record, so they stay in step.
            defaultClone.DefaultCodIniettore = de.Codice;
            ctrlIniettoreAlimentazioneLNB.Codice = GetMarcaCodice(de);
        }

        private void ctrlRicevitoreOtticoWideband_DettagliClick(object sender, EventArgs e)
        {
            // The details view always shows the saved default code, not whatever the control
            // currently displays.
            DeRicevitoreOttico de = ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoWB);

            Visualizza(documento, de, false);
        }

        private void ctrlRicevitoreOtticoWideband_ScegliClick(object sender, EventArgs e)
        {
            DeRicevitoreOttico de = ArchivioManagerProgramma.Archivio.RicevitoriOttici.Find(item => item.Codice == defaultClone.DefaultCodRicevitoreOtticoWB);
            de = Seleziona(documento, de, null, true);
            if (de == null)
                return;
            defaultClone.DefaultCodRicevitoreOtticoWB = de.Codice;
            ctrlRicevitoreOtticoWideband.Codice = GetMarcaCodice(de);
        }

        private void btnDettagliAccessoriFissaggioTV_Click(object sender, EventArgs e)
        {
            // The details button does nothing when the grid has no focused row or that row is not
            // an accessory.
            DeAccessorio accessorio = gridViewAccessoriFissaggioTV.GetFocusedRow() as DeAccessorio;
            if (accessorio != null)
                Visualizza(documento, accessorio, false);
        }

        private void btnDettagliAccessoriFissaggioSAT_Click(object sender, EventArgs e)
        {
            DeAccessorio accessorio = gridViewAccessoriFissaggioSAT.GetFocusedRow() as DeAccessorio;
            if (accessorio != null)
                Visualizza(documento, accessorio, false);
        }

        private void btnAddAccessoriFissaggioTV_Click(object sender, EventArgs e)
        {
            DeAccessorio accessorio = Seleziona(documento, (DeAccessorio)null, null, false);
            if (accessorio != null)
            {
                // Codes are appended with a leading separator: an empty list becomes ";A", and
                // adding C to "A;B" gives "A;B;C".
                defaultClone.DefaultCodesAccessoriFissaggioTV += AlmaConstants.STR_AccessoriStringSeparator + accessorio.Codice;
                CaricaGrigliaAccessoriFissaggioTV();
            }
        }

        private void btnRemoveAccessoriFissaggioTV_Click(object sender, EventArgs e)
        {
            
            // Confirmation comes before the focused row is read, so choosing No leaves the list
            // untouched.
            if (MessageBoxHelper.ShowQuestion(Language.ResStringhe.MessageConfermaEliminaElemento) == System.Windows.Forms.DialogResult.Yes)
            {
                DataElement accessorio = gridViewAccessoriFissaggioTV.GetFocusedRow() as DataElement;
                if (accessorio == null)
                    return;
                // One whole matching entry is removed, so removing B from "A;B;C" leaves "A;C".
                defaultClone.DefaultCodesAccessoriFissaggioTV = RimuoviCodice(defaultClone.DefaultCodesAccessoriFissaggioTV, accessorio.Codice);
                // Collapses any double separator, turning "A;;C" into
                // "A;C".
                defaultClone.DefaultCodesAccessoriFissaggioTV = defaultClone.DefaultCodesAccessoriFissaggioTV.Replace(AlmaConstants.STR_AccessoriStringSeparator + AlmaConstants.STR_AccessoriStringSeparator, AlmaConstants.STR_AccessoriStringSeparator);
                CaricaGrigliaAccessoriFissaggioTV();
            }
        }

        private void btnAddAccessoriFissaggioSAT_Click(object sender, EventArgs e)
        {
            DeAccessorio accessorio = Seleziona(documento, (DeAccessorio)null, null, false);
            if (accessorio != null)
            {
                // Same semicolon-joined format as the TV list, with a separator written before each
                // new code.
                defaultClone.DefaultCodesAccessoriFissaggioSAT += AlmaConstants.STR_AccessoriStringSeparator + accessorio.Codice;
                CaricaGrigliaAccessoriFissaggioSAT();
            }
        }

        private void btnRemoveAccessoriFissaggioSAT_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ShowQuestion(Language.ResStringhe.MessageConfermaEliminaElemento) == System.Windows.Forms.DialogResult.Yes)
            {
                DataElement accessorio = gridViewAccessoriFissaggioSAT.GetFocusedRow() as DataElement;
                if (accessorio == null)
                    return;
                // Same two-step removal as the TV list: drop one matching entry, then merge any
                // doubled separator.
                defaultClone.DefaultCodesAccessoriFissaggioSAT = RimuoviCodice(defaultClone.DefaultCodesAccessoriFissaggioSAT, accessorio.Codice);
                defaultClone.DefaultCodesAccessoriFissaggioSAT = defaultClone.DefaultCodesAccessoriFissaggioSAT.Replace(AlmaConstants.STR_AccessoriStringSeparator + AlmaConstants.STR_AccessoriStringSeparator, AlmaConstants.STR_AccessoriStringSeparator);
                CaricaGrigliaAccessoriFissaggioSAT();
            }
        }

        private void CmbTipoDistribuzione_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's item order must match the enum's value order, because the selected
            // position is cast straight to TipiDistribuzione; position 0 maps to the enum value 0.
            defaultClone.TipoDistribuzione = (TipiDistribuzione) cmbTipoDistribuzione.SelectedIndex;
        }

        private static string RimuoviCodice(string codici, string codice)
        {
            List<string> parti = new List<string>(codici.Split(new[] { AlmaConstants.STR_AccessoriStringSeparator }, StringSplitOptions.None));
            int indice = parti.IndexOf(codice);
            if (indice >= 0)
                parti.RemoveAt(indice);
            return string.Join(AlmaConstants.STR_AccessoriStringSeparator, parti);
        }
    }
}
