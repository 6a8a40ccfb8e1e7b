/*
 * Manages satellite amplifier catalogue entries through modal dialogs: adding one to the
 * document's archive, picking one with a search control, showing one, and resolving the system's
 * default amplifier. GetDefault ties these together. It reads the default stored on
 * documento.Impianto.DefaultDataElements and discards it when the filter demands a TV input it
 * lacks. Otherwise, if no default is stored, it falls back to Seleziona and saves the user's pick
 * as the new default.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using System.Windows.Forms;

namespace Applicazione.Archivi.Biz
{
    internal static class AmplificatoreSATHelper
    {
        internal static DeAmplificatoreSAT Aggiungi(Documento documento)
        {
            var newAmplificatoreSAT = new DeAmplificatoreSAT
            {
                TipoArchivio = DataElementHelper.GetTipoArchivio(documento)
            };

            using (var userControl = new CtrlAmplificatoreSAT())
            {
                userControl.SetData(documento, newAmplificatoreSAT, readOnly: false);
                userControl.LoadData();

                using (var frmUserControl = new FrmContainer(userControl, identityButtonVisible: true))
                {
                    if (frmUserControl.ShowDialog() == DialogResult.OK)
                    {
                        // Only an OK stores anything, and the stored object is the control's
                        // DataElement. The method returns the instance it created, or null on
                        // cancel.
                        documento.Archivio.AmplificatoriSAT.Add((DeAmplificatoreSAT)userControl.DataElement);
                    }
                    else
                        newAmplificatoreSAT = null;
                }
            }

            return newAmplificatoreSAT;
        }

        internal static DeAmplificatoreSAT Seleziona(Documento documento, DeAmplificatoreSAT dataElementSelezionato, Filtro filtro, bool aggiungiAlDocumento)
        {
            // Cancel returns the caller's previous element, and so does OK with no pick while
            // aggiungiAlDocumento is true.
            DeAmplificatoreSAT result = dataElementSelezionato;

            using (var userControl = new CtrlCercaAmplificatoreSAT())
            {
                userControl.SetData(documento, dataElementSelezionato, filtro);
                userControl.LoadData();

                using (FrmContainer userForm = new FrmContainer(userControl, identityButtonVisible: true, okCancelButtonsVisible: true))
                {
                    userForm.Identifier = NomiHelper.NomeMaschera.DE_AMPLIFICATORE_SAT;
                    // This search dialog is kept on top of other windows while it is open.
                    userForm.TopMost = true;
                    if (userForm.ShowDialog() == DialogResult.OK)
                    {
                        if (aggiungiAlDocumento)
                        {
                            // The pick goes through DataElementHelper.GetDataElementDocumento and
                            // an as cast, which yields null if the returned object is not a
                            // DeAmplificatoreSAT.
                            if (userControl.AmplificatoreSATSelezionato != null)
                                result = DataElementHelper.GetDataElementDocumento(documento, userControl.AmplificatoreSATSelezionato) as DeAmplificatoreSAT;
                        }
                        else
                        {
                            result = userControl.AmplificatoreSATSelezionato;
                        }
                    }
                }
            }

            return result;
        }

        internal static void Visualizza(Documento documento, DeAmplificatoreSAT dataElement, bool readOnly)
        {
            // A null element opens no dialog.
            if (dataElement != null)
            {
                using (CtrlAmplificatoreSAT userControl = new CtrlAmplificatoreSAT())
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

        internal static DeAmplificatoreSAT GetDefault(Documento documento, FiltroAmplificatoriSAT filtro)
        {
            DeAmplificatoreSAT result = documento.Impianto.DefaultDataElements.AmplificatoreSAT;

            // filtro is dereferenced only when a default exists, so it must not be null in that
            // case. When IngressoTVNecessario is set, a default whose IngressoTVPresente is false
            // is treated as missing and the user is asked again.
            if (result != null)
            {
                if (filtro.IngressoTVNecessario)
                {
                    if (!result.IngressoTVPresente)
                        result = null;
                }
            }

            if (result == null)
            {
                // With a null preselection and aggiungiAlDocumento true, a cancelled dialog
                // returns null and leaves the stored default untouched.
                result = Seleziona(documento, null, filtro, aggiungiAlDocumento: true);
                if (result != null)
                {
                    // A pick replaces the stored default, including one just rejected for lacking
                    // a TV input. Later calls then find it without prompting, unless it fails the
                    // filter check.
                    documento.Impianto.DefaultDataElements.AmplificatoreSAT = DataElementHelper.GetDataElementDocumento(documento, result) as DeAmplificatoreSAT;
                }
            }

            return result;
        }
    }
}
