/*
 * Decides whether a new module may be placed on a chosen node of a plant's cable graph and, if it
 * may, inserts it. ResolveOutput sends each module type to its own virtual handler. A handler
 * either shows a Notifier message and returns null, or asks CableTopologyBuilder to build the new
 * node on a suitable port and returns it. A non-null result makes the plant recalculate.
 * ResolveNamed walks the graph downstream looking for an id, and duplicates a multiswitch when the
 * starting node matches. Every handler works on the inherited plant field.
 */
namespace Installation
{
    /// <summary>
    /// The placement rules for each module type. Derived classes can override a single handler
    /// without touching the dispatch.
    /// </summary>
    internal class WiringRules : ConnectionRouterBase
    {

        /// <summary>
        /// The document is handed to the base class, which supplies the plant that every handler
        /// and the recalculation use.
        /// </summary>
        public WiringRules(QuoteDocument document)
            : base(document)
        {
        }

        /// <summary>
        /// Returns the inserted node, or null. Null comes back when node is null, when the module
        /// type has no case here, or when the handler refused the placement.
        /// </summary>
        public override Node ResolveOutput(Node node, ModuleType moduleType)
        {
            Node result = null;
            if (node != null)
            {
                switch (moduleType)
                {
                    case ModuleType.Value4:
                        // The SAT amplifier handler returns null on a rejection, so the
                        // recalculation below runs only when something was inserted.
                        result = ConnectSatAmplifier(node);
                        break;
                    case ModuleType.Value7:
                        result = CreateAntennaLink(node);
                        break;
                    case ModuleType.Value3:
                        result = ConnectDivider(node);
                        break;
                    case ModuleType.Value6:
                        result = ConnectMixDemix(node);
                        break;
                    case ModuleType.Value0:
                    case ModuleType.Value1:
                    case ModuleType.Value2:
                        result = ConnectSocket(node, moduleType);
                        break;
                    // After a switch has been inserted, an AntennaPlanner on the same plant wires
                    // a TV outlet at the new node's position. This happens before the
                    // recalculation below, so the recalculation also covers that outlet.
                    case ModuleType.Value5:
                        {
                            result = ConnectSwitch(node);
                            if (result != null)
                            {
                                AntennaPlanner planner = new AntennaPlanner(this.plant);
                                planner.ConnectTvOutlet(result.Posizione.GetPoint(result.Impianto), result.Impianto);
                            }
                            break;
                        }
                    case ModuleType.Value9:
                        result = ConnectTvAmplifier(node);
                        break;
                }
            }
            // One Recalculate call covers every handler. A null result means the graph was not
            // changed, so the call is skipped.
            if (result != null)
            {
                this.plant.Impianto.Recalculate();
            }
            return result;
        }

        /// <summary>
        /// Depth-first search from node for a node whose Id equals id; the first non-null result
        /// wins. node must be non-null because its Id is read straight away. The order is: a match
        /// on this node, then the outputs of a multiswitch (looking one level into a divider), then
        /// the single outgoing cable, then the outputs of a splitter.
        /// </summary>
        public override Node ResolveNamed(Node node, string id)
        {
            Node result = null;
            // A match does not return the node itself. DuplicateMultiswitch returns a new copy for
            // a MultiswitchNode and null for any other type, so for a matching non-multiswitch
            // node the search goes on downstream.
            if (node.Id == id)
            {
                {
                    result = DuplicateMultiswitch(node);
                }
            }
            if (result == null && node is MultiswitchNode)
            {
                MultiswitchNode multiswitch = node as MultiswitchNode;
                // The start index and the step come from EmbeddedData2. The loop ends when a
                // result is found or when the index reaches the number of outputs.
                int outputIndex = EmbeddedData2.ReadInt32(120615);
                while (outputIndex < multiswitch.Uscite.Count && result == null)
                {
                    if (multiswitch.Uscite[outputIndex].EdgeOut != null)
                    {
                        result = ResolveNamed(multiswitch.Uscite[outputIndex].EdgeOut.NodeB, id);
                    }
                    if (result == null)
                    {
                        if (multiswitch.Uscite[outputIndex].EdgeOut != null)
                        {
                            if (multiswitch.Uscite[outputIndex].EdgeOut.NodeB != null)
                            {

                                result = ResolveNamed(multiswitch.Uscite[outputIndex].EdgeOut.NodeB, id);
                            }
                        }
                    }
                    if (result == null)
                    {
                        if (multiswitch.Uscite[outputIndex].EdgeOut != null)
                        {
                            // When an output's cable ends in a DividerNode, that divider's outputs
                            // are also searched one by one, using the same stop condition.
                            if (multiswitch.Uscite[outputIndex].EdgeOut.NodeB is DividerNode)
                            {

                                DividerNode divider = multiswitch.Uscite[outputIndex].EdgeOut.NodeB as DividerNode;
                                int dividerIndex = EmbeddedData2.ReadInt32(120619);
                                while (dividerIndex < divider.Uscite.Count && result == null)
                                {
                                    if (divider.Uscite[dividerIndex].EdgeOut != null)
                                    {
                                        result = ResolveNamed(divider.Uscite[dividerIndex].EdgeOut.NodeB, id);
                                    }
                                    dividerIndex += EmbeddedData2.ReadInt32(120623);
                                }
                            }
                        }
                    }
                    outputIndex += EmbeddedData2.ReadInt32(120627);
                }
            }
            if (result == null)
            {
                // Only non-port nodes follow their own outgoing cable here. Ports are reached as
                // outputs of their parent node in the loops above and below.
                if (node.EdgeOut != null && !(node is OutputPort))
                {
                    result = ResolveNamed(node.EdgeOut.NodeB, id);
                }
            }
            // Splitter outputs are searched last, and only if nothing earlier matched.
            if (result == null && node is SplitterNode)
            {
                SplitterNode splitter = node as SplitterNode;
                int splitterIndex = EmbeddedData2.ReadInt32(120631);
                while (splitterIndex < splitter.Uscite.Count && result == null)
                {
                    if (splitter.Uscite[splitterIndex].EdgeOut != null)
                    {
                        result = ResolveNamed(splitter.Uscite[splitterIndex].EdgeOut.NodeB, id);
                    }
                    splitterIndex += EmbeddedData2.ReadInt32(120635);
                }
            }
            return result;
        }

        /// <summary>
        /// Places a TV amplifier. On a multiswitch, placement is allowed only if the multiswitch
        /// just upstream, or the one just before an upstream AmplifierNode4, still has a free TV
        /// input. A TvAmplifierNode always accepts it. An AmplifierNode2 accepts it only when its
        /// input signal is TV and the node is a TV terminal. Every insertion goes through
        /// AddSplitterNode.
        /// </summary>
        protected virtual Node ConnectTvAmplifier(Node node)
        {
            Node result = null;
            MultiswitchNode multiswitch = node as MultiswitchNode;
            if (multiswitch != null)
            {
                bool connectable = false;
                // GetUpstreamNode is cast with as, so both a missing upstream node and one of
                // another type give null. That leads to the AmplifierNode4 check below.
                MultiswitchNode previous = multiswitch.GetUpstreamNode() as MultiswitchNode;
                if (previous != null && previous.NodeIngressoTV.NodeCollegato == null)
                {
                    connectable = true;
                }
                if (!connectable)
                {
                    AmplifierNode4 amplifier = multiswitch.GetUpstreamNode() as AmplifierNode4;
                    if (amplifier != null)
                    {
                        MultiswitchNode beforeAmplifier = amplifier.GetUpstreamNode() as MultiswitchNode;
                        // Example: multiswitch A feeds AmplifierNode4 B, which feeds the target
                        // multiswitch C. C's upstream is not a multiswitch, so the first test
                        // fails. B's upstream is A, and if A's TV input has no connected node, C
                        // is connectable.
                        if (beforeAmplifier != null && beforeAmplifier.NodeIngressoTV.NodeCollegato == null)
                        {
                            connectable = true;
                        }
                    }
                }
                if (connectable)
                {
                    result = CableTopologyBuilder.AddSplitterNode(this.plant, node);
                }
                else
                {
                    Notifier.ShowMessage(Messages3.AmplificatoreTVNonCollegabile);
                }
            }
            else if (node is TvAmplifierNode)
            {
                result = CableTopologyBuilder.AddSplitterNode(this.plant, node);
            }
            else if (node is AmplifierNode2)
            {
                // The signal test comes first. A non-TV input gets the generic
                // incompatible-element message, not the terminal-position message.
                if (node.SegnaleIN.IsTv)
                {
                    {
                        if (PlantDrawer2.IsTerminaleTv(node))
                        {
                            result = CableTopologyBuilder.AddSplitterNode(this.plant, node);
                        }
                        else
                        {
                            Notifier.ShowMessage(Messages3.AmplificatoreTVNonposizionabile);
                        }
                    }
                }
                else
                {
                    Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
                }
            }
            else
            {
                Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
            }
            return result;
        }

        /// <summary>
        /// Returns the new amplifier, or null when only a message was shown. After a
        /// splitter, it returns the last amplifier added.
        /// </summary>
        protected virtual Node ConnectSatAmplifier(Node node)
        {
            Node result = null;
            if (node is AmplifierNode2)
            {
                // On an AmplifierNode2, another amplifier is allowed only when some node
                // downstream is a multiswitch. Otherwise the user is told an amplifier is already
                // present.
                if (!node.GetDownstreamNodes().Exists(item => item is MultiswitchNode))
                {
                    Notifier.ShowMessage(Messages3.AmplificatorePresente);
                }
                else
                {
                    result = CableTopologyBuilder.AddAmplifierWithPosition(this.plant, node);
                }
            }
            else
            {
                SplitterNode splitter = node as SplitterNode;
                if (splitter != null)
                {
                    if (splitter.IsSAT)
                    {
                        // A SAT splitter accepts amplifiers only in a plant that is not wideband.
                        // In a wideband plant the message refers to placing amplifiers before the
                        // head dividers.
                        if (!this.plant.Impianto.IsWideband)
                        {
                            // One amplifier is added on each connected splitter output.
                            // Unconnected outputs are skipped. The loop stops at the first failed
                            // insertion, so earlier outputs keep their amplifiers. With no
                            // connected output, null is returned.
                            foreach (OutputPort output in splitter.Uscite)
                            {
                                if (output.EdgeOut != null)
                                {
                                    result = CableTopologyBuilder.AddAmplifierWithPosition(this.plant, output);
                                    if (result == null)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            Notifier.ShowMessage(Messages3.AmplificatoriPrimaDivisoriTesta);
                        }
                    }
                    else
                    {
                        Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreSAT));
                    }
                }
                else
                {
                    BranchNode branch = node as BranchNode;
                    if (branch != null)
                    {
                        // A branch fed directly by an AmplifierNode2 is rejected. Other branches
                        // use AddAmplifier, not the positioned variant used on every other path.
                        if (branch.GetUpstreamNode() is AmplifierNode2)
                        {
                            Notifier.ShowMessage(Messages3.AmplificatorePresente);
                        }
                        else
                        {
                            result = CableTopologyBuilder.AddAmplifier(this.plant, node);
                        }
                    }
                    else
                    {
                        MultiswitchNode multiswitch = node as MultiswitchNode;
                        if (multiswitch != null)
                        {
                            // A multiswitch with no upstream node has nothing to feed the
                            // amplifier from, so the placement is refused.
                            if (multiswitch.GetUpstreamNode() == null)
                            {
                                Notifier.ShowMessage(Messages3.AmplificatoreSATNonCollegabile);
                            }
                            else
                            {
                                result = CableTopologyBuilder.AddAmplifierWithPosition(this.plant, node);
                            }
                        }
                        else if (node is TvAmplifierNode)
                        {
                            result = CableTopologyBuilder.AddAmplifierWithPosition(this.plant, node);
                        }
                        else if (node is OutputPort)
                        {
                            result = CableTopologyBuilder.AddAmplifierWithPosition(this.plant, node);
                        }
                        else
                        {
                            Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreSAT));
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Places a divider. A DividerNode or MixDemixNode must have a free output, and the new
        /// node goes on that output. An OutletNode must have no outgoing cable and must be a
        /// pass-through. An AmplifierNode3 must have a free output. Any other target gets the
        /// incompatible-element message.
        /// </summary>
        protected virtual Node ConnectDivider(Node node)
        {
            Node result = null;
            if (node is DividerNode)
            {
                DividerNode divider = node as DividerNode;
                if (!divider.EsisteUscitaLibera)
                {
                    Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoDivisore));
                }
                else
                {
                    result = CableTopologyBuilder.AddDistributionNode(this.plant, divider.UscitaLibera);
                }
            }
            else if (node is MixDemixNode)
            {
                MixDemixNode mixDemix = node as MixDemixNode;
                if (mixDemix.UscitaLibera == null)
                {
                    Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoDivisore));
                }
                else
                {
                    result = CableTopologyBuilder.AddDistributionNode(this.plant, mixDemix.UscitaLibera);
                }
            }
            else if (node is OutletNode)
            {
                OutletNode outlet = node as OutletNode;
                if (outlet.EdgeOut != null)
                {
                    Notifier.ShowMessage(string.Format(Messages3.ElementoSuPresaPassanteOccupata, Messages3.OggettoDivisore));
                }
                else
                {
                    ConnectionPort port = outlet.DataElement as ConnectionPort;
                    // If the outlet's DataElement is not a ConnectionPort, port is null and the
                    // check passes. The divider is then inserted without a pass-through test.
                    if (port != null && !port.IsPassante)
                    {
                        Notifier.ShowMessage(string.Format(Messages3.ElementoSuPresaNonPassante, Messages3.OggettoDivisore));
                    }
                    else
                    {
                        result = CableTopologyBuilder.AddDistributionNode(this.plant, outlet);
                    }
                }
            }
            else if (node is AmplifierNode3)
            {
                AmplifierNode3 amplifier = node as AmplifierNode3;
                if (amplifier.EdgeOut != null)
                {
                    Notifier.ShowMessage(string.Format(Messages3.ElementoSuUscitaOccupata, Messages3.OggettoDivisore));
                }
                else
                {
                    result = CableTopologyBuilder.AddDistributionNode(this.plant, amplifier);
                }
            }
            else
            {
                Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoDivisore));
            }
            return result;
        }

        /// <summary>
        /// Places a mix/demix node with AddSatTvOutletNode. It can go on a divider's free output or
        /// on a free AmplifierNode3 output. It is never placed directly on another MixDemixNode.
        /// </summary>
        protected virtual Node ConnectMixDemix(Node node)
        {
            Node result = null;
            if (node is DividerNode)
            {
                DividerNode divider = node as DividerNode;
                {
                    // The cascade check runs before the free-output check. A divider that has a
                    // mix/demix upstream and no free output shows only the cascade message.
                    if (this.HasMixDemixUpstream(node))
                    {
                        Notifier.ShowMessage(Messages3.NoMixDemixCascata);
                    }
                    else if (!divider.EsisteUscitaLibera)
                    {
                        Notifier.ShowMessage(string.Format(Messages3.ElementoSuUscitaOccupata, Messages3.OggettoMixDemix));
                    }
                    else
                    {
                        result = CableTopologyBuilder.AddSatTvOutletNode(this.plant, divider.UscitaLibera);
                    }
                }
            }
            else if (node is MixDemixNode)
            {
                Notifier.ShowMessage(Messages3.NoMixDemixAMixDemix);
            }
            else if (node is AmplifierNode3)
            {
                if ((node as AmplifierNode3).EdgeOut != null)
                {
                    Notifier.ShowMessage(string.Format(Messages3.ElementoSuUscitaOccupata, Messages3.OggettoMixDemix));
                }
                else
                {
                    result = CableTopologyBuilder.AddSatTvOutletNode(this.plant, node);
                }
            }
            else
            {
                Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoMixDemix));
            }
            return result;
        }

        /// <summary>
        /// Places a socket of the given type. On a divider, the socket type must match the input
        /// signal: Value0 needs SAT, and two types compared with EmbeddedData2 values need TV or
        /// mixed signal. The free-output test comes only after the signal checks pass. On a
        /// mix/demix, Value0 goes to the SAT output and every other allowed type goes to the TV
        /// output.
        /// </summary>
        protected virtual Node ConnectSocket(Node node, ModuleType socketType)
        {
            Node result = null;
            if (node is DividerNode)
            {
                DividerNode divider = node as DividerNode;
                SignalProfile signal = divider.SegnaleIN;
                if ((int)socketType == EmbeddedData2.ReadInt32(120639) && !signal.IsTv)
                {
                    Notifier.ShowMessage(Messages3.PresaNonCompatibile);
                }
                else if (socketType == ModuleType.Value0 && !signal.IsSat)
                {
                    Notifier.ShowMessage(Messages3.PresaNonCompatibile);
                }
                else if ((int)socketType == EmbeddedData2.ReadInt32(120643) && !signal.IsMiscelato)
                {
                    Notifier.ShowMessage(Messages3.PresaNonCompatibile);
                }
                else if (!divider.EsisteUscitaLibera)
                {
                    Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoPresa));
                }
                else
                {
                    result = CableTopologyBuilder.AddSocketNode(this.plant, divider.UscitaLibera, socketType);
                }
            }
            else if (node is MixDemixNode)
            {
                MixDemixNode mixDemix = node as MixDemixNode;
                // output stays null whenever a message was shown, so the insertion below runs only
                // when a free matching output was chosen.
                OutputPort output = null;
                if ((int)socketType == EmbeddedData2.ReadInt32(120647))
                {
                    Notifier.ShowMessage(Messages3.PresaSAT_TVSuMixDeMix);
                }
                else if (socketType == ModuleType.Value0)
                {
                    if (mixDemix.UscitaSAT.EdgeOut != null)
                    {
                        Notifier.ShowMessage(Messages3.PresaSATSuUscitaOccupata);
                    }
                    else
                    {
                        output = mixDemix.UscitaSAT;
                    }
                }
                else
                {
                    if (mixDemix.UscitaTV.EdgeOut != null)
                    {
                        Notifier.ShowMessage(Messages3.PresaTVSuUscitaOccupata);
                    }
                    else
                    {
                        output = mixDemix.UscitaTV;
                    }
                }
                if (output != null)
                {
                    result = CableTopologyBuilder.AddSocketNode(this.plant, output, socketType);
                }
            }
            else
            {
                OutletNode outlet = node as OutletNode;
                if (outlet != null)
                {
                    if (outlet.EdgeOut != null)
                    {
                        Notifier.ShowMessage(string.Format(Messages3.ElementoSuPresaPassanteOccupata, Messages3.OggettoPresa));
                    }
                    else
                    {
                        ConnectionPort port = outlet.DataElement as ConnectionPort;
                        if (port != null && !port.IsPassante)
                        {
                            Notifier.ShowMessage(string.Format(Messages3.ElementoSuPresaNonPassante, Messages3.OggettoPresa));
                        }
                        else if (outlet.TipoPresa == ModuleType.Value0 && socketType != ModuleType.Value0)
                        {
                            Notifier.ShowMessage(string.Format(Messages3.PresaSuTipoPresaDiverso, Messages3.OggettoPresa));
                        }
                        else if ((int)outlet.TipoPresa == EmbeddedData2.ReadInt32(120651) && (int)socketType != EmbeddedData2.ReadInt32(120655))
                        {
                            Notifier.ShowMessage(string.Format(Messages3.PresaSuTipoPresaDiverso, Messages3.OggettoPresa));
                        }
                        else if ((int)outlet.TipoPresa == EmbeddedData2.ReadInt32(120659) && (int)socketType != EmbeddedData2.ReadInt32(120663))
                        {
                            Notifier.ShowMessage(string.Format(Messages3.PresaSuTipoPresaDiverso, Messages3.OggettoPresa));
                        }
                        else
                        {
                            result = CableTopologyBuilder.AddSocketNode(this.plant, outlet, socketType);
                        }
                    }
                }
                else if (node is AmplifierNode3)
                {
                    AmplifierNode3 amplifier = node as AmplifierNode3;
                    if (amplifier.EdgeOut != null)
                    {
                        Notifier.ShowMessage(string.Format(Messages3.ElementoSuUscitaOccupata, Messages3.OggettoPresa));
                    }
                    else
                    {
                        result = CableTopologyBuilder.AddSocketNode(this.plant, amplifier, socketType);
                    }
                }
                else
                {
                    Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoPresa));
                }
            }
            return result;
        }

        /// <summary>
        /// Places a switch using AddConcentratorNode. It can go on an AmplifierNode2, a
        /// multiswitch, a TV amplifier, a branch whose cable does not lead into a splitter, or each
        /// connected output of a SAT splitter.
        /// </summary>
        protected virtual Node ConnectSwitch(Node node)
        {
            Node result = null;
            if (node is AmplifierNode2)
            {
                result = CableTopologyBuilder.AddConcentratorNode(this.plant, node);
            }
            else
            {
                SplitterNode splitter = node as SplitterNode;
                if (splitter != null)
                {
                    if (splitter.IsSAT)
                    {
                        // Every connected output of the SAT splitter gets its own concentrator,
                        // and result keeps the value from the last one. A splitter with no
                        // connected outputs returns null, so ResolveOutput does not recalculate.
                        foreach (OutputPort output in splitter.Uscite)
                        {
                            if (output.EdgeOut != null)
                            {
                                result = CableTopologyBuilder.AddConcentratorNode(this.plant, output);
                            }
                        }
                    }
                    else
                    {
                        Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoSwitch));
                    }
                }
                else if (node is BranchNode)
                {
                    if (node.EdgeOut != null && node.EdgeOut.NodeB is SplitterNode)
                    {
                        Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoSwitch));
                    }
                    else
                    {
                        result = CableTopologyBuilder.AddConcentratorNode(this.plant, node);
                    }
                }
                else if (node is MultiswitchNode)
                {
                    result = CableTopologyBuilder.AddConcentratorNode(this.plant, node);
                }
                else if (node is TvAmplifierNode)
                {
                    result = CableTopologyBuilder.AddConcentratorNode(this.plant, node);
                }
                else
                {
                    Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoSwitch));
                }
            }
            return result;
        }

        /// <summary>
        /// Splices a copy of a multiswitch directly after the original and returns it; any other
        /// node type returns null. Example: if A cables to B, the result is A → copy → B. If A has
        /// no outgoing cable, the result is A → copy.
        /// </summary>
        private Node DuplicateMultiswitch(Node node)
        {
            if (!(node is MultiswitchNode))
            {
                return null;
            }
            MultiswitchNode copy = node.Clone() as MultiswitchNode;
            // New ids keep the copy from sharing the original's Id. ResolveNamed matches on Id, so
            // shared ids would make the copy match the same search.
            copy.RegenerateIds();
            CableObject cable;
            if (node.EdgeOut != null)
            {
                cable = new CableObject(this.plant.Impianto);
                cable.NodeA = copy;
                // The new cable takes the old downstream node before the next line points the old
                // cable at the copy. Swapping the two lines would make the copy cable back to
                // itself.
                cable.NodeB = node.EdgeOut.NodeB;
                copy.EdgeOut = cable;
                node.EdgeOut.NodeB = copy;
            }
            else
            {
                cable = new CableObject(this.plant.Impianto);
                cable.NodeA = node;
                cable.NodeB = copy;
                node.EdgeOut = cable;
            }
            MultiswitchNode original = node as MultiswitchNode;
            if (original != null)
            {
                // The copy takes the original's position. It is registered in the plant and then
                // has its outputs matched to the original's DataElement.
                copy.Posizione.CopyFrom(original.Posizione);
            }
            this.plant.Impianto.AddNode(copy);
            copy.SyncOutputs(original.DataElement);
            return copy;
        }

        /// <summary>
        /// Walks backward along EdgeIn.NodeA, one node per recursive call. The walk stops at the
        /// first MixDemixNode or AmplifierNode3, each of which sets its own EmbeddedData2 flag. If
        /// it reaches a node with no incoming edge, the starting value is kept. Recursion depth
        /// equals the length of the upstream chain.
        /// </summary>
        private bool HasMixDemixUpstream(Node node)
        {
            bool found = EmbeddedData2.ReadInt32(120667) != 0;
            Node previous;
            PlantNode edgeIn = node.EdgeIn;
            if (edgeIn == null)
            {
                previous = null;
            }
            else
            {
                previous = edgeIn.NodeA;
            }
            // A node with no incoming edge, or an edge without a NodeA, ends the walk with the
            // starting value.
            if (previous != null)
            {
                if (previous is MixDemixNode)
                {
                    found = EmbeddedData2.ReadInt32(120671) != 0;
                }
                else if (previous is AmplifierNode3)
                {
                    found = EmbeddedData2.ReadInt32(120675) != 0;
                }
                else
                {
                    found = this.HasMixDemixUpstream(previous);
                }
            }
            return found;
        }
    }
}
