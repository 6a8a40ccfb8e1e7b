/*
 * Adds, searches and shows DeDerivatore items through modal dialogs, and keeps a default one in
 * documento.Impianto.DefaultDataElements. Each dialog method loads its control with SetData and
 * LoadData before showing it. GetDefault builds on Seleziona: when no default is stored it opens
 * the search and saves the pick as the new default, so later calls skip the dialog.
 */
namespace Applicazione.Archivi.Biz
{
using System;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
internal static class DerivatoreHelper
{
    /// <summary>
    /// Returns the DeDerivatore added to documento.Archivio.Derivatori on OK, or null on any other
    /// dialog result.
    /// </summary>
    internal static DeDerivatore Aggiungi(Documento documento)
    {
        DeDerivatore dataElement = new DeDerivatore();

        //è fondamentale salvare in prima battuta il tipo di archivio al fine di poter gestire l'inserimento di 
        //numeri riferimento attributi alias in maniera univoca con campo TipoArchivio e progressivo su tutto l'archivio
        dataElement.TipoArchivio = DataElementHelper.GetTipoArchivio(documento);

        using (CtrlBaseDataElement ctrlDerivatore = new CtrlDerivatore())
        {
            ((CtrlDerivatore)ctrlDerivatore).SetData(documento, dataElement, false);
            ctrlDerivatore.LoadData();
            using (CtrlDataElementNew ctrlDataElementNew = new CtrlDataElementNew(ctrlDerivatore, disegnaDataElement: false, abilitaIncrementaAliasDistinta: false, creaOrigineCommand: false))
            {
                if (ctrlDataElementNew.ShowDialog() == DialogResult.OK)
                {
                    documento.Archivio.Derivatori.Add(dataElement);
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
    /// Cancelling keeps dataElementSelezionato as the result. On OK, aggiungiAlDocumento chooses
    /// between the raw archive pick and the GetDataElementDocumento result, whose as cast yields
    /// null for another type.
    /// </summary>
    internal static DeDerivatore Seleziona(Documento documento,
        DeDerivatore dataElementSelezionato,
        Filtri.Filtro filtro,
        Boolean aggiungiAlDocumento
        )
    {
        DeDerivatore dataElementRiferimento = dataElementSelezionato;
        using (CtrlCercaDerivatore userControlArchivio = new CtrlCercaDerivatore())
        {
            userControlArchivio.SetData(documento, dataElementSelezionato,filtro);
            userControlArchivio.LoadData();

            using (CtrlCerca_DataElements ctrlCerca = new CtrlCerca_DataElements(userControlArchivio))
            {
                ctrlCerca.SetDescrizioneArchivio(StringheComuni.Derivatori, String.Empty);
                if (ctrlCerca.ShowDialog() == DialogResult.OK)
                {
                    if (aggiungiAlDocumento)
                    {
                        dataElementRiferimento = (DataElementHelper.GetDataElementDocumento(documento, userControlArchivio.DerivatoreSelezionato)) as DeDerivatore;
                    }
                    else
                    {
                        dataElementRiferimento = userControlArchivio.DerivatoreSelezionato;
                    }
                }
            }
        }
        return dataElementRiferimento;
    }

    internal static void Visualizza(Documento documento, Applicazione.Archivi.Common.DeDerivatore dataElement, bool readOnly)
    {
        using (CtrlBaseDataElement ctrlDerivatore = new CtrlDerivatore())
        {
            ((CtrlDerivatore)ctrlDerivatore).SetData(documento, dataElement, readOnly);
            ctrlDerivatore.LoadData();
            using (CtrlDataElementNew ctrlDataElementNew = new CtrlDataElementNew(ctrlDerivatore, disegnaDataElement: false, abilitaIncrementaAliasDistinta: false, creaOrigineCommand: false))
            {
                ctrlDataElementNew.TopMost = ctrlDerivatore.Visible;
                // The dialog result is unused and nothing is written back by this method.
                DialogResult dialogResult = ctrlDataElementNew.ShowDialog();
            }
        }
    }

    /// <summary>
    /// Returns the stored default when one is set. Otherwise it opens the search with no
    /// preselection, a new FiltroDerivatori and no document routing; a cancel returns null and
    /// leaves the default empty, so the next call asks again.
    /// </summary>
    static public DeDerivatore GetDefault(Documento documento)
    {
        DeDerivatore retVal = documento.Impianto.DefaultDataElements.Derivatore;

        if (retVal==null)
        {
            retVal = Seleziona(documento, null,new Applicazione.Archivi.Filtri.FiltroDerivatori(), false);
            if (retVal!=null)
            {
                // The stored default is the GetDataElementDocumento result, and this call
                // returns it too, as every later call does.
                documento.Impianto.DefaultDataElements.Derivatore = DataElementHelper.GetDataElementDocumento(documento, retVal) as DeDerivatore;
                retVal = documento.Impianto.DefaultDataElements.Derivatore;
            }
        }
        return retVal;

    }

}
}
