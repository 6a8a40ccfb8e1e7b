/*
 * Builds the TV distribution network of the wizard's building as a graph of nodes joined by cable
 * links, then balances it. For blocks of flats the units on each floor get outlets behind taps or
 * splitters, these hang off riser taps chained floor to floor, and the floors are grouped into
 * runs fed from the headend or a head splitter. For hotels each room group gets one tap, the taps
 * are chained into drops, and the drops are gathered under a head splitter. EquilibraImpianto then
 * replaces each riser tap with the catalogue tap that best evens the worst levels below it and at
 * its own outlets. All placement reads the tap and splitter lists loaded by
 * CaricaListeDerivatoriDivisori, so those lists must be loaded first.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Segnali;
using Applicazione.Common.Structural;
using static Applicazione.Global.Core;
using Applicazione.Language.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using FormProgresso = Applicazione.Utility.FormAttesaGenerazioneLayout;

namespace Applicazione.Biz.ManagersFromWizard
{
    public class ManagerFromWizardTV : ManagerFromWizard
    {
        /// <summary>
        /// Taps of the wizard's chosen brand and series, sorted by output count and then TV
        /// attenuation, so Find(x =&gt; x.NumeroUscite &gt;= n) yields the smallest adequate tap
        /// with the lowest loss.
        /// </summary>
        private List<DeDerivatore> listaDerivatori = new List<DeDerivatore>();
        /// <summary>
        /// Splitters of the wizard's chosen brand and series, sorted the same way as
        /// listaDerivatori.
        /// </summary>
        private List<DeDivisore> listaDivisori = new List<DeDivisore>();

        /// <summary>
        /// Marks the plant as a TV distribution before any building step runs.
        /// </summary>
        public ManagerFromWizardTV(Documento documento)
            : base(documento)
        {
            Impianto.TipoDistribuzione = Applicazione.Common.Impianto.TipiDistribuzione.CASCATA;
        }

        /// <summary>
        /// Builds the whole network under ImpiantoWizard.NodeCentralino, stores the headend in
        /// Impianto and runs Impianto.Calcola, so the plant's levels reflect the new layout.
        /// ImpiantoWizard.NodeCentralino must be set before the call.
        /// </summary>
        public void CostruisciImpianto()
        {
            NodeCentralino nodeCentralino = ImpiantoWizard.NodeCentralino;
            Node nodeValle;

            if (Impianto.ForHospitality)
            {
                // Hospitality data is rebuilt from scratch on every build, so components from an
                // earlier run never carry over.
                Impianto.ComponentiHospitality.Clear();
                Impianto.ComponentiHospitality.DeLNB = null;
                Impianto.ComponentiHospitality.DeParabola1 = null;
                Impianto.ComponentiHospitality.DeParabola2 = null;
                Impianto.ComponentiHospitality.DeCavo = null;

                string componenti = ImpiantoWizard.ComponentiHospitality;
                // The wizard stores the component codes as one string, split on a character code
                // taken from the constants table. Each piece is added through
                // AggiungiAccessoriDaCodice, together with another table constant.
                string[] codici = componenti.Split(new char[] { (char)Installation.EmbeddedData2.ReadInt32(118191) });
                foreach (string codice in codici)
                    Impianto.ComponentiHospitality.AggiungiAccessoriDaCodice(codice, Installation.EmbeddedData2.ReadInt32(118199));

                Impianto.ComponentiHospitality.DeLNB = DataElementHelper.GetDataElementDocumento(documento, ImpiantoWizard.LNBHospitality) as DeLNB;
                Impianto.ComponentiHospitality.DeParabola1 = DataElementHelper.GetDataElementDocumento(documento, ImpiantoWizard.Parabola1Hospitality) as DeParabola;
                // The second dish is resolved only for two-dish setups; otherwise it stays null
                // after the reset above.
                if (ImpiantoWizard.NumeroParabole == 2)
                    Impianto.ComponentiHospitality.DeParabola2 = DataElementHelper.GetDataElementDocumento(documento, ImpiantoWizard.Parabola2Hospitality) as DeParabola;
                Impianto.ComponentiHospitality.DeCavo = DataElementHelper.GetDataElementDocumento(documento, ImpiantoWizard.CavoDistribuzione) as DeCavo;

                // With d the source-to-headend distance and a and b the table factors, the cable
                // length is a·d + d, or a·d + b·d + d when the satellite count equals the table
                // value checked below.
                double lunghezzaCavo = Installation.EmbeddedData2.ReadDouble(118211) * ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
                if (ImpiantoWizard.NumeroSatelliti == Installation.EmbeddedData2.ReadInt32(118219))
                    lunghezzaCavo += Installation.EmbeddedData2.ReadDouble(118223) * ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
                lunghezzaCavo += ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
                Impianto.ComponentiHospitality.LunghezzaCavo = lunghezzaCavo;
            }

            if (Impianto.Edificio.IsHotel)
            {
                // Hotels are laid out horizontally. The headend is then linked to the resulting
                // head node with the source cable and distance.
                nodeValle = CostruisciImpiantoValleOrizzontale();
                CreaCollegamentoCO(nodeCentralino, nodeValle, ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                // Balancing runs only after the link exists, because EquilibraImpianto starts from
                // nodeCentralino.EdgeOut.
                EquilibraImpianto(nodeCentralino);
            }
            else
            {
                nodeValle = CostruisciImpiantoValleVerticale();
                // The vertical build returns a placeholder NodeUscita whose outgoing edge already
                // carries the source cable and distance. Re-pointing that edge's start to the
                // headend, and giving the headend the same edge, puts the headend in the
                // placeholder's place.
                nodeValle.EdgeOut.NodeA = nodeCentralino;
                nodeCentralino.EdgeOut = nodeValle.EdgeOut;
            }

            Impianto.NodeCentralino = nodeCentralino;
            Impianto.Calcola();
        }

        /// <summary>
        /// Public so callers can refresh the lists. The build methods also call it, so every layout
        /// uses the current wizard brand and series.
        /// </summary>
        public void CaricaListeDerivatoriDivisori()
        {
            listaDerivatori = DataStoreManager.GetDerivatori(DataStoreManager.OrigineArchivi, documento)
                .FindAll(x => x.Marca == ImpiantoWizard.MarcaDerivatoriDiPianoTV && x.Serie == ImpiantoWizard.SerieDerivatoriDiPianoTV);
            listaDerivatori = listaDerivatori.OrderBy(x => x.NumeroUscite).ThenBy(x => x.AttenuazioneTV).ToList();

            listaDivisori = DataStoreManager.GetDivisori(DataStoreManager.OrigineArchivi, documento)
                .FindAll(x => x.Marca == ImpiantoWizard.MarcaDivisori && x.Serie == ImpiantoWizard.SerieDivisori);
            listaDivisori = listaDivisori.OrderBy(x => x.NumeroUscite).ThenBy(x => x.AttenuazioneTV).ToList();
        }

        /// <summary>
        /// Vertical layout for blocks of flats. It creates a placeholder head, optionally feeds a
        /// head splitter from it, then connects each stair's floor runs and balances the riser taps
        /// before returning the placeholder.
        /// </summary>
        private Node CostruisciImpiantoValleVerticale()
        {
            ResetConteggi();
            CaricaListeDerivatoriDivisori();

            Node nodeTesta = new NodeUscita(Impianto);
            Node nodeCorrente = nodeTesta;
            NodeDivisoreTesta divisoreTesta = null;

            // A head splitter is used only when the building needs more head outputs than a table
            // threshold. The first standard splitter with enough outputs is chosen.
            if (Impianto.Edificio.NumeroUsciteRichiesteDivisoreTesta > Installation.EmbeddedData2.ReadInt32(118231))
            {
                DeDivisore divisore = ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= Impianto.Edificio.NumeroUsciteRichiesteDivisoreTesta);
                divisoreTesta = CreaDivisoreTestaDTT(divisore);
                // From here on nodeCorrente is whatever CreaCollegamentoCO returns for this link.
                nodeCorrente = CreaCollegamentoCO(nodeCorrente, divisoreTesta, ImpiantoWizard.CavoSorgenteCentrale, ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
            }

            foreach (Scala scala in Impianto.Edificio.Scale)
            {
                // Each entry is the first riser tap of a run of floors, with the number of floors
                // that run spans.
                List<NodiPiani> primiDerivatori = GetPrimiDerivatoriScala(scala);
                double distanza = scala.DistanzaSottotetto;

                if (divisoreTesta != null)
                {
                    // Each run takes the next free splitter output. The cable length grows by the
                    // floors already served: with DistanzaSottotetto 5, floor distance 3 and runs
                    // of 2 and 3 floors, the runs get 5 and 11.
                    for (int i = 0; i < primiDerivatori.Count; i++)
                    {
                        NodeUscita uscita = divisoreTesta.UscitaLibera;
                        CreaCollegamentoCO(uscita, primiDerivatori[i].NodeDerivatore, ImpiantoWizard.CavoMontante, distanza);
                        distanza += ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani * primiDerivatori[i].NumeroPiani;
                    }
                }
                else
                {
                    // Without a head splitter, only the first run of the stair is fed, directly
                    // from the head with the source cable, over the roof-space distance plus the
                    // source distance.
                    CreaCollegamentoCO(nodeCorrente, primiDerivatori[0].NodeDerivatore, ImpiantoWizard.CavoSorgenteCentrale, distanza + ImpiantoWizard.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                }
            }

            // Balancing happens before the headend is spliced in. It only needs the links
            // downstream of the head.
            EquilibraImpianto(nodeTesta);
            return nodeTesta;
        }

        /// <summary>
        /// Walks the riser taps under the head node and assigns each the best-matching catalogue
        /// tap with the same output count. With a head splitter, each used splitter output is
        /// handled as its own branch; otherwise the whole network below the head is handled at
        /// once. The last riser tap, with nothing below it, keeps the tap it was built with.
        /// </summary>
        private void EquilibraImpianto(Node nodeTesta)
        {
            if (nodeTesta.EdgeOut.NodeB is NodeDivisoreTesta)
            {
                foreach (NodeUscita uscita in (nodeTesta.EdgeOut.NodeB as NodeDivisoreTesta).UsciteUsate)
                {
                    List<NodeDerivatore> derivatoriMontante = uscita.GetNodes().OfType<NodeDerivatore>().Where(x => x.IsMontante && x.EdgeOut != null).ToList();
                    if (derivatoriMontante.Count > 0)
                    {
                        // Taps are handled from the end of the list back to the start, so each
                        // choice is made after those later in the list have already been
                        // reassigned.
                        for (int i = derivatoriMontante.Count - 1; i >= 0; i--)
                        {
                            NodeDerivatore nodeDerivatore = derivatoriMontante[i];
                            // Both worst levels are recalculated from the current assignments, so
                            // they include the taps already replaced in this loop.
                            double livelloPeggioreValle = CalcolaLivelloPeggiorePreseValle(nodeDerivatore);
                            double livelloPeggioreDerivate = CalcolaLivelloPeggioreUsciteDerivatore(nodeDerivatore);
                            // Only taps with the same number of outputs are candidates, so the
                            // existing outlet links still fit. With no candidate,
                            // GetMiglioreDerivatore returns null.
                            DeDerivatore derivatore = GetMiglioreDerivatore(livelloPeggioreValle, livelloPeggioreDerivate, listaDerivatori.FindAll(x => x.NumeroUscite == nodeDerivatore.NumeroUscite));
                            nodeDerivatore.AssegnaDataElement(derivatore);
                        }
                    }
                }
            }
            else
            {
                List<NodeDerivatore> derivatoriMontante = nodeTesta.EdgeOut.NodeB.GetNodes().OfType<NodeDerivatore>().Where(x => x.IsMontante && x.EdgeOut != null).ToList();
                if (derivatoriMontante.Count > 0)
                {
                    for (int i = derivatoriMontante.Count - 1; i >= 0; i--)
                    {
                        NodeDerivatore nodeDerivatore = derivatoriMontante[i];
                        double livelloPeggioreValle = CalcolaLivelloPeggiorePreseValle(nodeDerivatore);
                        double livelloPeggioreDerivate = CalcolaLivelloPeggioreUsciteDerivatore(nodeDerivatore);
                        DeDerivatore derivatore = GetMiglioreDerivatore(livelloPeggioreValle, livelloPeggioreDerivate, listaDerivatori.FindAll(x => x.NumeroUscite == nodeDerivatore.NumeroUscite));
                        nodeDerivatore.AssegnaDataElement(derivatore);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the tap whose through path and tap-off path leave the downstream and tapped
        /// outlets closest in level. Example: worst downstream 70, worst tapped 72; a tap with pass
        /// loss 2 and tap loss 12 scores |68 − 60| = 8, one with 1.5 and 16 scores |68.5 − 56| =
        /// 12.5, so the first wins.
        /// </summary>
        private DeDerivatore GetMiglioreDerivatore(double livelloPeggioreValle, double livelloPeggioreDerivate, List<DeDerivatore> derivatori)
        {
            DeDerivatore migliore = null;
            double differenzaMinima = double.MaxValue;

            foreach (DeDerivatore derivatore in derivatori)
            {
                double differenza = Math.Abs(livelloPeggioreValle - derivatore.PassaggioTV - (livelloPeggioreDerivate - derivatore.AttenuazioneTV));
                // Strict comparison keeps the earlier tap on ties, which, given the list ordering,
                // is the one with lower tap attenuation. An empty list returns null.
                if (differenza < differenzaMinima)
                {
                    differenzaMinima = differenza;
                    migliore = derivatore;
                }
            }

            return migliore;
        }

        /// <summary>
        /// Returns the lowest band III level among the outlets fed from this tap's own outputs, or
        /// double.MaxValue when there are none.
        /// </summary>
        private double CalcolaLivelloPeggioreUsciteDerivatore(NodeDerivatore nodeDerivatore)
        {
            double livello = double.MaxValue;
            // Losses are measured from 0: a new Level holds NaN, which no comparison would pick.
            Signal segnale = new Signal();
            segnale.LivelloIIIBanda.Valore = 0;

            foreach (NodeUscita uscita in nodeDerivatore.UsciteUsate)
            {
                uscita.CalcolaSegnale(segnale);
            }
            // PreseDerivate is read once, after every used output's signal has been calculated.
            livello = Math.Min(livello, CalcolaLivelloPeggiorePrese(nodeDerivatore.PreseDerivate));

            return livello;
        }

        /// <summary>
        /// Calculates the signal along the tap's outgoing link, then reads the worst band III level
        /// among the outlets past it. The calculation must come first, or the levels read are
        /// stale.
        /// </summary>
        private double CalcolaLivelloPeggiorePreseValle(NodeDerivatore nodeDerivatore)
        {
            Signal segnale = new Signal();
            segnale.LivelloIIIBanda.Valore = 0;
            nodeDerivatore.EdgeOut.CalcolaSegnale(segnale);
            return CalcolaLivelloPeggiorePrese(nodeDerivatore.PreseValle);
        }

        /// <summary>
        /// Minimum band III output level over the given outlets. An empty list yields
        /// double.MaxValue.
        /// </summary>
        private double CalcolaLivelloPeggiorePrese(List<NodePresa> nodiPresa)
        {
            double livello = double.MaxValue;

            foreach (NodePresa presa in nodiPresa)
                livello = Math.Min(livello, presa.SegnaleUscita.LivelloIIIBanda.Valore);

            return livello;
        }

        /// <summary>
        /// Returns the nodes serving one unit: a single outlet when the unit has one TV point,
        /// otherwise taps or splitters according to the wizard's default distribution type.
        /// nDivisori is how many devices the outlets are spread over, starting at 1.
        /// </summary>
        private List<Node> GetNodiDistribuzione(Scala scala, Piano piano, UnitaImmobiliare ui, int nDivisori)
        {
            List<Node> nodi = new List<Node>();

            if (ui.NumeroPreseTV == 1)
                nodi.Add(CreaPresaDTT(scala, piano, ui));
            else if (Impianto.ParametriImpianto.ImpiantoWizardDefaultData.TipoDistribuzione == Common.Impianto.TipiDistribuzione.CASCATA)
                nodi = DistribuzioneADerivatori(scala, piano, ui, nDivisori, nodi);
            else
                nodi = DistribuzioneADivisori(scala, piano, ui, nDivisori, nodi);

            return nodi;
        }

        private List<Node> DistribuzioneADerivatori(Scala scala, Piano piano, UnitaImmobiliare ui, int nDivisori, List<Node> listaNodi)
        {
            // Outlets per device, rounded up. With 7 outlets and no tap of 7 or more outputs, the
            // retry with 2 devices needs 4 each, so the first tap feeds 4 outlets and the second
            // feeds 3.
            int numeroUscite = (int)Math.Ceiling(ui.NumeroPreseTV / (double)nDivisori);
            DeDerivatore derivatore = listaDerivatori.Find(x => x.NumeroUscite >= numeroUscite);

            if (derivatore != null)
            {
                int preseRimanenti = ui.NumeroPreseTV;
                // Each device takes at most numeroUscite outlets, and preseRimanenti stops the
                // last device once every outlet is placed.
                for (int i = 0; i < nDivisori; i++)
                {
                    NodeDerivatore nodeDerivatore = CreaDerivatore(scala, piano, ui, derivatore);
                    for (int j = 0; j < numeroUscite && preseRimanenti > 0; j++)
                    {
                        preseRimanenti--;
                        NodeUscita uscita = nodeDerivatore.UscitaLibera;
                        uscita.SetDataPosizione(scala, piano, ui);
                        CreaCollegamentoCO(uscita, CreaPresaDTT(scala, piano, ui), ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.TV_DistanzaDivisorePrese);
                    }
                    listaNodi.Add(nodeDerivatore);
                }
            }
            else
            {
                // No tap is large enough, so the layout is retried with one more device. The
                // recursion stops once the per-device count reaches the output count of some
                // listed tap.
                listaNodi = GetNodiDistribuzione(scala, piano, ui, nDivisori + 1);
            }

            return listaNodi;
        }

        private List<Node> DistribuzioneADivisori(Scala scala, Piano piano, UnitaImmobiliare ui, int nDivisori, List<Node> listaNodi)
        {
            int numeroUscite = (int)Math.Ceiling(ui.NumeroPreseTV / (double)nDivisori);
            // Splitters come from the wizard's standard splitter list, not from listaDivisori.
            DeDivisore divisore = ImpiantoWizard.GetDivisoriStandard().Find(x => x.NumeroUscite >= numeroUscite);

            if (divisore != null)
            {
                int preseRimanenti = ui.NumeroPreseTV;
                for (int i = 0; i < nDivisori; i++)
                {
                    NodeDivisore nodeDivisore = CreaDivisore(scala, piano, ui, divisore);
                    for (int j = 0; j < numeroUscite && preseRimanenti > 0; j++)
                    {
                        preseRimanenti--;
                        NodeUscita uscita = nodeDivisore.UscitaLibera;
                        uscita.SetDataPosizione(scala, piano, ui);
                        CreaCollegamentoCO(uscita, CreaPresaDTT(scala, piano, ui), ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.TV_DistanzaDivisorePrese);
                    }
                    listaNodi.Add(nodeDivisore);
                }
            }
            else
            {
                listaNodi = GetNodiDistribuzione(scala, piano, ui, nDivisori + 1);
            }

            return listaNodi;
        }

        /// <summary>
        /// Collects the distribution nodes for every unit on a floor. Above a table threshold they
        /// are grouped under riser taps chained with the minimum link distance, and those taps are
        /// returned; otherwise the unit nodes are returned as they are.
        /// </summary>
        public List<Node> GetNodiPerUscitaRicevitorePiano(Scala scala, Piano piano)
        {
            List<Node> nodi = new List<Node>();

            foreach (UnitaImmobiliare ui in piano.UnitaImmobiliari)
                nodi.AddRange(GetNodiDistribuzione(scala, piano, ui, 1));

            if (nodi.Count > Installation.EmbeddedData2.ReadInt32(118367))
            {
                List<NodeDerivatore> derivatori = GetDerivatoriPerPianoRecursive(scala, piano, 1, nodi);
                for (int i = 0; i < derivatori.Count - 1; i++)
                    CreaCollegamentoCO(derivatori[i], derivatori[i + 1], ImpiantoWizard.CavoMontante, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);
                return derivatori.Cast<Node>().ToList();
            }

            return nodi;
        }

        /// <summary>
        /// Same as GetNodiPerUscitaRicevitorePiano but for a single unit, with its own table
        /// threshold.
        /// </summary>
        public List<Node> GetNodiPerUscitaRicevitoreAppartamento(Scala scala, Piano piano, UnitaImmobiliare ui)
        {
            List<Node> nodi = new List<Node>();
            nodi.AddRange(GetNodiDistribuzione(scala, piano, ui, 1));

            if (nodi.Count > Installation.EmbeddedData2.ReadInt32(118395))
            {
                List<NodeDerivatore> derivatori = GetDerivatoriPerPianoRecursive(scala, piano, 1, nodi);
                for (int i = 0; i < derivatori.Count - 1; i++)
                    CreaCollegamentoCO(derivatori[i], derivatori[i + 1], ImpiantoWizard.CavoMontante, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);
                return derivatori.Cast<Node>().ToList();
            }

            return nodi;
        }

        /// <summary>
        /// Always groups the floor's unit nodes under riser taps, chains them in order and returns
        /// them, so the first and last taps are where the floor joins the riser.
        /// </summary>
        private List<NodeDerivatore> GetNodiDerivatoriPerPiano(Scala scala, Piano piano)
        {
            List<Node> nodi = new List<Node>();

            foreach (UnitaImmobiliare ui in piano.UnitaImmobiliari)
                nodi.AddRange(GetNodiDistribuzione(scala, piano, ui, 1));

            List<NodeDerivatore> derivatori = GetDerivatoriPerPianoRecursive(scala, piano, 1, nodi);
            for (int i = 0; i < derivatori.Count - 1; i++)
                CreaCollegamentoCO(derivatori[i], derivatori[i + 1], ImpiantoWizard.CavoMontante, DefaultConstants.DISTANZA_MINIMA_COLLEGAMENTI);

            return derivatori;
        }

        /// <summary>
        /// Finds the fewest riser taps that can take all the given nodes, trying 1, 2, 3… taps. The
        /// list passed in is consumed: nodes are removed as they are linked.
        /// </summary>
        private List<NodeDerivatore> GetDerivatoriPerPianoRecursive(Scala scala, Piano piano, int nDerivatori, List<Node> listaNodiDaAggiungere)
        {
            List<NodeDerivatore> derivatori = null;
            // Needed outputs per tap, rounded up. Example: 10 nodes and no tap of 10 or more
            // outputs; with 2 taps the need is 5, so a 6-output tap may be chosen.
            int numeroUscite = (int)Math.Ceiling(listaNodiDaAggiungere.Count / (double)nDerivatori);
            DeDerivatore derivatore = listaDerivatori.Find(x => x.NumeroUscite >= numeroUscite);

            if (derivatore != null)
            {
                derivatori = new List<NodeDerivatore>();
                for (int i = 0; i < nDerivatori; i++)
                {
                    NodeDerivatore nodeDerivatore = CreaDerivatore(scala, piano, null, derivatore);
                    nodeDerivatore.IsMontante = true;
                    // Each tap is filled to its own output count, not to numeroUscite, so in the
                    // example the first tap takes 6 nodes and the second takes 4.
                    while (nodeDerivatore.EsisteUscitaLibera && listaNodiDaAggiungere.Count > 0)
                    {
                        Node node = listaNodiDaAggiungere[0];
                        listaNodiDaAggiungere.RemoveAt(0);
                        NodeUscita uscita = nodeDerivatore.UscitaLibera;
                        uscita.SetDataPosizione(scala, piano, node.UnitaImmobiliare);
                        CreaCollegamentoCO(uscita, node, ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore);
                    }
                    derivatori.Add(nodeDerivatore);
                }
            }
            else
            {
                derivatori = GetDerivatoriPerPianoRecursive(scala, piano, nDerivatori + 1, listaNodiDaAggiungere);
            }

            return derivatori;
        }

        /// <summary>
        /// Builds every floor's riser taps, chains each floor's last tap to the next floor's first,
        /// and splits the floors into runs. Each run records its first tap and how many floors it
        /// spans.
        /// </summary>
        private List<NodiPiani> GetPrimiDerivatoriScala(Scala scala)
        {
            List<NodiPiani> primiDerivatori = new List<NodiPiani>();
            int numeroPiani = scala.Piani.Count;
            // True when the 0 or 1 from comparing the floor count with one table value equals a
            // second table value.
            bool unicaCalata = (scala.Piani.Count > Installation.EmbeddedData2.ReadInt32(118471) ? 1 : 0) == Installation.EmbeddedData2.ReadInt32(118475);
            int contatorePiani = 0;
            NodeDerivatore primoDerivatore = null;
            NodeDerivatore ultimoDerivatore = null;

            for (int i = 0; i < scala.Piani.Count; i++)
            {
                Piano piano = scala.Piani[i];
                List<NodeDerivatore> derivatoriPiano = GetNodiDerivatoriPerPiano(scala, piano);
                NodeDerivatore derivatore = derivatoriPiano[0];

                if (primoDerivatore == null)
                    primoDerivatore = derivatore;

                // Links the previous floor's last riser tap to this floor's first, so within a run
                // the signal passes through every floor in order.
                if (ultimoDerivatore != null)
                    CreaCollegamentoCO(ultimoDerivatore, derivatore, ImpiantoWizard.CavoMontante, ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani);

                ultimoDerivatore = derivatoriPiano[derivatoriPiano.Count - 1];
                contatorePiani++;

                bool ultimoPiano = i == scala.Piani.Count - 1;
                // With unicaCalata true every floor closes its own run. Otherwise a run closes
                // only when the condition below fails, which always happens on the last floor.
                if (!ultimoPiano && !unicaCalata)
                {
                    if (primiDerivatori.Count >= Installation.EmbeddedData2.ReadInt32(118503) || numeroPiani <= Installation.EmbeddedData2.ReadInt32(118507) || contatorePiani != numeroPiani)
                        continue;
                }

                // Resetting the first and last taps means the next floor starts a new run that is
                // not linked to this one.
                primiDerivatori.Add(new NodiPiani(primoDerivatore, contatorePiani));
                contatorePiani = 0;
                primoDerivatore = null;
                ultimoDerivatore = null;
            }

            return primiDerivatori;
        }

        /// <summary>
        /// Horizontal layout for hotels. Each stair's floors become room groups with one tap each,
        /// the taps are chained into drops, and the drop heads are combined by GetNodeTesta.
        /// </summary>
        private Node CostruisciImpiantoValleOrizzontale()
        {
            ResetConteggi();
            CaricaListeDerivatoriDivisori();

            List<Node> derivatoriMontante = new List<Node>();
            foreach (Scala scala in Impianto.Edificio.Scale)
            {
                List<Node> derivatoriGruppi = GetDerivatoriGruppiStanzePiano(scala);
                derivatoriMontante.AddRange(CreaCalatePiano(derivatoriGruppi));
            }

            return GetNodeTesta(derivatoriMontante);
        }

        private List<Node> GetDerivatoriGruppiStanzePiano(Scala piano)
        {
            List<Node> derivatori = new List<Node>();

            foreach (Piano gruppoStanza in piano.Piani)
                derivatori.Add(GetDerivatoreGruppoStanze(piano, gruppoStanza));

            return derivatori;
        }

        /// <summary>
        /// One riser tap per room group with an output for each unit, each outlet named after its
        /// unit. Returns null when no listed tap has enough outputs.
        /// </summary>
        private Node GetDerivatoreGruppoStanze(Scala piano, Piano gruppoStanza)
        {
            NodeDerivatore nodeDerivatore = null;
            int numeroPrese = gruppoStanza.UnitaImmobiliari.Count;
            DeDerivatore derivatore = listaDerivatori.Find(x => x.NumeroUscite >= numeroPrese);

            if (derivatore != null)
            {
                nodeDerivatore = CreaDerivatore(piano, gruppoStanza, null, derivatore);
                nodeDerivatore.IsMontante = true;
                for (int i = 0; i < numeroPrese; i++)
                {
                    UnitaImmobiliare ui = gruppoStanza.UnitaImmobiliari[i];
                    NodeUscita uscita = nodeDerivatore.UscitaLibera;
                    uscita.SetDataPosizione(piano, gruppoStanza, ui);
                    NodePresa presa = CreaPresaDTT(piano, gruppoStanza, ui);
                    presa.Denominazione = presa.UnitaImmobiliareNome;
                    CreaCollegamentoCO(uscita, presa, ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.TV_DistanzaDivisorePrese);
                }
            }

            return nodeDerivatore;
        }

        /// <summary>
        /// Splits the taps into drops of about a table-given size, balancing the counts round-robin
        /// and filling from the end of the list. With 5 taps and 2 drops the counts are 3 and 2:
        /// drop 0 gets taps 4, 3, 2 and drop 1 gets taps 1, 0.
        /// </summary>
        private List<Node> CreaCalatePiano(List<Node> listaNodiDaAggiungere)
        {
            List<Node> calate = new List<Node>();
            List<List<Node>> gruppi = new List<List<Node>>();
            List<int> numeroNodiGruppo = new List<int>();
            // The divisor is a double, so the division is not truncated before rounding up. An
            // empty list gives no drops.
            int numeroGruppi = (int)Math.Ceiling(listaNodiDaAggiungere.Count / Installation.EmbeddedData2.ReadDouble(118531));

            for (int i = 0; i < numeroGruppi; i++)
            {
                gruppi.Add(new List<Node>());
                numeroNodiGruppo.Add(0);
            }

            int indice = 0;
            foreach (Node node in listaNodiDaAggiungere)
            {
                numeroNodiGruppo[indice]++;
                indice++;
                if (indice == numeroGruppi)
                    indice = 0;
            }

            indice = listaNodiDaAggiungere.Count - 1;
            for (int i = 0; i < numeroNodiGruppo.Count; i++)
            {
                for (int j = 0; j < numeroNodiGruppo[i]; j++)
                    gruppi[i].Add(listaNodiDaAggiungere[indice--]);
            }

            foreach (List<Node> gruppo in gruppi)
                calate.Add(CollegaDerivatoriGruppi(gruppo));

            return calate;
        }

        /// <summary>
        /// Chains the taps of one drop in list order and returns the first, or null for an empty
        /// drop.
        /// </summary>
        private Node CollegaDerivatoriGruppi(List<Node> listaDerivatoriDaCollegare)
        {
            Node primo = listaDerivatoriDaCollegare.FirstOrDefault();

            for (int i = 0; i < listaDerivatoriDaCollegare.Count - 1; i++)
                CreaCollegamentoCO(listaDerivatoriDaCollegare[i], listaDerivatoriDaCollegare[i + 1], ImpiantoWizard.CavoDistribuzione, ImpiantoWizard.TV_FIBRA_DistanzaDerivatoreDivisore);

            return primo;
        }

        /// <summary>
        /// Returns the single drop head directly when the count equals a table value; otherwise
        /// puts all drop heads behind the smallest adequate splitter. Returns null when no splitter
        /// has enough outputs.
        /// </summary>
        private Node GetNodeTesta(List<Node> listaDerivatoriMontante)
        {
            if (listaDerivatoriMontante.Count == Installation.EmbeddedData2.ReadInt32(118607))
                return listaDerivatoriMontante.FirstOrDefault();

            NodeDivisoreTesta divisoreTesta = null;
            int numeroUscite = listaDerivatoriMontante.Count;
            DeDivisore divisore = listaDivisori.Find(x => x.NumeroUscite >= numeroUscite);

            if (divisore != null)
            {
                divisoreTesta = CreaDivisoreTestaDTT(divisore);
                for (int i = 0; i < numeroUscite; i++)
                {
                    Node node = listaDerivatoriMontante[i];
                    NodeUscita uscita = divisoreTesta.UscitaLibera;
                    uscita.SetDataPosizione(node.Scala, null, null);
                    // Cable length grows with the stair's position in the building, offset by a
                    // table constant and scaled by the floor distance.
                    double distanza = (Impianto.Edificio.Scale.IndexOf(node.Scala) + Installation.EmbeddedData2.ReadInt32(118615)) * ImpiantoWizard.SAT_TV_FIBRA_DistanzaTraPiani;
                    CreaCollegamentoCO(uscita, node, ImpiantoWizard.CavoDistribuzione, distanza);
                }
            }

            return divisoreTesta;
        }

        /// <summary>
        /// Fills centralini with every catalogue headend that accepts the wizard's antenna inputs,
        /// each with settings assigned from the downstream levels. The list is cleared first, so it
        /// stays empty when no headend qualifies.
        /// </summary>
        public void GeneraListaNodiCentraliniRegolati(Applicazione.Common.ImpiantoWizard.ArchiviWizard origine, List<NodeCentralino> centralini, bool showMessageSaturazione)
        {
            centralini.Clear();

            List<DeCentralino> tuttiCentralini = DataStoreManager.GetCentralini(origine, documento);
            List<DeCentralino> centraliniValidi = tuttiCentralini.FindAll(c => c.Ingressi.Count >= ImpiantoWizard.IngressiAntenna.Count && c.IngressiPresenti(ImpiantoWizard.IngressiAntenna));
            // When the registry company name matches a table text, input compatibility replaces
            // exact input presence as the filter.
            if (ApplicationInfo.CompanyNameForRegistry == Language.EncodedStrings.Table.Get(16612))
                centraliniValidi = tuttiCentralini.FindAll(c => c.Ingressi.Count >= ImpiantoWizard.IngressiAntenna.Count && c.IngressiCompatibili(ImpiantoWizard.IngressiAntenna));

            LivelliTV livelliValle = new LivelliTV();
            LivelliTV attenuazioniValle = new LivelliTV();

            using (FormProgresso progresso = new FormProgresso())
            {
                progresso.Show();
                progresso.TopMost = true;

                for (int i = 0; i < centraliniValidi.Count; i++)
                {
                    // Progress rounds up: with 3 headends it shows 34, 67 and 100.
                    int percentuale = (int)Math.Ceiling((i + 1.0) / centraliniValidi.Count * 100.0);
                    progresso.AggiornaProgresso(ResCtrlCentralinoTV.ProgressBarMessage, percentuale);

                    NodeCentralino nodeCentralino = CostruisciCentralinoConAntenne(centraliniValidi[i], ImpiantoWizard.IngressiAntenna);
                    // The plant is built once, with the first candidate, to measure downstream
                    // levels and attenuations. The same values are then used to set up every
                    // candidate.
                    if (i == 0)
                    {
                        ImpiantoWizard.NodeCentralino = nodeCentralino;
                        CostruisciImpianto();
                        ImpiantoWizard.NodeCentralino.CalcolaLivelliAttenuazioneSegnaleValleNodeCentralino(livelliValle, attenuazioniValle, showMessageSaturazione);
                        // Clearing the wizard headend keeps the trial headend from staying
                        // selected, although CostruisciImpianto has already stored it in Impianto
                        // and recalculated.
                        ImpiantoWizard.NodeCentralino = null;
                    }

                    nodeCentralino.IsOK = nodeCentralino.AssegnaRegolazione(attenuazioniValle, livelliValle, documento);
                    centralini.Add(nodeCentralino);
                }
            }
        }

        /// <summary>
        /// A run of floors on one stair: its first riser tap and the number of floors it spans,
        /// used to work out the riser cable length to the next run.
        /// </summary>
        private struct NodiPiani
        {
            public NodeDerivatore NodeDerivatore;
            public int NumeroPiani;

            public NodiPiani(NodeDerivatore nodeDerivatore, int numeroPiani)
            {
                NodeDerivatore = nodeDerivatore;
                NumeroPiani = numeroPiani;
            }
        }
    }
}
