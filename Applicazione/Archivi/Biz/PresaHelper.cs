/*
 * Opens modal dialogs over the outlet catalog and picks a default outlet for each outlet kind.
 * Aggiungi adds a new outlet to the document's archive only on OK, Seleziona returns a pick from a
 * search dialog, and Visualizza shows one outlet. GetDefault reads the node's TipoPresa and hands
 * off to one of three getters. Each getter keeps its own slot in DefaultDataElements and fills
 * that slot from a search filtered to the matching use, so the dialog opens only while that slot
 * is empty.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.CtrlCerca;
using Applicazione.Archivi.UserControls.CtrlDataElements;
using Applicazione.Archivi.Filtri;
using Applicazione.Common.Nodes;
using System.Windows.Forms;


namespace Applicazione.Archivi.Biz
{
    /// <summary>
    /// Only static members are used here, so an instance carries no state.
    /// </summary>
    internal sealed class PresaHelper
    {
        public PresaHelper()
        {
            // MESSO PUBLIC PER ABILITARE SERIALIZE/DESERIALIZE
        }

        internal static DePresa Aggiungi( Documento documento )
        {
            // The archive type comes from the document, and the instance edited through the
            // control is the one added to Prese on OK.
            DePresa dePresa = new DePresa() { TipoArchivio = DataElementHelper.GetTipoArchivio( documento ) };
            using ( CtrlPresa ctrlPresa = new CtrlPresa() )
            {
                ctrlPresa.SetData( documento, dePresa, false );
                ctrlPresa.LoadData();

                using ( FrmContainer container = new FrmContainer( ctrlPresa, true ) )
                {
                    if ( container.ShowDialog() == DialogResult.OK )
                    {
                        documento.Archivio.Prese.Add( dePresa );
                    }
                    else
                    {
                        // Any result other than OK returns null, and Prese stays unchanged.
                        dePresa = null;
                    }
                }
            }
            return dePresa;
        }

        internal static DePresa Seleziona( Documento documento, DePresa dataElementSelezionato, Filtro filtro, bool aggiungiAlDocumento )
        {
            // Cancelling the search returns the outlet passed in, or null when none was given.
            DePresa dataElementRestituito = dataElementSelezionato;

            using ( CtrlCercaPresa ctrlCercaPresa = new CtrlCercaPresa() )
            {
                ctrlCercaPresa.SetData( documento, dataElementSelezionato, filtro );
                ctrlCercaPresa.LoadData();

                using ( FrmContainer form = new FrmContainer( ctrlCercaPresa, true, false, false ) )
                {
                    form.SetTitoloBarraInferiore( Common.GbTestiStatici.Vuoto, string.Empty );
                    if ( form.ShowDialog() == DialogResult.OK )
                    {
                        if ( aggiungiAlDocumento )
                        {
                            // With aggiungiAlDocumento the pick is mapped through
                            // GetDataElementDocumento, and the as cast yields null if the result
                            // is not a DePresa.
                            dataElementRestituito = DataElementHelper.GetDataElementDocumento( documento, ctrlCercaPresa.PresaSelezionata ) as DePresa;
                        }
                        else
                        {
                            dataElementRestituito = ctrlCercaPresa.PresaSelezionata;
                        }
                    }
                }
            }
            return dataElementRestituito;
        }

        internal static void Visualizza( Documento documento, DePresa amplificatore, bool readOnly )
        {
            using ( CtrlPresa ctrlPresa = new CtrlPresa() )
            {
                ctrlPresa.SetData( documento, amplificatore, readOnly );
                ctrlPresa.LoadData();

                // The readOnly flag goes both to the control and to the FrmContainer.
                using ( FrmContainer form = new FrmContainer( ctrlPresa, readOnly, false, false ) )
                {
                    // TopMost is cleared so the viewer does not stay above other windows, and the
                    // dialog result is ignored.
                    form.TopMost = false;
                    form.ShowDialog();
                }
            }
        }

        public static DePresa GetDefault( Documento documento, NodePresa nodePresa )
        {
            DePresa presaDaImpostare = null;

            // A TipoPresa value other than SAT, TV or SAT_TV leaves the result null and opens no
            // dialog.
            switch ( nodePresa.TipoPresa )
            {
                case NodePresa.TipiPresa.SAT:
                    {
                        presaDaImpostare = GetDefaultSAT( documento );
                        break;
                    }
                case NodePresa.TipiPresa.TV:
                    {
                        presaDaImpostare = GetDefaultTV( documento );
                        break;
                    }
                case NodePresa.TipiPresa.SAT_TV:
                    {
                        presaDaImpostare = GetDefaultSAT_TV( documento );
                        break;
                    }
            }

            return presaDaImpostare;
        }

        internal static DePresa GetDefaultSAT_TV( Documento documento )
        {
            // The SAT_TV slot is separate from the SAT and TV slots, so each kind of outlet keeps
            // its own default.
            DePresa presa = documento.Impianto.DefaultDataElements.PresaSAT_TV;
            {
                if ( presa == null )
                {
                    // The search opens with no preselection and only outlets of SatTv use.
                    // Cancelling returns null and stores nothing, so the next call asks again.
                    DePresa presaSAT = PresaHelper.Seleziona( documento, null, new FiltroPrese() { TipoUso = FiltroPrese.TipiUsoFiltro.SatTv }, false );
                    presa = presaSAT;
                    if ( presa != null )
                    {
                        // Imposta il valore di default
                        documento.Impianto.DefaultDataElements.PresaSAT_TV = DataElementHelper.GetDataElementDocumento( documento, presa ) as DePresa;
                    }
                }
            }
            return presa;
        }

        public static DePresa GetDefaultSAT( Documento documento )
        {
            DePresa presa = documento.Impianto.DefaultDataElements.PresaSAT;
            {
                if ( presa == null )
                {
                    // The filter limits the search to Sat use, which keeps a TV or SAT_TV outlet
                    // out of this slot.
                    DePresa presaSAT = PresaHelper.Seleziona( documento, null, new FiltroPrese() { TipoUso = FiltroPrese.TipiUsoFiltro.Sat }, false );
                    presa = presaSAT;
                    if ( presa != null )
                    {
                        // Imposta il valore di default
                        documento.Impianto.DefaultDataElements.PresaSAT = DataElementHelper.GetDataElementDocumento( documento, presa ) as DePresa;
                    }
                }
            }
            return presa;
        }

        public static DePresa GetDefaultTV( Documento documento )
        {
            DePresa presa = documento.Impianto.DefaultDataElements.PresaTV;
            {
                if ( presa == null )
                {
                    // The filter limits the search to Tv use. The result goes only into PresaTV,
                    // so a TV outlet chosen here does not become the SAT or SAT_TV default.
                    DePresa presaTV = PresaHelper.Seleziona( documento, null, new FiltroPrese() { TipoUso = FiltroPrese.TipiUsoFiltro.Tv }, false );
                    presa = presaTV;
                    if ( presa != null )
                    {
                        // Imposta il valore di default
                        documento.Impianto.DefaultDataElements.PresaTV = DataElementHelper.GetDataElementDocumento( documento, presa ) as DePresa;
                    }
                }
            }
            return presa;
        }
    }
}
