/*
 * Opens modal dialogs for accessory catalogue entries: creating one and storing it in the
 * document's archive, showing an existing one, and picking one through a search control. Each
 * method follows the same order: build the control, call SetData, then LoadData, then wrap the
 * control in a FrmContainer and show it modally. Both the control and the form are disposed by
 * using blocks once the dialog closes.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using System.Windows.Forms;

namespace Applicazione.Archivi.Biz
{
    internal static class AccessorioHelper
    {
        internal static DeAccessorio Aggiungi(Documento documento)
        {
            // The archive type is copied from the document before the editing control receives the
            // element, so the control starts with it already set.
            var newAccessorio = new DeAccessorio
            {
                TipoArchivio = DataElementHelper.GetTipoArchivio(documento)
            };

            using (CtrlAccessorio userControl = new CtrlAccessorio())
            {
                userControl.SetData(documento, newAccessorio, readOnly: false);
                userControl.LoadData();

                using (FrmContainer userForm = new FrmContainer(userControl, identityButtonVisible: true))
                {
                    if (userForm.ShowDialog() == DialogResult.OK)
                    {
                        // Nothing is stored unless the user confirms with OK. The object added is
                        // the control's DataElement, read after the dialog has closed.
                        documento.Archivio.Accessori.Add((DeAccessorio)userControl.DataElement);
                    }
                    else
                        newAccessorio = null;
                }
            }

            // Null means the user cancelled.
            return newAccessorio;
        }

        internal static void Visualizza(Documento documento, DeAccessorio accessorio, bool readOnly)
        {
            using (CtrlAccessorio userControl = new CtrlAccessorio())
            {
                userControl.SetData(documento, accessorio, readOnly);
                userControl.LoadData();

                using (FrmContainer userForm = new FrmContainer(userControl, readOnly: readOnly, identityButtonVisible: true))
                {
                    userForm.TopMost = true;
                    userForm.ShowDialog();
                }
            }
        }

        internal static DeAccessorio Seleziona(Documento documento, DeAccessorio dataElementSelezionato, Filtro filtro, bool aggiungiAlDocumento)
        {
            // Starting from the passed element means Cancel returns the caller's previous choice
            // unchanged. So does OK with nothing picked while aggiungiAlDocumento is true.
            DeAccessorio result = dataElementSelezionato;

            using (var userControl = new CtrlCercaAccessorio())
            {
                userControl.SetData(documento, dataElementSelezionato, filtro);
                userControl.LoadData();

                using (FrmContainer userForm = new FrmContainer(userControl, identityButtonVisible: true, okCancelButtonsVisible: true))
                {
                    userForm.Identifier = NomiHelper.NomeMaschera.DE_ACCESSORIO;
                    if (userForm.ShowDialog() == DialogResult.OK)
                    {
                        if (aggiungiAlDocumento)
                        {
                            // With aggiungiAlDocumento set, the pick is passed to
                            // DataElementHelper.GetDataElementDocumento and cast with as, so a
                            // returned object of another type becomes null.
                            if (userControl.AccessorioSelezionato != null)
                                result = DataElementHelper.GetDataElementDocumento(documento, userControl.AccessorioSelezionato) as DeAccessorio;
                        }
                        else
                        {
                            // Without it, the raw pick is returned, which is null if OK was
                            // pressed with nothing selected.
                            result = userControl.AccessorioSelezionato;
                        }
                    }
                }
            }

            return result;
        }
    }
}
