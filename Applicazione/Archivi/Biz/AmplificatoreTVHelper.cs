/*
 * Handles TV amplifier catalogue entries in modal dialogs: creating one in the document's archive,
 * choosing one through a search control, displaying one, and returning the system's default. Every
 * dialog method builds its control, calls SetData then LoadData, shows it in a FrmContainer and
 * disposes both on exit. GetDefault reuses the default kept on
 * documento.Impianto.DefaultDataElements and opens the picker only when none is stored.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using System.Windows.Forms;

namespace Applicazione.Archivi.Biz
{
    internal static class AmplificatoreTVHelper
    {
        internal static DeAmplificatoreTV Aggiungi(Documento documento)
        {
            // The archive type is copied from the document so the editor opens with it already
            // set.
            DeAmplificatoreTV newAmplificatoreTV = new DeAmplificatoreTV
            {
                TipoArchivio = DataElementHelper.GetTipoArchivio(documento)
            };

            using (CtrlAmplificatoreTV userControl = new CtrlAmplificatoreTV())
            {
                userControl.SetData(documento, newAmplificatoreTV, readOnly: false);
                userControl.LoadData();

                using (FrmContainer userForm = new FrmContainer(userControl, identityButtonVisible: true))
                {
                    if (userForm.ShowDialog() == DialogResult.OK)
                    {
                        // Nothing is added unless the user confirms with OK. On cancel the method
                        // returns null, while on OK it returns the instance it created.
                        documento.Archivio.AmplificatoriTV.Add((DeAmplificatoreTV)userControl.DataElement);
                    }
                    else
                        newAmplificatoreTV = null;
                }
            }

            return newAmplificatoreTV;
        }

        internal static DeAmplificatoreTV Seleziona(Documento documento, DeAmplificatoreTV dataElementSelezionato, Filtro filtro, bool aggiungiAlDocumento)
        {
            // Defaulting to the passed element makes Cancel keep the caller's current choice.
            DeAmplificatoreTV result = dataElementSelezionato;

            using (var userControl = new CtrlCercaAmplificatoreTV())
            {
                userControl.SetData(documento, dataElementSelezionato, filtro);
                userControl.LoadData();

                using (FrmContainer userForm = new FrmContainer(userControl, identityButtonVisible: true, okCancelButtonsVisible: true))
                {
                    userForm.Identifier = NomiHelper.NomeMaschera.DE_AMPLIFICATORE_TV;
                    if (userForm.ShowDialog() == DialogResult.OK)
                    {
                        if (aggiungiAlDocumento)
                        {
                            // When the pick must belong to the document, it is resolved with
                            // DataElementHelper.GetDataElementDocumento and cast with as. OK with
                            // no selection keeps the previous element.
                            if (userControl.AmplificatoreTVSelezionato != null)
                                result = DataElementHelper.GetDataElementDocumento(documento, userControl.AmplificatoreTVSelezionato) as DeAmplificatoreTV;
                        }
                        else
                        {
                            // Here a confirmed empty selection returns null.
                            result = userControl.AmplificatoreTVSelezionato;
                        }
                    }
                }
            }

            return result;
        }

        internal static void Visualizza(Documento documento, DeAmplificatoreTV dataElement, bool readOnly)
        {
            // A null element opens no dialog.
            if (dataElement != null)
            {
                using (CtrlAmplificatoreTV userControl = new CtrlAmplificatoreTV())
                {
                    userControl.SetData(documento, dataElement, readOnly);
                    userControl.LoadData();

                    using (FrmContainer userForm = new FrmContainer(userControl, readOnly: readOnly, identityButtonVisible: true))
                    {
                        userForm.TopMost = true;
                        userForm.ShowDialog();
                    }
                }
            }
        }

        internal static DeAmplificatoreTV GetDefault(Documento documento)
        {
            DeAmplificatoreTV result = documento.Impianto.DefaultDataElements.AmplificatoreTV;

            // Any stored default is returned as is, with no filter check, and the picker is given
            // a null filter.
            if (result == null)
            {
                result = Seleziona(documento, null, null, aggiungiAlDocumento: true);
                if (result != null)
                {
                    // A cancelled picker leaves the stored default null, so the next call prompts
                    // again.
                    documento.Impianto.DefaultDataElements.AmplificatoreTV = DataElementHelper.GetDataElementDocumento(documento, result) as DeAmplificatoreTV;
                }
            }

            return result;
        }
    }
}
