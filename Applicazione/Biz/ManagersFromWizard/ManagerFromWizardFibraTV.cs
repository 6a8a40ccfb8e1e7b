/*
 * Builds a fibre-optic TV layout for the whole building. It first creates the central unit with
 * its antennas, and then builds the downstream part from the bottom up. Optical receivers are
 * placed per floor or per apartment and wired to the outlets. The receivers are grouped onto
 * optical splitter nodes, and each node is fed by its own transmitter. Several transmitters share
 * a head-end divider. Finally the central outputs are levelled to the transmitters' input, the
 * whole system is calculated, and attenuators are tried where receivers saturate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Structural;
using Applicazione.Biz;
using Applicazione.Biz.ImpiantoManagers;
using NodeFactory = Applicazione.Biz.ImpiantoManagers.NodeFactory;
using Applicazione.Common.Edges;
using Applicazione.Language;

namespace Applicazione.Biz.ManagersFromWizard {
    public class ManagerFromWizardFibraTV : ManagerFromWizard {

        #region COSTRUTTORE
        public ManagerFromWizardFibraTV(Documento documento)
            : base(documento) {
        }
        #endregion
        #region METODI
        public void CostruisciImpianto() {
            ResetConteggi();
            // Counters are reset first so that the names given to the new nodes start fresh.
            Impianto.NodeCentralino = CostruisciCentralinoConAntenne(ImpiantoWizard.CentralinoFibra, ImpiantoWizard.IngressiAntenna);   
            Node nodeValleCentralino = CreaImpiantoValleCentralino();

            // With exactly one transmitter, the central unit feeds it directly, with no divider in
            // between.
            if (nodeValleCentralino is NodeTrasmettitoreOttico) {
                NodeTrasmettitoreOttico nodeTx = (NodeTrasmettitoreOttico)nodeValleCentralino;
                nodeTx.CollegaTV(Impianto.NodeCentralino);
                Node cavo2 = CreaCollegamentoCO(Impianto.NodeCentralino, nodeTx.NodeIngressoTV,
                    ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                Impianto.NodeCentralino.RegolaUsciteCentralino(nodeTx.PotenzaMediaIngresso);
            } else if (nodeValleCentralino != null) {
                Node cavo = CreaCollegamentoCO(Impianto.NodeCentralino, nodeValleCentralino,
                    ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                // Here the central output is raised by the divider's TV loss. For example, a
                // transmitter input of 80 plus an attenuation of 7 gives 87, so each transmitter
                // still receives its target after the split. The target is read from the first
                // transmitter found on the divider. If the node has no DeDivisore, the outputs are
                // left unregulated.
                if (nodeValleCentralino is NodeDivisoreTesta) {
                    NodeDivisoreTesta nodeDiv = (NodeDivisoreTesta)nodeValleCentralino;
                    DeDivisore de = nodeDiv.DataElement as DeDivisore;
                    if (de != null) {
                        NodeTrasmettitoreOttico nodeTx = nodeDiv.GetNodes().Find(x => x is NodeTrasmettitoreOttico) as NodeTrasmettitoreOttico;
                        if (nodeTx != null) {
                            Impianto.NodeCentralino.RegolaUsciteCentralino(nodeTx.PotenzaMediaIngresso + de.AttenuazioneTV);
                        }
                    }
                }
            }
            // This must run before the attenuator pass, because the receivers' saturation flags
            // come from the calculated signal levels.
            Impianto.Calcola();
            AssegnaAttenuatoriSeNecessario();


        }

        /// <summary>
        /// For each transmitter, compatible attenuators are tried only while one of its receivers
        /// is saturated.
        /// </summary>
        private void AssegnaAttenuatoriSeNecessario() {
            List<NodeTrasmettitoreOttico> nodeTX = Impianto.GetNodes().OfType<NodeTrasmettitoreOttico>().ToList();
            foreach (NodeTrasmettitoreOttico tx in nodeTX) {
                bool inSaturazione = tx.GetNodes().Find(x =>
                        {
                            if (x is NodeRicevitoreOttico) {
                                return ((NodeRicevitoreOttico)x).InSaturazione;
                            } else {
                                return false;
                            }
                        }) != null;
                int indiceAttenuatore = 0;
                // Attenuators are tried in list order and the first one that clears saturation is
                // kept. Example: with [A, B, C], if saturation clears after B, the transmitter
                // keeps B. If none clears it, C stays fitted, and an unsaturated transmitter keeps
                // its attenuator unchanged.
                while ((indiceAttenuatore < tx.DeTrasmettitoreOttico.AttenuatoriCompatibili.Count) & inSaturazione) {
                    tx.Attenuatore = tx.DeTrasmettitoreOttico.AttenuatoriCompatibili[indiceAttenuatore];
                    // Only this transmitter's downstream part is recalculated, starting from its
                    // existing input signal.
                    tx.CalcolaSegnale(tx.SegnaleIN);
                    inSaturazione = tx.GetNodes().Find(x =>
                                            {
                                                if (x is NodeRicevitoreOttico) {
                                                    return ((NodeRicevitoreOttico)x).InSaturazione;
                                                } else {
                                                    return false;
                                                }
                                            }) != null;
                    indiceAttenuatore += 1;
                }
            }
        }

        private Node CreaImpiantoValleCentralino() {
            Node nodoFibraValleCentralino = null;
            List<NodeTrasmettitoreOttico> listaTx = CreaTrasmettitori();
            if (listaTx.Count == 1) {
                nodoFibraValleCentralino = listaTx[0];
            } else {
                int numeroUsciteMin = listaTx.Count;
                // This takes the first standard divider in list order with enough outputs. For
                // example, 3 transmitters with dividers of 2, 4 and 8 outputs picks the 4-output
                // one. If none is large enough, the method returns null.
                DeDivisore divisore = ImpiantoWizard.GetDivisoriStandard().Find(x =>
                x.NumeroUscite >= numeroUsciteMin);
                if (divisore != null) {
                    NodeDivisoreTesta nodeDiv = new NodeDivisoreTesta(Impianto) {
                        Denominazione = string.Format(ResSigle.NodeDivisoreTesta, 1)
                    };
                    nodeDiv.AssegnaDataElement(divisore);
                    // Transmitters fill the free outputs in creation order, each linked by a
                    // head-end cable. Because the chosen divider has at least as many outputs as
                    // there are transmitters, all of them are attached.
                    while (nodeDiv.EsisteUscitaLibera && listaTx.Count > 0) {
                        NodeTrasmettitoreOttico tx = listaTx[0];
                        listaTx.RemoveAt(0);
                        NodeUscita uscita = nodeDiv.UscitaLibera;
                        tx.CollegaTV(uscita);
                        Node nodeCavoTx = CreaCollegamentoCO(uscita, tx.NodeIngressoTV,
                            ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                    }
                    nodoFibraValleCentralino = nodeDiv;
                }
            }
            return nodoFibraValleCentralino;
        }

        private List<NodeTrasmettitoreOttico> CreaTrasmettitori() {
            List<NodeTrasmettitoreOttico> listaTX = new List<NodeTrasmettitoreOttico>();
            List<Node> listaRicevitoriValle = GetRicevitoriCompletiValle();
            List<Node> nodiDivisoriOttici = new List<Node>();
            int numNodiOtticiTx = ImpiantoWizard.TrasmettitoreOttico.NumeroNodiOtticiSupportati;
            // Receivers are split into groups of at most the number of nodes one transmitter
            // supports. For example, 10 receivers with 4 per transmitter gives ceil(2.5) = 3
            // groups of 4, 4 and 2, the last being min(4, 10 - 8). With no receivers, no groups
            // are made.
            int numeroNodiDivisoriOttici = (int)Math.Ceiling((double)listaRicevitoriValle.Count / numNodiOtticiTx);
            for (int i = 0; i < numeroNodiDivisoriOttici; i += 1) {
                int countNodeDiv = Math.Min(numNodiOtticiTx, listaRicevitoriValle.Count - i * numNodiOtticiTx);
                nodiDivisoriOttici.AddRange(GetNodiDivisoriOttici(listaRicevitoriValle.GetRange(i * numNodiOtticiTx, countNodeDiv), 1));
            }


            // Every splitter node returned gets its own transmitter on a single-fibre link.
            foreach (Node nodeDivOtt in nodiDivisoriOttici) {
                NodeTrasmettitoreOttico tx = CreaTrasmettitore();
                EdgeFO cavoFO = NodeFactory.CreaCollegamentoFOMonofibra(documento, tx, nodeDivOtt, 0);
                listaTX.Add(tx);
            }
            return listaTX;
        }

        private List<Node> GetRicevitoriCompletiValle() {
            if (ImpiantoWizard.PosizioneRicevitoreOttico == Common.PosizioniRicevitoreOttico.PianoCentrale) {
                return GetRicevitoriCalcolatiAlPiano();
            } else {
                return GetRicevitoriCalcolatiInAppartamento();
            }
        }

        private List<Node> GetRicevitoriCalcolatiInAppartamento() {
            List<Node> listaReturn = new List<Node>();
            ManagerFromWizardTV managerTV = new ManagerFromWizardTV(documento);
            // A separate TV manager loads its derivator and divider lists, then supplies the
            // outlet nodes for each apartment.
            managerTV.CaricaListeDerivatoriDivisori();

            foreach (Scala scala in Impianto.Edificio.Scale) {
                foreach (Piano piano in scala.Piani) {
                    foreach (UnitaImmobiliare appartamento in piano.UnitaImmobiliari) {
                        List<Node> listaUscite = managerTV.GetNodiPerUscitaRicevitoreAppartamento(scala, piano, appartamento);
                        NodeRicevitoreOttico nodeRicevitore = null;
                        // Outlets are attached one by one to free receiver outputs. When a
                        // receiver is full, the reference is cleared and the next pass creates a
                        // new one, so no outlet is skipped. For example, 5 outlets on 4-output
                        // receivers give two receivers, holding 4 and 1. An apartment with no
                        // outlets gets no receiver.
                        while (listaUscite.Count > 0) {
                            if (nodeRicevitore == null) {
                                nodeRicevitore = CreaRicevitoreTV(scala, piano, appartamento);
                                listaReturn.Add(nodeRicevitore);
                            }
                            if (nodeRicevitore.EsisteUscitaLibera) {
                                NodeUscita uscita = nodeRicevitore.UscitaLibera;
                                // If no free output is returned, the outlet is still removed from
                                // the list, just without a cable.
                                if (uscita != null) {
                                    Node nodeCavo = CreaCollegamentoCO(uscita, listaUscite[0],
                                        ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.SAT_DistanzaPrese);
                                }
                                listaUscite.RemoveAt(0);
                            } else {
                                nodeRicevitore = null;
                            }
                        }
                    }
                }
            }
            return listaReturn;
        }

        /// <summary>
        /// This works the same way as the per-apartment variant, but per floor and with no
        /// apartment passed to the receiver.
        /// </summary>
        private List<Node> GetRicevitoriCalcolatiAlPiano() {
            List<Node> listaReturn = new List<Node>();
            ManagerFromWizardTV managerTV = new ManagerFromWizardTV(documento);
            managerTV.CaricaListeDerivatoriDivisori();

            foreach (Scala scala in Impianto.Edificio.Scale) {
                foreach (Piano piano in scala.Piani) {
                    List<Node> listaUscite = managerTV.GetNodiPerUscitaRicevitorePiano(scala, piano);
                    NodeRicevitoreOttico nodeRicevitore = null;
                    while (listaUscite.Count > 0) {
                        if (nodeRicevitore == null) {
                            nodeRicevitore = CreaRicevitoreTV(scala, piano, null);
                            listaReturn.Add(nodeRicevitore);
                        }
                        if (nodeRicevitore.EsisteUscitaLibera) {
                            NodeUscita uscita = nodeRicevitore.UscitaLibera;
                            if (uscita != null) {
                                Node nodeCavo = CreaCollegamentoCO(uscita, listaUscite[0],
                                    ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.SAT_DistanzaPrese);
                            }
                            listaUscite.RemoveAt(0);
                        } else {
                            nodeRicevitore = null;
                        }
                    }
                }
            }
            return listaReturn;
        }

        #endregion
    }
}
