/*
 * Adds, searches and shows DeDivisore items in modal dialogs, and keeps a default DeDivisore in
 * documento.Impianto.DefaultDataElements. Each method fills a control with SetData and LoadData,
 * then wraps it in a dialog; only an OK result changes anything. GetDefault reuses Seleziona, so
 * the default is chosen through the same search dialog the first time it is needed.
 */
namespace Applicazione.Archivi.Biz
{
using System;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
internal static class DivisoreHelper
{
    /// <summary>
    /// Returns null when the dialog is not closed with OK; otherwise the element is appended to
    /// documento.Archivio.Divisori and returned.
    /// </summary>
    internal static DeDivisore Aggiungi(Documento documento)
    {
        DeDivisore dataElement = new DeDivisore();

        //è fondamentale salvare in prima battuta il tipo di archivio al fine di poter gestire l'inserimento di 
        //numeri riferimento attributi alias in maniera univoca con campo TipoArchivio e progressivo su tutto l'archivio
        dataElement.TipoArchivio = DataElementHelper.GetTipoArchivio(documento);

        using (CtrlBaseDataElement ctrlDivisore = new CtrlDivisore())
        {
            ((CtrlDivisore)ctrlDivisore).SetData(documento, dataElement, false);
            ctrlDivisore.LoadData();
            // disegnaDataElement is true here, as in CavoHelper.Aggiungi, but false in Visualizza.
            using (CtrlDataElementNew ctrlDataElementNew = new CtrlDataElementNew(ctrlDivisore, disegnaDataElement: true, abilitaIncrementaAliasDistinta: false, creaOrigineCommand: false))
            {
                if (ctrlDataElementNew.ShowDialog() == DialogResult.OK)
                {
                    documento.Archivio.Divisori.Add(dataElement);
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
    /// Cancelling returns dataElementSelezionato unchanged. On OK, aggiungiAlDocumento picks
    /// between DivisoreSelezionato itself and the GetDataElementDocumento result, which the as cast
    /// turns to null if it is not a DeDivisore.
    /// </summary>
    internal static DeDivisore Seleziona(Documento documento,
            DeDivisore dataElementSelezionato,
            Filtri.Filtro filtro,
            bool aggiungiAlDocumento
        )
    {
        DeDivisore dataElementRiferimento = dataElementSelezionato;
        using (CtrlCercaDivisore userControlArchivio = new CtrlCercaDivisore())
        {
            userControlArchivio.SetData(documento, dataElementSelezionato,filtro);
            userControlArchivio.LoadData();
            using (CtrlCerca_DataElements ctrlCerca = new CtrlCerca_DataElements(userControlArchivio))
            {
                ctrlCerca.SetDescrizioneArchivio(Common.StringheComuni.Divisori, String.Empty);
                if (ctrlCerca.ShowDialog() == DialogResult.OK)
                {
                    if (aggiungiAlDocumento)
                    {
                        dataElementRiferimento = (DataElementHelper.GetDataElementDocumento(documento, userControlArchivio.DivisoreSelezionato)) as DeDivisore;
                    }
                    else
                    {
                        dataElementRiferimento = userControlArchivio.DivisoreSelezionato;
                    }
                }
            }
        }
        return dataElementRiferimento;
    }

    internal static void Visualizza(Documento documento, DeDivisore dataElement, bool readOnly)
    {
        using (CtrlBaseDataElement ctrlDivisore = new CtrlDivisore())
        {
            ((CtrlDivisore)ctrlDivisore).SetData(documento, dataElement, readOnly);
            ctrlDivisore.LoadData();
            using (CtrlDataElementNew ctrlDataElementNew = new CtrlDataElementNew(ctrlDivisore, disegnaDataElement: false, abilitaIncrementaAliasDistinta: false, creaOrigineCommand: false))
            {
                ctrlDataElementNew.TopMost = ctrlDivisore.Visible;
                // The returned DialogResult is discarded; this method itself writes nothing back.
                DialogResult dialogResult = ctrlDataElementNew.ShowDialog();
            }
        }
    }

    /// <summary>
    /// Example: with no default stored, the user picks an item and presses OK; the
    /// GetDataElementDocumento result becomes the default and is returned. If the
    /// user cancels, null is returned and the next call opens the search again.
    /// </summary>
    static public DeDivisore GetDefault(Documento documento)
    {
        DeDivisore retVal = documento.Impianto.DefaultDataElements.Divisore;

        if (retVal == null)
        {
            retVal = Seleziona(documento, null, new Applicazione.Archivi.Filtri.FiltroDivisori(), false);
            if (retVal != null)
            {
                documento.Impianto.DefaultDataElements.Divisore = DataElementHelper.GetDataElementDocumento(documento, retVal) as DeDivisore;
                retVal = documento.Impianto.DefaultDataElements.Divisore;
            }
        }
        return retVal;

    }



}
}
