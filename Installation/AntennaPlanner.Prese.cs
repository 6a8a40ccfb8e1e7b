/*
 * Selects and builds satellite distribution parts for an AntennaPlanner. Multiswitch models are
 * picked for the nodes below a given node. SAT amplifiers and control units from the archive are
 * evaluated one by one. Apartment outlets are laid out behind splitters and packed into outlet
 * groups. The amplifier and control-unit searches share state through the schema: each candidate
 * is placed in NodeAmplificatoreSAT or NodeCentralino, BuildSatelliteLinks rebuilds the links, and
 * only then is the candidate evaluated.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Installation
{
    public partial class AntennaPlanner : PlanBase
    {
        /// <summary>
        /// Finds the multiswitches served by the node and re-selects each one's model. On a fibre
        /// plant these are the multiswitches connected to child optical receivers. Otherwise they
        /// sit under the used outputs of the first DividedOutputNode child, or, if there is no such
        /// child, they are the node's direct multiswitch children.
        /// </summary>
        private  void DistributePreseToExits(Node node)
        {
            if (GetPlant().IsFibra)
            {
                foreach (OpticalReceiver receiver in node.GetNodes().OfType<OpticalReceiver>())
                {
                    foreach (MultiswitchNode multiswitch in receiver.GetConnectedNodes().OfType<MultiswitchNode>())
                    {
                        AssignDerivedPrese(multiswitch);
                    }
                }
            }
            else
            {

                DividedOutputNode divided = node.GetNodes().Find((Node child) => child is DividedOutputNode) as DividedOutputNode;
                if (divided != null)
                {
                    foreach (OutputPort output in divided.UsciteUsate)
                    {
                        foreach (MultiswitchNode multiswitch in output.GetNodes().OfType<MultiswitchNode>())
                        {
                            AssignDerivedPrese(multiswitch);
                        }
                    }
                }
                else
                {
                    foreach (MultiswitchNode multiswitch in node.GetNodes().OfType<MultiswitchNode>())
                    {
                        AssignDerivedPrese(multiswitch);
                    }
                }
            }
        }
        /// <summary>
        /// Tries models from branches that have the same derived-output count as the multiswitch's
        /// current Switch data. At least one such model must exist, because the first candidate is
        /// applied unconditionally. Each attempt syncs the outputs, propagates the input signal and
        /// rebalances. The loop stops at the first model whose derived SAT outlet signal passes, or
        /// else keeps the last model tried.
        /// </summary>
        private void AssignDerivedPrese(MultiswitchNode multiswitch)
        {
            int derivedCount = ((Switch)multiswitch.DataElement).NumeroUsciteDerivate;
            List<Switch> candidates = branches.FindAll((Switch candidate) => candidate.NumeroUsciteDerivate == derivedCount);

            // With a SAT amplifier in the schema, candidates are ordered by OperationMode from
            // high to low, then by Gain, OutputCount and MaxFrequency from low to high. Without
            // one, the order of branches is kept.
            if (GetSchema().NodeAmplificatoreSAT != null)
            {
                candidates = candidates.OrderByDescending((Switch candidate) => candidate.OperationMode).ThenBy((Switch candidate) => candidate.Gain).ThenBy((Switch candidate) => candidate.OutputCount).ThenBy((Switch candidate) => candidate.MaxFrequency).ToList();
            }
            multiswitch.SyncOutputs(candidates[0]);
            multiswitch.PropagateSignal(multiswitch.SegnaleIN);
            bool balanced = multiswitch.BalanceOutputs();
            int index = (1);
            while (index < candidates.Count && !multiswitch.SegnalePreseDerivateSATOK)
            {
                multiswitch.SyncOutputs(candidates[index]);
                multiswitch.PropagateSignal(multiswitch.SegnaleIN);
                bool rebalanced = multiswitch.BalanceOutputs();
                index += (1);
            }
            
        }

        /// <summary>
        /// Returns true when the plant shows no minimum-signal or low-input problem without an
        /// amplifier; results then stays empty. Otherwise it returns false and fills results with
        /// one evaluated amplifier node per archive entry of the required type, each with its IsOK
        /// flag set. NodeAmplificatoreSAT is left holding the last candidate.
        /// </summary>
        public bool RunSatAmplifierSearch(ArchiveEnums.ArchiveOrigin mode, List<AmplifierNode2> results, bool showProgress)
        {
            bool result = (true);
            results.Clear();
            // The amplifier is cleared before the links are built, so the plant check below
            // measures the installation without any SAT amplifier.
            GetSchema().NodeAmplificatoreSAT = null;
            BuildSatelliteLinks(EmbeddedData2.ReadInt32(119851) != 0);
            if (GetPlant().SegnaleMinimoSATNonVerificato || GetPlant().LowSuInput)
            {
                result = (false);
                List<AmplifierSettings2> amplifiers = ArchiveRegistry.CollectSatAmplifiers(mode, CurrentDocument);

                // Wideband plants keep only type B amplifiers; all other plants keep only type C.
                if (GetPlant().IsWideband)
                {
                    amplifiers = amplifiers.FindAll((AmplifierSettings2 settings) => settings.IsTypeB);
                }
                else
                {
                    amplifiers = amplifiers.FindAll((AmplifierSettings2 settings) => settings.IsTypeC);

                }

                using (ProgressDialog progress = new ProgressDialog())
                {
                    if (showProgress)
                    {
                        progress.Show();
                        progress.TopMost = (true);
                    }
                    int index = (0);
                    while (index < amplifiers.Count)
                    {
                        if (showProgress)
                        {
                            // The percentage counts the current item as done. With 4 amplifiers,
                            // index 0 shows 25 and index 3 shows 100.
                            int percent = (int)Math.Ceiling(((((double)index) + 1.0) / ((double)amplifiers.Count)) * 100.0);
                            progress.UpdateProgress(Messages2.ProgressBarMessage, percent);
                        }
                        AmplifierNode2 amplifier = new AmplifierNode2(GetPlant());
                        amplifier.ApplyData(amplifiers[index]);
                        // The candidate must be installed in the schema and the links rebuilt
                        // before Evaluate, so that the evaluation sees this amplifier in the
                        // chain.
                        GetSchema().NodeAmplificatoreSAT = amplifier;
                        BuildSatelliteLinks(EmbeddedData2.ReadInt32(119883) != 0);
                        GetSchema().NodeAmplificatoreSAT.Evaluate();
                        // A candidate passes only when its downstream HV/HV outlet check succeeds
                        // and the plant's LowSuInput flag is clear.
                        bool ok = (amplifier.VerificaOKPreseValleHVHV ? ((GetPlant().LowSuInput ? ((byte)(1)) : ((byte)(0))) == ((byte)(0))) : (false));
                        results.Add(amplifier);
                        amplifier.IsOK = ok;
                        index += 1;
                    }
                }
            }



            return result;
        }
        /// <summary>
        /// Evaluates every eligible control unit from the archive and adds one node per unit to
        /// results, each flagged by whether its attenuated levels could be set. The schema's
        /// NodeCentralino is cleared after each unit, so no control unit is left installed.
        /// </summary>
        public void ComputeCentralinoNodes(ArchiveEnums.ArchiveOrigin mode, List<CentralUnitNode> results)
        {
            results.Clear();
            List<CentralinoData> allUnits = ArchiveRegistry.CollectControlUnits(mode, CurrentDocument);
            List<CentralinoData> units = allUnits.FindAll(new Predicate<CentralinoData>(ValidateAntennaInput));
            // When the registry company name matches the packed resource string, the
            // CanServeAntennaInput filter over all units replaces the ValidateAntennaInput filter.
            if (VersionInfo.DefaultSettings.CompanyNameForRegistry == ResourceDataReader.ReadPackedString(16872))
            {
                units = allUnits.FindAll(new Predicate<CentralinoData>(CanServeAntennaInput));
            }


            BandAttenuation firstMargins = new BandAttenuation();
            BandAttenuation secondMargins = new BandAttenuation();
            using (ProgressDialog progress = new ProgressDialog())
            {
                
                progress.Show();
                progress.TopMost = (true);
                int index = (0);
                while (index < units.Count)
                {                    
                    int percent = (int)Math.Ceiling(((((double)index) + 1.0) / ((double)units.Count)) * 100.0);
                    progress.UpdateProgress(Messages.ProgressBarMessage, percent);
                    CentralUnitNode unitNode = CreateCentralinoNode(units[index], GetSchema().IngressiAntenna);

                    // Band margins are computed once, with the first unit temporarily installed,
                    // and the same margins are then applied to every unit. With no units, nothing
                    // is added.
                    if (index == 0)
                    {
                        GetSchema().NodeCentralino = unitNode;
                        BuildSatelliteLinks(EmbeddedData2.ReadInt32(119923) != 0);
                        GetSchema().NodeAmplificatoreSAT?.Evaluate();
                        GetSchema().NodeCentralino.ComputeBandMargins(firstMargins, secondMargins, (true));
                    }
                    unitNode.IsOK = unitNode.TrySetAttenuatedLevels(secondMargins, firstMargins, CurrentDocument);
                    results.Add(unitNode);
                    GetSchema().NodeCentralino = null;
                    index += (1);
                }
            }
        }
        /// <summary>
        /// Builds the SAT outlet nodes for an apartment and returns them, grouped behind divider
        /// nodes when a splitter size can be found. If the apartment has no SAT outlets, the list
        /// is empty.
        /// </summary>
        private List<Node> BuildPreseList(Riser riser, Floor floor, Apartment apartment)
        {
            // The outlets are spread over the fewest branches that respect the per-branch maximum.
            // With 9 outlets and a maximum of 4: branchCount = ceil(2.25) = 3 and threshold =
            // ceil(9/3) = 3.
            double branchCount = (Math.Ceiling((double)apartment.NumeroPreseSAT / (double)GetPlant().ParametriImpianto.ImpiantoWizardDefaultData.MaxOutletsPerBranch));
            double threshold = (Math.Ceiling(((double)apartment.NumeroPreseSAT) / branchCount));


            // When the outlets exceed the per-branch maximum, the splitter size is raised to that
            // maximum. In the example above, threshold goes from 3 to 4.
            if (apartment.NumeroPreseSAT > GetPlant().ParametriImpianto.ImpiantoWizardDefaultData.MaxOutletsPerBranch)
            {
                if (threshold < GetPlant().ParametriImpianto.ImpiantoWizardDefaultData.MaxOutletsPerBranch)
                {
                    threshold = GetPlant().ParametriImpianto.ImpiantoWizardDefaultData.MaxOutletsPerBranch;
                }
            }
         
            List<Node> nodes = new List<Node>();

            int remaining = apartment.NumeroPreseSAT;
            if (remaining > 0)
            {
                // A maximum of 0 makes branchCount infinite and threshold 0, so in that case the
                // outlets are added directly without dividers.
                if (threshold > 0.0)
                {
                    SplitterUnit splitter = GetSchema().GetSplitters().Find((SplitterUnit unit) => unit.GetOutputCount() >= threshold);
                    while (splitter == null && threshold > 0.0)
                    {
                        // Halving searches for smaller splitters, first down to the outlets-per-branch
                        // maximum, then below it until one fits or the threshold runs out.
                        threshold = Math.Max(threshold / 2.0, threshold > GetPlant().ParametriImpianto.ImpiantoWizardDefaultData.MaxOutletsPerBranch ? (double)GetPlant().ParametriImpianto.ImpiantoWizardDefaultData.MaxOutletsPerBranch : 0.0);

                        splitter = GetSchema().GetSplitters().Find((SplitterUnit unit) => unit.GetOutputCount() >= threshold);


                    }

                    foreach (DividerNode freeDivider in nodes.Cast<DividerNode>())
                    {
                        while (remaining > 0 && freeDivider.EsisteUscitaLibera)
                        {
                            Connect(freeDivider.UscitaLibera, CreateSecondaryOutlet(riser, floor, apartment, OutletNode.SatPortType.Normal, (0)), GetSchema().CavoDistribuzione, GetSchema().SAT_DistanzaPrese);
                            remaining -= (1);
                        }
                    }
                    if (remaining != 0)
                    {
                        // New dividers of the chosen splitter type are created and filled until
                        // every outlet is connected. With 9 outlets and a 4-output splitter, the
                        // dividers get 4, 4 and 1 outlets.
                        while (remaining > 0)
                        {
                            DividerNode divider = CreateDivider(riser, floor, apartment, splitter);
                            while (remaining > 0 && divider.EsisteUscitaLibera)
                            {
                                Connect(divider.UscitaLibera, CreateSecondaryOutlet(riser, floor, apartment, OutletNode.SatPortType.Normal, (0)), GetSchema().CavoDistribuzione, GetSchema().SAT_DistanzaPrese);
                                remaining -= (1);
                            }
                            nodes.Add((Node)divider);
                        }
                    }
                    else
                    {
                        nodes.Add((Node)CreateSecondaryOutlet(riser, floor, apartment, OutletNode.SatPortType.Normal, (0)));
                    }
                }
                else
                {

                    while (remaining > 0)
                    {
                        nodes.Add((Node)CreateSecondaryOutlet(riser, floor, apartment, OutletNode.SatPortType.Normal, (0)));
                        remaining -= (1);
                    }
                }
            }

            return nodes;
        }
        /// <summary>
        /// Creates one outlet of the requested kind. Secondary and tertiary outlets use the normal
        /// SAT port type with 0 as the last argument. An unrecognised kind yields null.
        /// </summary>
        private OutletNode BuildPreseByKind(Riser riser, Floor floor, Apartment apartment, AntennaPlanner.PortKind kind)
        {
            switch (kind)
            {
                case AntennaPlanner.PortKind.Primary:
                    return CreatePrimaryOutlet(riser, floor, apartment);
                case AntennaPlanner.PortKind.Secondary:
                    return CreateSecondaryOutlet(riser, floor, apartment, OutletNode.SatPortType.Normal, (0));
                case AntennaPlanner.PortKind.Tertiary:
                    return CreateTertiaryOutlet(riser, floor, apartment, OutletNode.SatPortType.Normal, (0));
                default:
                    return (OutletNode)null;
            }
        }
        /// <summary>
        /// Adds remaining outlets of one kind: first it tops up existing groups to the limit, then
        /// it appends new groups. Example (primary kind, limit 4, one group already holding 3, 6
        /// outlets to add): the existing group takes 1, then new groups of 4 and 1 are created.
        /// </summary>
        private  void FillPreseGroups(List<AntennaPlanner.OutletGroup> groups, Riser riser, Floor floor, Apartment apartment, int maxPerGroup, int remaining, AntennaPlanner.PortKind kind)
        {
            while (remaining > 0)
            {
                // For secondary and tertiary outlets the limit is also capped at the schema's
                // NumeroPreseDerivata. Fill level is then measured by the group's occupied SCR
                // frequencies instead of its outlet count.
                bool countScr = (kind == AntennaPlanner.PortKind.Secondary || kind == AntennaPlanner.PortKind.Tertiary);
                if (countScr)
                {
                    maxPerGroup = Math.Min(maxPerGroup, GetSchema().NumeroPreseDerivata);
                }
                foreach (AntennaPlanner.OutletGroup group in groups)
                {
                    int used = countScr ? group.NumeroFrequenzeOccupateSCR : group.ListaPrese.Count((OutletNode outlet) => true);
                    while (used < maxPerGroup && remaining > 0)
                    {
                        group.ListaPrese.Add(BuildPreseByKind(riser, floor, apartment, kind));
                        remaining -= (1);

                        // The fill level is re-read after each addition because, for SCR kinds, it
                        // comes from the group's frequency count rather than from a local counter.
                        used = (countScr ? group.NumeroFrequenzeOccupateSCR : group.ListaPrese.Count((OutletNode outlet) => true));
                    }
                }
                while (remaining > 0)
                {
                    AntennaPlanner.OutletGroup newGroup = new AntennaPlanner.OutletGroup();
                    int used = countScr ? newGroup.NumeroFrequenzeOccupateSCR : newGroup.ListaPrese.Count((OutletNode outlet) => true);
                    while (used < maxPerGroup && remaining > 0)
                    {
                        newGroup.ListaPrese.Add(BuildPreseByKind(riser, floor,
                                     apartment,
                                     kind));
                        remaining -= (1);
                        used = (countScr ? newGroup.NumeroFrequenzeOccupateSCR : newGroup.ListaPrese.Count((OutletNode outlet) => true));
                    }
                    groups.Add(newGroup);
                }
            }
        }



    }
}
