/*
 * Opens modal dialogs over the switch catalog. Aggiungi adds a new switch to the document's
 * archive only on OK, while Seleziona and SelezionaRadiale return a pick from two different search
 * controls, and Visualizza shows one switch. Each method fills a control through SetData and then
 * LoadData, hosts it in a FrmContainer and disposes both once the dialog closes. GetDefault
 * stores the first switch chosen in the installation's DefaultDataElements, and later calls return
 * that switch without opening a dialog.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using System.Windows.Forms;


namespace Applicazione.Archivi.Biz
{
    static class SwitchHelper
    {
        internal static DeSwitch Aggiungi( Documento documento )
        {
            // The new switch takes its archive type from the document, and this same instance is
            // added to Switches when the user confirms.
            DeSwitch deSwitch = new DeSwitch() { TipoArchivio = DataElementHelper.GetTipoArchivio( documento ) };
            using ( CtrlSwitch ctrlSwitch = new CtrlSwitch() )
            {
                ctrlSwitch.SetData( documento, deSwitch, false );
                ctrlSwitch.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlSwitch, true ) )
                {
                    if ( form.ShowDialog() == DialogResult.OK )
                    {
                        documento.Archivio.Switches.Add( deSwitch );
                    }
                    else
                    {
                        // Cancel or closing the window returns null, and Switches stays as it was.
                        deSwitch = null;
                    }
                }
            }
            return deSwitch;
        }

        internal static DeSwitch Seleziona( Documento documento,
                            DeSwitch dataElementSelezionato,
                            Filtro filtro,
                            bool aggiungiAlDocumento )
        {
            // A cancelled search returns the switch passed in, which may be null.
            DeSwitch dataElementRestituito = dataElementSelezionato;

            using ( CtrlCercaSwitch ctrlCercaSwitch = new CtrlCercaSwitch() )
            {
                ctrlCercaSwitch.SetData( documento, dataElementSelezionato, filtro );
                ctrlCercaSwitch.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlCercaSwitch, true, false, false ) )
                {
                    form.SetTitoloBarraInferiore( Common.GbTestiStatici.Vuoto, string.Empty );
                    if ( form.ShowDialog() == DialogResult.OK )
                    {
                        if ( aggiungiAlDocumento )
                        {
                            // When aggiungiAlDocumento is true the pick is mapped through
                            // GetDataElementDocumento, and the as cast gives null if the result is
                            // not a DeSwitch.
                            dataElementRestituito = DataElementHelper.GetDataElementDocumento( documento, ctrlCercaSwitch.SwitchSelezionato ) as DeSwitch;
                        }
                        else
                        {
                            dataElementRestituito = ctrlCercaSwitch.SwitchSelezionato;
                        }
                    }
                }
            }
            return dataElementRestituito;
        }

        internal static DeSwitch SelezionaRadiale( Documento documento,
                            DeSwitch dataElementSelezionato,
                            Filtro filtro )
        {
            // Unlike Seleziona, this method takes no aggiungiAlDocumento flag. A confirmed pick
            // always goes through GetDataElementDocumento, and a cancelled search returns the
            // switch passed in.
            DeSwitch dataElementRestituito = dataElementSelezionato;

            using ( CtrlCercaSwitchRadiale ctrlCercaSwitchRadiale = new CtrlCercaSwitchRadiale() )
            {
                ctrlCercaSwitchRadiale.SetData( documento, dataElementSelezionato, filtro );
                ctrlCercaSwitchRadiale.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlCercaSwitchRadiale, true, false, false ) )
                {
                    form.SetTitoloBarraInferiore( Common.GbTestiStatici.Vuoto, string.Empty );
                    if ( form.ShowDialog() == DialogResult.OK )
                    {
                        // The as cast yields null if GetDataElementDocumento returns something
                        // that is not a DeSwitch, which replaces the preselected switch with null.
                        dataElementRestituito = DataElementHelper.GetDataElementDocumento( documento, ctrlCercaSwitchRadiale.SwitchSelezionato ) as DeSwitch;
                    }
                }
            }
            return dataElementRestituito;
        }

        internal static void Visualizza( Documento documento, DeSwitch dataElement, bool readOnly )
        {
            using ( CtrlSwitch ctrlSwitch = new CtrlSwitch() )
            {
                ctrlSwitch.SetData( documento, dataElement, readOnly );
                ctrlSwitch.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlSwitch, readOnly, false, false ) )
                {
                    // TopMost is cleared so the viewer does not stay above other windows, and the
                    // dialog result is not used.
                    form.TopMost = false;
                    var result = form.ShowDialog();
                }
            }
        }

        public static DeSwitch GetDefault( Documento documento, Filtro filtro = null )
        {
            // A stored default is returned as it is, even when the filtro given now would exclude
            // it. The filter only shapes the first search.
            DeSwitch sw = documento.Impianto.DefaultDataElements.Switch;
            if ( sw == null )
            {
                // Seleziona lo switch di default
                sw = Seleziona( documento, null, filtro, false );
                if ( sw != null )
                {
                    // Imposta il valore di default
                    documento.Impianto.DefaultDataElements.Switch = DataElementHelper.GetDataElementDocumento( documento, sw ) as DeSwitch;
                    sw = documento.Impianto.DefaultDataElements.Switch;
                }
            }

            return sw;
        }
    }
}
