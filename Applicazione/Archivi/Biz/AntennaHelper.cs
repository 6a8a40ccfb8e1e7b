/*
 * Drives modal dialogs for antenna catalogue entries: adding one to the document's archive,
 * picking a single antenna or a list of them, showing one, and finding the default antenna for a
 * frequency band. GetDefault builds a band filter and dispatches to one private method per band.
 * Each of those reads its own slot on documento.Impianto.DefaultDataElements and, if the slot is
 * empty, opens Seleziona with that filter and stores the user's pick there. Because the slots are
 * separate, choosing a default for one band never fills another.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using Applicazione.Common;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Applicazione.Archivi.Biz
{
    internal static class AntennaHelper
    {
        internal static DeAntenna Aggiungi(Documento documento)
        {
            // TipoArchivio is taken from the document before the control loads, so the editor
            // shows it from the start.
            var newAntenna = new DeAntenna
            {
                TipoArchivio = DataElementHelper.GetTipoArchivio(documento)
            };

            using (var userControl = new CtrlAntenna())
            {
                userControl.SetData(documento, newAntenna, readOnly: false);
                userControl.LoadData();

                using (FrmContainer userForm = new FrmContainer(userControl, identityButtonVisible: true))
                {
                    if (userForm.ShowDialog() == DialogResult.OK)
                    {
                        // Only an OK adds to Archivio.Antenne, using the control's DataElement.
                        // Cancel makes the method return null.
                        documento.Archivio.Antenne.Add((DeAntenna)userControl.DataElement);
                    }
                    else
                        newAntenna = null;
                }
            }

            return newAntenna;
        }
        internal static DeAntenna Seleziona(Documento documento, DeAntenna dataElementSelezionato, Filtro filtro, bool aggiungiAlDocumento)
        {
            // Cancel returns this preselected antenna unchanged, and so does OK with no pick while
            // aggiungiAlDocumento is true.
            DeAntenna result = dataElementSelezionato;

            using (var userControl = new CtrlCercaAntenna())
            {
                userControl.SetData(documento, dataElementSelezionato, filtro);
                userControl.LoadData();

                using (FrmContainer userForm = new FrmContainer(userControl, identityButtonVisible: true, okCancelButtonsVisible: true))
                {
                    userForm.Identifier = NomiHelper.NomeMaschera.DE_ANTENNA;
                    if (userForm.ShowDialog() == DialogResult.OK)
                    {
                        if (aggiungiAlDocumento)
                        {
                            // The pick is passed to DataElementHelper.GetDataElementDocumento and
                            // cast with as, so a result of another type becomes null.
                            if (userControl.AntennaSelezionata != null)
                                result = DataElementHelper.GetDataElementDocumento(documento, userControl.AntennaSelezionata) as DeAntenna;
                        }
                        else
                        {
                            // Without document resolution the raw pick is returned, which is null
                            // if nothing was selected.
                            result = userControl.AntennaSelezionata;
                        }
                    }
                }
            }

            return result;
        }

        internal static List<DeAntenna> SelezionaLista(Documento documento)
        {
            // The list starts empty, so a cancelled dialog yields an empty list rather than null.
            List<DeAntenna> result = new List<DeAntenna>();

            using (var userControl = new CtrlCercaListaAntenne())
            {
                userControl.SetData(documento);
                userControl.LoadData();

                using (FrmContainer userForm = new FrmContainer(userControl, identityButtonVisible: true, okCancelButtonsVisible: true))
                {
                    userForm.Identifier = NomiHelper.NomeMaschera.ANTENNA_LISTA_SELEZIONE;
                    if (userForm.ShowDialog() == DialogResult.OK)
                    {
                        // The confirmed selection is resolved as a whole through
                        // DataElementHelper.GetAntenneDocumento, and the list it returns replaces
                        // the empty one.
                        result = DataElementHelper.GetAntenneDocumento(documento, userControl.AntenneSelezionate);
                    }
                }
            }

            return result;
        }

        internal static void Visualizza(Documento documento, DeAntenna dataElement, bool readOnly)
        {
            // A null antenna opens no dialog.
            if (dataElement != null)
            {
                using (var userControl = new CtrlAntenna())
                {
                    userControl.SetData(documento, dataElement, readOnly);
                    userControl.LoadData();

                    using (FrmContainer userForm = new FrmContainer(userControl, readOnly: readOnly, identityButtonVisible: true))
                    {
                        userForm.TopMost = true;
                        var risultato = userForm.ShowDialog();
                    }
                }
            }
        }

        internal static DeAntenna GetDefault(Documento documento, BandeAntenna banda)
        {
            DeAntenna result = null;

            // The filter carries the requested band with UsaFiltroBanda set to true. It is handed
            // unchanged to the band method, which passes it to Seleziona.
            FiltroAntenne filtro = new FiltroAntenne() { Banda = banda, UsaFiltroBanda = true };
            // Each band maps to its own default slot, and a band value with no case here returns
            // null without opening any dialog. For example, BandeAntenna.IV_V reads only
            // AntennaIV_V, never AntennaIV or AntennaV.
            switch (banda)
            {
                case BandeAntenna.III_IV_V:
                    result = GetDefaultIII_IV_V(documento, filtro);
                    break;
                case BandeAntenna.III_IV:
                    result = GetDefaultIII_IV(documento, filtro);
                    break;
                case BandeAntenna.III:
                    result = GetDefaultIII(documento, filtro);
                    break;
                case BandeAntenna.IV_V:
                    result = GetDefaultIV_V(documento, filtro);
                    break;
                case BandeAntenna.IV:
                    result = GetDefaultIV(documento, filtro);
                    break;
                case BandeAntenna.V:
                    result = GetDefaultV(documento, filtro);
                    break;
            }
            return result;
        }

        private static DeAntenna GetDefaultIII_IV_V(Documento documento, FiltroAntenne filtro)
        {
            // A stored default is returned without being checked against the filter.
            DeAntenna result = documento.Impianto.DefaultDataElements.AntennaIII_IV_V;

            if (result == null)
            {
                // With a null preselection, a cancelled picker returns null and the slot stays
                // empty, so the next call prompts again.
                result = Seleziona(documento, null, filtro, aggiungiAlDocumento: true);
                if (result != null)
                {
                    // The picked antenna is passed through
                    // DataElementHelper.GetDataElementDocumento again before being stored, and the
                    // pick itself is what the method returns.
                    documento.Impianto.DefaultDataElements.AntennaIII_IV_V = DataElementHelper.GetDataElementDocumento(documento, result) as DeAntenna;
                }
            }

            return result;
        }
        private static DeAntenna GetDefaultIII_IV(Documento documento, FiltroAntenne filtro)
        {
            // Same steps as the III_IV_V case, reading and writing only the AntennaIII_IV slot.
            DeAntenna result = documento.Impianto.DefaultDataElements.AntennaIII_IV;

            if (result == null)
            {
                result = Seleziona(documento, null, filtro, aggiungiAlDocumento: true);
                if (result != null)
                {
                    documento.Impianto.DefaultDataElements.AntennaIII_IV = DataElementHelper.GetDataElementDocumento(documento, result) as DeAntenna;
                }
            }

            return result;
        }
        private static DeAntenna GetDefaultIII(Documento documento, FiltroAntenne filtro)
        {
            // Same steps, bound to the AntennaIII slot alone.
            DeAntenna result = documento.Impianto.DefaultDataElements.AntennaIII;

            if (result == null)
            {
                result = Seleziona(documento, null, filtro, aggiungiAlDocumento: true);
                if (result != null)
                {
                    documento.Impianto.DefaultDataElements.AntennaIII = DataElementHelper.GetDataElementDocumento(documento, result) as DeAntenna;
                }
            }

            return result;
        }
        private static DeAntenna GetDefaultIV_V(Documento documento, FiltroAntenne filtro)
        {
            // Same steps, bound to the AntennaIV_V slot alone.
            DeAntenna result = documento.Impianto.DefaultDataElements.AntennaIV_V;

            if (result == null)
            {
                result = Seleziona(documento, null, filtro, aggiungiAlDocumento: true);
                if (result != null)
                {
                    documento.Impianto.DefaultDataElements.AntennaIV_V = DataElementHelper.GetDataElementDocumento(documento, result) as DeAntenna;
                }
            }

            return result;
        }
        private static DeAntenna GetDefaultIV(Documento documento, FiltroAntenne filtro)
        {
            // Same steps, bound to the AntennaIV slot alone.
            DeAntenna result = documento.Impianto.DefaultDataElements.AntennaIV;

            if (result == null)
            {
                result = Seleziona(documento, null, filtro, aggiungiAlDocumento: true);
                if (result != null)
                {
                    documento.Impianto.DefaultDataElements.AntennaIV = DataElementHelper.GetDataElementDocumento(documento, result) as DeAntenna;
                }
            }

            return result;
        }

        private static DeAntenna GetDefaultV(Documento documento, FiltroAntenne filtro)
        {
            // Same steps, bound to the AntennaV slot alone. A pick stored here is returned
            // directly by later calls for band V.
            DeAntenna result = documento.Impianto.DefaultDataElements.AntennaV;

            if (result == null)
            {
                result = Seleziona(documento, null, filtro, aggiungiAlDocumento: true);
                if (result != null)
                {
                    documento.Impianto.DefaultDataElements.AntennaV = DataElementHelper.GetDataElementDocumento(documento, result) as DeAntenna;
                }
            }

            return result;
        }
    }
}
