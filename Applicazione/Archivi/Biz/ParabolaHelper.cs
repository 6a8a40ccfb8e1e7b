/*
 * Opens modal dialogs over the dish catalog. Aggiungi adds a new dish to the document's archive
 * only on OK, Seleziona returns a pick from a search dialog, and Visualizza shows one dish. Each
 * method fills a control through SetData and then LoadData, hosts it in a FrmContainer and
 * disposes both once the dialog closes.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using System.Windows.Forms;


namespace Applicazione.Archivi.Biz
{
    static class ParabolaHelper
    {
        internal static DeParabola Aggiungi( Documento documento )
        {
            // The new dish takes its archive type from the document, and this same instance is
            // what gets added to Parabole when the user confirms.
            DeParabola deParabola = new DeParabola() { TipoArchivio = DataElementHelper.GetTipoArchivio( documento ) };
            using ( CtrlParabola ctrlParabola = new CtrlParabola() )
            {
                ctrlParabola.SetData( documento, deParabola, false );
                ctrlParabola.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlParabola, true ) )
                {
                    if ( form.ShowDialog() == DialogResult.OK )
                    {
                        documento.Archivio.Parabole.Add( deParabola );
                    }
                    else
                    {
                        // Cancel or closing the window returns null and leaves Parabole untouched.
                        deParabola = null;
                    }
                }
            }
            return deParabola;
        }

        internal static DeParabola Seleziona( Documento documento,
                            DeParabola dataElementSelezionato,
                            Filtro filtro,
                            bool aggiungiAlDocumento )
        {
            // A cancelled search returns the dish passed in, which may be null.
            DeParabola dataElementRestituito = dataElementSelezionato;

            using ( CtrlCercaParabola ctrlCercaParabola = new CtrlCercaParabola() )
            {
                ctrlCercaParabola.SetData( documento, dataElementSelezionato, filtro );
                ctrlCercaParabola.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlCercaParabola, true, false, false ) )
                {
                    form.SetTitoloBarraInferiore( Common.GbTestiStatici.Vuoto, string.Empty );
                    if ( form.ShowDialog() == DialogResult.OK )
                    {
                        if ( aggiungiAlDocumento )
                        {
                            // When aggiungiAlDocumento is true the pick is mapped through
                            // GetDataElementDocumento, and the as cast gives null if the result is
                            // not a DeParabola.
                            dataElementRestituito = DataElementHelper.GetDataElementDocumento( documento, ctrlCercaParabola.ParabolaSelezionata ) as DeParabola;
                        }
                        else
                        {
                            dataElementRestituito = ctrlCercaParabola.ParabolaSelezionata;
                        }
                    }
                }
            }
            return dataElementRestituito;
        }

        internal static void Visualizza( Documento documento, DeParabola dataElement, bool readOnly )
        {
            using ( CtrlParabola ctrlParabola = new CtrlParabola() )
            {
                ctrlParabola.SetData( documento, dataElement, readOnly );
                ctrlParabola.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlParabola, readOnly, false, false ) )
                {
                    // Clearing TopMost stops the viewer from staying above other windows. The
                    // dialog result is not used, so nothing changes after it closes.
                    form.TopMost = false;
                    form.ShowDialog();
                }
            }
        }
    }
}
