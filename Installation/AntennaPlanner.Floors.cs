/*
 * Builds the SAT/TV distribution tree for a building and wires it together with Connect calls.
 * BuildRootNode creates the feed port, adds a head splitter when the building asks for head
 * outputs, and then wires each riser. It uses chained floor groups (ConnectFloorColumn) when
 * PosizioneMultiswitch is 0, and chained multiswitch groups (ConnectFloorsToRiser) otherwise.
 * BuildCentralBranch runs only for one plant type read from EmbeddedData2, and hangs one splitter
 * tree per riser off Settings.NodeCentralino. Cable lengths come from Settings distance fields,
 * sometimes plus floor spacing times a floor count. PlanOutlets picks an outlet builder by IsMisto
 * and signal mode, then chains the resulting boxes.
 */
namespace Installation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    public partial class AntennaPlanner : PlanBase
    {
        private void BuildCentralBranch()
        {
            // The plant type is compared with a value read from EmbeddedData2; any other type
            // leaves the central branch unbuilt.
            if ((int)Project.TipoImpianto != EmbeddedData2.ReadInt32(119263))
            {
                return;
            }
            if (Settings.NodeCentralino == null)
            {
                return;
            }
            // The filter's Devices list holds the riser trees gathered below, and the predicate
            // used at the splitter-unit lookup reads it too, so it must be filled first.
            BelowDeviceCountFilter filter = new BelowDeviceCountFilter();
            CentralUnitNode centralUnit = Settings.NodeCentralino;
            filter.Devices = new List<Node>();
            foreach (Riser num_Scala in Project.Edificio.Scale)
            {
                // Risers that yield no tree are skipped, so the count checked next covers only
                // risers that produced one.
                Node splitterTree = BuildTvSplitterTree(num_Scala, currentFeed.GetChildNodes());
                if (splitterTree != null)
                {
                    filter.Devices.Add(splitterTree);
                }
            }
            // When the device count equals a value from EmbeddedData2, a single device is attached
            // directly and no central splitter is created.
            if (filter.Devices.Count == EmbeddedData2.ReadInt32(119267))
            {
                SplitterNode splitter = filter.Devices[EmbeddedData2.ReadInt32(119271)] as SplitterNode;
                if (splitter != null)
                {
                    // A splitter device is wired straight to the central unit, which is then
                    // recorded on both the splitter and the project.
                    Connect(centralUnit, splitter, Settings.CavoSorgenteCentrale, Settings.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
                    splitter.NodeCentralino = centralUnit;
                    Project.NodeCentralino = centralUnit;
                    return;
                }
                MultiswitchNode multiswitch = filter.Devices[EmbeddedData2.ReadInt32(119275)] as MultiswitchNode;
                if (multiswitch != null)
                {
                    Project.NodeCentralino = Settings.NodeCentralino;
                    double distance = Settings.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
                    // With position 0 the central-to-riser-head distance is added. With the other
                    // tested position, the tallest riser's floor count times the spacing is added,
                    // e.g. 10 + 5 floors × 3 = 25.
                    if ((int)Project.PosizioneMultiswitch == 0)
                    {
                        distance += Settings.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
                    }
                    else if ((int)Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119279))
                    {
                        int maxFloors = Enumerable.Max(Enumerable.Select<Riser, int>(Project.Edificio.Scale, Cache.Instance.CountBuildingFloors));
                        distance += maxFloors * Settings.SAT_TV_FIBRA_DistanzaTraPiani;
                    }
                    // The link goes to the multiswitch's TV input node rather than the multiswitch
                    // itself, using the riser cable type.
                    Connect(Project.NodeCentralino, multiswitch.NodeIngressoTV, Settings.CavoMontante, distance);
                    multiswitch.NodeIngressoTV.NodeCollegato = Project.NodeCentralino;
                }
                // A device that is neither a splitter nor a multiswitch gets no connection, but
                // the method still returns here.
                return;
            }
            // Find returns the first splitter unit, in list order, for which the filter's
            // device-count predicate holds.
            SplitterUnit unit = Settings.GetSplitterUnits().Find(new Predicate<SplitterUnit>(filter.IsBelowDeviceCount));
            SplitterNode centralSplitter = CreateSplitter(unit);
            // The central unit to splitter link uses RatioSetting09 as its length rather than a
            // Settings distance.
            Connect(centralUnit, centralSplitter, Settings.CavoSorgenteCentrale, SettingsLoader.RatioSetting09);
            centralSplitter.NodeCentralino = centralUnit;
            Project.NodeCentralino = centralUnit;
            foreach (Node device in filter.Devices)
            {
                // A free output is read again for each device, so each device takes its own
                // splitter output.
                OutputPort freeOutput = centralSplitter.UscitaLibera;
                MultiswitchNode deviceMultiswitch = device as MultiswitchNode;
                if (deviceMultiswitch != null)
                {
                    double distance = Settings.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
                    // Unlike the single-device case, the riser-head distance is always the base
                    // here, and only the tested position adds the tallest riser's floors.
                    if ((int)Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119283))
                    {
                        int maxFloors = Enumerable.Max(Enumerable.Select<Riser, int>(Project.Edificio.Scale, Cache.Instance.CountBuildingFloorsB));
                        distance += maxFloors * Settings.SAT_TV_FIBRA_DistanzaTraPiani;
                    }
                    Connect(freeOutput, deviceMultiswitch.NodeIngressoTV, Settings.CavoSorgenteCentrale, distance);
                    deviceMultiswitch.NodeIngressoTV.NodeCollegato = freeOutput;
                }
                else
                {
                    // Devices other than multiswitches get just the riser-head distance, with no
                    // floor term.
                    Connect(freeOutput, device, Settings.CavoSorgenteCentrale, Settings.SAT_TV_FIBRA_DistanzaCentraleTestaScala);
                }
            }
        }

        protected override void Initialize()
        {
            // Base state is reset first, then the branch counter and the switch list from
            // Settings.
            base.Initialize();
            branchCounter = 0;
            branches = Settings.GetSwitches();
        }

        private Node BuildRootNode()
        {
            if (Project.IsWideband)
            {
                // The signal mode is set before Initialize, so the reset state is built for the
                // wideband mode.
                Settings.TipoSegnaleSAT = ArchiveEnums.SatSignalMode.Wideband;
            }
            Initialize();
            // The original port is returned at the end even when feedNode moves to the head
            // splitter, so callers always get the root of the tree.
            Node nodeSatTV = new OutputPort(Project);
            Node feedNode = nodeSatTV;
            SplitterNode num_Grid = null;
            if (Project.Edificio.NumeroUsciteRichiesteDivisoreTesta > 0)
            {
                num_Grid = CreateHeadSplitter();
                // From here feedNode is whatever Connect returns, and each riser is wired from it.
                feedNode = Connect(feedNode, num_Grid, Settings.CavoSorgenteCentrale, Settings.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
            }
            if ((int)Project.PosizioneMultiswitch == 0)
            {
                foreach (Riser num_Scala2 in Project.Edificio.Scale)
                {
                    ConnectFloorColumn(num_Scala2, feedNode, num_Grid);
                }
                return nodeSatTV;
            }
            foreach (Riser num_Scala in Project.Edificio.Scale)
            {
                ConnectFloorsToRiser(num_Scala, feedNode, num_Grid);
            }
            return nodeSatTV;
        }

        /// <summary>
        /// One riser's floor groups are wired either each to its own head-splitter output or,
        /// without a head splitter, through the first group to the feed.
        /// </summary>
        private void ConnectFloorColumn(Riser num_Scala, Node nodeSatTV, SplitterNode num_Grid)
        {
            List<FloorGroup> groups = GroupFloorsByTap(num_Scala);
            // With position 2 one floor spacing per floor is added, e.g. 4 + 6 floors × 3 = 22.
            double distance = num_Scala.DistanzaSottotetto;
            if ((int)Project.PosizioneMultiswitch == 2)
            {
                distance += num_Scala.Piani.Count * Settings.SAT_TV_FIBRA_DistanzaTraPiani;
            }
            if (num_Grid != null)
            {
                // Every group takes its own head-splitter output. The distance grows
                // by the spacing times the group's index for each group that is wired.
                for (int i = 0; i < groups.Count; i++)
                {
                    OutputPort freeOutput = num_Grid.UscitaLibera;
                    Connect(freeOutput, groups[i].Panel, Settings.CavoMontante, distance);
                    distance += Settings.SAT_TV_FIBRA_DistanzaTraPiani * groups[i].Index;
                }
                return;
            }
            // Only the first group is wired to the feed, with the source-to-central distance
            // added; a riser with no floors leaves the list empty and this index throws.
            Connect(nodeSatTV, groups[0].Panel, Settings.CavoSorgenteCentrale, distance + Settings.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
        }

        private void ConnectFloorsToRiser(Riser num_Scala, Node feedNode, SplitterNode num_Grid)
        {
            // The context carries the planner and the riser so the SelectDevices delegate can
            // reach both.
            FloorLoopContext context = new FloorLoopContext();
            context.Owner = this;
            context.Building = num_Scala;
            List<MultiswitchNode> groups = null;
            List<Node> devices = new List<Node>();
            // Devices from all floors are flattened in floor order before being grouped.
            devices.AddRange(Enumerable.SelectMany<Floor, Node>(context.Building.Piani, new Func<Floor, IEnumerable<Node>>(context.SelectDevices)));
            groups = BuildGroups(context.Building, 1, devices, num_Grid != null);
            // Consecutive groups are chained in order, so only groups[0] needs a link to the feed
            // or head splitter.
            for (int i = 0; i < groups.Count - 1; i++)
            {
                Connect(groups[i], groups[i + 1], Settings.CavoMontante, SettingsLoader.RatioSetting09);
            }
            if (num_Grid != null)
            {
                OutputPort uscitaLibera = num_Grid.UscitaLibera;
                // If the head splitter has no free output, the first group stays unattached and
                // the method ends.
                if (uscitaLibera != null)
                {
                    double distance = Settings.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
                    if ((int)Project.PosizioneMultiswitch == 2)
                    {
                        int maxFloors = Enumerable.Max(Enumerable.Select<Riser, int>(Project.Edificio.Scale, Cache.Instance.CountBuildingFloorsC));
                        distance += maxFloors * Settings.SAT_TV_FIBRA_DistanzaTraPiani;
                    }
                    Connect(uscitaLibera, groups[0], Settings.CavoMontante, distance);
                    return;
                }
            }
            else
            {
                double sourceDistance = Settings.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
                if ((int)Project.PosizioneMultiswitch == 2)
                {
                    int maxFloors = Enumerable.Max(Enumerable.Select<Riser, int>(Project.Edificio.Scale, Cache.Instance.CountBuildingFloorsD));
                    sourceDistance += maxFloors * Settings.SAT_TV_FIBRA_DistanzaTraPiani;
                }
                Connect(feedNode, groups[0], Settings.CavoSorgenteCentrale, sourceDistance);
            }
        }

        private List<FloorGroup> GroupFloorsByTap(Riser num_Scala)
        {
            List<FloorGroup> groups = new List<FloorGroup>();
            int floorCount = num_Scala.Piani.Count;
            // With more than two floors this is true, so every floor ends its own group; with one
            // or two floors only the last-floor check closes the group, so a two-floor staircase
            // is one chained group of 2.
            bool separateFloors = num_Scala.Piani.Count > 2;
            int groupSize = 0;
            MultiswitchNode firstBox = null;
            MultiswitchNode lastBox = null;
            for (int i = 0; i < num_Scala.Piani.Count; i++)
            {
                Floor floor = num_Scala.Piani[i];
                // Each floor's first box is its entry from the floor below, and its last box
                // becomes the link to the next floor, so every floor must yield at least one box.
                List<MultiswitchNode> boxes = PlanDistributionBoxes(num_Scala, floor);
                MultiswitchNode entryBox = boxes[0];
                if (firstBox == null)
                {
                    firstBox = entryBox;
                }
                if (lastBox != null)
                {
                    // Links between floors are 1.0 long when PosizioneMultiswitch is not 0, and
                    // one floor spacing when it is.
                    if ((int)Project.PosizioneMultiswitch != 0)
                    {
                        Connect(lastBox, entryBox, Settings.CavoMontante, 1.0);
                    }
                    else
                    {
                        Connect(lastBox, entryBox, Settings.CavoMontante, Settings.SAT_TV_FIBRA_DistanzaTraPiani);
                    }
                }
                lastBox = boxes[boxes.Count - 1];
                groupSize++;
                // With three floors every iteration closes a group, giving three groups of size 1;
                // a single floor gives one group of 1.
                if (i == num_Scala.Piani.Count - 1 || separateFloors || (groups.Count < 2 && floorCount > 2 && groupSize == floorCount))
                {
                    groups.Add(new FloorGroup(firstBox, groupSize));
                    groupSize = 0;
                    firstBox = null;
                    // Clearing lastBox means floors in different groups are never linked to each
                    // other here.
                    lastBox = null;
                }
            }
            return groups;
        }

        public List<MultiswitchNode> PlanOutlets(Riser num_Scala, Floor num_Piano, Apartment apartment)
        {
            List<Node> list = new List<Node>();
            // Mixed projects use BuildStandardRuns for narrowband, and non-mixed narrowband
            // projects use BuildMixedRuns; the wideband cases use PlanOutlets2 and BuildPreseList.
            if (Project.IsMisto)
            {
                if (Settings.TipoSegnaleSAT == ArchiveEnums.SatSignalMode.Narrowband)
                {
                    list.AddRange(BuildStandardRuns(num_Scala, num_Piano, apartment));
                }
                else
                {
                    list.AddRange(PlanOutlets2(num_Scala, num_Piano, apartment));
                }
            }
            else if (Settings.TipoSegnaleSAT == ArchiveEnums.SatSignalMode.Narrowband)
            {
                list.AddRange(BuildMixedRuns(num_Scala, num_Piano, apartment));
            }
            else
            {
                list.AddRange(BuildPreseList(num_Scala, num_Piano, apartment));
            }
            // Boxes are assigned starting from index 0 over the whole outlet list for this
            // apartment's floor.
            List<MultiswitchNode> boxes = AssignBoxesRecursive(num_Scala, num_Piano, 0, list);
            // The upper bound is Count - 1, so every box is linked to the box after it.
            // With fewer than two boxes, no links are made.
            for (int i = 0; i < boxes.Count - 1; i++)
            {
                MultiswitchNode current = boxes[i];
                MultiswitchNode next = boxes[i + 1];
                if (Project.IsFibra)
                {
                    // Fibre projects link boxes with a fixed length of 2.0; all others use
                    // RatioSetting09.
                    Connect(current, next, Settings.CavoMontante, 2.0);
                    continue;
                }
                Connect(current, next, Settings.CavoMontante, SettingsLoader.RatioSetting09);
            }
            return boxes;
        }
    }
}
