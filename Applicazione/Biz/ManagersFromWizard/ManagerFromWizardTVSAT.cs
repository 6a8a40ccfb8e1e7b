/*
 * Builds the TV/SAT distribution graph for a whole building from the wizard settings, then tunes
 * it. CostruisciImpianto is the entry point. It first builds the downstream tree from a new root:
 * an optional head splitter, per-stairwell multiswitch chains in cascade or radial layout, and
 * per-floor switches feeding dividers and outlets. It then wires the LNBs, the optional amplifier
 * and the DTT head-end onto that root, computes levels, re-chooses multiswitch models, adds
 * wideband amplifiers where levels are low and flags power supplies. Shared state is the candidate
 * multiswitch list, the switch name counter reset by ResetConteggi, and NodeValle. The two Genera
 * methods rebuild the whole plant once per catalogue candidate to rate amplifiers and head-ends.
 */
using System;
using Applicazione.Common.Structural;
using System.Collections.Generic;
using Applicazione.Common.Nodes;
using Applicazione.Common.Edges;
using Applicazione.Archivi.Common;
using System.Linq;
using Applicazione.Common;
using Applicazione.Global;
using Applicazione.Interface;
using Applicazione.Language;
using Applicazione.Language.UserControls;
using Applicazione.Language.UserControls.Wizard;
using FormProgressBarVertical = Applicazione.Utility.FormAttesaGenerazioneLayout;

namespace Applicazione.Biz.ManagersFromWizard
{
    /// <summary>
    /// Every method mutates the graph held by Impianto and the wizard nodes in ImpiantoWizard. A
    /// consistent plant therefore comes only from a full CostruisciImpianto run, not from calling
    /// the builders below on their own.
    /// </summary>
    public class ManagerFromWizardTVSAT : ManagerFromWizard
    {
        /// <summary>
        /// Root returned by CostruisciImpiantoValle. Its outgoing cable is the one later re-pointed
        /// to start at the LNB or amplifier, and CollegaLNB2 and CollegaImpiantoDTT look below it
        /// for the first splitter or multiswitch.
        /// </summary>
        private Node NodeValle;

        /// <summary>
        /// Candidate multiswitch models. Searches use Find, so the first model in list order with
        /// enough derived outputs wins, not necessarily the smallest.
        /// </summary>
        private List<DeSwitch> listaMultiswitchDiPiano = new List<DeSwitch>();
        /// <summary>
        /// Number formatted into each new multiswitch's Denominazione. ResetConteggi sets it back
        /// to 1000, so every rebuild names switches from 1000 upward.
        /// </summary>
        private int numeroMultiswitchAggiunti = 1000;

        public ManagerFromWizardTVSAT(Documento documento) : base(documento)
        {
            // Loaded here and reloaded by ResetConteggi, so a rebuild sees the wizard's current
            // switch list.
            listaMultiswitchDiPiano = this.ImpiantoWizard.GetSwitches();
        }

        /// <summary>
        /// soloSAT skips wiring the DTT head-end and its regulation. The call order matters: build
        /// downstream, attach sources, compute, balance, regulate the head-end, insert wideband
        /// amplifiers, compute again, then assign supplies. Each step reads results of the one
        /// before.
        /// </summary>
        public void CostruisciImpianto(bool soloSAT)
        {
            // The downstream tree must exist first, because the steps below splice sources onto
            // the cable leaving NodeValle.
            this.NodeValle = this.CostruisciImpiantoValle();
            this.Impianto.NodeLNB = CreaLNB(1);
            Node nodeTesta = this.Impianto.NodeLNB;
            // Wideband plants get a second LNB only with exactly two satellites. They never use
            // the wizard's amplifier here, because their amplifiers are added later by
            // InserisciAmplificatoriSATWideband.
            if (this.Impianto.IsWideband)
            {
                if (ImpiantoWizard.NumeroSatelliti == 2)
                    this.Impianto.NodeLNB2 = CreaLNB(2);
                else
                    this.Impianto.NodeLNB2 = null;
            }
            else
            {
                this.Impianto.NodeLNB2 = null;
                // A traditional amplifier picked in the wizard is placed between LNB and
                // downstream tree. The long source-to-central cable becomes the LNB-to-amplifier
                // link, and the amplifier becomes the node that feeds the tree.
                if (this.ImpiantoWizard.NodeAmplificatoreSAT != null)
                {
                    this.ImpiantoWizard.NodeAmplificatoreSAT.Denominazione = string.Format(ResSigle.NodeAmplificatoreSAT, 1);
                    nodeTesta = CreaCollegamentoCO(this.Impianto.NodeLNB, this.ImpiantoWizard.NodeAmplificatoreSAT, this.ImpiantoWizard.CavoSorgenteCentrale, this.ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                    // Gains start at minimum. GeneraListaAmplificatoriSAT and
                    // GeneraListaNodiCentraliniRegolati raise them afterwards with
                    // ImpostaGuadagnoOttimale.
                    this.ImpiantoWizard.NodeAmplificatoreSAT.ImpostaGuadagniAlMinimo();
                }
            }
            // DTT wiring runs before the splice below. CollegaImpiantoDTT walks NodeValle's
            // subtree to find each stairwell's TV entry.
            if (!soloSAT)
                this.CollegaImpiantoDTT();
            // Splice: the cable that left NodeValle now starts at nodeTesta and becomes its
            // output, so the LNB or amplifier directly feeds the first splitter or multiswitch.
            NodeValle.EdgeOut.NodeA = nodeTesta;
            nodeTesta.EdgeOut = NodeValle.EdgeOut;
            // With an amplifier at the head, the long run already sits on the LNB-to-amplifier
            // cable. The amplifier's own output cable is therefore cut to the minimum connection
            // length.
            if (nodeTesta is NodeAmplificatoreSAT)
                nodeTesta.EdgeOut.Lunghezza = DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI;

            // Only wideband plants with two satellites reach this, since NodeLNB2 is null in every
            // other path above.
            if (Impianto.NodeLNB2 != null)
                CollegaLNB2();

            // Under Core.IsCyvelia, when no head splitter sits on top, the top cable spans
            // source-to-central plus central-to-stairwell distance. For example, 10 m + 15 m gives
            // 25 m.
            if (Core.IsCyvelia)
            {
                if (NodeValle.GetNodeConnessoOut() is NodeSwitch)
                    NodeValle.EdgeOut.Lunghezza = ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale + ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
            }

            // First calculation; EquilibraImpianto and the head-end regulation below work on the
            // levels it produces.
            this.Impianto.Calcola();
            // Balancing walks the graph from the first LNB only; switches fed by LNB2 are the same
            // switches, so they are reached too.
            this.EquilibraImpianto(this.Impianto.NodeLNB);
            if (!soloSAT)
                this.Impianto.NodeCentralino?.Regola(documento, false);
            // Reads the low-level flags set by the Calcola above, so it must follow it and not
            // precede it.
            InserisciAmplificatoriSATWideband();
            // Recomputes so the plant's figures include any amplifiers just inserted.
            this.Impianto.Calcola();
            // Supply flags are set last, on the final set of multiswitches.
            AssegnaAlimentatori(this.Impianto.NodeLNB);
        }

        /// <summary>
        /// Uses the first wideband amplifier from the catalogue for both satellites. For a failing
        /// LNB, the LNB's existing output cable is moved to start at the new amplifier and cut to
        /// the minimum length. A new cable of the old type and full old length then links LNB to
        /// amplifier, so the total run and cable type stay as before.
        /// </summary>
        private void InserisciAmplificatoriSATWideband()
        {
            if (this.Impianto.IsWideband)
            {
                // Filtering keeps catalogue order; no sorting by gain is applied, so catalogue
                // order decides which amplifier is used.
                var listaAmplificatoriSAT = DataStoreManager.GetAmplificatoriSAT(DataStoreManager.OrigineArchivi, this.documento).FindAll(x => x.Tipologia == DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND);
                if(listaAmplificatoriSAT.Count> 0)
                {
                    var amplificatore = listaAmplificatoriSAT[0];

                    // Satellite 1 is amplified when its minimum level fails or the 950 or 1350
                    // input check is low.
                    if (Impianto.SegnaleMinimoSAT1NonVerificato || Impianto.LowSuInput950 || Impianto.LowSuInput1350)
                    {
                        var nodeAmplificatoreSAT1 = new NodeAmplificatoreSAT(Impianto) { Denominazione = string.Format(ResSigle.NodeAmplificatoreSAT, 1) };
                        nodeAmplificatoreSAT1.AssegnaDataElement(amplificatore);
                        var oldEdgeOut = Impianto.NodeLNB.EdgeOut;
                        oldEdgeOut.NodeA = nodeAmplificatoreSAT1;
                        nodeAmplificatoreSAT1.EdgeOut = oldEdgeOut;
                        // The new link reads its cable type from the moved edge, which keeps the
                        // type the LNB originally had.
                        var ccn = CreaCollegamentoCO(Impianto.NodeLNB, nodeAmplificatoreSAT1, nodeAmplificatoreSAT1.EdgeOut.DataElement as DeCavo, oldEdgeOut.Lunghezza);
                        oldEdgeOut.Lunghezza = DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI;
                    }
                    if(ImpiantoWizard.NumeroSatelliti == 2 && (Impianto.SegnaleMinimoSAT2NonVerificato || Impianto.LowSuInput1750 || Impianto.LowSuInput2150))
                    {
                        var nodeAmplificatoreSAT2 = new NodeAmplificatoreSAT(Impianto) { Denominazione = string.Format(ResSigle.NodeAmplificatoreSAT, 2) };
                        nodeAmplificatoreSAT2.AssegnaDataElement(amplificatore);
                        // Same splice as for satellite 1, applied to NodeLNB2's output cable.
                        var oldEdgeOut2 = Impianto.NodeLNB2.EdgeOut;
                        oldEdgeOut2.NodeA = nodeAmplificatoreSAT2;
                        nodeAmplificatoreSAT2.EdgeOut = oldEdgeOut2;
                        var ccn = CreaCollegamentoCO(Impianto.NodeLNB2, nodeAmplificatoreSAT2, nodeAmplificatoreSAT2.EdgeOut.DataElement as DeCavo, oldEdgeOut2.Lunghezza);
                        oldEdgeOut2.Lunghezza = DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI;
                    }
                }
            }
        }

        /// <summary>
        /// Feeds the second LNB into every multiswitch's LNB2 input. With a head splitter, a second
        /// SAT splitter is created for LNB2, and each used output of the first splitter that leads
        /// to a multiswitch gets a parallel riser from it. Without a splitter, LNB2 feeds the top
        /// multiswitch directly.
        /// </summary>
        private void CollegaLNB2()
        {
            var divisoreTesta = this.NodeValle.GetNodeConnessoOut() as NodeDivisoreTesta;
            if (divisoreTesta != null)
            {
                var divisoreTestaPerLNB2 = CreaDivisoreTestaSAT();
                var lineaMontanteLNB2 = CreaCollegamentoCO(Impianto.NodeLNB2, divisoreTestaPerLNB2, ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                // The LNB2 splitter's free outputs are used one per multiswitch found, in the
                // order of the first splitter's used outputs. The two risers of a switch therefore
                // pair up.
                foreach (var uscitaDivisoreTestaDTT in divisoreTesta.UsciteUsate)
                {
                    var multiswitch = uscitaDivisoreTestaDTT.GetNodeConnessoOut() as NodeSwitch;
                    if (multiswitch != null)
                    {
                        var uscitaDivisoreTestaSAT = divisoreTestaPerLNB2.UscitaLibera;
                        var lineaMontanteSAT = CreaCollegamentoCO(uscitaDivisoreTestaSAT, multiswitch.NodeIngressoLNB2, ImpiantoWizard.CavoMontante, ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala);
                        // NodeCollegato records which node feeds the LNB2 input, alongside the
                        // cable just created.
                        multiswitch.NodeIngressoLNB2.NodeCollegato = uscitaDivisoreTestaSAT;
                    }
                }
            }
            else
            {
                var multiswitchTesta = this.NodeValle.GetNodeConnessoOut() as NodeSwitch;
                if (multiswitchTesta != null)
                {
                    // Length is copied from LNB1's output cable, so both satellite feeds to the
                    // same switch are equally long.
                    var lineaMontanteLNB2 = CreaCollegamentoCO(Impianto.NodeLNB2, multiswitchTesta.NodeIngressoLNB2, ImpiantoWizard.CavoSorgenteCentrale, Impianto.NodeLNB.EdgeOut.Lunghezza);
                    multiswitchTesta.NodeIngressoLNB2.NodeCollegato = Impianto.NodeLNB2;
                }
            }
        }
        /// <summary>
        /// Per stairwell, walks the switches' used outputs with a counter that cycles from
        /// derivazioniAlimentate down to 1. A switch is flagged when one of its outputs is met with
        /// the counter at its start value. Example with 4 and switches of 3, 3 and 2 outputs: A is
        /// flagged at 4 and the counter ends at 1. B's first output takes it to 0, which resets it
        /// to 4, so B's second output flags B. C meets 2 and 1 and is not flagged.
        /// </summary>
        private void AssegnaAlimentatoriPerCyvelia(NodeLNB nodeLNB)
        {
            var listaNodi = nodeLNB.GetNodes();
            var numScale = Impianto.Edificio.NumeroScale;
            var derivazioniAlimentate = this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.NumeroDerivazioniAlimentate;
            foreach (var scala in Impianto.Edificio.Scale)
            {
                var listaNodiSwitch = listaNodi.OfType<NodeSwitch>().Where(x=> x.Scala == scala).ToList();
                // The counter restarts for every stairwell, so supplies never span stairwells.
                int counter = derivazioniAlimentate;
                for (int i = 0; i < listaNodiSwitch.Count; i++)
                {
                    for (int j = 0; j < listaNodiSwitch[i].UsciteUsate.Count; j++)
                    {
                        if (counter == derivazioniAlimentate)
                            listaNodiSwitch[i].AlimentatorePresente = true;
                        counter--;
                        if (counter == 0)
                            counter = derivazioniAlimentate;
                    }
                }
            }
        }
        /// <summary>
        /// Applies only to standard SAT signal; SCR/dCSS plants get no supply flags from this
        /// method. Per stairwell, the supply count is ceil(total NumeroChip /
        /// derivazioniAlimentate), and that many switches are flagged in graph order. Example:
        /// chips 2 + 2 + 3 = 7 with 4 per supply gives ceil(1.75) = 2, so the first two switches
        /// get a supply.
        /// </summary>
        private void AssegnaAlimentatoriWelroLor(NodeLNB nodeLNB)
        {
            if(ImpiantoWizard.TipoSegnaleSAT == ImpiantoWizard.TipiSegnaleSAT.STANDARD)
            {
                var listaNodi = nodeLNB.GetNodes();
                var numScale = Impianto.Edificio.NumeroScale;
                var derivazioniAlimentate = this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.NumeroDerivazioniAlimentate;
                foreach (var scala in Impianto.Edificio.Scale)
                {
                    var listaNodiSwitch = listaNodi.OfType<NodeSwitch>().Where(x => x.Scala == scala);
                    // The cast to double before dividing keeps the fraction, so Math.Ceiling
                    // rounds any remainder up to a whole extra supply.
                    int counter = (int)Math.Ceiling((listaNodiSwitch.Sum(x => x.NumeroChip) / (double)derivazioniAlimentate));
                    foreach(var nodeSwitch in listaNodiSwitch)
                    {
                        if (counter <= 0)
                            break;
                        nodeSwitch.AlimentatorePresente = true;
                        counter--;
                    }
                }
            }
        }
        /// <summary>
        /// Picks the supply rule from the Core.IsCyvelia flag. Both rules only set
        /// AlimentatorePresente to true and never clear it.
        /// </summary>
        private void AssegnaAlimentatori(NodeLNB nodeLNB)
        {
            if (Core.IsCyvelia)
            {
                AssegnaAlimentatoriPerCyvelia(nodeLNB);
            }
            else
            {
                AssegnaAlimentatoriWelroLor(nodeLNB);
            }
        }

        /// <summary>
        /// Re-links a stairwell's TV feed to the head-end. With several stairwells, the feed is the
        /// head splitter output at the stairwell's index in Edificio.Scale; with one, it is the
        /// head-end itself. The new cable copies the type and length of the feed node's current
        /// output cable.
        /// </summary>
        public void UpdatePercorsoSegnaleTV(Scala scala,Impianto impianto)
        {
            if (impianto.IsTV)
            {
                Node nodoTesta = null;
                if (impianto.Edificio.Scale.Count > 1)
                {
                    // The output is picked by the stairwell's position in Edificio.Scale, so this
                    // relies on head splitter outputs following stairwell order.
                    nodoTesta = (impianto.GetNodes().Find(x => x is NodeCentralino).GetNodes().Find(x => x is NodeDivisoreTesta) as NodeDivisoreTesta).Uscite[impianto.Edificio.Scale.IndexOf(scala)];
                }
                else
                {
                    nodoTesta = impianto.GetNodes().Find(x => x is NodeCentralino);
                }

                if (nodoTesta != null)
                {
                    // GetPrimiNodeScalaTV changes the graph: it clears the switches' TV-input
                    // links and may create a TV splitter for the stairwell.
                    var primoNodoScalaTV = GetPrimiNodeScalaTV(scala, impianto.GetNodes());
                    if (primoNodoScalaTV is NodeSwitch)
                    {
                        (primoNodoScalaTV as NodeSwitch).NodeIngressoTV.NodeCollegato = nodoTesta;
                        var cavo = CreaCollegamentoCO(nodoTesta, (primoNodoScalaTV as NodeSwitch).NodeIngressoTV, nodoTesta.EdgeOut.DataElement as DeCavo, nodoTesta.EdgeOut.Lunghezza);
                    }
                    else if (primoNodoScalaTV is NodeDivisoreTesta)
                    {
                        var cavo = CreaCollegamentoCO(nodoTesta, primoNodoScalaTV as NodeDivisoreTesta, nodoTesta.EdgeOut.DataElement as DeCavo, nodoTesta.EdgeOut.Lunghezza);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the node a stairwell's TV feed should enter, and acts only when the stairwell
        /// has more than one multiswitch. It clears their TV-input links, then needs ceil(switches
        /// / NumeroSwitchDivisore) splitter outputs. For example, 5 switches with 2 per output need
        /// 3, so a standard divider with at least 3 outputs is created and returned. If one output
        /// suffices, the first switch is returned; with zero or one switch the result is null.
        /// </summary>
        private Node GetPrimiNodeScalaTV(Scala scala, List<Node> listaNodi)
        {
            Node retval = null;
            var listaNodiSwitch = listaNodi.OfType<NodeSwitch>().Where(x => x.Scala == scala).ToList();
            if(listaNodiSwitch.Count > 1)
            {
                // Old links are cleared first so the TV inputs are re-linked only through the new
                // splitter outputs.
                listaNodiSwitch.ForEach(x => x.NodeIngressoTV.NodeCollegato = null);
                var usciteRichieste = (int)Math.Ceiling(listaNodiSwitch.Count() / (double)ImpiantoWizard.NumeroSwitchDivisore);
                if(usciteRichieste > 1)
                {
                    // First standard divider whose output count reaches the requirement, in the
                    // order GetDivisoriStandard returns them.
                    var divisoreDTT = ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= usciteRichieste);
                    var divisoreTestaDTT = CreaDivisoreTestaDTT(divisoreDTT);
                    // Cable type and base length for every group come from the first switch's
                    // existing incoming cable.
                    var lineaUscitaDTT = listaNodiSwitch[0].EdgeIn;
                    if (listaNodiSwitch.Count > ImpiantoWizard.NumeroSwitchDivisore)
                    {
                        // Steps one group at a time, landing on each group's first switch. That
                        // switch gets a free splitter output, and its cable grows by
                        // DISTANZA_PIANI per index, so index 4 adds 4 × DISTANZA_PIANI to the base
                        // length.
                        for (int i = 0; i < listaNodiSwitch.Count; i += ImpiantoWizard.NumeroSwitchDivisore)
                        {
                            if (i % ImpiantoWizard.NumeroSwitchDivisore == 0)
                            {
                                var nodoA = divisoreTestaDTT.UscitaLibera;
                                var cavo = CreaCollegamentoCO(nodoA, listaNodiSwitch[i].NodeIngressoTV, lineaUscitaDTT.DataElement as DeCavo, lineaUscitaDTT.Lunghezza + (i * DefaultConstants.DISTANZA_PIANI));
                                listaNodiSwitch[i].NodeIngressoTV.NodeCollegato = nodoA;
                            }
                        }
                    }
                    retval = divisoreTestaDTT;
                }
                else if (listaNodiSwitch.Count > 0)
                    retval = listaNodiSwitch[0];
            }
            return retval;
        }

        /// <summary>
        /// Runs only for TVSAT plants that have a wizard head-end. It collects each stairwell's TV
        /// entry. With one entry, the head-end feeds it directly: a splitter at the
        /// source-to-central distance, or a multiswitch TV input with a length set by the layout.
        /// With several, a standard divider sits next to the head-end at minimum distance and fans
        /// out to each entry.
        /// </summary>
        private void CollegaImpiantoDTT()
        {
            if (this.Impianto.TipoImpianto == Impianto.TipiImpianto.SAT_TV)
            {
                if (ImpiantoWizard.NodeCentralino != null)
                {
                    // The head-end node is owned by the wizard; it is attached here and stored on
                    // Impianto too, so Regola in CostruisciImpianto can find it.
                    var nodoCentralino = ImpiantoWizard.NodeCentralino;
                    var primiNodiScalaTV = new List<Node>();
                    // Stairwells with at most one multiswitch yield null from GetPrimiNodeScalaTV
                    // and are not collected.
                    foreach (var scala in Impianto.Edificio.Scale)
                    {
                        var primoScalaTV = GetPrimiNodeScalaTV(scala, NodeValle.GetNodes());
                        if (primoScalaTV != null)
                            primiNodiScalaTV.Add(primoScalaTV);
                    }
                    if (primiNodiScalaTV.Count == 1)
                    {
                        var divisoreTestaDTT = primiNodiScalaTV[0] as NodeDivisoreTesta;
                        if (divisoreTestaDTT != null)
                        {
                            var lineaMontanteCentralinoToTesta = CreaCollegamentoCO(nodoCentralino, divisoreTestaDTT, ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                            divisoreTestaDTT.NodeCentralino = nodoCentralino;
                            Impianto.NodeCentralino = nodoCentralino;
                        }
                        else
                        {
                            var uscitaMultiswitch = primiNodiScalaTV[0] as NodeSwitch;
                            if (uscitaMultiswitch != null)
                            {
                                Impianto.NodeCentralino = ImpiantoWizard.NodeCentralino;
                                var lunghezza = ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
                                // Cascade adds the central-to-stairwell distance. Radial adds the
                                // tallest stairwell's floor count times floor spacing, for example
                                // 8 floors × 3 m = 24 m on top of the source distance.
                                if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
                                    lunghezza += ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
                                else if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Radiale)
                                {
                                    int maxPiani = this.Impianto.Edificio.Scale.Select(x => x.Piani.Count).Max();
                                    lunghezza += maxPiani * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                                }
                                var lineaMontanteCentralinoToTesta = CreaCollegamentoCO(Impianto.NodeCentralino, uscitaMultiswitch.NodeIngressoTV, ImpiantoWizard.CavoMontante, lunghezza);
                                uscitaMultiswitch.NodeIngressoTV.NodeCollegato = Impianto.NodeCentralino;
                            }
                        }
                    }
                    else
                    {
                        // First standard divider with at least as many outputs as entries. For
                        // example, 3 stairwell entries take the first listed divider with 3 or
                        // more outputs.
                        var divisoreDTT = ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= primiNodiScalaTV.Count);
                        var divisoreTestaDTT = CreaDivisoreTestaDTT(divisoreDTT);
                        var lineaMontanteCentralinoToTesta = CreaCollegamentoCO(nodoCentralino, divisoreTestaDTT, ImpiantoWizard.CavoSorgenteCentrale, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);
                        divisoreTestaDTT.NodeCentralino = nodoCentralino;
                        Impianto.NodeCentralino = nodoCentralino;
                        foreach (var primoScalaTV in primiNodiScalaTV)
                        {
                            var uscitaDivisoreTestaDTT = divisoreTestaDTT.UscitaLibera;
                            var multiswitch = primoScalaTV as NodeSwitch;
                            if (multiswitch != null)
                            {
                                // Each riser starts from the central-to-stairwell distance. In
                                // cascade it also adds the tallest stairwell's floors times floor
                                // spacing, so every stairwell gets the same length.
                                var lunghezza = ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
                                if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
                                {
                                    int maxPiani = this.Impianto.Edificio.Scale.Select(x => x.Piani.Count).Max();
                                    lunghezza += maxPiani * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                                }
                                var lineaMontanteScala = CreaCollegamentoCO(uscitaDivisoreTestaDTT, multiswitch.NodeIngressoTV, ImpiantoWizard.CavoSorgenteCentrale, lunghezza);
                                multiswitch.NodeIngressoTV.NodeCollegato = uscitaDivisoreTestaDTT;
                            }
                            else
                            {
                                // Non-switch entries, a stairwell TV splitter, get a plain cable
                                // of the central-to-stairwell length and no NodeCollegato link.
                                var lineaVerticale = CreaCollegamentoCO(uscitaDivisoreTestaDTT, primoScalaTV, ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Must run before each downstream build so switch names restart at 1000 and candidates
        /// come fresh from the wizard.
        /// </summary>
        protected override void ResetConteggi()
        {
            base.ResetConteggi();
            this.numeroMultiswitchAggiunti = 1000;
            listaMultiswitchDiPiano = ImpiantoWizard.GetSwitches();
        }

        #region CostruzioneImpianto a cascata e radiale

        /// <summary>
        /// Returns a new NodeUscita root. When the building needs head splitter outputs, a SAT head
        /// splitter hangs from the root at the source-to-central distance and stairwells attach to
        /// its free outputs. Otherwise stairwells attach to the root itself.
        /// </summary>
        private Node CostruisciImpiantoValle()
        {
            // Wideband forces the wizard's own signal type to standard before any outlet is built,
            // because the builders below branch on TipoSegnaleSAT. The setting stays changed after
            // the call.
            if (this.Impianto.IsWideband)
                this.ImpiantoWizard.TipoSegnaleSAT = ImpiantoWizard.TipiSegnaleSAT.STANDARD;
            // Resetting here makes every rebuild, including those in the Genera loops, start
            // naming and model lookup from scratch.
            ResetConteggi();
            Node retval = new NodeUscita(Impianto);
            var nodeA = retval;
            NodeDivisoreTesta divisoreTestaSAT = null;
            if (Impianto.Edificio.NumeroUsciteRichiesteDivisoreTesta > 0)
            {
                divisoreTestaSAT = this.CreaDivisoreTestaSAT();
                nodeA = this.CreaCollegamentoCO(nodeA, divisoreTestaSAT, ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
            }

            // All stairwells share one layout; the choice is made once per plant, not per
            // stairwell.
            if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
            {
                foreach (var scala in Impianto.Edificio.Scale)
                    CostruisciScalaCascata(scala, nodeA, divisoreTestaSAT);
            }
            else
            {
                foreach (var scala in Impianto.Edificio.Scale)
                    CostruisciScalaRadiale(scala, nodeA, divisoreTestaSAT);
            }

            return retval;
        }
        /// <summary>
        /// Floor switches come in lines from GetPrimiMultiswitchScala. The base length is attic
        /// distance plus floors × floor spacing, for example 6 m + 5 × 3 m = 21 m.
        /// </summary>
        private void CostruisciScalaCascata(Scala scala, Node nodeA, NodeDivisoreTesta nodeDivisoreTesta)
        {
            var listaNodiSwitch = this.GetPrimiMultiswitchScala(scala);
            var lunghezzaLinea = scala.DistanzaSottotetto;
            if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
                lunghezzaLinea += scala.Piani.Count * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
            if (nodeDivisoreTesta != null)
            {
                // Takes every line start and gives it its own head splitter output. After
                // each riser, the length grows by that line's floors times spacing, so later lines
                // get longer cables.
                for (int i = 0; i < listaNodiSwitch.Count; i++)
                {
                    var nodeB = nodeDivisoreTesta.UscitaLibera;
                    // A full head splitter yields no free output, and then the remaining lines
                    // are left unfed here.
                    if (nodeB == null)
                        break;
                    var cavo1 = CreaCollegamentoCO(nodeB, listaNodiSwitch[i].NodeSwitch, ImpiantoWizard.CavoMontante, lunghezzaLinea);
                    lunghezzaLinea += ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani * listaNodiSwitch[i].NumeroPiani;
                }
            }
            else
            {
                // Without a head splitter, only the first line start is linked to the root, and
                // the source-to-central distance is added to the base length.
                var cavoSorgenteCentrale = CreaCollegamentoCO(nodeA, listaNodiSwitch[0].NodeSwitch, ImpiantoWizard.CavoSorgenteCentrale, lunghezzaLinea + ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
            }
        }
        /// <summary>
        /// Builds all of the stairwell's outlets and dividers first, dCSS or standard according to
        /// TipoSegnaleSAT. It hands them to GetNodiMultiswitchRadialiPerScala starting from two
        /// switches. The switches are then chained in pairs and the first one is fed from a head
        /// splitter output or the root.
        /// </summary>
        private void CostruisciScalaRadiale(Scala scala, Node nodeA, NodeDivisoreTesta nodeDivisoreTesta)
        {
            List<NodeSwitch> nodiDaCollegare = null;
            var nodiDaCollegarePerTest = new List<Node>();
            nodiDaCollegarePerTest.AddRange(scala.Piani.SelectMany(piano => ImpiantoWizard.TipoSegnaleSAT != ImpiantoWizard.TipiSegnaleSAT.STANDARD
                ? piano.UnitaImmobiliari.SelectMany(ui => GetNodiDistribuzioneSegnaleDCSS(scala, piano, ui))
                : piano.UnitaImmobiliari.SelectMany(ui => GetNodiDistribuzioneSegnaleStandard(scala, piano, ui))));
            // A head splitter means each stairwell has its own riser, which changes the cable
            // lengths computed inside the radial builder.
            nodiDaCollegare = this.GetNodiMultiswitchRadialiPerScala(scala, 2, nodiDaCollegarePerTest, nodeDivisoreTesta != null);

            // Links index i to i+1 for even i, so 4 switches give the links 0→1 and 2→3.
            for (int i = 0; i < nodiDaCollegare.Count - 1; i += 2)
            {
                var cavo1 = CreaCollegamentoCO(nodiDaCollegare[i], nodiDaCollegare[i + 1], ImpiantoWizard.CavoMontante, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);
            }
            if (nodeDivisoreTesta != null)
            {
                // A full head splitter yields no free output, and then the stairwell is left unfed
                // here.
                var nodeB = nodeDivisoreTesta.UscitaLibera;
                if (nodeB != null)
                {
                    var lineaMontante = ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
                    if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
                    {
                        int maxPiani = this.Impianto.Edificio.Scale.Select(x => x.Piani.Count).Max();
                        lineaMontante += maxPiani * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                    }
                    var cavo1 = CreaCollegamentoCO(nodeB, nodiDaCollegare[0], ImpiantoWizard.CavoMontante, lineaMontante);
                }
            }
            else
            {
                var lunghezzaLinea = ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
                if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
                {
                    int maxPiani = this.Impianto.Edificio.Scale.Select(x => x.Piani.Count).Max();
                    lunghezzaLinea += maxPiani * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                }
                var cavoSorgenteCentrale = CreaCollegamentoCO(nodeA, nodiDaCollegare[0], ImpiantoWizard.CavoSorgenteCentrale, lunghezzaLinea);
            }
        }

        /// <summary>
        /// Start multiswitch of a riser line and the number of floors the line covers.
        /// CostruisciScalaCascata uses NumeroPiani to lengthen the next line's cable.
        /// </summary>
        public struct NodiPiani
        {
            public NodeSwitch NodeSwitch;
            public int NumeroPiani;

            public NodiPiani(NodeSwitch nodeSwitch,int numeroPiani)
            {
                NodeSwitch = nodeSwitch;
                NumeroPiani = numeroPiani;
            }
        }

        /// <summary>
        /// One group of outlets meant for a single divider, filled by ComponiListaPresePerDivisore.
        /// </summary>
        private sealed class PreseDTTSATSCR
        {
            public PreseDTTSATSCR()
            {
                ListaPrese = new List<NodePresa>();
            }

            public List<NodePresa> ListaPrese { get; set; }

            /// <summary>
            /// Sums the SCR frequencies of non-DTT outlets, with DTT outlets counting zero. This
            /// sum, not the outlet count, caps SAT and mixed groups.
            /// </summary>
            public int NumeroFrequenzeOccupateSCR
            {
                get
                {
                    int numeroFrequenze = 0;
                    foreach (var presa in ListaPrese)
                    {
                        if (presa.TipoPresa != NodePresa.TipiPresa.TV)
                            numeroFrequenze += presa.NumeroFrequenzeSCR;
                    }
                    return numeroFrequenze;
                }
            }
        }

        /// <summary>
        /// Local outlet kind used only to choose the factory in CreaPresa.
        /// </summary>
        private enum EnumTipiPresa
        {
            TV = 0,
            SAT = 1,
            MIX = 2
        }
    
        /// <summary>
        /// Walks the floors in list order, building each floor's switches and chaining the previous
        /// floor's last switch to this floor's first within a line. A line closes on the last
        /// floor, on every floor when there are more than two, or once all floors are counted while
        /// fewer than two lines exist. Two floors make one line of 2; four floors make four lines
        /// of 1.
        /// </summary>
        private List<NodiPiani> GetPrimiMultiswitchScala(Scala scala)
        {
            var retval = new List<NodiPiani>();
            var pianiPerLinea = scala.Piani.Count;
            // More than two floors means every floor closes its own line, so each floor gets a
            // separate riser.
            var usaSplitterPerLinea = scala.Piani.Count > 2;
            int container = 0;
            NodeSwitch primoNodeSwitch = null;
            NodeSwitch nodePrecedente = null;
            for (int i = 0; i < scala.Piani.Count; i++)
            {
                var piano = scala.Piani[i];
                List<NodeSwitch> nodiSwitch = this.GetNodiSwitchPerPiano(scala, piano);
                // Only the floor's first switch links to the previous floor; the floor's own
                // switches were linked by GetNodiSwitchPerPiano.
                var currentNodeSwitch = nodiSwitch[0];
                if (primoNodeSwitch == null)
                {
                    primoNodeSwitch = currentNodeSwitch;
                }
                if (nodePrecedente != null)
                {
                    // Cascade spaces the floor-to-floor link by floor spacing; otherwise it uses
                    // the minimum connection length.
                    if (this.Impianto.PosizioneMultiswitch != Impianto.PosizioniMultiswitch.Cascata)
                        CreaCollegamentoCO(nodePrecedente, currentNodeSwitch, ImpiantoWizard.CavoMontante, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);
                    else
                        CreaCollegamentoCO(nodePrecedente, currentNodeSwitch, ImpiantoWizard.CavoMontante, ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani);
                }
                // The next floor chains from this floor's last switch, so a line runs through
                // every switch in order.
                nodePrecedente = nodiSwitch[nodiSwitch.Count - 1];
                container++;
                // When a line closes, its first switch and floor count are recorded, and the
                // chaining state is cleared so the next floor starts a new line.
                if (i == scala.Piani.Count - 1 || usaSplitterPerLinea || retval.Count < 2 && pianiPerLinea > 1 && container == pianiPerLinea)
                {
                    retval.Add(new NodiPiani(primoNodeSwitch, container));
                    container = 0;
                    primoNodeSwitch = null;
                    nodePrecedente = null;
                }
            }
            return retval;
        }

        /// <summary>
        /// Builds one apartment's outlets with the builder chosen by IsMisto and TipoSegnaleSAT. It
        /// spreads them over multiswitches starting from one, then links the switches in pairs
        /// (0→1, 2→3): floor spacing for fibre, minimum distance otherwise.
        /// </summary>
        public List<NodeSwitch> GetNodiSwitchPerPerUI(Scala scala, Piano piano, UnitaImmobiliare ui)
        {
            List<Node> nodiDaAggiungere = new List<Node>();
            if (this.Impianto.IsMisto)
            {
                if (ImpiantoWizard.TipoSegnaleSAT == ImpiantoWizard.TipiSegnaleSAT.STANDARD)
                {
                    nodiDaAggiungere.AddRange(GetNodiDistribuzioneSegnaleStandard(scala, piano, ui));
                }
                else
                {
                    nodiDaAggiungere.AddRange(GetNodiDistribuzioneSegnaleDCSS(scala, piano, ui));
                }
            }
            else
            {
                if (ImpiantoWizard.TipoSegnaleSAT == ImpiantoWizard.TipiSegnaleSAT.STANDARD)
                {
                    nodiDaAggiungere.AddRange(GetListaNodiDistribuzionePerUnitaImmobiliare_SegnaleStandard(scala, piano, ui));
                }
                else
                {
                    nodiDaAggiungere.AddRange(GetListaNodiDistribuzionePerUnitaImmobiliareSAT_SegnaleSCR(scala, piano, ui));
                }
            }
            // Starting from one switch, this builder adds switches only when no model has enough
            // outputs.
            var retVal = GetMultiswitchPerPianoRecursive(scala,piano,1,nodiDaAggiungere);
            for(int i=0;i<retVal.Count-1; i += 2)
            {
                var nodoA = retVal[i];
                var nodoB = retVal[i + 1];

                if (this.Impianto.IsFibra)
                    CreaCollegamentoCO(nodoA, nodoB, ImpiantoWizard.CavoMontante, ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani);
                else
                {
                    var cavo = CreaCollegamentoCO(nodoA, nodoB, ImpiantoWizard.CavoMontante, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same floor-wide outlet gathering as GetNodiSwitchPerPiano, spread over optical receivers
        /// from one upward. The receivers are not linked to each other here.
        /// </summary>
        public List<NodeRicevitoreOttico> GetNodiRicevitoriPerPiano(Scala scala,Piano piano)
        {
            List<Node> nodiDaAggiungere = new List<Node>();
            if (this.Impianto.IsMisto)
            {
                if (ImpiantoWizard.TipoSegnaleSAT == ImpiantoWizard.TipiSegnaleSAT.STANDARD)
                {
                    foreach(var ui in piano.UnitaImmobiliari)
                        nodiDaAggiungere.AddRange( GetNodiDistribuzioneSegnaleStandard(scala, piano, ui));
                }
                else
                {
                    foreach (var ui in piano.UnitaImmobiliari)
                        nodiDaAggiungere.AddRange(GetNodiDistribuzioneSegnaleDCSS(scala, piano, ui));
                }
            }
            else
            {
                if (ImpiantoWizard.TipoSegnaleSAT == ImpiantoWizard.TipiSegnaleSAT.STANDARD)
                {
                    foreach (var ui in piano.UnitaImmobiliari)
                        nodiDaAggiungere.AddRange(GetListaNodiDistribuzionePerUnitaImmobiliare_SegnaleStandard(scala, piano, ui));
                }
                else
                {
                    foreach (var ui in piano.UnitaImmobiliari)
                        nodiDaAggiungere.AddRange(GetListaNodiDistribuzionePerUnitaImmobiliareSAT_SegnaleSCR(scala, piano, ui));
                }
            }
            return GetNodiRicevitoriPerPianoRecursive(scala, piano, 1, nodiDaAggiungere);
        }

        /// <summary>
        /// Floor-wide multiswitch builder. It starts from two switches, so a floor gets at least
        /// two whenever a model fits half the outlets.
        /// </summary>
        public List<NodeSwitch> GetNodiSwitchPerPiano(Scala scala, Piano piano)
		{
			List<Node> nodiDaAggiungere = new List<Node>();
			if (this.Impianto.IsMisto)
			{
                if (ImpiantoWizard.TipoSegnaleSAT == ImpiantoWizard.TipiSegnaleSAT.STANDARD)
                {
					foreach (var ui in piano.UnitaImmobiliari)
						nodiDaAggiungere.AddRange(GetNodiDistribuzioneSegnaleStandard(scala, piano, ui));
                }
                else
                {
                    foreach (var ui in piano.UnitaImmobiliari)
                        nodiDaAggiungere.AddRange(GetNodiDistribuzioneSegnaleDCSS(scala, piano, ui));
                }
            }
			else
			{
				if (this.ImpiantoWizard.TipoSegnaleSAT == ImpiantoWizard.TipiSegnaleSAT.STANDARD)
				{
                    foreach (var ui in piano.UnitaImmobiliari)
                        nodiDaAggiungere.AddRange(GetListaNodiDistribuzionePerUnitaImmobiliare_SegnaleStandard(scala, piano, ui));
				}
				else
				{
					foreach (var ui in piano.UnitaImmobiliari)
						nodiDaAggiungere.AddRange(GetListaNodiDistribuzionePerUnitaImmobiliareSAT_SegnaleSCR(scala, piano, ui));
				}
			}
            // The list built above is consumed by the recursive builder and is empty afterwards.
            var retVal = GetMultiswitchPerPianoRecursive(scala, piano, 2, nodiDaAggiungere);
            for (int i = 0; i < retVal.Count - 1; i += 2)
            {
                var nodoA = retVal[i];
                var nodoB = retVal[i + 1];

                if (this.Impianto.IsFibra)
                    CreaCollegamentoCO(nodoA, nodoB, ImpiantoWizard.CavoMontante, ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani);
                else
                {
                    CreaCollegamentoCO(nodoA, nodoB, ImpiantoWizard.CavoMontante, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);
                }
            }
            return retVal;
		}
        /// <summary>
        /// Finds the smallest switch count that fits. The outputs needed per switch are ceil(nodes
        /// / n), and if no candidate has that many derived outputs it retries with n + 1. For
        /// example, 20 nodes at n = 2 need 10 each; with an 8-output model as the largest, n = 3
        /// needs 7 and fits. Then n switches are created and filled from the front of the list.
        /// </summary>
        private List<NodeSwitch> GetMultiswitchPerPianoRecursive(Scala scala, Piano piano, int nMultiswitch, List<Node> listaNodiDaAggiungere)
        {
            List<NodeSwitch> newNodiSwitch = null;
            int numUsciteMultiswitch = (int)Math.Ceiling(listaNodiDaAggiungere.Count / (double)nMultiswitch);
            // Find takes list order, so the first fitting model is used even if a smaller one also
            // fits.
            DeSwitch multiswitchCompatibile = listaMultiswitchDiPiano.Find(x => x.NumeroUsciteDerivate >= numUsciteMultiswitch);
            if (multiswitchCompatibile != null)
            {
                newNodiSwitch = new List<NodeSwitch>();
                var remainingNodi = listaNodiDaAggiungere.Count;
                for (int i = 0; i < nMultiswitch; i += 1)
                {
                    // When fewer nodes remain than planned per switch, the smallest model by
                    // outputs that holds the remainder is chosen. With an 8-output model and 20
                    // nodes, the fill is 8, 8, then a model for 4.
                    if (listaNodiDaAggiungere.Count() < numUsciteMultiswitch)
                        multiswitchCompatibile = this.listaMultiswitchDiPiano.OrderBy(dwitch => dwitch.NumeroUsciteDerivate).ToList().Find(x => x.NumeroUsciteDerivate >= listaNodiDaAggiungere.Count());
                    // The counter is shared across all builds of the plant, so names never repeat
                    // within one rebuild.
                    var nodeSwitch = new NodeSwitch(this.Impianto) { Denominazione = string.Format(ResSigle.NodeSwitch, numeroMultiswitchAggiunti++) };
                    nodeSwitch.SetDataPosizione(scala, piano, null);
                    nodeSwitch.AssegnaDataElement(multiswitchCompatibile);
                    // Each switch is filled until it has no free output or the shared list is
                    // empty; any surplus switch stays without outlets.
                    while (nodeSwitch.EsisteUscitaLibera && listaNodiDaAggiungere.Count > 0)
                    {
                        var s = listaNodiDaAggiungere[0];
                        listaNodiDaAggiungere.RemoveAt(0);
                        var uscita = nodeSwitch.UscitaLibera;
                        uscita.SetDataPosizione(scala, piano, s.UnitaImmobiliare);
                        // Distribution cable starts at the outlet distance. Cascade adds the
                        // floor's Distanza; radial adds (floors − floor index) × spacing, for
                        // example index 1 of 5 floors at 3 m adds 12 m.
                        var lunghezza1 = ImpiantoWizard.SAT_DistanzaPrese;
                        if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
                            lunghezza1 += piano.Distanza;
                        else if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Radiale)
                        {
                            lunghezza1 += (scala.Piani.Count() - scala.Piani.IndexOf(piano)) * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                        }
                        var cavoM = CreaCollegamentoCO(uscita, s, ImpiantoWizard.CavoDistribuzione, lunghezza1);
                    }
                    newNodiSwitch.Add(nodeSwitch);
                }
            }
            else
            {
                // The same list is passed on unchanged, since nothing was consumed in this
                // attempt.
                newNodiSwitch = GetMultiswitchPerPianoRecursive(scala,piano,nMultiswitch + 1,listaNodiDaAggiungere);
            }
            return newNodiSwitch;
        }
        /// <summary>
        /// Receiver counterpart of the multiswitch fitting. It compares against the single
        /// configured receiver model's NumeroUscite and grows the count by one until it fits.
        /// Receivers belong to the floor, with no apartment, and the model is never re-picked for
        /// the remainder.
        /// </summary>
        private List<NodeRicevitoreOttico> GetNodiRicevitoriPerPianoRecursive(Scala scala, Piano piano, int nRicevitori, List<Node> listaNodiDaAggiungere)
        {
            List<NodeRicevitoreOttico> newNodiRicevitori = null;
            int numUsciteMultiswitch = (int)Math.Ceiling(listaNodiDaAggiungere.Count / (double)nRicevitori);
            if (this.ImpiantoWizard.RicevitoreOttico.NumeroUscite >= numUsciteMultiswitch)
            {
                newNodiRicevitori = new List<NodeRicevitoreOttico>();
                for (int i = 0; i < nRicevitori; i += 1)
                {
                    var nodeRicevitore = this.CreaRicevitore(scala, piano, null);
                    while (nodeRicevitore.EsisteUscitaLibera && listaNodiDaAggiungere.Count > 0)
                    {
                        var s = listaNodiDaAggiungere[0];
                        listaNodiDaAggiungere.RemoveAt(0);
                        var uscita = nodeRicevitore.UscitaLibera;
                        uscita.SetDataPosizione(scala, piano, s.UnitaImmobiliare);
                        var lunghezza1 = ImpiantoWizard.SAT_DistanzaPrese;
                        if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
                            lunghezza1 += piano.Distanza;
                        else if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Radiale)
                        {
                            lunghezza1 += (scala.Piani.Count() - scala.Piani.IndexOf(piano)) * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                        }
                        var cavoM = CreaCollegamentoCO(uscita, s, ImpiantoWizard.CavoDistribuzione, lunghezza1);
                    }
                    newNodiRicevitori.Add(nodeRicevitore);
                }
            }
            else
            {
                newNodiRicevitori = GetNodiRicevitoriPerPianoRecursive(scala, piano, nRicevitori + 1, listaNodiDaAggiungere);
            }
            return newNodiRicevitori;
        }
        /// <summary>
        /// Creates the apartment's TV, SAT and mixed outlets, then deals them round-robin over the
        /// receiver's output count: SAT first, then mixed, then TV, each taken from the end of its
        /// list. With 4 outputs, 2 SAT, 1 mixed and 3 TV, the buckets are [SAT, MIX, TV], [SAT, TV]
        /// and [TV]. Each bucket then takes one receiver output: directly if it holds one outlet,
        /// otherwise through a divider.
        /// </summary>
        public NodeRicevitoreOttico GetNodeRicevitorePerUI(Scala scala, Piano piano, UnitaImmobiliare ui)
        {
            List<Node> listaPresadaAggiungere = new List<Node>();
            List<Node> listaPreseSAT = new List<Node>();
            List<Node> listaPreseDemi = new List<Node>();
            listaPresadaAggiungere.AddRange(Enumerable.Range(1, ui.NumeroPreseTV).Select(a => CreaPresa(scala, piano, ui, EnumTipiPresa.TV)));
            listaPreseSAT.AddRange(Enumerable.Range(1, ui.NumeroPreseSAT).Select(a => CreaPresa(scala, piano, ui, EnumTipiPresa.SAT)));
            listaPreseDemi.AddRange(Enumerable.Range(1, ui.NumeroPreseDemiscelate).Select(a => CreaPresa(scala, piano, ui, EnumTipiPresa.MIX)));
            NodeRicevitoreOttico retval = null;
            // Both branches deal outlets the same way. Only the dCSS branch shortens the
            // receiver-to-divider cable to the minimum in FTTH plants.
            if (ImpiantoWizard.RicevitoreOttico.IsDCSS)
            {
                var nDerivateRicevitore = this.Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
                var nodiDerivate = new List<List<Node>>();
                // Each round restarts at bucket 0, so early buckets collect more outlets than
                // later ones.
                while (listaPreseSAT.Count > 0)
                {
                    for (int i = 0; i < nDerivateRicevitore && listaPreseSAT.Count > 0; i++)
                    {
                        if (nodiDerivate.Count < i + 1)
                            nodiDerivate.Add(new List<Node>());
                        nodiDerivate[i].Add(listaPreseSAT.Last());
                        listaPreseSAT.RemoveAt(listaPreseSAT.Count - 1);
                    }
                }
                while (listaPreseDemi.Count > 0)
                {
                    for (int i = 0; i < nDerivateRicevitore && listaPreseDemi.Count > 0; i++)
                    {
                        if (nodiDerivate.Count < i + 1)
                            nodiDerivate.Add(new List<Node>());
                        nodiDerivate[i].Add(listaPreseDemi.Last());
                        listaPreseDemi.RemoveAt(listaPreseDemi.Count - 1);
                    }
                }
                while (listaPresadaAggiungere.Count > 0)
                {
                    for (int i = 0; i < nDerivateRicevitore && listaPresadaAggiungere.Count > 0; i++)
                    {
                        if (nodiDerivate.Count < i + 1)
                            nodiDerivate.Add(new List<Node>());
                        nodiDerivate[i].Add(listaPresadaAggiungere.Last());
                        listaPresadaAggiungere.RemoveAt(listaPresadaAggiungere.Count - 1);
                    }
                }
                if (nodiDerivate.Count > 0)
                {
                    retval = this.CreaRicevitore(scala, piano, ui);
                    // One receiver is created per apartment, and buckets are attached while it has
                    // free outputs.
                    while (retval.EsisteUscitaLibera && nodiDerivate.Count > 0)
                    {
                        var nodiDerivata = nodiDerivate[0];
                        nodiDerivate.RemoveAt(0);
                        var uscita = retval.UscitaLibera;
                        Node nodeA = null;
                        if (nodiDerivata.Count == 1)
                        {
                            nodeA = nodiDerivata[0];
                        }
                        else
                        {
                            // The divider is the first standard one with at least as many outputs
                            // as the bucket has outlets.
                            var divisoreCompatibile = ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= nodiDerivata.Count);
                            if (divisoreCompatibile != null)
                            {
                                var divisoreDiPrese = this.CreaDivisore(scala, piano, ui, divisoreCompatibile);
                                // The divider-to-outlet cables use the FTTH receiver-to-outlet
                                // distance in FTTH plants, otherwise the SAT outlet distance.
                                var lunghezza = Impianto.IsFTTH ? ImpiantoWizard.FTTH_DistanzaRicevitorePrese : ImpiantoWizard.SAT_DistanzaPrese;
                                foreach (var item in nodiDerivata)
                                {
                                    CreaCollegamentoCO(divisoreDiPrese.UscitaLibera, item, ImpiantoWizard.CavoDistribuzione, lunghezza);
                                }
                                nodeA = divisoreDiPrese;
                            }
                        }
                        if (nodeA == null)
                            continue;
                        uscita.SetDataPosizione(scala, piano, nodeA.UnitaImmobiliare);
                        var lunghezza1 = ImpiantoWizard.SAT_DistanzaPrese;
                        if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
                            lunghezza1 += piano.Distanza;
                        else if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Radiale)
                        {
                            lunghezza1 += (scala.Piani.Count() - scala.Piani.IndexOf(piano)) * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                        }
                        // In FTTH plants the divider sits at the receiver, so the
                        // receiver-to-divider cable drops to the minimum and the outlet cables
                        // carry the distance.
                        if (Impianto.IsFTTH && nodeA is NodeDivisore)
                            lunghezza1 = DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI;
                        var cavoM = CreaCollegamentoCO(uscita, nodeA, ImpiantoWizard.CavoDistribuzione, lunghezza1);
                    }
                }
            }
            else
            {
                // Non-dCSS receivers use the same dealing and divider rules; the only difference
                // is that the FTTH shortening above does not apply.
                var nDerivateRicevitore = this.Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
                var nodiDerivate = new List<List<Node>>();
                while (listaPreseSAT.Count > 0)
                {
                    for (int i = 0; i < nDerivateRicevitore && listaPreseSAT.Count > 0; i++)
                    {
                        if (nodiDerivate.Count < i + 1)
                            nodiDerivate.Add(new List<Node>());
                        nodiDerivate[i].Add(listaPreseSAT.Last());
                        listaPreseSAT.RemoveAt(listaPreseSAT.Count - 1);
                    }
                }
                while (listaPreseDemi.Count > 0)
                {
                    for (int i = 0; i < nDerivateRicevitore && listaPreseDemi.Count > 0; i++)
                    {
                        if (nodiDerivate.Count < i + 1)
                            nodiDerivate.Add(new List<Node>());
                        nodiDerivate[i].Add(listaPreseDemi.Last());
                        listaPreseDemi.RemoveAt(listaPreseDemi.Count - 1);
                    }
                }
                while (listaPresadaAggiungere.Count > 0)
                {
                    for (int i = 0; i < nDerivateRicevitore && listaPresadaAggiungere.Count > 0; i++)
                    {
                        if (nodiDerivate.Count < i + 1)
                            nodiDerivate.Add(new List<Node>());
                        nodiDerivate[i].Add(listaPresadaAggiungere.Last());
                        listaPresadaAggiungere.RemoveAt(listaPresadaAggiungere.Count - 1);
                    }
                }
                if (nodiDerivate.Count > 0)
                {
                    retval = this.CreaRicevitore(scala, piano, ui);
                    while (retval.EsisteUscitaLibera && nodiDerivate.Count > 0)
                    {
                        var nodiDerivata = nodiDerivate[0];
                        nodiDerivate.RemoveAt(0);
                        var uscita = retval.UscitaLibera;
                        Node nodeA = null;
                        if (nodiDerivata.Count == 1)
                        {
                            nodeA = nodiDerivata[0];
                        }
                        else
                        {
                            var divisoreCompatibile = ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= nodiDerivata.Count);
                            if (divisoreCompatibile != null)
                            {
                                var divisoreDiPrese = this.CreaDivisore(scala, piano, ui, divisoreCompatibile);
                                var lunghezza = Impianto.IsFTTH ? ImpiantoWizard.FTTH_DistanzaRicevitorePrese : ImpiantoWizard.SAT_DistanzaPrese;
                                foreach (var item in nodiDerivata)
                                {
                                    CreaCollegamentoCO(divisoreDiPrese.UscitaLibera, item, ImpiantoWizard.CavoDistribuzione, lunghezza);
                                }
                                nodeA = divisoreDiPrese;
                            }
                        }
                        if (nodeA == null)
                            continue;
                        uscita.SetDataPosizione(scala, piano, nodeA.UnitaImmobiliare);
                        var lunghezza1 = ImpiantoWizard.SAT_DistanzaPrese;
                        if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
                            lunghezza1 += piano.Distanza;
                        else if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Radiale)
                        {
                            lunghezza1 += (scala.Piani.Count() - scala.Piani.IndexOf(piano)) * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                        }
                        var cavoM = CreaCollegamentoCO(uscita, nodeA, ImpiantoWizard.CavoDistribuzione, lunghezza1);
                    }
                }
            }
            return retval;
		}
        /// <summary>
        /// Radial counterpart of the fitting. On failure it retries with two more switches, keeping
        /// the count even so CostruisciScalaRadiale can pair them. For example, 30 nodes with an
        /// 8-output largest model: n = 2 needs 15 and fails, n = 4 needs 8 and fits. The switches
        /// are placed at stairwell level, with no floor.
        /// </summary>
        private List<NodeSwitch> GetNodiMultiswitchRadialiPerScala(Scala scala, int nMultiswitch, List<Node> listaNodiDaAggiungere, bool calateMultiple)
        {
            List<NodeSwitch> newNodiSwitch = null;
            // Same per-switch sizing as the floor builder: ceil(nodes / switches).
            int numUsciteMultiswitch = (int)Math.Ceiling(listaNodiDaAggiungere.Count / (double)nMultiswitch);
            DeSwitch multiswitchCompatibile = listaMultiswitchDiPiano.Find(x => x.NumeroUsciteDerivate >= numUsciteMultiswitch);
            if (multiswitchCompatibile != null)
            {
                newNodiSwitch = new List<NodeSwitch>();
                var remainingNodi = listaNodiDaAggiungere.Count;
                for (int i = 0; i < nMultiswitch; i += 1)
                {
                    if (listaNodiDaAggiungere.Count() < numUsciteMultiswitch)
                        multiswitchCompatibile = this.listaMultiswitchDiPiano.OrderBy(dwitch => dwitch.NumeroUsciteDerivate).ToList().Find(x => x.NumeroUsciteDerivate >= listaNodiDaAggiungere.Count());
                    var nodeSwitch = new NodeSwitch(this.Impianto) { Denominazione = string.Format(ResSigle.NodeSwitch, numeroMultiswitchAggiunti++) };
                    // The switches are placed on the stairwell only; each output takes the floor
                    // of the node it feeds.
                    nodeSwitch.SetDataPosizione(scala, null, null);
                    nodeSwitch.AssegnaDataElement(multiswitchCompatibile);
                    while (nodeSwitch.EsisteUscitaLibera && listaNodiDaAggiungere.Count > 0)
                    {
                        var s = listaNodiDaAggiungere[0];
                        listaNodiDaAggiungere.RemoveAt(0);
                        var uscita = nodeSwitch.UscitaLibera;
                        uscita.SetDataPosizione(scala, s.Piano, s.UnitaImmobiliare);
                        // Outlets start at the outlet distance and dividers at the minimum length.
                        // A single-riser radial stairwell adds the central-to-stairwell distance,
                        // and the floor term adds (floors − index) × spacing, for example 12 m for
                        // index 0 of 4 floors at 3 m.
                        var lunghezza1 = s is NodePresa ? ImpiantoWizard.SAT_DistanzaPrese : DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI;
                        // calateMultiple is true when a head splitter exists; the
                        // central-to-stairwell distance is then on the riser instead of each
                        // output.
                        if (!calateMultiple)
                        {
                            if (Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Radiale)
                                lunghezza1 += ImpiantoWizard.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
                        }
                        if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Cascata)
                            lunghezza1 += s.Piano.Distanza;
                        else if (this.Impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.Radiale)
                        {
                            lunghezza1 += (scala.Piani.Count() - scala.Piani.IndexOf(s.Piano)) * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                        }
                        var cavoM = CreaCollegamentoCO(uscita, s, ImpiantoWizard.CavoDistribuzione, lunghezza1);
                    }
                    newNodiSwitch.Add(nodeSwitch);
                }
            }
            else
            {
                // Adds two switches per retry, so the count stays even for pairing.
                newNodiSwitch = GetNodiMultiswitchRadialiPerScala(scala, nMultiswitch + 2, listaNodiDaAggiungere, calateMultiple);
            }
            return newNodiSwitch;
        }
        #endregion

        #region Metodi dell'equilibratura di impianto
        /// <summary>
        /// Re-chooses the model of every multiswitch reachable from the LNB. In fibre plants these
        /// are the switches under each optical receiver. Otherwise they are the switches under each
        /// used output of the first head splitter found, or all switches below the LNB when there
        /// is none.
        /// </summary>
        private void EquilibraImpianto(NodeLNB nodeTesta)
        {
            if(Impianto.IsFibra)
            {
				foreach (var nodeRicevitore in nodeTesta.GetNodes().OfType<NodeRicevitoreOttico>())
				{
					foreach (var nodeMultiswitch in nodeRicevitore.GetNodes().OfType<NodeSwitch>())
						AssegnaRegolaDataElementMultiswitch(nodeMultiswitch);
				}
            }
            else
            {
                // Only the first head splitter in graph order is used, whichever satellite or TV
                // path it belongs to.
                var divisoreTestaDTT = nodeTesta.GetNodes().Find(item => item.Type == Node.Types.DivisoreTesta) as NodeDivisoreTestaBase;
                if (divisoreTestaDTT != null)
                {
			        foreach (var uscitaDTT in divisoreTestaDTT.UsciteUsate)
			        {
				        foreach (var nodeMultiswitch in uscitaDTT.GetNodes().OfType<NodeSwitch>())
					        AssegnaRegolaDataElementMultiswitch(nodeMultiswitch);
			        }
                }
                else
                { 
                    foreach (var nodeMultiswitch in nodeTesta.GetNodes().OfType<NodeSwitch>())
					    AssegnaRegolaDataElementMultiswitch(nodeMultiswitch);
                }
            }
        }

		/// <summary>
		/// Keeps the switch's derived output count and tries same-size models in turn until the
		/// derived SAT outlets are in spec or candidates run out. The last model tried stays
		/// assigned even if none passes. Each try recomputes the signal from the switch input
		/// before setting the optimal gains.
		/// </summary>
		private void AssegnaRegolaDataElementMultiswitch(NodeSwitch nodeMultiSwitch)
		{
			var numeroDerivate = (nodeMultiSwitch.DataElement as DeSwitch).NumeroUsciteDerivate;
			// Only models with exactly the current output count qualify, so balancing never
			// changes the switch size or its outlet wiring.
			var multiswitchCompatibili = listaMultiswitchDiPiano.FindAll(x => x.NumeroUsciteDerivate == numeroDerivate);
            if(this.ImpiantoWizard.NodeAmplificatoreSAT != null)
            {
                // With a wizard SAT amplifier, candidates are ordered by operating type
                // (descending), then by lowest minimum derived gain, outputs and SCR frequencies.
                // Without one, list order is kept.
                multiswitchCompatibili = multiswitchCompatibili.OrderByDescending(deSwitch => deSwitch.TipoFunzionamento)
                        .ThenBy(deSwitch => deSwitch.GuadagnoMinimoDerivata).ThenBy(deSwitch => deSwitch.NumeroUsciteDerivate)
                            .ThenBy(deSwitch => deSwitch.NumeroFrequenzeSCR).ToList();
            }
			nodeMultiSwitch.AssegnaDataElement(multiswitchCompatibili[0]);
			nodeMultiSwitch.CalcolaSegnale(nodeMultiSwitch.SegnaleIN);
			bool esitoImpostazionaGuadagniOttimali = nodeMultiSwitch.ImpostaGuadagniOttimali();
			int counter = 1;
			// The loop stops at the first model whose derived SAT outlets pass, so cheaper-ranked
			// candidates win over later ones.
			while (counter < multiswitchCompatibili.Count 
                && !nodeMultiSwitch.SegnalePreseDerivateSATOK)
			{
				nodeMultiSwitch.AssegnaDataElement(multiswitchCompatibili[counter]);
				nodeMultiSwitch.CalcolaSegnale(nodeMultiSwitch.SegnaleIN);
				esitoImpostazionaGuadagniOttimali = nodeMultiSwitch.ImpostaGuadagniOttimali();
				counter += 1;
			}
		}

		#endregion

		#region Wizard come strumento di calcoli - creazione impianto
		/// <summary>
		/// Builds the plant without an amplifier first. If levels pass, it returns true with an
		/// empty list. Otherwise every catalogue amplifier of the matching kind is tried: the plant
		/// is rebuilt around it, its gain is optimised, and it is added with IsOK set from the
		/// checks. It then returns false, and the wizard keeps the last candidate tried as
		/// NodeAmplificatoreSAT.
		/// </summary>
		public bool GeneraListaAmplificatoriSAT(ImpiantoWizard.ArchiviWizard origine, List<NodeAmplificatoreSAT> amplificatori, bool showProgress)
		{
			bool succeeded = true;
			amplificatori.Clear();
			// Cleared so the first build measures the bare plant, with nothing between LNB and
			// tree.
			this.ImpiantoWizard.NodeAmplificatoreSAT = null;
			this.CostruisciImpianto(false);
			// This is the combined check across both satellites; the wideband-specific flags are
			// handled by InserisciAmplificatoriSATWideband during each rebuild.
			if (this.Impianto.SegnaleMinimoSATNonVerificato || this.Impianto.LowSuInput)
			{
				succeeded = false;
                List<DeAmplificatoreSAT> amplificatoriOrdinati = DataStoreManager.GetAmplificatoriSAT(origine, documento);
                // Wideband plants are rated only on wideband models, and traditional plants only
                // on traditional ones.
                if(Impianto.IsWideband)
                    amplificatoriOrdinati = amplificatoriOrdinati.FindAll(x => x.Tipologia == DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND);
                else
                    amplificatoriOrdinati = amplificatoriOrdinati.FindAll(x => x.Tipologia == DeAmplificatoreSAT.TipologieAmplificatore.STANDARD);
                using (FormProgressBarVertical frmPb = new FormProgressBarVertical())
				{
					if (showProgress)
					{
						frmPb.Show();
						frmPb.TopMost = true;
					}
					for (int i = 0; i < amplificatoriOrdinati.Count; i++)
					{
						if (showProgress)
						{
							// Progress is ceil((i + 1) / count × 100), so the 3rd of 8 shows
							// ceil(37.5) = 38 and the last shows 100.
							var perc = (int)Math.Ceiling(((double)((double)i + 1) / amplificatoriOrdinati.Count * 100));
							frmPb.SetPerc(ResCtrlWizardAmplificatoreSAT.ProgressBarMessage, perc);
						}
						var nodeAmplificatore = new NodeAmplificatoreSAT(this.Impianto);
						nodeAmplificatore.AssegnaDataElement(amplificatoriOrdinati[i]);
						this.ImpiantoWizard.NodeAmplificatoreSAT =  nodeAmplificatore;
						this.CostruisciImpianto(false);
						this.ImpiantoWizard.NodeAmplificatoreSAT.ImpostaGuadagnoOttimale();
						// A candidate fails if the downstream HV checks fail. Otherwise wideband
						// passes outright, while traditional also needs no low-input flag left.
						var esito = ((!nodeAmplificatore.VerificaOKPreseValleHVHV) ? false : (Impianto.IsWideband?true:Impianto.LowSuInput == false));
						amplificatori.Add(nodeAmplificatore);
						nodeAmplificatore.IsOK = esito;
					}
				}
			}
			return succeeded;
		}

        /// <summary>
        /// Rates every catalogue head-end whose inputs match the wizard antennas. The plant is
        /// built once, around the first candidate, to measure TV and SAT levels into ingressiTV and
        /// ingressiSAT. Every candidate, the first included, is then regulated against those same
        /// levels and marked with IsOK.
        /// </summary>
        public void GeneraListaNodiCentraliniRegolati(ImpiantoWizard.ArchiviWizard origine, List<NodeCentralino> centralini)
        {
            centralini.Clear();
			List<DeCentralino> modelli = DataStoreManager.GetCentralini(origine, documento);
			// Default filter: head-ends with all the wizard's antenna inputs present.
			List<DeCentralino> centraliniOrdinati = modelli.FindAll(c => c.IngressiPresenti(this.ImpiantoWizard.IngressiAntenna));
			// For one registry company name, the filter uses IngressiCompatibili on the full
			// catalogue instead of IngressiPresenti.
			if (Global.Core.ApplicationInfo.CompanyNameForRegistry == "Alradex")
				centraliniOrdinati = modelli.FindAll(c => c.IngressiCompatibili(this.ImpiantoWizard.IngressiAntenna));
            var ingressiTV = new LivelliTV();
            var ingressiSAT = new LivelliTV();
                using (FormProgressBarVertical frmPb = new FormProgressBarVertical())
                {
                    frmPb.Show();
                    frmPb.TopMost = true;
                    for (int i = 0; i < centraliniOrdinati.Count; i++)
                    {
                        var perc = (int)Math.Ceiling(((double)((double)i + 1) / centraliniOrdinati.Count * 100));
				        frmPb.SetPerc(ResCtrlCentralinoTV.ProgressBarMessage, perc);
                        // Each candidate is built with the wizard's antenna inputs attached before
                        // it is regulated.
                        var centralino = this.CostruisciCentralinoConAntenne(centraliniOrdinati[i], this.ImpiantoWizard.IngressiAntenna);
                        // Only the first candidate triggers a rebuild; the measured levels are
                        // reused for the rest.
                        if (i == 0)
                        {
                            this.ImpiantoWizard.NodeCentralino = centralino;
                            this.CostruisciImpianto(false);
                            this.ImpiantoWizard.NodeAmplificatoreSAT?.ImpostaGuadagnoOttimale();
                            this.ImpiantoWizard.NodeCentralino.CalcolaLivelliAttenuazioneSegnaleValleNodeCentralino(ingressiTV, ingressiSAT, false);
                        }
                        // AssegnaRegolazione receives SAT levels first and TV levels second.
                        centralino.IsOK = centralino.AssegnaRegolazione(ingressiSAT,ingressiTV,documento);
                        centralini.Add(centralino);
                        // Cleared after each candidate, so after the call the wizard holds no
                        // head-end and the caller chooses from the list.
                        this.ImpiantoWizard.NodeCentralino = null;
                    }
                }
        }

        #endregion

        #region Logiche di calcolo componenti
        /// <summary>
        /// Builds one apartment's SCR outlets. numDerivate = ceil(SAT / default outlets per branch)
        /// and outputs = ceil(SAT / numDerivate), raised to the default when SAT exceeds it. For
        /// example, 5 outlets with default 4 give 2 branches and 3 outputs, raised to 4. One outlet
        /// comes back as a plain outlet; more are spread over dividers filled in turn.
        /// </summary>
        private List<Node> GetListaNodiDistribuzionePerUnitaImmobiliareSAT_SegnaleSCR(Scala scala, Piano piano, UnitaImmobiliare ui)
        {
            // Dividing by the default as a double keeps the fraction, so any remainder adds a
            // whole branch.
            var numDerivate = (double)Math.Ceiling(ui.NumeroPreseSAT / (double)this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata) ;
            var usciteDivisore = (double)Math.Ceiling(ui.NumeroPreseSAT / numDerivate);
            if (ui.NumeroPreseSAT > this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata)
            {
                if (usciteDivisore < this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata)
                    usciteDivisore = this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata;
            }
		    List<Node> retVal = new List<Node>();
        	int nPreseSATDaInserire = ui.NumeroPreseSAT;
            if (nPreseSATDaInserire > 0)
            {
                // Only multi-output targets use dividers; a target of one returns plain outlets.
                if (usciteDivisore > 1)
                {
                    var divisoreDaUtilizzare = ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= usciteDivisore);
                    while (divisoreDaUtilizzare == null && usciteDivisore > 0)
                    {
                        usciteDivisore = Math.Max(usciteDivisore / 2, usciteDivisore > this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata ? this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata : 0);
                        divisoreDaUtilizzare = ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= usciteDivisore);
                    }

					foreach (NodeDivisore item in retVal)
					{
						while (nPreseSATDaInserire > 0 && item.EsisteUscitaLibera)
						{
							CreaCollegamentoCO(item.UscitaLibera, CreaPresaSAT(scala, piano, ui, NodePresa.TipiPresaSAT.SCR, 1), ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.SAT_DistanzaPrese);
							nPreseSATDaInserire -= 1;
						}
					}
					// A single remaining outlet is returned directly rather than behind a divider.
					if (nPreseSATDaInserire == 1)
						retVal.Add(CreaPresaSAT(scala, piano, ui, NodePresa.TipiPresaSAT.SCR, 1));
					else
					{
						while (nPreseSATDaInserire > 0)
						{
							var nodeDivisore = CreaDivisore(scala, piano, ui, divisoreDaUtilizzare);
							while (nPreseSATDaInserire > 0 && nodeDivisore.EsisteUscitaLibera)
							{
								CreaCollegamentoCO(nodeDivisore.UscitaLibera, CreaPresaSAT(scala, piano, ui, NodePresa.TipiPresaSAT.SCR, 1), ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.SAT_DistanzaPrese);
								nPreseSATDaInserire -= 1;
							}
							retVal.Add(nodeDivisore);
						}
					}
				}
                else
                {
					while (nPreseSATDaInserire > 0)
					{
						retVal.Add(CreaPresaSAT(scala, piano, ui, NodePresa.TipiPresaSAT.SCR, 1));
						nPreseSATDaInserire -= 1;
					}
				}
			}
            return retVal;
        }

		/// <summary>
		/// Maps the local outlet kind to its factory. SAT uses the SCR outlet type, and an
		/// unknown value returns null.
		/// </summary>
		private NodePresa CreaPresa(Scala scala, Piano piano, UnitaImmobiliare ui, EnumTipiPresa tipoPresa)
		{
			switch (tipoPresa)
			{
				case EnumTipiPresa.TV:
					return CreaPresaDTT(scala, piano, ui);
				case EnumTipiPresa.SAT:
					return CreaPresaSAT(scala, piano, ui, NodePresa.TipiPresaSAT.SCR);
				case EnumTipiPresa.MIX:
					return CreaPresaDemiscelata(scala, piano, ui, NodePresa.TipiPresaSAT.SCR);
				default:
					return null;
			}
		}
        /// <summary>
        /// Packs new outlets of one kind into groups, topping up existing groups before opening new
        /// ones. SAT and mixed caps count occupied SCR frequencies, clamped to the wizard's outlets
        /// per branch, while TV caps count all outlets in the group. With cap 4, a group already
        /// holding 2 SAT outlets takes 2 of 3 TV outlets, and a new group gets the third.
        /// </summary>
        private void ComponiListaPresePerDivisore(List<PreseDTTSATSCR> listaPrese, Scala scala, Piano piano, UnitaImmobiliare ui, int numeroUsciteDivisore, int numeroPreseDaInserire, EnumTipiPresa tipoPresa)
		{
			while (numeroPreseDaInserire > 0)
			{
				// The clamp changes the cap for the rest of this call only.
				bool contaFrequenzeSCR = tipoPresa == EnumTipiPresa.SAT || tipoPresa == EnumTipiPresa.MIX;
				if (contaFrequenzeSCR)
					numeroUsciteDivisore = Math.Min(numeroUsciteDivisore, this.ImpiantoWizard.NumeroPreseDerivata);
				foreach (PreseDTTSATSCR item in listaPrese)
				{
					// TV outlets fill space left in groups of any kind, because their cap counts
					// every outlet already there.
					while ((contaFrequenzeSCR ? item.NumeroFrequenzeOccupateSCR : item.ListaPrese.Count()) < numeroUsciteDivisore && numeroPreseDaInserire > 0)
					{
						item.ListaPrese.Add(this.CreaPresa(scala, piano, ui, tipoPresa));
						numeroPreseDaInserire -= 1;
					}
				}
				// Groups are opened only while outlets remain, so no empty group is ever added.
				while (numeroPreseDaInserire > 0)
				{
					PreseDTTSATSCR newValori = new PreseDTTSATSCR();
					while ((contaFrequenzeSCR ? newValori.NumeroFrequenzeOccupateSCR : newValori.ListaPrese.Count()) < numeroUsciteDivisore && numeroPreseDaInserire > 0)
					{
						newValori.ListaPrese.Add(this.CreaPresa(scala, piano, ui, tipoPresa));
						numeroPreseDaInserire -= 1;
					}
					listaPrese.Add(newValori);
				}
			}
		}

		/// <summary>
		/// Groups SAT, then mixed, then TV outlets for the divider chosen by
		/// GetDivisoreCompatibileDCSS, then creates one divider per group wired to its outlets. The
		/// order matters: TV outlets are placed last so they fill space left in the SAT and mixed
		/// groups.
		/// </summary>
		internal List<Node> GetNodiDistribuzioneSegnaleDCSS(Scala scala, Piano piano, UnitaImmobiliare ui)
		{
			List<PreseDTTSATSCR> blocchiPrese = new List<PreseDTTSATSCR>();
			var divisoreCompatibile = this.GetDivisoreCompatibileDCSS(ui);
			this.ComponiListaPresePerDivisore(blocchiPrese, scala, piano, ui, divisoreCompatibile.NumeroUscite, ui.NumeroPreseSAT, EnumTipiPresa.SAT);
			this.ComponiListaPresePerDivisore(blocchiPrese, scala, piano, ui, divisoreCompatibile.NumeroUscite, ui.NumeroPreseDemiscelate, EnumTipiPresa.MIX);

			this.ComponiListaPresePerDivisore(blocchiPrese, scala, piano, ui, divisoreCompatibile.NumeroUscite, ui.NumeroPreseTV, EnumTipiPresa.TV);
			List<Node> retVal = new List<Node>();
			// Groups exist only when at least one outlet was added, so an apartment with no
			// outlets returns an empty list.
			var result = blocchiPrese.Find(x => x.ListaPrese.Count > 0);
            if (result != null)
            {
                var lunghezza = this.Impianto.IsFTTH ? ImpiantoWizard.FTTH_DistanzaRicevitorePrese : ImpiantoWizard.SAT_DistanzaPrese;
                foreach (PreseDTTSATSCR item in blocchiPrese)
                {
                    var nodeDivisore = CreaDivisore(scala, piano, ui, divisoreCompatibile);
                    foreach (var val in item.ListaPrese)
                        CreaCollegamentoCO(nodeDivisore.UscitaLibera, val, ImpiantoWizard.CavoDistribuzione, lunghezza);
                    retVal.Add(nodeDivisore);
                }
            }
            else
                blocchiPrese.ForEach(x => retVal.Add(x.ListaPrese[0]));
            return retVal;
		}

        /// <summary>
        /// branches = ceil((SAT + mixed) / default). outputs = ceil(all outlets / branches), or 1
        /// with no SAT or mixed outlets, raised to the default when SAT + mixed exceeds it. For
        /// example, 3 SAT, 1 mixed and 4 TV with default 4 give 1 branch and 8 outputs; 6 SAT and 2
        /// TV give 2 branches and 4 outputs.
        /// </summary>
        private DeDivisore GetDivisoreCompatibileDCSS(INumeroPrese iNumeroPrese)
        {
            var numDerivate = Math.Ceiling((iNumeroPrese.NumeroPreseSAT + iNumeroPrese.NumeroPreseDemiscelate) / (double)this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata);
            int numeroPreseTotali = iNumeroPrese.NumeroPreseSAT + iNumeroPrese.NumeroPreseDemiscelate + iNumeroPrese.NumeroPreseTV;
            var usciteDivisore = numDerivate > 0 ? Math.Ceiling(numeroPreseTotali / numDerivate) : 1;
            if (iNumeroPrese.NumeroPreseSAT + iNumeroPrese.NumeroPreseDemiscelate > this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata)
            {
                if (usciteDivisore < this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata)
                    usciteDivisore = this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata;
            }
            var divisoreDaUtilizzare = ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= usciteDivisore);
            // With no divider large enough, the target is halved, first down to the default and
            // then below it, until a standard divider fits.
            while (divisoreDaUtilizzare == null && usciteDivisore > 0)
            {
                usciteDivisore = Math.Max(usciteDivisore / 2, usciteDivisore > this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata ? this.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata : 0);
                divisoreDaUtilizzare = ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= usciteDivisore);
            }
            return divisoreDaUtilizzare;
        }

        /// <summary>
        /// Creates one SAT outlet per SAT outlet and mixed outlets in a loop stepping by two. With
        /// TV outlets, each of those nodes gets its own divider of at least ceil(TV / nodes) + 1
        /// outputs, one for the node and the rest for TV. Leftover TV outlets go to extra dividers.
        /// With 2 SAT, 3 TV and a 3-output divider, the first divider takes SAT + 2 TV and the
        /// second SAT + 1 TV.
        /// </summary>
        private List<Node> GetNodiDistribuzioneSegnaleStandard(Scala scala, Piano piano, UnitaImmobiliare ui)
		{
			var nodiPerUI = new List<Node>();
			for (int i = 0; i < ui.NumeroPreseSAT; i++)
				nodiPerUI.Add(CreaPresaSAT(scala, piano, ui, NodePresa.TipiPresaSAT.STANDARD, 1));
			for (int i = 0; i < ui.NumeroPreseDemiscelate; i += 2)
				nodiPerUI.Add(this.CreaPresaDemiscelata(scala, piano, ui, NodePresa.TipiPresaSAT.STANDARD));
			if (ui.NumeroPreseTV > 0)
			{
				{
                    int numeroUsciteMinime = (int)Math.Ceiling(ui.NumeroPreseTV / (double)Math.Max(nodiPerUI.Count, 1));
					numeroUsciteMinime += 1;
					var divisore = this.ImpiantoWizard.GetDivisoriStandard().Find(d => d.NumeroUscite >= numeroUsciteMinime);
					if (divisore == null)
						divisore = this.ImpiantoWizard.GetDivisoriStandard().OrderByDescending(d => d.NumeroUscite).ThenBy(d => d.AttenuazioneTV).ToList()[0];
					if (divisore != null)
					{
						int n = ui.NumeroPreseTV;
						List<Node> newNodi = new List<Node>();
						foreach (Node item in nodiPerUI)
						{
							var dTD = CreaDivisore(scala, piano, ui, divisore);
							var cavo = CreaCollegamentoCO(dTD.UscitaLibera, item, ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.SAT_DistanzaPrese);
							while (n > 0 && dTD.EsisteUscitaLibera)
							{
								var cavoM = CreaCollegamentoCO(dTD.UscitaLibera, CreaPresaDTT(scala, piano, ui), ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.SAT_DistanzaPrese);
								n -= 1;
							}
							newNodi.Add(dTD);
						}
						// TV outlets left after every SAT/mixed divider is full get extra dividers
						// that carry TV only.
						while (n > 0)
						{
							var dtt = CreaDivisore(scala, piano, ui, divisore);
							while (n > 0 && dtt.EsisteUscitaLibera)
							{
								CreaCollegamentoCO(dtt.UscitaLibera, CreaPresaDTT(scala, piano, ui), ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.SAT_DistanzaPrese);
								n -= 1;
							}
							newNodi.Add(dtt);
						}
						nodiPerUI = newNodi;
					}
				}
			}
			return nodiPerUI;
		}


		/// <summary>
		/// In mixed plants this behaves exactly like GetNodiDistribuzioneSegnaleStandard. Otherwise
		/// it returns only SAT outlets, one per requested, with no dividers.
		/// </summary>
		private List<Node> GetListaNodiDistribuzionePerUnitaImmobiliare_SegnaleStandard(Scala scala, Piano piano, UnitaImmobiliare ui)
		{
			List<Node> nodiPerUI = new List<Node>();
            if (this.Impianto.IsMisto)
            {
				for (int i = 0; i < ui.NumeroPreseSAT; i++)
				{
					nodiPerUI.Add(CreaPresaSAT(scala, piano, ui, NodePresa.TipiPresaSAT.STANDARD, 1));
				}
				for (int i = 0; i < ui.NumeroPreseDemiscelate; i += 2)
				{
					nodiPerUI.Add(this.CreaPresaDemiscelata(scala, piano, ui, NodePresa.TipiPresaSAT.STANDARD));
				}
				if (ui.NumeroPreseTV > 0)
				{
					{
                        int numeroUsciteMinime = (int)Math.Ceiling(ui.NumeroPreseTV / (double)Math.Max(nodiPerUI.Count, 1));
                        numeroUsciteMinime += 1;
						var divisore = this.ImpiantoWizard.GetDivisoriStandard().Find(d => d.NumeroUscite >= numeroUsciteMinime);
                        if (divisore == null)
                            divisore = this.ImpiantoWizard.GetDivisoriStandard().OrderByDescending(d => d.NumeroUscite).ThenBy(d => d.AttenuazioneTV).ToList()[0];
						if (divisore != null)
						{
							int n = ui.NumeroPreseTV;
							List<Node> newNodi = new List<Node>();
							foreach (Node item in nodiPerUI)
							{
								var dTD = CreaDivisore(scala, piano, ui, divisore);
								var cavo = CreaCollegamentoCO(dTD.UscitaLibera, item, ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.SAT_DistanzaPrese);
								while (n > 0 && dTD.EsisteUscitaLibera)
								{
									var cavoM = CreaCollegamentoCO(dTD.UscitaLibera, CreaPresaDTT(scala, piano, ui), ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.SAT_DistanzaPrese);
									n -= 1;
								}
								newNodi.Add(dTD);
							}
							while (n > 0)
							{
								var dtt = CreaDivisore(scala, piano, ui, divisore);
								while (n > 0 && dtt.EsisteUscitaLibera)
								{
                                    CreaCollegamentoCO(dtt.UscitaLibera, CreaPresaDTT(scala, piano, ui), ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.SAT_DistanzaPrese);
                                    n -= 1;
								}
								newNodi.Add(dtt);
							}
							nodiPerUI = newNodi;
						}
					}
				}
			}
			else
			{
				// Non-mixed plants return SAT outlets only; TV and mixed counts are ignored here.
				for (int i = 0; i < ui.NumeroPreseSAT; i++)
				{
					nodiPerUI.Add(CreaPresaSAT(scala, piano, ui, NodePresa.TipiPresaSAT.STANDARD, 1));
				}
			}
			return nodiPerUI;
		}

		#endregion
	}
}
