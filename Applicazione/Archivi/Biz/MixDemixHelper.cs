/*
 * Opens modal dialogs over the mix/demix catalog. Aggiungi creates a new element and adds it to
 * the document's archive only when the dialog ends with OK, Seleziona returns a pick from a search
 * dialog, and Visualizza shows one element. Each method builds a control, calls SetData and then
 * LoadData, hosts the control in a FrmContainer and disposes both when the dialog closes.
 * GetDefault keeps the chosen element in the installation's DefaultDataElements, so the search
 * dialog opens only while no default is stored.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using System.Windows.Forms;


namespace Applicazione.Archivi.Biz
{
    static class MixDemixHelper
    {
        internal static DeMixDemix Aggiungi( Documento documento )
        {
            // The archive type comes from the document before the dialog opens, and the same
            // instance handed to the control is the one added to MixDemixes on OK.
            DeMixDemix deMixDemix = new DeMixDemix() { TipoArchivio = DataElementHelper.GetTipoArchivio( documento ) };
            using ( CtrlMixDemix ctrlMixDemix = new CtrlMixDemix() )
            {
                ctrlMixDemix.SetData( documento, deMixDemix, false );
                ctrlMixDemix.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlMixDemix, true ) )
                {
                    if ( form.ShowDialog() == DialogResult.OK )
                    {
                        documento.Archivio.MixDemixes.Add( deMixDemix );
                    }
                    else
                    {
                        // Any result other than OK, including closing the window, drops the new
                        // element and returns null, so callers must check for null.
                        deMixDemix = null;
                    }
                }
            }
            return deMixDemix;
        }

        internal static DeMixDemix Seleziona( Documento documento,
                            DeMixDemix dataElementSelezionato,
                            Filtro filtro,
                            bool aggiungiAlDocumento )
        {
            // Starts from the element passed in, so a cancelled search returns it unchanged, or
            // null when none was given.
            DeMixDemix dataElementRestituito = dataElementSelezionato;

            using ( CtrlCercaMixDemix ctrlCercaMixDemix = new CtrlCercaMixDemix() )
            {
                ctrlCercaMixDemix.SetData( documento, dataElementSelezionato, filtro );
                ctrlCercaMixDemix.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlCercaMixDemix, true, false, false ) )
                {
                    form.SetTitoloBarraInferiore( Common.GbTestiStatici.Vuoto, string.Empty );
                    if ( form.ShowDialog() == DialogResult.OK )
                    {
                        if ( aggiungiAlDocumento )
                        {
                            // With aggiungiAlDocumento the pick goes through
                            // GetDataElementDocumento, and the as cast yields null if that result
                            // is not a DeMixDemix.
                            dataElementRestituito = DataElementHelper.GetDataElementDocumento( documento, ctrlCercaMixDemix.MixDemixSelezionato ) as DeMixDemix;
                        }
                        else
                        {
                            dataElementRestituito = ctrlCercaMixDemix.MixDemixSelezionato;
                        }
                    }
                }
            }
            return dataElementRestituito;
        }

        internal static void Visualizza( Documento documento, DeMixDemix dataElement, bool readOnly )
        {
            using ( CtrlMixDemix ctrlMixDemix = new CtrlMixDemix() )
            {
                ctrlMixDemix.SetData( documento, dataElement, readOnly );
                ctrlMixDemix.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlMixDemix, readOnly, false, false ) )
                {
                    form.TopMost = false;
                    var result = form.ShowDialog();
                }
            }
        }

        public static DeMixDemix GetDefault( Documento documento )
        {
            DeMixDemix mix = documento.Impianto.DefaultDataElements.MixDemix;
            // For example, with no stored default the search opens with no preselection and no
            // filter. Cancelling returns null and stores nothing, so the next call asks again.
            if ( mix == null )
            {
                // Seleziona il mix demix di default
                mix = Seleziona( documento, null, null, false );
                if ( mix != null )
                {
                    // Imposta il valore di default
                    documento.Impianto.DefaultDataElements.MixDemix = DataElementHelper.GetDataElementDocumento( documento, mix ) as DeMixDemix;
                    mix = documento.Impianto.DefaultDataElements.MixDemix;
                }
            }

            // The caller gets the stored default, the one GetDataElementDocumento returned for the
            // element picked in the dialog.
            return mix;
        }
    }
}
