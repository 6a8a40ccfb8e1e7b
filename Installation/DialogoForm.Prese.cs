/*
 * Handles outlet records: creating a new one, picking one from the archive, viewing one, and
 * resolving the default outlet for an installation node. GetPresaByType dispatches on the node's
 * outlet type to one of three getters. Each getter reads its own default slot in
 * appl.Impianto.DefaultDataElements and, when that slot is empty, opens EditPresa in clone mode
 * with a usage filter matching the type. A confirmed pick is stored back in the slot through
 * FindOrCopyItem, so later calls for the same type skip the dialog.
 */
using System;
using System.Windows.Forms;

namespace Installation
{
    internal class PresaDialogs
    {
        internal static ConnectionPort CreatePresa(QuoteDocument appl)
        {
            // Added to appl.Archivio.Prese only when the user confirms. Cancelling discards the
            // blank outlet and returns null.
            var newPresa = new ConnectionPort { TipoArchivio = ArchiveHelper.ArchiveTypeFor(appl) };
            using (var presaDialog = new SatelliteSetupControl())
            {
                presaDialog.AttachSettings(appl, newPresa, true);
                presaDialog.OnBeforeInitialize();
                using (var frm = new EditorDialog(presaDialog, false, true, false))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return null;
                    }
                    appl.Archivio.Prese.Add(newPresa);
                    return newPresa;
                }
            }
        }

        internal static ConnectionPort EditPresa(QuoteDocument appl, ConnectionPort presa, BrandFilter lavoroEdit, Boolean PresaDaClone)
        {
            // Kept as the return value when the picker is cancelled, so the caller's argument
            // comes back unchanged.
            ConnectionPort presaDaEditare = presa;
            using (var presaDialog = new OutletPickerControl())
            {
                presaDialog.BindContext(appl, presa, lavoroEdit);
                presaDialog.ResetState();
                using (var frm = new EditorDialog(presaDialog, false, true, false))
                {
                    frm.SetTitle(ElementiStatici.iEdit, string.Empty);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var presaSelezionata = presaDialog.PresaSelezionata;
                        // The clone branch routes the pick through FindOrCopyItem, and the as cast
                        // turns a non-ConnectionPort result into null.
                        if (PresaDaClone)
                        {
                            presaDaEditare = ArchiveHelper.FindOrCopyItem(appl, presaSelezionata) as ConnectionPort;
                        }
                        else
                        {
                            presaDaEditare = presaSelezionata;
                        }
                    }
                }
            }
            return presaDaEditare;
        }

        internal static void ShowPresa(QuoteDocument appl, ConnectionPort presa, Boolean riabilitaVisualizzaContrato)
        {
            using (var presaDialog = new SatelliteSetupControl())
            {
                presaDialog.AttachSettings(appl, presa, riabilitaVisualizzaContrato);
                presaDialog.OnBeforeInitialize();
                using (var frm = new EditorDialog(presaDialog, !riabilitaVisualizzaContrato, true, false))
                {
                    frm.TopMost = true;
                    DialogResult risposta = frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns null for any outlet type other than Sat, Dtt and Mixed, without opening a
        /// dialog.
        /// </summary>
        public static ConnectionPort GetPresaByType(QuoteDocument appl, OutletNode impiantoPresa)
        {
            ConnectionPort presa = null;
            switch (impiantoPresa.TipoPresa)
            {
                case OutletNode.OutletType.Sat:
                    presa = GetPresaSat(appl);
                    break;
                case OutletNode.OutletType.Dtt:
                    presa = GetPresaTv(appl);
                    break;
                case OutletNode.OutletType.Mixed:
                    presa = GetPresaSatTv(appl);
                    break;
            }
            return presa;
        }

        internal static ConnectionPort GetPresaSatTv(QuoteDocument appl)
        {
            ConnectionPort presaSAT_TV = appl.Impianto.DefaultDataElements.PresaSAT_TV;
            if (presaSAT_TV == null)
            {
                // The picker starts with no selection and shows only mixed-use outlets. A cancel
                // returns null and leaves the default slot empty, so the next call asks again.
                ConnectionPort presa = EditPresa(appl, null, new UsageFilter { TipoUso = UsageFilter.UsageKind.Mixed }, true);
                presaSAT_TV = presa;
                if (presaSAT_TV != null)
                {
                    // The slot keeps FindOrCopyItem's result, while this call returns the picked
                    // outlet itself.
                    appl.Impianto.DefaultDataElements.PresaSAT_TV = ArchiveHelper.FindOrCopyItem(appl, presaSAT_TV) as ConnectionPort;
                }
            }
            return presaSAT_TV;
        }

        public static ConnectionPort GetPresaSat(QuoteDocument appl)
        {
            ConnectionPort presaSAT = appl.Impianto.DefaultDataElements.PresaSAT;
            if (presaSAT == null)
            {
                // Same lazy default as GetPresaSatTv, filtered to satellite outlets and stored in
                // the PresaSAT slot.
                ConnectionPort presa = EditPresa(appl, null, new UsageFilter { TipoUso = UsageFilter.UsageKind.Satellite }, true);
                presaSAT = presa;
                if (presaSAT != null)
                {
                    appl.Impianto.DefaultDataElements.PresaSAT = ArchiveHelper.FindOrCopyItem(appl, presaSAT) as ConnectionPort;
                }
            }
            return presaSAT;
        }

        public static ConnectionPort GetPresaTv(QuoteDocument appl)
        {
            ConnectionPort presaTV = appl.Impianto.DefaultDataElements.PresaTV;
            if (presaTV == null)
            {
                // Terrestrial-filtered counterpart. For example, a Dtt node whose PresaTV slot is
                // null opens the picker once and fills the slot on OK.
                ConnectionPort presa = EditPresa(appl, null, new UsageFilter { TipoUso = UsageFilter.UsageKind.Terrestrial }, true);
                presaTV = presa;
                if (presaTV != null)
                {
                    appl.Impianto.DefaultDataElements.PresaTV = ArchiveHelper.FindOrCopyItem(appl, presaTV) as ConnectionPort;
                }
            }
            return presaTV;
        }
    }
}
