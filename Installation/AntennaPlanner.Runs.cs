/*
 * Plans how one apartment's outlets are fed from splitters. Outlet nodes are created for the SAT,
 * demixed and TV counts, a splitter type is picked from Settings.GetSplitters() with a filter
 * predicate, and dividers built from that type get outlets joined to their free outputs with the
 * distribution cable. One path groups the outlets and gives each group its own divider from the
 * cabinet splitter. The other paths build runs from the SAT and demixed outlets and spread TV
 * outlets over dividers placed in front of those runs. Counts, start values and steps come from
 * EmbeddedData2 reads.
 */
namespace Installation {
    using System.Collections.Generic;
    using System.Linq;


    public partial class AntennaPlanner : PlanBase {

        /// <summary>
        /// Groups the apartment's outlets for the three outlet kinds, passing each call the
        /// NumeroUscite of the splitter found by FindCabinet, and returns the dividers that feed
        /// the groups or whatever the collector gathers.
        /// </summary>
        internal List<Node> PlanOutlets2(Riser riser, Floor floor,
                                         Apartment apartment) {
            var collector = new SessionCollector();
            var groups = new List<OutletGroup>();
            // The same splitter type is used for every divider created below.
            var splitter = FindCabinet(apartment);
            // Groups build up in one list across the three calls, in SAT, demixed, TV order; each
            // call passes its own outlet count and a stored port kind.
            FillPreseGroups(groups, riser, floor, apartment, splitter.NumeroUscite, apartment.NumeroPreseSAT, (PortKind) EmbeddedData2.ReadInt32(120071));
            FillPreseGroups(groups, riser, floor, apartment, splitter.NumeroUscite, apartment.NumeroPreseDemiscelate,
                            (PortKind) EmbeddedData2.ReadInt32(120075));
            FillPreseGroups(groups, riser, floor, apartment, splitter.NumeroUscite, apartment.NumeroPreseTV,
                            (PortKind) EmbeddedData2.ReadInt32(120079));
            // result holds the very list assigned to collector.Collected, so both branches below
            // return through the same list object.
            var result = collector.Collected = new List<Node>();
            // Dividers are wired only if the cache reports session presence for at least one
            // group; otherwise no divider is created at all.
            if (groups.Any(Cache.Instance.HasSessionPresence))
            {
                // FTTH plants use the receiver-to-outlet distance, the others the SAT outlet
                // distance; one length serves every connection in this call.
                var distance = Impianto.IsFTTH ? Settings.FTTH_DistanzaRicevitorePrese :
                                   Settings.SAT_DistanzaPrese;
                foreach (var group in groups)
                {
                    // Each group gets a fresh divider, and each of its outlets is joined to
                    // whatever UscitaLibera returns at that moment.
                    var divider = CreateDivider(riser, floor, apartment, splitter);
                    foreach (var outlet in group.ListaPrese)
                    {
                        Node connected = ConnectNode(divider.UscitaLibera, outlet, Settings.CavoDistribuzione, distance);
                    }

                    result.Add(divider);
                }
            }
            else
            {
                // Without session presence each group goes to the collector instead of being
                // wired.
                groups.ForEach(collector.CollectPresentDevice);
            }

            return result;
        }
        /// <summary>
        /// Picks the cabinet splitter type. A threshold derived from the outlet counts is first
        /// tested with IsAttenuationBelowB, then lowered and retested with IsAttenuationBelowC
        /// until a splitter matches or the threshold is no longer positive, in which case null is
        /// returned.
        /// </summary>
        private SplitterUnit FindCabinet(IOutletCounts counts) {
            var filter = new AttenuationFilterAlt();
            // Lines needed for SAT plus demixed outlets, rounded up: 5 SAT and 3 demixed outlets
            // with MaxOutletsPerLine 4 give ceil(8/4) = 2.
            var lineCount = System.Math.Ceiling((double) (counts.NumeroPreseSAT + counts.NumeroPreseDemiscelate) /
                                                (double) Impianto.ParametriImpianto.ImpiantoWizardDefaultData
                                                .MaxOutletsPerLine);
            // TV outlets count toward the total but not toward the line count.
            var total = counts.NumeroPreseSAT + counts.NumeroPreseDemiscelate + counts.NumeroPreseTV;
            // When lineCount is above a stored bound, the threshold is outlets per line using
            // double division: a total of 10 over 2 lines gives 5, and 11 gives 6. Otherwise a
            // stored value is used.
            filter.Threshold = lineCount >
                               EmbeddedData2.ReadDouble(120083)
                                   ? System.Math.Ceiling(total / lineCount)
                                   : EmbeddedData2.ReadDouble(120091);
            // The threshold is raised to MaxOutletsPerLine only when SAT and demixed outlets
            // overflow one line: with 8 outlets, a limit of 4 and a threshold of 3, it becomes 4.
            if (counts.NumeroPreseSAT + counts.NumeroPreseDemiscelate > Impianto.ParametriImpianto
                .ImpiantoWizardDefaultData.MaxOutletsPerLine)
            {
                if (filter.Threshold < Impianto.ParametriImpianto.ImpiantoWizardDefaultData.MaxOutletsPerLine)
                {
                    filter.Threshold = Impianto.ParametriImpianto.ImpiantoWizardDefaultData.MaxOutletsPerLine;
                }
            }

            // The first search uses the B attenuation test; the loop runs only when this finds
            // nothing.
            var splitter = Settings.GetSplitters().Find(filter.IsAttenuationBelowB);
            while (splitter == null && filter.Threshold > 0.0)
            {
                // Each pass divides the threshold by a stored factor, first down to
                // MaxOutletsPerLine and then below it, and the search switches to
                // IsAttenuationBelowC. The loop ends when a splitter matches or the threshold runs
                // out.
                filter.Threshold = System.Math.Max(
                    filter.Threshold / EmbeddedData2.ReadDouble(120099),
                    filter.Threshold > Impianto.ParametriImpianto.ImpiantoWizardDefaultData.MaxOutletsPerLine ? (double) Impianto.ParametriImpianto.ImpiantoWizardDefaultData.MaxOutletsPerLine : 0.0);
                splitter = Settings.GetSplitters().Find(filter.IsAttenuationBelowC);
            }

            return splitter;
        }
        /// <summary>
        /// Creates SAT run nodes, then demixed run nodes, counting up to the apartment's counts
        /// with stored start and step values. When the TV count exceeds a stored value, each run is
        /// put behind a divider of one chosen splitter type, and TV outlets fill the free outputs.
        /// </summary>
        private List<Node> BuildStandardRuns(Riser riser, Floor floor,
                                             Apartment apartment) {
            var runs = new List<Node>();
            for (var i = EmbeddedData2.ReadInt32(120107); i < apartment.NumeroPreseSAT; i += EmbeddedData2.ReadInt32(120119))
            {
                runs.Add(CreateSatOutlet(riser, floor, apartment, (OutletNode.SatPortType) EmbeddedData2.ReadInt32(120111),
                                         EmbeddedData2.ReadInt32(120115)));
            }

            for (var j = EmbeddedData2.ReadInt32(120123); j < apartment.NumeroPreseDemiscelate; j += EmbeddedData2.ReadInt32(120135))
            {
                runs.Add(CreateDemixedOutlet(riser, floor, apartment,
                                             (OutletNode.SatPortType) EmbeddedData2.ReadInt32(120127),
                                             EmbeddedData2.ReadInt32(120131)));
            }

            if (apartment.NumeroPreseTV > EmbeddedData2.ReadInt32(120139))
            {
                var limitFilter = new OutletLimitFilter();
                // TV outlets are spread evenly over the existing runs, rounded up. For example, 7
                // TV outlets over 3 runs gives ceil(7/3) = 3, and a stored amount is then added.
                // If neither SAT nor demixed runs exist, runs.Count is zero and the divisor is
                // taken as one.
                limitFilter.Limit = (int) System.Math.Ceiling((double) apartment.NumeroPreseTV / (double) System.Math.Max(runs.Count, 1));
                limitFilter.Limit +=
                    EmbeddedData2.ReadInt32(120143);
                // Among several matches, the order returned by GetSplitters decides which one is
                // taken.
                var splitter = Settings.GetSplitters().Find(limitFilter.IsOutletLimit);
                if (splitter == null)
                {
                    // The fallback sorts splitters by tap outputs, most first, breaks ties by
                    // lowest tap attenuation, and takes the entry at a stored position.
                    splitter = Settings.GetSplitters().OrderByDescending(Cache.Instance.GetTapOutputs).ThenBy(Cache.Instance.GetTapAttenuation).ToList()[EmbeddedData2.ReadInt32(120147)];
                }

                if (splitter != null)
                {
                    // remaining counts the TV outlets still to place and drops by a stored step
                    // for each outlet placed.
                    var remaining = apartment.NumeroPreseTV;
                    var merged = new List<Node>();
                    foreach (var run in runs)
                    {
                        var divider = CreateDivider(riser, floor, apartment, splitter);
                        // The run is connected before any TV outlet, so TV outlets only get the
                        // outputs left after it.
                        var connected = ConnectNode(divider.UscitaLibera, run, Settings.CavoDistribuzione,
                                                    Settings.SAT_DistanzaPrese);
                        // Filling stops when TV outlets run out or the divider has no free output,
                        // so a divider may end up serving only its run.
                        while (remaining > EmbeddedData2.ReadInt32(120155) && divider.EsisteUscitaLibera)
                        {
                            ConnectNode(divider.UscitaLibera, CreateTvOutlet(riser, floor, apartment),
                                        Settings.CavoDistribuzione,
                                        Settings.SAT_DistanzaPrese);
                            remaining -= EmbeddedData2.ReadInt32(120151);
                        }

                        merged.Add(divider);
                    }

                    // TV outlets that did not fit on the run dividers go on extra dividers of the
                    // same type, each filled until it is full or none remain.
                    while (remaining > EmbeddedData2.ReadInt32(120167))
                    {
                        var extra = CreateDivider(riser, floor, apartment, splitter);
                        while (remaining > EmbeddedData2.ReadInt32(120163) && extra.EsisteUscitaLibera)
                        {
                            var extraConnected = ConnectNode(extra.UscitaLibera, CreateTvOutlet(riser, floor, apartment),
                                                             Settings.CavoDistribuzione,
                                                             Settings.SAT_DistanzaPrese);
                            remaining -= EmbeddedData2.ReadInt32(120159);
                        }

                        merged.Add(extra);
                    }

                    // From here the returned list holds dividers, run dividers first and TV-only
                    // dividers after, instead of the bare outlet nodes; below the TV threshold the
                    // outlet nodes are returned as built.
                    runs = merged;
                }
            }

            return runs;
        }
        /// <summary>
        /// For a mixed plant (Impianto.IsMisto), repeats the steps of BuildStandardRuns with the
        /// Alt limit filter and the B tap comparers. Otherwise it builds SAT runs only, leaving
        /// demixed and TV outlets out of the result.
        /// </summary>
        private List<Node> BuildMixedRuns(Riser riser, Floor floor, Apartment apartment) {
            var runs = new List<Node>();
            if (Impianto.IsMisto)
            {
                for (var i = EmbeddedData2.ReadInt32(120171); i < apartment.NumeroPreseSAT; i += EmbeddedData2.ReadInt32(120183))
                {
                    runs.Add(CreateSatOutlet(riser, floor, apartment,
                                             (OutletNode.SatPortType) EmbeddedData2.ReadInt32(120175),
                                             EmbeddedData2.ReadInt32(120179)));
                }

                for (var j = EmbeddedData2.ReadInt32(120187); j < apartment.NumeroPreseDemiscelate; j += EmbeddedData2.ReadInt32(120199))
                {
                    runs.Add(CreateDemixedOutlet(riser, floor, apartment,
                                                 (OutletNode.SatPortType) EmbeddedData2.ReadInt32(120191),
                                                 EmbeddedData2.ReadInt32(120195)));
                }

                if (apartment.NumeroPreseTV > EmbeddedData2.ReadInt32(120203))
                {
                    var limitFilter = new OutletLimitFilterAlt();
                    // The spreading matches the standard path: 7 TV outlets over 3 runs give a
                    // base limit of 3 before the stored amount is added.
                    limitFilter.Limit =
                        (int) System.Math.Ceiling((double) apartment.NumeroPreseTV / (double) System.Math.Max(runs.Count, 1));
                    limitFilter.Limit +=
                        EmbeddedData2.ReadInt32(120207);
                    var splitter = Settings.GetSplitters().Find(limitFilter.IsOutletLimitAlt);
                    if (splitter == null)
                    {
                        // The fallback orders by GetTapOutputsB, most first, then
                        // GetTapAttenuationB, and takes the entry at a stored position.
                        splitter = Settings.GetSplitters().OrderByDescending(Cache.Instance.GetTapOutputsB).ThenBy(Cache.Instance.GetTapAttenuationB).ToList()[EmbeddedData2.ReadInt32(120211)];
                    }

                    if (splitter != null)
                    {
                        var remaining = apartment.NumeroPreseTV;
                        var merged = new List<Node>();
                        foreach (var run in runs)
                        {
                            var divider = CreateDivider(riser, floor, apartment, splitter);
                            var connected = ConnectNode(divider.UscitaLibera, run, Settings.CavoDistribuzione,
                                                        Settings.SAT_DistanzaPrese);
                            while (remaining > EmbeddedData2.ReadInt32(120219) && divider.EsisteUscitaLibera)
                            {
                                ConnectNode(divider.UscitaLibera, CreateTvOutlet(riser, floor, apartment),
                                            Settings.CavoDistribuzione,
                                            Settings.SAT_DistanzaPrese);
                                remaining -= EmbeddedData2.ReadInt32(120215);
                            }

                            merged.Add(divider);
                        }

                        // Leftover TV outlets go on extra dividers appended after the run
                        // dividers.
                        while (remaining > EmbeddedData2.ReadInt32(120231))
                        {
                            var extra = CreateDivider(riser, floor, apartment, splitter);
                            while (remaining > EmbeddedData2.ReadInt32(120227) && extra.EsisteUscitaLibera)
                            {
                                ConnectNode(extra.UscitaLibera, CreateTvOutlet(riser, floor, apartment),
                                            Settings.CavoDistribuzione,
                                            Settings.SAT_DistanzaPrese);
                                remaining -= EmbeddedData2.ReadInt32(120223);
                            }

                            merged.Add(extra);
                        }

                        runs = merged;
                    }
                }
            }
            else
            {
                // In non-mixed plants only SAT outlets become runs, each with its own stored
                // start, step, port type and value.
                for (var s = EmbeddedData2.ReadInt32(120235); s < apartment.NumeroPreseSAT; s += EmbeddedData2.ReadInt32(120247))
                {
                    runs.Add(CreateSatOutlet(riser, floor, apartment,
                                             (OutletNode.SatPortType) EmbeddedData2.ReadInt32(120239),
                                             EmbeddedData2.ReadInt32(120243)));
                }
            }

            return runs;
        }
        /// <summary>
        /// Returns the central unit's verdict, from AreInputsValid, on the antenna inputs
        /// configured in Settings.
        /// </summary>
        bool ValidateAntennaInput(CentralinoData centralino) {
            return centralino.AreInputsValid(Settings.IngressiAntenna);
        }

        /// <summary>
        /// Pairs a multiswitch panel with an integer index; the constructor sets both public fields
        /// together.
        /// </summary>
        public struct FloorGroup {

            public MultiswitchNode Panel;
            public int Index;

            public FloorGroup(MultiswitchNode panel, int index) {
                Panel = panel;
                Index = index;
            }
        }
        /// <summary>
        /// Holds the outlets that share one divider in PlanOutlets2; the constructor starts with an
        /// empty list, so ListaPrese is not null unless a caller sets it so.
        /// </summary>
        class OutletGroup {
            List<OutletNode> outlets;
            public OutletGroup() { ListaPrese = new List<OutletNode>(); }
            public List<OutletNode> ListaPrese {
                get { return outlets; }
                set { outlets = value; }
            }

            /// <summary>
            /// Recomputed on every read: starts from a stored base and adds NumeroFrequenzeSCR for
            /// each outlet whose TipoPresa differs from a stored kind.
            /// </summary>
            public int NumeroFrequenzeOccupateSCR {
                get {
                    var count = EmbeddedData2.ReadInt32(200023);
                    foreach (var outlet in ListaPrese)
                    {
                        if ((int) outlet.TipoPresa != EmbeddedData2.ReadInt32(200027))
                        {
                            count += outlet.NumeroFrequenzeSCR;
                        }
                    }

                    return count;
                }
            }
        }

        /// <summary>
        /// Asks the central unit, through SupportsInputs, whether it can take the antenna inputs
        /// from Settings.
        /// </summary>
        bool CanServeAntennaInput(CentralinoData centralino) {
            return centralino.SupportsInputs(Settings.IngressiAntenna);
        }
    }
}
