/*
 * Builds a plant's satellite signal tree, running from the LNB source through optional amplifiers
 * and a central branch down to multiswitches. It then distributes outlets, adds wideband
 * amplifiers where signal checks fail, and marks which multiswitches carry a power supply.
 * BuildSatelliteLinks drives the order of steps: it creates the root feed and the LNB nodes,
 * splices the last source node onto the root's outgoing edge, wires a second LNB, and recalculates
 * the plant. Only after that does it insert amplifiers, because their insertion depends on the
 * flags the recalculation sets. The private helpers rely on currentFeed and CurrentPlant being
 * prepared by that sequence. ConnectTvOutlet separately feeds one riser's multiswitches from a TV
 * source, directly or through a splitter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Installation
{
    public partial class AntennaPlanner : PlanBase
    {
        /// <summary>
        /// Root node of the satellite tree, set at the start of BuildSatelliteLinks.
        /// ConnectSecondLnbOutputs later inspects what its outgoing edge links to.
        /// </summary>
        private Node currentFeed;

        private List<Switch> branches = new List<Switch>();

        /// <summary>
        /// The starting value is read from embedded data, not written as a literal.
        /// </summary>
        private int branchCounter = EmbeddedData2.ReadInt32(120251);

        public AntennaPlanner(QuoteDocument document) : base(document)
        {
            // Replaces the field's initial empty list with the switches gathered by Setup.
            branches = Setup.CollectSwitches();
        }

        public void BuildSatelliteLinks(bool skipCentral)
        {
            currentFeed = BuildRootNode();
            CurrentPlant.NodeLNB = CreateLnbNode(EmbeddedData2.ReadInt32(119155));
            // lastNode tracks whichever node will end up driving the trunk edge: the LNB itself,
            // or an amplifier placed after it.
            Node lastNode = CurrentPlant.NodeLNB;
            if (CurrentPlant.IsWideband)
            {
                // A second LNB exists only for wideband plants whose satellite count equals the
                // embedded value. Otherwise it is cleared, so later null checks skip all
                // second-LNB wiring.
                if (Setup.NumeroSatelliti == EmbeddedData2.ReadInt32(119159))
                {
                    CurrentPlant.NodeLNB2 = CreateLnbNode(EmbeddedData2.ReadInt32(119163));
                }
                else
                {
                    CurrentPlant.NodeLNB2 = null;
                }
            }
            else
            {
                CurrentPlant.NodeLNB2 = null;
                // In a non-wideband plant with a configured amplifier, the amplifier is cabled
                // after the LNB and becomes lastNode. It is labelled before Refresh runs.
                if (Setup.NodeAmplificatoreSAT != null)
                {
                    Setup.NodeAmplificatoreSAT.Denominazione = string.Format(NodeLabels.NodeAmplificatoreSAT, EmbeddedData2.ReadInt32(119167));
                    lastNode = Connect(CurrentPlant.NodeLNB, Setup.NodeAmplificatoreSAT, Setup.CavoSorgenteCentrale, Setup.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                    Setup.NodeAmplificatoreSAT.Refresh();
                }
            }

            if (!skipCentral)
            {
                BuildCentralBranch();
            }
            // Splice step: the root's outgoing edge is re-anchored at lastNode, and lastNode
            // shares that same edge object. Whatever the root already reached therefore hangs off
            // the LNB or amplifier.
            currentFeed.EdgeOut.NodeA = lastNode;
            lastNode.EdgeOut = currentFeed.EdgeOut;
            // When an amplifier drives the trunk, its edge length is replaced by RatioSetting09.
            if (lastNode is AmplifierNode2)
            {
                lastNode.EdgeOut.Lunghezza = SettingsLoader.RatioSetting09;
            }
            // This must run after the splice above, because ConnectSecondLnbOutputs reads the node
            // currentFeed now links to.
            if (CurrentPlant.NodeLNB2 != null)
            {
                ConnectSecondLnbOutputs();
            }
            // When the trunk goes straight to a multiswitch, its length becomes the sum of both
            // distances. For example, 10 from source to central plus 25 from central to the riser
            // head gives 35.
            if (VersionInfo.IsCyvelia && currentFeed.GetLinkedNode() is MultiswitchNode)
            {
                currentFeed.EdgeOut.Lunghezza = Setup.SAT_TV_FIBRA_DistanzaSorgenteCentrale + Setup.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
            }
            // The first recalculation sets the signal flags that ConnectWidebandAmplifiers reads.
            // The second, after amplifiers are inserted, gives power assignment the final layout.
            CurrentPlant.Recalculate();
            DistributePreseToExits(CurrentPlant.NodeLNB);
            if (!skipCentral)
            {
                CurrentPlant.NodeCentralino?.UpdateFromDocument(CurrentDocument, EmbeddedData2.ReadInt32(119171) != 0);
            }
            ConnectWidebandAmplifiers();
            CurrentPlant.Recalculate();
            AssignPowerSupply(CurrentPlant.NodeLNB);
        }

        /// <summary>
        /// Acts only on wideband plants, and only when more distribution-outlet amplifiers are
        /// found than the embedded threshold. One candidate, chosen by an embedded index, is used
        /// for both satellites. Each inserted amplifier takes over the LNB's existing outgoing
        /// edge, so downstream wiring stays intact. A new cable of the same type and original
        /// length then joins the LNB to the amplifier.
        /// </summary>
        private void ConnectWidebandAmplifiers()
        {
            if (CurrentPlant.IsWideband)
            {
                List<AmplifierSettings2> amplifiers = ArchiveRegistry.CollectSatAmplifiers(ArchiveRegistry.OrigineArchivi, CurrentDocument);
                List<AmplifierSettings2> candidates = amplifiers.FindAll(Cache.Instance.IsDistributionOutlet);
                if (candidates.Count > EmbeddedData2.ReadInt32(119175))
                {
                    AmplifierSettings2 selected = candidates[EmbeddedData2.ReadInt32(119179)];
                    if (CurrentPlant.SegnaleMinimoSAT1NonVerificato || CurrentPlant.LowSuInput950 || CurrentPlant.LowSuInput1350)
                    {
                        AmplifierNode2 firstAmplifier = new(CurrentPlant)
                        {
                            Denominazione = string.Format(NodeLabels.NodeAmplificatoreSAT, EmbeddedData2.ReadInt32(119183))
                        };
                        firstAmplifier.SyncOutputs(selected);
                        PlantNode firstEdge = CurrentPlant.NodeLNB.EdgeOut;
                        firstEdge.NodeA = firstAmplifier;
                        firstAmplifier.EdgeOut = firstEdge;
                        Node firstLink = Connect(CurrentPlant.NodeLNB, firstAmplifier, firstAmplifier.EdgeOut.DataElement as Cable, firstEdge.Lunghezza);
                        // Connect has already read the edge's original length, so overwriting it
                        // with RatioSetting09 afterwards only changes the amplifier's output edge.
                        firstEdge.Lunghezza = SettingsLoader.RatioSetting09;
                    }
                    // Needs NodeLNB2 to be non-null. The trigger is a failing second-satellite
                    // check (SAT2 minimum signal, or low input at 1750 or 2150) together with a
                    // matching satellite count.
                    if (Setup.NumeroSatelliti == EmbeddedData2.ReadInt32(119187) && (CurrentPlant.SegnaleMinimoSAT2NonVerificato || CurrentPlant.LowSuInput1750 || CurrentPlant.LowSuInput2150))
                    {
                        AmplifierNode2 secondAmplifier = new(CurrentPlant)
                        {
                            Denominazione = string.Format(NodeLabels.NodeAmplificatoreSAT, EmbeddedData2.ReadInt32(119191))
                        };
                        secondAmplifier.SyncOutputs(selected);
                        PlantNode secondEdge = CurrentPlant.NodeLNB2.EdgeOut;
                        secondEdge.NodeA = secondAmplifier;
                        secondAmplifier.EdgeOut = secondEdge;
                        Node secondLink = Connect(CurrentPlant.NodeLNB2, secondAmplifier, secondAmplifier.EdgeOut.DataElement as Cable, secondEdge.Lunghezza);
                        secondEdge.Lunghezza = SettingsLoader.RatioSetting09;
                    }
                }
            }
        }

        /// <summary>
        /// Handles two trunk layouts and does nothing for any other. If the trunk has a splitter, a
        /// second splitter is fed from LNB2. Each multiswitch on the first splitter's used outputs
        /// then takes its LNB2 input from the second splitter's next free port. If the trunk has a
        /// single multiswitch, LNB2 is cabled to it directly.
        /// </summary>
        private void ConnectSecondLnbOutputs()
        {
            SplitterNode splitter = currentFeed.GetLinkedNode() as SplitterNode;
            if (splitter != null)
            {
                SplitterNode secondSplitter = CreateSplitterNode();
                Node splitterLink = Connect(CurrentPlant.NodeLNB2, secondSplitter, Setup.CavoSorgenteCentrale, Setup.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                using List<OutputPort>.Enumerator enumerator = splitter.UsciteUsate.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    MultiswitchNode multiswitch = enumerator.Current.GetLinkedNode() as MultiswitchNode;
                    if (multiswitch != null)
                    {
                        OutputPort port = secondSplitter.UscitaLibera;
                        Node portLink = Connect(port, multiswitch.NodeIngressoLNB2, Setup.CavoMontante, Setup.SAT_TV_FIBRA_DistanzaCentraleTestaScala);
                        // Besides the edge created by Connect, the input records the port that
                        // feeds it.
                        multiswitch.NodeIngressoLNB2.NodeCollegato = port;
                    }
                }
                return;
            }
            MultiswitchNode headSwitch = currentFeed.GetLinkedNode() as MultiswitchNode;
            if (headSwitch != null)
            {
                // The direct LNB2 cable reuses the length of the first LNB's trunk edge, so both
                // feeds match.
                double length = CurrentPlant.NodeLNB.EdgeOut.Lunghezza;
                Node lnbLink = Connect(CurrentPlant.NodeLNB2, headSwitch.NodeIngressoLNB2, Setup.CavoSorgenteCentrale, length);
                headSwitch.NodeIngressoLNB2.NodeCollegato = CurrentPlant.NodeLNB2;
            }
        }

        /// <summary>
        /// For each riser, takes the multiswitches under the branch that match it and walks their
        /// used outputs. A countdown starts at OutputsPerSupply. Whenever it is full, the switch
        /// owning the current output is flagged as powered. The countdown drops by an embedded step
        /// per output and refills only when it hits exactly zero.
        /// </summary>
        private void AssignPowerByScaleGroups(BranchNode branch)
        {
            List<Node> descendants = branch.GetDescendants();
            int riserCount = CurrentPlant.Edificio.NumeroScale;
            int outputsPerSupply = CurrentPlant.ParametriImpianto.ImpiantoWizardDefaultData.OutputsPerSupply;
            using List<Riser>.Enumerator enumerator = CurrentPlant.Edificio.Scale.GetEnumerator();
            while (enumerator.MoveNext())
            {
                RiserMatch match = new();
                match.Building = enumerator.Current;
                List<MultiswitchNode> switches = descendants.OfType<MultiswitchNode>().Where(match.IsScalaMatch).ToList();
                int remaining = outputsPerSupply;
                for (int i = EmbeddedData2.ReadInt32(119195); i < switches.Count(); i += EmbeddedData2.ReadInt32(119215))
                {
                    int outputIndex = EmbeddedData2.ReadInt32(119199);
                    while (outputIndex < switches[i].UsciteUsate.Count)
                    {
                        if (remaining == outputsPerSupply)
                        {
                            switches[i].AlimentatorePresente = EmbeddedData2.ReadInt32(119203) != 0;
                        }
                        remaining -= EmbeddedData2.ReadInt32(119207);
                        if (remaining == 0)
                        {
                            remaining = outputsPerSupply;
                        }
                        outputIndex += EmbeddedData2.ReadInt32(119211);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when TipoSegnaleSAT is 0. For each riser, the supplies needed are computed
        /// from the matching switches' used outputs. Switches are then flagged in enumeration order
        /// until the count falls to the embedded threshold.
        /// </summary>
        private void AssignPowerBySignalLoad(BranchNode branch)
        {
            if(Setup.TipoSegnaleSAT == 0) {
                List<Node> descendants = branch.GetDescendants();
                int riserCount = CurrentPlant.Edificio.NumeroScale;
                int outputsPerSupply = CurrentPlant.ParametriImpianto.ImpiantoWizardDefaultData.OutputsPerSupply;
                using List<Riser>.Enumerator enumerator = CurrentPlant.Edificio.Scale.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    RiserMatchSecond match = new();
                    match.Building = enumerator.Current;
                    IEnumerable<MultiswitchNode> switches = descendants.OfType<MultiswitchNode>().Where(match.IsScalaMatchSecond);
                    // Ceiling of total used outputs over outputs per supply. For example, switches
                    // with 8, 8 and 4 used outputs at 8 per supply give ceil(20 / 8) = 3.
                    int suppliesNeeded = (int)Math.Ceiling((double)switches.Sum((MultiswitchNode multiswitch) => multiswitch.UsciteUsate.Count) / (double)outputsPerSupply);
                    using IEnumerator<MultiswitchNode> switchEnumerator = switches.GetEnumerator();
                    while (switchEnumerator.MoveNext())
                    {
                        MultiswitchNode current = switchEnumerator.Current;
                        if (suppliesNeeded <= EmbeddedData2.ReadInt32(119219))
                        {
                            break;
                        }
                        current.AlimentatorePresente = EmbeddedData2.ReadInt32(119223) != 0;
                        suppliesNeeded -= EmbeddedData2.ReadInt32(119227);
                    }
                }
            }
        }

        /// <summary>
        /// The product version selects the strategy: grouping by riser outputs for Cyvelia, signal
        /// load otherwise.
        /// </summary>
        private void AssignPowerSupply(BranchNode branch)
        {
            if (VersionInfo.IsCyvelia)
            {
                AssignPowerByScaleGroups(branch);
            }
            else
            {
                AssignPowerBySignalLoad(branch);
            }
        }

        /// <summary>
        /// Acts only on TV plants. With more risers than the embedded threshold, the source is the
        /// splitter output whose index equals the riser's position in Scale. If no source is found,
        /// nothing is connected.
        /// </summary>
        public void ConnectTvOutlet(Riser riser, Plant plant)
        {
            if (plant.IsTV)
            {
                Node source = null;
                if (plant.Edificio.Scale.Count > EmbeddedData2.ReadInt32(119231))
                {
                    source = ((SplitterNode)plant.GetDescendants().Find(Cache.Instance.IsSocketDevice).GetDescendants().Find(Cache.Instance.IsCableDevice)).Uscite[plant.Edificio.Scale.IndexOf(riser)];
                }
                else
                {
                    source = plant.GetDescendants().Find(Cache.Instance.IsSocketDeviceRepeat);
                }
                if (source != null)
                {
                    Node target = BuildTvSplitterTree(riser, plant.GetDescendants());
                    // In both branches, the cable type and length are copied from the source's own
                    // outgoing edge.
                    if (target is MultiswitchNode multiswitch)
                    {
                        multiswitch.NodeIngressoTV.NodeCollegato = source;
                        Connect(source, multiswitch.NodeIngressoTV, source.EdgeOut.DataElement as Cable, source.EdgeOut.Lunghezza);
                    }
                    else if (target is SplitterNode splitter)
                    {
                        Connect(source, splitter, source.EdgeOut.DataElement as Cable, source.EdgeOut.Lunghezza);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the riser has too few matching multiswitches. Terminal nodes are
        /// detached from each switch before any rewiring.
        /// </summary>
        private Node BuildTvSplitterTree(Riser riser, List<Node> nodes)
        {
            RiserMatchThird match = new();
            match.Building = riser;
            Node result = null;
            List<MultiswitchNode> switches = nodes.OfType<MultiswitchNode>().Where(match.IsScalaMatchThird).ToList();
            if (switches.Count > EmbeddedData2.ReadInt32(119235))
            {
                BelowCountFilter filter = new();
                switches.ForEach(Cache.Instance.DetachTerminalNode);
                // For example, 7 switches with a divisor of 3 give a threshold of ceil(7 / 3) = 3.
                // The splitter unit is then picked by this threshold.
                filter.Threshold = (int)Math.Ceiling((double)switches.Count() / (double)Setup.NumeroSwitchDivisore);
                if (filter.Threshold > EmbeddedData2.ReadInt32(119239))
                {
                    SplitterUnit unit = Setup.GetSplitterUnits().Find(filter.IsBelowCount);
                    SplitterNode splitter = CreateSplitter(unit);
                    PlantNode firstEdge = switches[EmbeddedData2.ReadInt32(119243)].EdgeIn;
                    if (switches.Count() > Setup.NumeroSwitchDivisore)
                    {
                        for (int i = EmbeddedData2.ReadInt32(119247); i < switches.Count; i += EmbeddedData2.ReadInt32(119251))
                        {
                            // Only every divisor-th switch gets a splitter port. Its cable grows
                            // by RatioSetting03 per index, so i = 3 with a base of 10 and a
                            // setting of 2 gives 16.
                            if (i % Setup.NumeroSwitchDivisore == 0)
                            {
                                OutputPort port = splitter.UscitaLibera;
                                Node link = Connect(port, switches[i].NodeIngressoTV, firstEdge.DataElement as Cable, firstEdge.Lunghezza + (i * SettingsLoader.RatioSetting03));
                                switches[i].NodeIngressoTV.NodeCollegato = port;
                            }
                        }
                    }
                    // The splitter is returned even when there are too few switches for the loop
                    // to wire any port.
                    result = splitter;
                }
                else if (switches.Count > EmbeddedData2.ReadInt32(119255))
                {
                    // Below the splitter threshold, a single switch chosen by an embedded index
                    // becomes the target.
                    result = switches[EmbeddedData2.ReadInt32(119259)];
                }
            }
            return result;
        }
    }
}
