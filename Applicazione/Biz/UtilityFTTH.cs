/*
 * Rebuilds derived FTTH accessories after the plant changes. One method refills the attic box's
 * accessory list from the given node's fibre connector and from the patch-cord type of the
 * attic-to-basement multifibre cable. The other resets and rebuilds the adapter codes on a fibre
 * transmitter's outgoing edge.
 */
namespace Applicazione.Biz
{
    using Applicazione.Archivi.Common;
    using Applicazione.Biz.ImpiantoManagers;
    using Applicazione.Common;
    using Applicazione.Common.FTTH;
    using Applicazione.Common.Nodes;
    using Applicazione.Common.Edges;

    public class UtilityFTTH
    {
        public static void AggiungiAccessoriBoxSottotetto(Node nodeA)
        {
            BoxSottotetto boxSottotetto = nodeA.Impianto.ComponentiFTTH.BoxSottotetto;
            // The list is cleared first, so repeated calls leave one set of accessories instead of
            // piling them up. Connectors other than SC_APC and FC_APC add no patch cord.
            boxSottotetto.ClearListaAccessori();

            ConnettoriFibra connettoreFibra = ImpiantoManagers.NodeFactory.GetConnettoreNodo(nodeA);

            if (connettoreFibra == ConnettoriFibra.SC_APC)
            {
                boxSottotetto.AggiungiAccessoriDaCodice(DefaultConstants.COD_BRETELLA_SCAPC_SCPAC, 1);
            }
            else if (connettoreFibra == ConnettoriFibra.FC_APC)
            {
                boxSottotetto.AggiungiAccessoriDaCodice(DefaultConstants.COD_BRETELLA_FCPC_SCAPC, 1);
            }

            // The CSOE patch-cord type adds one box and one adapter whatever the connector is.
            if (nodeA.Impianto.ComponentiFTTH.CavoMultifibraSottotettoScantinato.TipoBretella == TipiBretellaFibra.MTP_12_FIBRE_MPO)
            {
                boxSottotetto.AggiungiAccessoriDaCodice(DefaultConstants.COD_BOX_CSOE, 1);
                boxSottotetto.AggiungiAccessoriDaCodice(DefaultConstants.COD_ADATTATORE_SCAPC_SCAPC, 1);
            }
        }

        public static void AggiungiPigTailSTOM(NodeTrasmettitoreOttico nodeTrasmettitore)
        {
            EdgeFO edgeOut = nodeTrasmettitore.EdgeOut as EdgeFO;
            // The codes are reset first so that repeated calls do not accumulate. A code is added
            // only when the edge's element is optical fibre with an SC_APC connector.
            edgeOut.Adattatori = string.Empty;

            DeFibraOttica deFibraOttica = edgeOut.DataElement as DeFibraOttica;
            
            if (deFibraOttica != null)
            {
                if (deFibraOttica.Connettore == ConnettoriFibra.SC_APC)
                {
                    edgeOut.Adattatori += (string.IsNullOrEmpty(edgeOut.Adattatori) ? string.Empty : "; ") + DefaultConstants.COD_CONNETTORE_INTESTAZIONE_FIBRA_PER_MULTIFIBRA;
                }
            }
        }
    }
}
