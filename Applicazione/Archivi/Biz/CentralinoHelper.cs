/*
 * Adds, searches and shows DeCentralino items in modal dialogs, and also picks a compatible
 * NodeCentralino. Every method sets up its control with SetData and LoadData before the dialog
 * wraps it and ShowDialog runs. Aggiungi alone changes the archive, appending to
 * documento.Archivio.Centralini on OK; the search methods return the caller's starting value when
 * the dialog is cancelled.
 */
namespace Applicazione.Archivi.Biz
{
using System;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using Applicazione.Common.Nodes;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
internal static class CentralinoHelper
{
    /// <summary>
    /// Returns the new element only on OK; any other dialog result falls through to the final
    /// return null.
    /// </summary>
    internal static DeCentralino Aggiungi(Documento documento)
    {
        DeCentralino dataElement = new DeCentralino();

        //è fondamentale salvare in prima battuta il tipo di archivio al fine di poter gestire l'inserimento di 
        //numeri riferimento attributi alias in maniera univoca con campo TipoArchivio e progressivo su tutto l'archivio
        dataElement.TipoArchivio = DataElementHelper.GetTipoArchivio(documento);

        using (CtrlBaseDataElement ctrlCentralino = new CtrlCentralino())
        {
            ((CtrlCentralino)ctrlCentralino).SetData(documento, dataElement, false);
            ctrlCentralino.LoadData();
            // Among these helpers, only this Aggiungi passes creaOrigineCommand as true.
            using (CtrlDataElementNew ctrlDataElementNew = new CtrlDataElementNew(ctrlCentralino, disegnaDataElement: false, abilitaIncrementaAliasDistinta: false, creaOrigineCommand: true))
            {
                if (ctrlDataElementNew.ShowDialog() == DialogResult.OK)
                {
                    documento.Archivio.Centralini.Add(dataElement);
                    // Returning from inside the using blocks still disposes both the dialog and
                    // the control before the caller gets the element.
                    return dataElement;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// On OK with aggiungiAlDocumento true, the picked element is passed through
    /// GetDataElementDocumento and cast with as, so a result that is not a DeCentralino becomes
    /// null; with false the archive pick is returned as is.
    /// </summary>
    internal static DeCentralino Seleziona(Documento documento,
        DeCentralino dataElementSelezionato,
        Filtri.Filtro filtro,
        Boolean aggiungiAlDocumento
        )
    {
        DeCentralino dataElementRiferimento = dataElementSelezionato;
        using (CtrlCercaCentralino userControlArchivio = new CtrlCercaCentralino())
        {
            userControlArchivio.SetData(documento, dataElementSelezionato, filtro);
            userControlArchivio.LoadData();
            using (CtrlCerca_DataElements ctrlCerca = new CtrlCerca_DataElements(userControlArchivio))
            {
                ctrlCerca.SetDescrizioneArchivio(Common.StringheComuni.Centralini, String.Empty);
                if (ctrlCerca.ShowDialog() == DialogResult.OK)
                {
                    if (aggiungiAlDocumento)
                    {
                        dataElementRiferimento = (DataElementHelper.GetDataElementDocumento(documento, userControlArchivio.CentralinoSelezionato)) as DeCentralino;
                    }
                    else
                    {
                        dataElementRiferimento = userControlArchivio.CentralinoSelezionato;
                    }
                }
            }
        }
        return dataElementRiferimento;
    }

    /// <summary>
    /// Same search flow, but on NodeCentralino values rather than archive elements, with a
    /// FiltroCentralini and no option to route the pick through the document; cancelling returns
    /// nodeCentralinoSelezionato.
    /// </summary>
    internal static NodeCentralino SelezionaCompatibile(Documento documento,
        NodeCentralino nodeCentralinoSelezionato,
        Applicazione.Archivi.Filtri.FiltroCentralini filtro)
    {
        NodeCentralino nodeCentralinoRiferimento = nodeCentralinoSelezionato;
        using (CtrlCercaCentralinoCompatibile userControlArchivio = new CtrlCercaCentralinoCompatibile())
        {
            userControlArchivio.SetData(documento,nodeCentralinoSelezionato,filtro);
            userControlArchivio.LoadData();
            using (CtrlCerca_DataElements ctrlCerca = new CtrlCerca_DataElements(userControlArchivio))
            {
                ctrlCerca.SetDescrizioneArchivio(Common.StringheComuni.CentraliniCompatibili, String.Empty);
                if (ctrlCerca.ShowDialog() == DialogResult.OK)
                {
                    nodeCentralinoRiferimento = userControlArchivio.NodeCentralinoSelezionato;
                }
            }
        }
        return nodeCentralinoRiferimento;
    }

    internal static void Visualizza(Documento documento, DeCentralino dataElement, bool readOnly)
    {
        using (CtrlBaseDataElement ctrlCentralino = new CtrlCentralino())
        {
            ((CtrlCentralino)ctrlCentralino).SetData(documento, dataElement, readOnly);
            ctrlCentralino.LoadData();
            // TopMost follows the control's Visible flag, read just before the dialog opens; the
            // dialog result is discarded, so this method saves nothing.
            using (CtrlDataElementNew ctrlDataElementNew = new CtrlDataElementNew(ctrlCentralino, disegnaDataElement: false, abilitaIncrementaAliasDistinta: false, creaOrigineCommand: false))
            {
                ctrlDataElementNew.TopMost = ctrlCentralino.Visible;
                DialogResult dialogResult = ctrlDataElementNew.ShowDialog();
            }
        }
    }
}
}
