/*
 * Builds the satellite distribution for one floor of a riser. It first gathers outlet nodes for
 * every apartment on the floor, using one of four outlet builders chosen by the project's mixed
 * flag and the satellite signal type. It then spreads those outlets over boxes, either multiswitch
 * nodes or optical receivers, and adds boxes recursively until every box can serve its share. Each
 * box output is cabled to one outlet. The outlets list is consumed as boxes take from its front,
 * and `branchCounter` is shared state that numbers the switches across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Installation
{
    public partial class AntennaPlanner : PlanBase
    {
        /// <summary>
        /// Returns the optical receivers for the floor, starting the box count from an embedded
        /// value and letting the recursive assignment grow it as needed.
        /// </summary>
        public List<OpticalReceiver> PlanOpticalDistribution(Riser riser, Floor floor)
        {
            List<Node> outlets = new List<Node>();

            // The two flags together pick the builder, so the same apartment can produce different
            // outlet nodes depending on project type.
            if (this.Project.IsMisto)
            {
                if ((int)this.Parameters.TipoSegnaleSAT == EmbeddedData2.ReadInt32(119443))
                {
                    foreach (Apartment apartment in floor.UnitaImmobiliari)
                    {
                        outlets.AddRange(this.BuildStandardRuns(riser, floor, apartment));
                    }
                }
                else
                {
                    foreach (Apartment apartment in floor.UnitaImmobiliari)
                    {
                        outlets.AddRange(this.PlanOutlets2(riser, floor, apartment));
                    }
                }
            }
            else
            {
                if ((int)this.Parameters.TipoSegnaleSAT == EmbeddedData2.ReadInt32(119447))
                {
                    foreach (Apartment apartment in floor.UnitaImmobiliari)
                    {
                        outlets.AddRange(this.BuildMixedRuns(riser, floor, apartment));
                    }
                }
                else
                {
                    foreach (Apartment apartment in floor.UnitaImmobiliari)
                    {
                        outlets.AddRange(this.BuildPreseList(riser, floor, apartment));
                    }
                }
            }

            // The list gathered above is emptied by the assignment, so it must not be reused after
            // this call.
            return this.AssignOpticalBoxesRecursive(riser, floor, EmbeddedData2.ReadInt32(119451), outlets);
        }

        /// <summary>
        /// Gathers outlets the same way as the optical planner, but produces multiswitch boxes and
        /// then chains them together with riser cable.
        /// </summary>
        public List<MultiswitchNode> PlanDistributionBoxes(Riser riser, Floor floor)
        {
            List<Node> outlets = new List<Node>();

            if (this.Project.IsMisto)
            {
                if ((int)this.Parameters.TipoSegnaleSAT == EmbeddedData2.ReadInt32(119455))
                {
                    foreach (Apartment apartment in floor.UnitaImmobiliari)
                    {
                        outlets.AddRange(this.BuildStandardRuns(riser, floor, apartment));
                    }
                }
                else
                {
                    foreach (Apartment apartment in floor.UnitaImmobiliari)
                    {
                        outlets.AddRange(this.PlanOutlets2(riser, floor, apartment));
                    }
                }
            }
            else
            {
                if ((int)this.Parameters.TipoSegnaleSAT == EmbeddedData2.ReadInt32(119459))
                {
                    foreach (Apartment apartment in floor.UnitaImmobiliari)
                    {
                        outlets.AddRange(this.BuildMixedRuns(riser, floor, apartment));
                    }
                }
                else
                {
                    foreach (Apartment apartment in floor.UnitaImmobiliari)
                    {
                        outlets.AddRange(this.BuildPreseList(riser, floor, apartment));
                    }
                }
            }

            List<MultiswitchNode> boxes = this.AssignBoxesRecursive(riser, floor, EmbeddedData2.ReadInt32(119463), outlets);

            // Each pass connects box `i` to a later box in the list. The bounds and step come from
            // embedded data, so which pairs get linked depends on those values.
            for (int i = EmbeddedData2.ReadInt32(119467); i < boxes.Count - EmbeddedData2.ReadInt32(119487); i += EmbeddedData2.ReadInt32(119483))
            {
                MultiswitchNode current = boxes[i];
                MultiswitchNode next = boxes[i + EmbeddedData2.ReadInt32(119471)];

                // In fibre projects the link length is an embedded constant; otherwise it uses
                // `RatioSetting09`.
                if (this.Project.IsFibra)
                {
                    Node link = Connect(current, next, this.Parameters.CavoMontante, EmbeddedData2.ReadDouble(119475));
                }
                else
                {
                    Node link = Connect(current, next, this.Parameters.CavoMontante, SettingsLoader.RatioSetting09);
                }
            }

            return boxes;
        }

        /// <summary>
        /// The share per box is the ceiling of outlets divided by boxes. For example, 10 outlets
        /// over 3 boxes gives ceil(3.33) = 4. The first switch in `branches` that suits this total,
        /// share and tolerance is used. If none suits, the method calls itself with more boxes.
        /// </summary>
        private List<MultiswitchNode> AssignBoxesRecursive(Riser riser, Floor floor, int boxCount, List<Node> outlets)
        {
            List<MultiswitchNode> result = null;

            int limit = (int)Math.Ceiling((double)outlets.Count / boxCount);

            Switch derived = branches.Find(sw => sw.IsSuitable(outlets.Count, limit, this.Tolerance));

            if (derived != null)
            {
                result = new List<MultiswitchNode>();

                int total = outlets.Count;

                for (int i = EmbeddedData2.ReadInt32(119491); i < boxCount; i += EmbeddedData2.ReadInt32(119519))
                {
                    // When fewer outlets remain than a full share, the smallest switch that fits
                    // is chosen instead. It is sized on the count of all the remaining outlets.
                    if (outlets.Count() < limit)
                    {
                        // Switches are sorted by output count before the search. If none suits the
                        // remaining outlets, `?? derived` keeps the switch used so far.
                        derived = branches.OrderBy(sw => sw.OutputCount).ToList().Find(sw => sw.IsSuitable(outlets.Count(), limit, this.Tolerance)) ?? derived;
                    }
                    MultiswitchNode node = new MultiswitchNode(this.Project);
                    // The name uses the counter value from before the increment. Because the
                    // counter is a field, numbering continues across floors and risers.
                    int index = this.branchCounter;
                    this.branchCounter = index + EmbeddedData2.ReadInt32(119495);
                    node.Denominazione = string.Format(NodeLabels.NodeSwitch, index);

                    MultiswitchNode box = node;
                    // The box is placed on the riser and floor with no apartment. Its outputs are
                    // then built from the chosen switch before any output is taken.
                    box.Locate(riser, floor, null);
                    box.SyncOutputs(derived);

                    // Outlets are always taken from the front and removed, so each outlet is
                    // cabled once and later boxes only see what is left.
                    while (box.EsisteUscitaLibera && outlets.Count > EmbeddedData2.ReadInt32(119515))
                    {
                        Node outlet = outlets[EmbeddedData2.ReadInt32(119499)];
                        outlets.RemoveAt(EmbeddedData2.ReadInt32(119503));

                        AmplifierNode3 output = box.UscitaLibera;
                        output.Locate(riser, floor, outlet.UnitaImmobiliare);

                        // The drop length starts from the outlet distance. One multiswitch
                        // position adds the floor's own distance. Another adds the inter-floor
                        // distance times (floor count − floor index): on a 5-floor riser, index 1
                        // adds 4 spans. If the floor is not in the riser, `IndexOf` gives −1 and
                        // the count plus one is used.
                        double distance = this.Parameters.SAT_DistanzaPrese;

                        if ((int)this.Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119507))
                        {
                            distance += floor.Distanza;
                        }
                        else if ((int)this.Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119511))
                        {
                            distance += (riser.Piani.Count() - riser.Piani.IndexOf(floor)) * this.Parameters.SAT_TV_FIBRA_DistanzaTraPiani;
                        }
                        Connect(output, outlet, this.Parameters.CavoDistribuzione, distance);
                    }
                    result.Add(box);
                }
            }
            else
            {
                result = this.AssignBoxesRecursive(riser, floor, boxCount + EmbeddedData2.ReadInt32(119523), outlets);
            }
            return result;
        }

        /// <summary>
        /// Here the share per box is compared with the receiver's output count. For example, 20
        /// outlets over 2 receivers is 10 each; a receiver with 8 outputs fails, so the count is
        /// raised and tried again.
        /// </summary>
        private List<OpticalReceiver> AssignOpticalBoxesRecursive(Riser riser, Floor floor, int boxCount, List<Node> outlets)
        {
            List<OpticalReceiver> result = null;

            int perBox = (int)Math.Ceiling((double)outlets.Count / boxCount);

            if (this.Parameters.RicevitoreOttico.NumeroUscite >= perBox)
            {
                result = new List<OpticalReceiver>();

                for (int i = EmbeddedData2.ReadInt32(119527); i < boxCount; i += EmbeddedData2.ReadInt32(119551))
                {
                    // A fresh receiver is created for each box with no apartment, and its free
                    // outputs are filled below.
                    OpticalReceiver receiver = this.CreateOpticalReceiver(riser, floor, null);

                    while (receiver.EsisteUscitaLibera && outlets.Count > EmbeddedData2.ReadInt32(119547))
                    {
                        Node outlet = outlets[EmbeddedData2.ReadInt32(119531)];
                        outlets.RemoveAt(EmbeddedData2.ReadInt32(119535));

                        OutputPort port = receiver.UscitaLibera;
                        // The port is tied to the outlet's apartment before cabling, unlike the
                        // receiver itself.
                        port.Locate(riser, floor, outlet.UnitaImmobiliare);

                        double distance = this.Parameters.SAT_DistanzaPrese;

                        if ((int)this.Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119539))
                        {
                            distance += floor.Distanza;
                        }
                        else if ((int)this.Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119543))
                        {
                            distance += (riser.Piani.Count() - riser.Piani.IndexOf(floor)) * this.Parameters.SAT_TV_FIBRA_DistanzaTraPiani;
                        }
                        Node link = Connect(port, outlet, this.Parameters.CavoDistribuzione, distance);
                    }
                    result.Add(receiver);
                }
            }
            else
            {
                // The outlets list is passed on unchanged, since nothing is taken from it on the
                // failing path.
                result = this.AssignOpticalBoxesRecursive(riser, floor, boxCount + EmbeddedData2.ReadInt32(119555), outlets);
            }

            return result;
        }
    }
}
