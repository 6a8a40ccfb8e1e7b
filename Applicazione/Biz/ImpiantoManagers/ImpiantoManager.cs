/*
 * Base for the managers that edit the network held by a Documento. Subclasses supply AddNode and
 * DuplicaNodeById, while removal and antenna placement are shared here. DeleteNode splices a
 * removed node out of its chain by pointing the upstream edge at the downstream node, then
 * reconnects the multiswitch TV and LNB2 inputs and recomputes the whole Impianto.
 * AggiungiAntennaDTT attaches a default antenna to a free centralino input. A refused operation
 * informs the user through ResMain.Info and leaves the network as it was: the method returns
 * early, or returns null.
 */
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Common.Segnali;
using Applicazione.Language;

namespace Applicazione.Biz.ImpiantoManagers
{
    public abstract class ImpiantoManager
    {
        /// <summary>
        /// Shared document whose Impianto every operation reads and changes; the constructor sets
        /// it once.
        /// </summary>
        protected Documento documento;

        public ImpiantoManager(Documento documento)
        {
            this.documento = documento;
        }

        /// <summary>
        /// Implementations return the created node, or null when the placement is refused.
        /// </summary>
        public abstract Node AddNode(Node nodePartenza, TipiElemento tipoAggiunta);

        public abstract Node DuplicaNodeById(Node nodePartenza, string id);

        public void DeleteNode(Node selectedNode)
        {
            if (selectedNode is NodeSwitch nsw)
            {
                string idScala = nsw.Posizione.IdScala;
                // A multiswitch is deleted only if another NodeSwitch with the same IdScala
                // remains; the last one is kept and the user is informed.
                if (!documento.Impianto.GetNodes().Exists(x => ((x != nsw) && (x is NodeSwitch) && ((x as NodeSwitch).Posizione.IdScala == idScala))))
                {
                    MessageManager.ShowInfo(ResImpiantoManager.ImpossibileEliminareMultiswitch);
                    return;
                }
            }
            // An antenna is not spliced out. Its centralino input is cleared, both gains are reset
            // to Configurazione.GuadagnoUnitarioAntenna, and the signal is recomputed from an
            // empty Signal. The method returns here whether or not the antenna fed a
            // NodeIngressoCentralino.
            if (selectedNode is NodeAntenna)
            {
                Node nodeCI = selectedNode.EdgeOut.NodeB as NodeIngressoCentralino;
                if (nodeCI != null)
                {
                    (nodeCI as NodeIngressoCentralino).NodeAntenna = null;
                    nodeCI.EdgeIn = null;
                    (nodeCI as NodeIngressoCentralino).GuadagnoVHF = Global.Configurazione.GuadagnoUnitarioAntenna;
                    (nodeCI as NodeIngressoCentralino).GuadagnoUHF = Global.Configurazione.GuadagnoUnitarioAntenna;
                    nodeCI.CalcolaSegnale(new Signal());
                    documento.Impianto.Calcola();
                }
                return;
            }
            else
            {
                // Splice: the upstream edge is redirected to the removed node's downstream node
                // and the two lengths are added, so an incoming edge of 10 and an outgoing edge of
                // 5 become one edge of 15.
                Node nodePartenza = selectedNode.GetNodeConnessoIn();
                if (nodePartenza != null)
                {
                    if (selectedNode.EdgeOut != null)
                    {
                        nodePartenza.EdgeOut.NodeB = selectedNode.EdgeOut.NodeB;
                        nodePartenza.EdgeOut.Lunghezza += selectedNode.EdgeOut.Lunghezza;
                    }
                    else
                    {
                        // With nothing downstream the upstream edge is dropped, through the
                        // NodeUscita-typed reference when the upstream node is an output.
                        if (nodePartenza is NodeUscita nodePartenzaUscita)
                        {
                            nodePartenzaUscita.EdgeOut = null;
                        }
                        else
                        {
                            nodePartenza.EdgeOut = null;
                        }
                    }
                    // When the removed switch carried a TV feed, the next switch downstream takes
                    // over its source node, its owner link and its incoming edge, and that edge is
                    // repointed at the new switch's input.
                    if (selectedNode is NodeSwitch)
                    {
                        NodeSwitch nodeSwitch = selectedNode as NodeSwitch;
                        if (nodeSwitch.NodeIngressoTV.EdgeIn != null)
                        {
                            NodeSwitch nodeConnessoOut = selectedNode.GetNodeConnessoOut() as NodeSwitch;
                            if (nodeConnessoOut != null)
                            {
                                nodeConnessoOut.NodeIngressoTV.NodeCollegato = nodeSwitch.NodeIngressoTV.NodeCollegato;
                                nodeConnessoOut.NodeIngressoTV.NodeSwitch = nodeConnessoOut;
                                nodeConnessoOut.NodeIngressoTV.EdgeIn = nodeSwitch.NodeIngressoTV.EdgeIn;
                                nodeConnessoOut.NodeIngressoTV.EdgeIn.NodeB = nodeConnessoOut.NodeIngressoTV;
                            }
                            else if (nodeSwitch.NodeIngressoTV.NodeCollegato is NodeUscita nodeUscitaSwitch)
                            {
                                // With no switch downstream, an output that fed the TV input loses
                                // its edge.
                                nodeUscitaSwitch.EdgeOut = null;
                            }
                        }
                        // The LNB2 input is handed on the same way as the TV input, but it has no
                        // fallback for an output source.
                        if (nodeSwitch.NodeIngressoLNB2.EdgeIn != null)
                        {
                            NodeSwitch nodeConnessoOut2 = selectedNode.GetNodeConnessoOut() as NodeSwitch;
                            if (nodeConnessoOut2 != null)
                            {
                                nodeConnessoOut2.NodeIngressoLNB2.NodeCollegato = nodeSwitch.NodeIngressoLNB2.NodeCollegato;
                                nodeConnessoOut2.NodeIngressoLNB2.NodeSwitch = nodeConnessoOut2;
                                nodeConnessoOut2.NodeIngressoLNB2.EdgeIn = nodeSwitch.NodeIngressoLNB2.EdgeIn;
                                nodeConnessoOut2.NodeIngressoLNB2.EdgeIn.NodeB = nodeConnessoOut2.NodeIngressoLNB2;
                            }
                        }
                        // After the rewiring, the wizard manager rebuilds the TV signal path for
                        // the node's Scala.
                        ManagerFromWizardTVSAT managerFromWizard = new ManagerFromWizardTVSAT(documento);
                        managerFromWizard.UpdatePercorsoSegnaleTV(selectedNode.Posizione.GetScala(selectedNode.Impianto), selectedNode.Impianto);
                    }
                    // A removed optical receiver leaves its upstream node unconnected, overriding
                    // the splice above.
                    if (selectedNode is NodeRicevitoreOttico)
                    {
                        nodePartenza.EdgeOut = null;
                    }
                }
                // If the removed node fed an optical transmitter input, that input is relinked to
                // the node's upstream neighbour.
                var nodeDestinazione = selectedNode.EdgeOut?.NodeB as NodeIngressoTrasmettitoreOttico;
                if (nodeDestinazione != null)
                {
                    nodeDestinazione.NodeCollegato = selectedNode.GetNodeConnessoIn();
                }
                (nodePartenza ?? selectedNode).Impianto.Calcola();
            }
        }

        /// <summary>
        /// Returns the new antenna, or null when the start is not a centralino input, the input is
        /// already fed, or AntennaHelper has no default antenna for that input's band.
        /// </summary>
        protected Node AggiungiAntennaDTT(Node nodePartenza)
        {
            Node nodeAntenna = null;
            if (nodePartenza is NodeIngressoCentralino nodePartenzaCI)
            {
                if (nodePartenza.EdgeIn != null)
                {
                    MessageManager.ShowInfo(ResImpiantoManager.AntennaSuIngressoOccupato);
                }
                else
                {
                    DeAntenna deAntenna = AntennaHelper.GetDefault(documento, nodePartenzaCI.IngressoCentralino.Banda);
                    if (deAntenna != null)
                    {
                        NodeAntenna antenna = new NodeAntenna(documento.Impianto);
                        documento.Impianto.SetDenominazione(antenna);
                        antenna.AssegnaDataElement(deAntenna);
                        DeAntenna deAnt = antenna.DataElement as DeAntenna;
                        // Starting input levels are set only for the bands the chosen antenna
                        // covers: 57 for band III, 67 for bands IV and V.
                        if (DeAntenna.III(deAnt.Bande))
                        {
                            antenna.SegnaleIN.LivelloIIIBanda.Valore = 57;
                        }
                        if (DeAntenna.IV(deAnt.Bande))
                        {
                            antenna.SegnaleIN.LivelloIVBanda.Valore = 67;
                        }
                        if (DeAntenna.V(deAnt.Bande))
                        {
                            antenna.SegnaleIN.LivelloVBanda.Valore = 67;
                        }
                        nodePartenzaCI.NodeAntenna = antenna;
                        // The antenna feeds the input through a new edge that uses the default
                        // source cable and the default source-to-centralino distance.
                        antenna.EdgeOut = new EdgeCO(documento.Impianto)
                        {
                            NodeA = antenna,
                            NodeB = nodePartenza,
                            DataElement = documento.Impianto.DefaultDataElements.CavoSorgente,
                            Lunghezza = documento.Impianto.DefaultDataElements.DistanzaSorgenteCentrale
                        };
                        nodeAntenna = antenna;
                    }
                }
            }
            else
            {
                MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAntenna));
            }

            return nodeAntenna;
        }
    }
}
