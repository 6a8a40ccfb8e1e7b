/*
 * Handles DeDerivatoreOttico items: Aggiungi creates one and appends it to
 * documento.Archivio.DerivatoriOttici on OK, Seleziona runs a filtered search dialog, Visualizza
 * shows one element, and GetDefault caches a pick in DefaultDataElements.DerivatoreOttico. Every
 * dialog relies on SetData then LoadData having filled its control first. Only Aggiungi and
 * GetDefault change the document.
 */
namespace Applicazione.Archivi.Biz
{
using System;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
internal static class DerivatoreOtticoHelper
{
    /// <summary>
    /// Yields null unless the dialog closes with OK, in which case the instance passed to SetData
    /// is appended and returned.
    /// </summary>
    internal static DeDerivatoreOttico Aggiungi(Documento documento)
    {
        DeDerivatoreOttico dataElement = new DeDerivatoreOttico();

        //è fondamentale salvare in prima battuta il tipo di archivio al fine di poter gestire l'inserimento di 
        //numeri riferimento attributi alias in maniera univoca con campo TipoArchivio e progressivo su tutto l'archivio
        dataElement.TipoArchivio = DataElementHelper.GetTipoArchivio(documento);

        using (CtrlBaseDataElement ctrlDerivatoreOttico = new CtrlDerivatoreOttico())
        {
            ((CtrlDerivatoreOttico)ctrlDerivatoreOttico).SetData(documento, dataElement, false);
            ctrlDerivatoreOttico.LoadData();
            using (CtrlDataElementNew ctrlDataElementNew = new CtrlDataElementNew(ctrlDerivatoreOttico, disegnaDataElement: false, abilitaIncrementaAliasDistinta: false, creaOrigineCommand: false))
            {
                if (ctrlDataElementNew.ShowDialog() == DialogResult.OK)
                {
                    documento.Archivio.DerivatoriOttici.Add(dataElement);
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
    /// The result defaults to dataElementSelezionato, so a cancelled search hands back what the
    /// caller passed, null included. With aggiungiAlDocumento true the pick passes through
    /// GetDataElementDocumento; the as cast makes a result that is not a DeDerivatoreOttico null.
    /// </summary>
    internal static DeDerivatoreOttico Seleziona(Documento documento,
        DeDerivatoreOttico dataElementSelezionato,
        Applicazione.Archivi.Filtri.Filtro filtro,
        Boolean aggiungiAlDocumento
        )
    {
        DeDerivatoreOttico dataElementRiferimento = dataElementSelezionato;
        using (CtrlCercaDerivatoreOttico userControlArchivio = new CtrlCercaDerivatoreOttico())
        {
            userControlArchivio.SetData(documento, dataElementSelezionato,filtro);
            userControlArchivio.LoadData();
            using (CtrlCerca_DataElements ctrlCerca = new CtrlCerca_DataElements(userControlArchivio))
            {
                ctrlCerca.SetDescrizioneArchivio(Common.StringheComuni.DerivatoriOttici, String.Empty);
                if (ctrlCerca.ShowDialog() == DialogResult.OK)
                {
                    if (aggiungiAlDocumento)
                    {
                        dataElementRiferimento = (DataElementHelper.GetDataElementDocumento(documento, userControlArchivio.DerivatoreOtticoSelezionato)) as DeDerivatoreOttico;
                    }
                    else
                    {
                        dataElementRiferimento = userControlArchivio.DerivatoreOtticoSelezionato;
                    }
                }
            }
        }
        return dataElementRiferimento;
    }

    internal static void Visualizza(Documento documento, DeDerivatoreOttico dataElement, bool readOnly)
    {
        using (CtrlBaseDataElement ctrlDerivatoreOttico = new CtrlDerivatoreOttico())
        {
            ((CtrlDerivatoreOttico)ctrlDerivatoreOttico).SetData(documento, dataElement, readOnly);
            ctrlDerivatoreOttico.LoadData();
            using (CtrlDataElementNew ctrlDataElementNew = new CtrlDataElementNew(ctrlDerivatoreOttico, disegnaDataElement: false, abilitaIncrementaAliasDistinta: false, creaOrigineCommand: false))
            {
                // TopMost is copied from the control's Visible state before ShowDialog; the result
                // of ShowDialog is not read.
                ctrlDataElementNew.TopMost = ctrlDerivatoreOttico.Visible;
                ctrlDataElementNew.ShowDialog();
            }
        }
    }

    /// <summary>
    /// Lazy default: the dialog appears only while DefaultDataElements.DerivatoreOttico is null.
    /// The search gets no preselection, a new FiltroDerivatoriOttici and aggiungiAlDocumento false,
    /// so the pick is the archive item itself; the document's copy of it is stored and returned.
    /// </summary>
    static public DeDerivatoreOttico GetDefault(Documento documento)
    {
        DeDerivatoreOttico retVal = documento.Impianto.DefaultDataElements.DerivatoreOttico;

        if (retVal == null)
        {
            retVal = Seleziona(documento, null, new Applicazione.Archivi.Filtri.FiltroDerivatoriOttici(), false);
            // On cancel nothing is stored, and retVal stays null for the caller.
            if (retVal != null)
            {
                // What is cached is the GetDataElementDocumento result, and this call returns it
                // too, as every later call does.
                documento.Impianto.DefaultDataElements.DerivatoreOttico = DataElementHelper.GetDataElementDocumento(documento, retVal) as DeDerivatoreOttico;
                retVal = documento.Impianto.DefaultDataElements.DerivatoreOttico;
            }
        }
        return retVal;

    }


}
}
