/*
 * Builds a building's fibre TV/SAT network from the wizard settings, starting from optical
 * receivers and working back to the head-end. CostruisciImpianto takes one of two branches: an
 * optical LNB feeding splitter trees directly, or optical transmitters fed from an LNB and
 * terrestrial head-end, optionally through head-end splitters. Both branches gather receivers per
 * floor or per unit, then group them under splitter trees built by the recursive GetNodiDivisori.
 * The transmitter branch shares state through BoxSottotetto: CreaTrasmettitori fills
 * TrasmettitoriSAT1, CreaDivisoriTesta reads it and sets the splitters, and CreaCollegamentiTesta
 * reads both. Signals are then calculated before attenuators and amplifiers are chosen from the
 * results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Applicazione.Common;
using Applicazione.Common.FibraStandard;
using Applicazione.Common.Nodes;
using Applicazione.Common.Edges;
using Applicazione.Common.Structural;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantoManagers;
using NodeFactory = Applicazione.Biz.ImpiantoManagers.NodeFactory;

namespace Applicazione.Biz.ManagersFromWizard
{
    /// <summary>
    /// Creazione impianto TVSAT su <see cref="Impianto"/> da <see cref="ImpiantoWizard"/> per FIBRA
    /// </summary>
    public class ManagerFromWizardFibraTVSAT : ManagerFromWizard
    {
        /// <summary>
        /// Optical splitter catalogue used by GetNodiDivisori, which takes the first entry with
        /// enough outputs, so the list order decides which model is picked.
        /// </summary>
        private readonly List<DeDivisoreOttico> listaDivisoriOttici = new List<DeDivisoreOttico>();

        public ManagerFromWizardFibraTVSAT(Documento documento) : base(documento)
        {
            // Replaces the empty list from the field initializer with the wizard's optical
            // splitters.
            listaDivisoriOttici = ImpiantoWizard.GetDivisoriOttici();
            Impianto.TipoDistribuzione = Common.Impianto.TipiDistribuzione.CASCATA;
            // Legacy receivers get MULTISWITCH signal distribution, all others CASCATA_A; it is
            // set here so every later build step sees the same value.
            ImpiantoWizard.TipoSegnaleSAT = ImpiantoWizard.RicevitoreOttico.IsLegacy ? Common.ImpiantoWizard.TipiSegnaleSAT.STANDARD : Common.ImpiantoWizard.TipiSegnaleSAT.SCR;
        }

        /// <summary>
        /// Resettiamo conteggi
        /// </summary>
        protected override void ResetConteggi()
        {
            base.ResetConteggi();
            // The fibre components are cleared together with the base counts, because the
            // transmitter branch appends transmitters and stores splitters in this record.
            Impianto.ComponentiFibraStandard.Clear();
        }
        
        public void CostruisciImpianto()
        {
            // Must run first so that a repeated build does not add to counts and components from
            // an earlier run.
            ResetConteggi();
            // Se parto da apparato ottico collegato Centralino

            if (Impianto.IsTV && ImpiantoWizard.FibraSATTVTipoLNB == Common.ImpiantoWizard.FibraSATTVTipiLNB.SEPARATO)
            {
                // The optical LNB branch runs only for a TV plant with LNB_OTTICO chosen; a
                // SAT-only plant always takes the transmitter branch below.
                Impianto.NodeLNBOttico = CreaLNBOttico();

                // Receivers are ordered by staircase, then floor, then unit, and are taken from
                // the front of this list in groups below.
                var ricevitori = GetRicevitoriCompletiValle();
                // Se presente centralino terrestre per tv creiamo collegamento
                if (Impianto.IsTV && (ImpiantoWizard.CentralinoFibra != null))
                {
                    // The terrestrial head-end is connected to the LNB's TV input by riser coax
                    // over the source-to-centre distance.
                    Impianto.NodeCentralino = CostruisciCentralinoConAntenne(ImpiantoWizard.CentralinoFibra, ImpiantoWizard.IngressiAntenna);
                    Impianto.NodeLNBOttico.CollegaTV(Impianto.NodeCentralino);
                    var edge = CreaCollegamentoCO(Impianto.NodeCentralino, Impianto.NodeLNBOttico.NodeIngressoTV, ImpiantoWizard.CavoMontante, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                }

                // Se rimangono troppi ricevitori rispetto alla porta dell'LNB limitiamo a 1 tratta
                var nodi = new List<Node>();
                // By default all receivers form one group under a single splitter tree.
                int numeroMassimoUscite = ricevitori.Count;
                if (ricevitori.Count > Impianto.NodeLNBOttico.DeLNBOttico.NumeroNodiOtticiSupportati)
                {
                    // When the LNB supports fewer optical nodes than there are receivers, the
                    // group size becomes receivers divided by LNB outputs, rounded up. Example: 20
                    // receivers, 8 nodes supported, 4 outputs gives groups of 5, so four trees are
                    // built.
                    numeroMassimoUscite = (int) Math.Ceiling((double)ricevitori.Count / Impianto.NodeLNBOttico.NumeroUscite);
                }
                // C'è l'ipotesi che LNB non disponga di ingresso disponibile per la tv .. in tal caso consideriamo solo ingresso sat
                while (ricevitori.Count > 0)
                {
                    var unitaForDivisore = new List<Node>();
                    // Each pass moves up to numeroMassimoUscite receivers from the front of the
                    // list into one group, so the outer loop ends once the list is empty.
                    bool presenzaNodiVincolanti = (ricevitori.Count > 0);
                    for (int i = 0; (i < numeroMassimoUscite && presenzaNodiVincolanti); i += 1)
                    {
                        unitaForDivisore.Add(ricevitori[0]);
                        ricevitori.RemoveAt(0);
                        presenzaNodiVincolanti = ricevitori.Count > 0;
                    }
                    // GetNodiDivisori returns the root of each group's splitter tree, or the
                    // receiver itself when no splitter is built.
                    nodi.AddRange(GetNodiDivisori(unitaForDivisore, 1));
                }
                foreach(var nodo in nodi)
                {
                    // Each root takes the next free LNB output; once none is left, uscita is null
                    // and that root gets no fibre link.
                    var uscita = Impianto.NodeLNBOttico.UscitaLibera;
                    if (uscita != null)
                    {
                        var eFo = NodeFactory.CreaCollegamentoFOMonofibra(documento, uscita, nodo, ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala);
                    }
                }

            }
            // Se inizio da trasmettitore ottico creiamo rete e collegamenti
            else
            {
                // Order matters: CreaTrasmettitori fills TrasmettitoriSAT1, CreaDivisoriTesta
                // reads it and sets DivisoreSAT1 and DivisoreSATTV, and CreaCollegamentiTesta
                // connects the sources according to those fields.
                CreaTrasmettitori();
                CreaDivisoriTesta();
                CreaCollegamentiTesta();
            }

            // Signals must be calculated here because the attenuator and amplifier steps read
            // saturation and outlet-check flags from the results.
            Impianto.Calcola();

            AssegnaAttenuatoriSeNecessario();

            // Runs after attenuation, so outlet checks reflect any attenuator already chosen.
            AggiungiAmplificatoriTVSeNecessari();
        }

        private void AggiungiAmplificatoriTVSeNecessari()
        {
            if (Impianto.IsTV)
            {
                // Only HV receivers are considered for an added monitored amplifier.
                var ricevitori = Impianto.GetNodes().OfType<NodeRicevitoreOttico>().Where(x => ((DeRicevitoreOttico)x.DataElement).IsHV);
                foreach (var ricevitore in ricevitori)
                {
                    // A receiver is skipped when none of the three outlet checks failed.
                    if (!ricevitore.PreseNonVerificateIII && !ricevitore.PreseNonVerificateIV && !ricevitore.PreseNonVerificateV)
                        continue;
                    // A new plant manager inserts a monitored amplifier at each receiver with a
                    // failed outlet check.
                    Node n = (new ImpiantoManagerFibraTVSAT(documento)).AddNode(ricevitore, TipiElemento.AmplificatoreMonitorato);
                }
            }
        }

        /// <summary>
        /// Creazione collegamenti tra Trasmettitore e Amplificatori + Impianto TV
        /// </summary>
        private void CreaCollegamentiTesta()
        {
            Impianto.NodeLNB = CreaLNB(0);
            if (Impianto.IsTV)
            {
                // The head-end is created only for TV, so every later use of NodeCentralino is
                // guarded by IsTV.
                Impianto.NodeCentralino = CostruisciCentralinoConAntenne(ImpiantoWizard.CentralinoFibra, ImpiantoWizard.IngressiAntenna);
            }

            BoxSottotettoFS box = Impianto.ComponentiFibraStandard.BoxSottotetto;
            // The source-to-centre cable uses the minimum link distance unless
            // Global.Core.IsCyvelia is set, in which case the wizard distance is used.
            double DISTANZA_SORGENTE_CENTRALE = DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI;
            if (Global.Core.IsCyvelia) DISTANZA_SORGENTE_CENTRALE = ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
            // Cyrinia un trasmettitore .. 1 trasmentitore 1 lnb senza divisore
            if (box.DivisoreSAT1 == null && box.TrasmettitoriSAT1.Count > 0)
            {
                // With no head-end splitter, only the first transmitter is linked: the LNB to its
                // SAT input and, for TV, the head-end to its TV input.
                NodeTrasmettitoreOttico t0 = box.TrasmettitoriSAT1[0] as NodeTrasmettitoreOttico;

                t0.CollegaSAT(Impianto.NodeLNB);
                if (Impianto.IsTV)
                {
                    t0.CollegaTV(Impianto.NodeCentralino);
                }

                var edgecollegamentoSorgenteSAT = CreaCollegamentoCO(Impianto.NodeLNB, t0.NodeIngressoSAT, ImpiantoWizard.CavoSorgenteCentrale, DISTANZA_SORGENTE_CENTRALE);
                if (Impianto.IsTV)
                {
                    var edgecollegamentoSorgenteTV = CreaCollegamentoCO(Impianto.NodeCentralino, t0.NodeIngressoTV, ImpiantoWizard.CavoSorgenteCentrale, DISTANZA_SORGENTE_CENTRALE);
                }
            }
            else
            {
                // With splitters, each source feeds its splitter, and the splitters already feed
                // the transmitters (see CreaDivisoriTesta).
                if (box.DivisoreSAT1 != null)
                {
                    var edgecollegamentoSorgenteSAT1 = CreaCollegamentoCO(Impianto.NodeLNB, box.DivisoreSAT1, ImpiantoWizard.CavoSorgenteCentrale, DISTANZA_SORGENTE_CENTRALE);
                }
                if (box.DivisoreSAT2 != null)
                {
                    // NodeLNB2 is not assigned in this class; DivisoreSAT2 is also only read here.
                    CreaCollegamentoCO(Impianto.NodeLNB2, box.DivisoreSAT2, ImpiantoWizard.CavoSorgenteCentrale, DISTANZA_SORGENTE_CENTRALE);
                }
                if (box.DivisoreSATTV != null)
                {
                    CreaCollegamentoCO(Impianto.NodeCentralino, box.DivisoreSATTV, ImpiantoWizard.CavoSorgenteCentrale, DISTANZA_SORGENTE_CENTRALE);
                }
            }

            if (Impianto.IsTV)
            {
                // Head-end outputs are adjusted to the box's average input power, so they follow
                // the transmitter or splitter links made above.
                Impianto.NodeCentralino.RegolaUsciteCentralino(Impianto.ComponentiFibraStandard.BoxSottotetto.PotenzaMediaIngresso);
            }
        }

        #region Divisori e Trasmettitori
        /// <summary>
        /// Se necessario creiamo e colleghiamo divisori per distribuire segnale dal trasmettitore
        /// </summary>
        private void CreaDivisoriTesta()
        {
            // Metodo temporaneo per individuare un singolo divisore che idealmente chiudi il ciclo senza configurazione mista della stage
            BoxSottotettoFS box = Impianto.ComponentiFibraStandard.BoxSottotetto;
            // One splitter output is needed per transmitter; a single transmitter needs no
            // splitter.
            int numeroUsciteMin = box.TrasmettitoriSAT1.Count;
            if (numeroUsciteMin > 1)
            {
                // The first catalogue splitter with at least one output per transmitter is used;
                // if none fits, no splitter is created, and CreaCollegamentiTesta then links only
                // the first transmitter.
                var divisore = ImpiantoWizard.GetDivisori().Find(x => x.NumeroUscite >= numeroUsciteMin);
                if (divisore != null)
                {
                    // indice numbers the names, so the SAT splitter is 1 and the TV splitter is 2.
                    int indice = 1;
                    // Creazione Divisore 1
                    NodeDivisoreTesta divisoreTesta = new NodeDivisoreTesta(Impianto);
                    divisoreTesta.Denominazione = string.Format(Language.ResSigle.NodeDivisoreTesta, indice++);
                    divisoreTesta.AssegnaDataElement(divisore);
                    // Creazione Divisore 2: se siamo in configurazione TV inseriamo secondo divisore con alimentazione TV
                    NodeDivisoreTesta divisoreTV = null;
                    if (Impianto.IsTV)
                    {
                        divisoreTV = new NodeDivisoreTesta(Impianto);
                        divisoreTV.Denominazione = string.Format(Language.ResSigle.NodeDivisoreTesta, indice++);
                        // The TV splitter uses the same model as the SAT splitter, so it has at
                        // least as many free outputs as there are transmitters.
                        divisoreTV.AssegnaDataElement(divisore);
                    }

                    // A copy is consumed, so TrasmettitoriSAT1 itself keeps every transmitter.
                    var trasmitterList = new List<Node>(box.TrasmettitoriSAT1);
                    while (divisoreTesta.EsisteUscitaLibera && trasmitterList.Count > 0)
                    {
                        NodeTrasmettitoreOttico trasmettitore = trasmitterList[0] as NodeTrasmettitoreOttico;
                        trasmitterList.RemoveAt(0);

                        var uscitaLibera = divisoreTesta.UscitaLibera;

                        trasmettitore.CollegaSAT(uscitaLibera);
                        // Head-end splitter to transmitter links use a fixed length of 10.5.
                        var edge = CreaCollegamentoCO(uscitaLibera, trasmettitore.NodeIngressoSAT, ImpiantoWizard.CavoSorgenteCentrale, 10.5);
                        if (Impianto.IsTV)
                        {
                            var uscitaLibera2 = divisoreTV.UscitaLibera;
                            trasmettitore.CollegaTV(uscitaLibera2);
                            var edge2 = CreaCollegamentoCO(uscitaLibera2, trasmettitore.NodeIngressoTV, ImpiantoWizard.CavoSorgenteCentrale, 10.5);
                        }
                    }
                    // Stored so that CreaCollegamentiTesta connects the sources to the splitters
                    // rather than directly to a transmitter; DivisoreSATTV stays null without TV.
                    box.DivisoreSAT1 = divisoreTesta;
                    box.DivisoreSATTV = divisoreTV;
                }
            }
        }

        /// <summary>
        /// Creiamo trasmettitori per coprire l'impianto
        /// </summary>
        private void CreaTrasmettitori()
        {
            // Receivers are split into consecutive slices no larger than one transmitter's
            // supported node count, and each slice gets its own transmitter.
            List<Node> ricevitori = GetRicevitoriCompletiValle();
            List<Node> nodi = new List<Node>();

            // Spezziamo la struttura per prendere in considerazione tutti i ricevitori
            int numeroUsciteTrasmettitore = ImpiantoWizard.TrasmettitoreOttico.NumeroNodiOtticiSupportati;
            // Example: 10 receivers and 4 nodes per transmitter give 3 iterations, with ranges
            // starting at 0, 4 and 8 and sizes 4, 4 and Min(4, 10 - 8) = 2. No receivers means no
            // transmitters.
            int iterazioniDiCalcolo = (int)Math.Ceiling((double) ricevitori.Count / numeroUsciteTrasmettitore);
            for (int i = 0; i < iterazioniDiCalcolo; i++)
            {
                int numeroNodiPartedenti = Math.Min(numeroUsciteTrasmettitore, ricevitori.Count - (i * numeroUsciteTrasmettitore));
                nodi.AddRange(GetNodiDivisoriOttici(ricevitori.GetRange(i * numeroUsciteTrasmettitore, numeroNodiPartedenti), 1));
            }
            // Una volta individuati i ricevitori di valle creiamo e colleghiamo i tx
            foreach (var nodo in nodi)
            {
                // One transmitter is created per returned node and linked by single fibre at the
                // minimum distance.
                var trasmettitore = CreaTrasmettitore();
                var edge = NodeFactory.CreaCollegamentoFOMonofibra(documento, trasmettitore, nodo, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);
                // Recorded for CreaDivisoriTesta and CreaCollegamentiTesta, which read this list.
                Impianto.ComponentiFibraStandard.BoxSottotetto.TrasmettitoriSAT1.Add(trasmettitore);
            }
        }

        private void AssegnaAttenuatoriSeNecessario()
        {
            // Saturation is checked before any attenuator is set, so an unsaturated plant keeps no
            // attenuator.
            var risolvi = true;
            if (Impianto.NodeLNBOttico != null)
            {
                risolvi = Impianto.NodeLNBOttico.GetNodes().Find(x => (x as NodeRicevitoreOttico)?.InSaturazione == true)!= null;
                var k = 0;
                // Compatible attenuators are tried in list order, and the whole plant is
                // recalculated after each; the loop stops at the first that clears saturation, and
                // if none does, the last one tried stays.
                while (k<Impianto.NodeLNBOttico.DeLNBOttico.AttenuatoriCompatibili.Count && risolvi)
                {
                    Impianto.NodeLNBOttico.Attenuatore = Impianto.NodeLNBOttico.DeLNBOttico.AttenuatoriCompatibili[k];
                    Impianto.Calcola();
                    risolvi = Impianto.NodeLNBOttico.GetNodes().Find(x => (x as NodeRicevitoreOttico)?.InSaturazione == true) != null;
                    k += 1;
                }
            }
            else if (Impianto.NodeLNB != null)
            {
                // The list is snapshotted with ToList, and each transmitter is tuned on its own.
                foreach (var trasmettitore in Impianto.GetNodes().OfType<NodeTrasmettitoreOttico>().ToList())
                {
                    risolvi = trasmettitore.GetNodes().Find(x => (x as NodeRicevitoreOttico)?.InSaturazione == true) != null;
                    var k = 0;
                    while (k < trasmettitore.DeTrasmettitoreOttico.AttenuatoriCompatibili.Count && risolvi)
                    {
                        trasmettitore.Attenuatore = trasmettitore.DeTrasmettitoreOttico.AttenuatoriCompatibili[k];
                        // Only this transmitter's signal is recalculated from its input signal,
                        // not the whole plant, before its receivers are checked again.
                        trasmettitore.CalcolaSegnale(trasmettitore.SegnaleIN);
                        risolvi = trasmettitore.GetNodes().Find(x => (x as NodeRicevitoreOttico)?.InSaturazione == true) != null;
                        k += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Metodo ricorsivo per creazione struttura divisori di taglio ottici
        /// </summary>
        public List<Node> GetNodiDivisori(List<Node> nodiToAppend, int numeroSplit)
        {
            // Numero uscite divisore richieste per chiudere ciclo
            int numeroUscite = (int)Math.Ceiling((double)nodiToAppend.Count / numeroSplit);
            // The result stays null only if no branch below assigns it; every path does.
            List <Node> nodi = null;
            if (nodiToAppend.Count > 0)
            {
                // Verichiamo se disponiamo di divisore in grado di sodisfare l'esigenza
                var divisore = listaDivisoriOttici.Find(x => x.NumeroUscite >= numeroUscite);
                if (divisore != null)
                {
                    // Creiamo divisori calcolati partendo dal ricevitore di valle verso la testata
                    nodi = new List<Node>();
                    // Each splitter is filled up to its own output count, not to numeroUscite.
                    // Example: with an 8-output splitter and 10 nodes, the first takes 8 nodes and
                    // the second takes 2.
                    for (int i = 0; i < numeroSplit; i += 1)
                    {
                        NodeDivisoreTestaOttico nodoDivisoreTestaOttico = CreaDivisoreTestaOttico(divisore);
                        while (nodoDivisoreTestaOttico.EsisteUscitaLibera && nodiToAppend.Count > 0)
                        {
                            // A splitter takes the staircase, floor and unit of the first node
                            // connected to it.
                            if (nodoDivisoreTestaOttico.UsciteUsate.Count == 0)
                            {
                                nodoDivisoreTestaOttico.AssegnaScala(nodiToAppend[0].Scala?.Id);
                                nodoDivisoreTestaOttico.AssegnaPiano(nodiToAppend[0].Piano?.Id);
                                nodoDivisoreTestaOttico.AssegnaUnitaImmobiliare(nodiToAppend[0].UnitaImmobiliare?.Id);
                            }
                            var nodo = nodiToAppend[0];
                            nodiToAppend.RemoveAt(0);
                            var uscitaLibera = nodoDivisoreTestaOttico.UscitaLibera;

                            // Calcolo distanza da utilizzare per collegamento
                            double distanza = DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI;
                            // Receiver links use the floor distance or the unit distance,
                            // depending on where receivers are placed.
                            if (ImpiantoWizard.PosizioneRicevitoreOttico == Common.PosizioniRicevitoreOttico.PianoCentrale)
                            {
                                distanza = nodo.Piano.Distanza;
                            }
                            else
                            {
                                distanza = nodo.UnitaImmobiliare.Distanza;
                            }
                            // Se divisore allora usiamo distanza minima
                            if (nodo is NodeDivisoreTestaOttico)
                            {
                                // Splitters from a previous level sit with their parent, so they
                                // are linked at the minimum distance.
                                distanza = DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI;
                            }

                            NodeFactory.CreaCollegamentoFOMonofibra(documento, uscitaLibera, nodo, distanza);
                        }
                        nodi.Add(nodoDivisoreTestaOttico);
                    }
                    // Richiamo ricorsivo
                    if (nodi.Count > 1)
                    {
                        // Several splitters are themselves grouped under another level until one
                        // root remains. Example: the 2 splitters above go under one splitter, and
                        // a single-element list is returned.
                        nodi = GetNodiDivisori(nodi, 1);
                    }
                }
                else
                {
                    // Il divisore non esiste valutiamo il successivo se disponibile
                    nodi = GetNodiDivisori(nodiToAppend, numeroSplit + 1);
                }
            }
            else
            {
                // An empty input returns an empty list, so the callers' AddRange adds nothing.
                nodi = new List<Node>();
                nodi.AddRange(nodiToAppend);
            }
            return nodi;
        }
        #endregion

        #region Ricevitori
        private List<Node> GetRicevitoriCompletiValle()
        {
            // AL_PIANO gives one receiver per floor; otherwise there is one per unit.
            if (ImpiantoWizard.PosizioneRicevitoreOttico == Common.PosizioniRicevitoreOttico.PianoCentrale)
            {
                return GetRicevitoriCalcolatiAlPiano();
            }
            else
            {
                return GetRicevitoriCalcolatiInAppartamento();
            }
        }
        private List<Node> GetRicevitoriCalcolatiInAppartamento()
        {
            List<Node> ricevitori = new List<Node>();

            // The coax TV/SAT wizard manager supplies the switches and receivers for each unit or
            // floor.
            ManagerFromWizardTVSAT managerTVSAT = new ManagerFromWizardTVSAT(documento);

            foreach (Scala scala in Impianto.Edificio.Scale)
            {
                foreach (Piano piano in scala.Piani)
                {
                    foreach (UnitaImmobiliare unitaImmobiliare in piano.UnitaImmobiliari)
                    {
                        // L'impianto con ricevitore ottico HV permette creazione di Switch per ogni UI
                        if (ImpiantoWizard.RicevitoreOttico.IsHV)
                        {
                            // For HV, a receiver is created for the unit and returned only when
                            // the unit has a switch; it feeds the first switch by coax and powers
                            // it.
                            var ricevitore = CreaRicevitore(scala, piano, unitaImmobiliare);
                            var listaNodiSwitch = managerTVSAT.GetNodiSwitchPerPerUI(scala, piano, unitaImmobiliare);
                            if (listaNodiSwitch.Count > 0)
                            {
                                // Nell'ipotesi sia disponibile switch sulla UI aggiungiamo switch a comparto
                                var edgeRicevitoreSwitch = CreaCollegamentoCO(ricevitore, listaNodiSwitch[0], ImpiantoWizard.CavoDistribuzione, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);
                                // Creiamo dicevitore ottico e alimentiamo tutta scala 
                                listaNodiSwitch[0].AlimentatorePresente = true;
                                ricevitori.Add(ricevitore);
                            }
                        }
                        // L'impianto con ricevitore ottico LV prevede o amplificatore con singolo switch montato a palo per tutta la scala o max 2 switch a monte
                        else
                        {
                            // For LV, the receiver node comes from the coax manager, one per unit.
                            ricevitori.Add(managerTVSAT.GetNodeRicevitorePerUI(scala, piano, unitaImmobiliare));
                        }
                    }
                }
            }
            return ricevitori;
        }

        private List<Node> GetRicevitoriCalcolatiAlPiano()
        {
            List<Node> ricevitori = new List<Node>();

            ManagerFromWizardTVSAT managerTVSAT = new ManagerFromWizardTVSAT(documento);

            foreach (Scala scala in Impianto.Edificio.Scale)
            {
                foreach (Piano piano in scala.Piani)
                {
                    // L'impianto con ricevitore ottico HV permette creazione di Switch per ogni UI
                    if (ImpiantoWizard.RicevitoreOttico.IsHV)
                    {
                        // The per-floor receiver has no unit; it is kept only when the floor has a
                        // switch, which it feeds and powers.
                        var ricevitore = CreaRicevitore(scala, piano, null);
                        var listaNodiSwitch = managerTVSAT.GetNodiSwitchPerPiano(scala, piano);
                        if (listaNodiSwitch.Count > 0)
                        {
                            // Nell'ipotesi sia disponibile switch sulla UI aggiungiamo switch a comparto
                            var edgeRicevitoreSwitch = CreaCollegamentoCO(ricevitore, listaNodiSwitch[0], ImpiantoWizard.CavoDistribuzione, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);
                            // Creiamo dicevitore ottico e alimentiamo tutta scala 
                            listaNodiSwitch[0].AlimentatorePresente = true;
                            ricevitori.Add(ricevitore);
                        }
                    }
                    // L'impianto con ricevitore ottico LV prevede o amplificatore con singolo switch montato a palo per tutta la scala o max 2 switch a monte
                    else
                    {
                        // For LV, the coax manager may return several receivers for a floor, and
                        // all are kept.
                        ricevitori.AddRange(managerTVSAT.GetNodiRicevitoriPerPiano(scala, piano));
                    }
                }
            }
            return ricevitori;
        }
        #endregion
    }
}
