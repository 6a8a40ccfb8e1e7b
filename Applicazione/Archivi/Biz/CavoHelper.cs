/*
 * Adds, picks and shows DeCavo items through modal dialogs built around a data-entry or search
 * user control. Each method fills its control with SetData, then LoadData, before wrapping it in a
 * dialog and calling ShowDialog, so the control already holds the document and element when the
 * dialog appears. Only Aggiungi writes to documento.Archivio.Cavi, and only when the dialog closes
 * with OK.
 */
namespace Applicazione.Archivi.Biz
{
using System;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
internal static class CavoHelper
{
    /// <summary>
    /// Returns the new DeCavo after it is added to documento.Archivio.Cavi, or null if the dialog
    /// closes with anything but OK; the same instance handed to SetData is the one that gets added.
    /// </summary>
    internal static DeCavo Aggiungi(Documento documento)
    {
        DeCavo dataElement = new DeCavo();

        //è fondamentale salvare in prima battuta il tipo di archivio al fine di poter gestire l'inserimento di 
        //numeri riferimento attributi alias in maniera univoca con campo TipoArchivio e progressivo su tutto l'archivio
        dataElement.TipoArchivio = DataElementHelper.GetTipoArchivio(documento);

        using (CtrlBaseDataElement ctrlCavo = new CtrlCavo())
        {
            ((CtrlCavo)ctrlCavo).SetData(documento, dataElement, false);
            ctrlCavo.LoadData();
            // Unlike the Aggiungi methods of the other helpers except DivisoreHelper, this passes
            // disegnaDataElement as true.
            using (CtrlDataElementNew ctrlDataElementNew = new CtrlDataElementNew(ctrlCavo, disegnaDataElement: true, abilitaIncrementaAliasDistinta: false, creaOrigineCommand: false))
            {
                if (ctrlDataElementNew.ShowDialog() == DialogResult.OK)
                {
                    documento.Archivio.Cavi.Add(dataElement);
                }
                else
                {
                    dataElement = null;
                }
            }
        }
        return dataElement;
    }

    /// <summary>
    /// Starts from the caller's element, so cancelling returns it unchanged, possibly null. On OK
    /// with AggiungiAlDocumento, the pick goes through GetDataElementDocumento and an as cast, so a
    /// result that is not a DeCavo yields null.
    /// </summary>
    internal static DeCavo Seleziona(Documento documento,
            DeCavo dataElementSelezionato,
            Filtri.Filtro filtro,
            Boolean AggiungiAlDocumento
        )
    {
        DeCavo dataElementRiferimento = dataElementSelezionato;
        using (CtrlCercaCavo userControlArchivio = new CtrlCercaCavo())
        {
            userControlArchivio.SetData(documento,dataElementSelezionato,filtro);
            userControlArchivio.LoadData();
            using (CtrlCerca_DataElements ctrlCerca = new CtrlCerca_DataElements(userControlArchivio))
            {
                ctrlCerca.SetDescrizioneArchivio(Common.StringheComuni.Cavi, String.Empty);
                if (ctrlCerca.ShowDialog() == DialogResult.OK)
                {
                    if (AggiungiAlDocumento)
                    {
                        dataElementRiferimento = (DataElementHelper.GetDataElementDocumento(documento, userControlArchivio.CavoSelezionato)) as DeCavo;
                    }
                    else
                    {
                        dataElementRiferimento = userControlArchivio.CavoSelezionato;
                    }
                }
            }
        }
        return dataElementRiferimento;
    }

    internal static void Visualizza(Documento documento, Applicazione.Archivi.Common.DeCavo dataElement, bool readOnly)
    {
        using (CtrlBaseDataElement ctrlCavo = new CtrlCavo())
        {
            ((CtrlCavo)ctrlCavo).SetData(documento, dataElement, readOnly);
            ctrlCavo.LoadData();
            using (CtrlDataElementNew ctrlDataElementNew = new CtrlDataElementNew(ctrlCavo, disegnaDataElement: false, abilitaIncrementaAliasDistinta: false, creaOrigineCommand: false))
            {
                ctrlDataElementNew.TopMost = ctrlCavo.Visible;
                // The dialog result is ignored, and this method itself writes nothing back to the
                // document.
                DialogResult dialogResult = ctrlDataElementNew.ShowDialog();
            }
        }
    }
}
}
