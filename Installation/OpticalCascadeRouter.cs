/*
 * Routes a request to attach a module of a given ModuleType onto an existing node of a quote's
 * plant tree, sending each type to a handler that checks the target and asks CableTopologyBuilder
 * to create the new node. Every handler returns the created node, or null after reporting a
 * message through Notifier. ResolveOutput recalculates the plant's branch positions only when a
 * node came back. Targets whose DataElement is a ConverterItem are gated by its IsHV or IsDCSS
 * flag, other targets by checks for a free output, and unmatched cases fall back to WiringRules.
 */
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using System;

namespace Installation
{
    /// <summary>
    /// Declares no fields of its own, so its handlers rely only on the element passed in and on
    /// what WiringRules provides, such as plant.
    /// </summary>
    internal class OpticalCascadeRouter : WiringRules
    {
        #region Constructors

        public OpticalCascadeRouter(QuoteDocument document) : base(document) { }
        #endregion

        #region Public methods
        /// <summary>
        /// Value0, Value1 and Value2 share ConnectSocket, which receives tipo so the socket builder
        /// can tell them apart. Any type not listed goes to WiringRules.ResolveOutput unchanged.
        /// </summary>
        public override Node ResolveOutput(Node element, ModuleType tipo)
        {            
            Node res = null;
            switch (tipo)
            {
                case ModuleType.Value11:
                    res = AddNodoDestra(element);
                    break;
                case ModuleType.Value10:
                    res = AddContinuaDestra(element);
                    break;
                case ModuleType.Value4:
                    res = ConnectSatAmplifier(element);
                    break;
                case ModuleType.Value3:
                    res = ConnectDivider(element);
                    break;
                case ModuleType.Value6:
                    res = ConnectMixDemix(element);
                    break;
                case ModuleType.Value9:
                    res = ConnectTvAmplifier(element);
                    break;
                case ModuleType.Value0:
                case ModuleType.Value1:
                case ModuleType.Value2:
                    res = ConnectSocket(element, tipo);
                    break;
                case ModuleType.Value5:
                    res = ConnectSwitch(element);
                    break;
                default:
                    res = base.ResolveOutput(element, tipo);
                    break;
            }

            // A refused request returns null and skips the recalculation, so branch positions are
            // recomputed once per node actually added, whichever handler added it.
            if (res != null)
            {
                element.Impianto.CalcolaPosizioneRamiImpianto();
            }
            return res;
        }       
        #endregion

        #region Private methods

        /// <summary>
        /// On a ConverterItem target, only an IsHV item accepts the node, and AddSplitterNode hangs
        /// it directly on element. A non-converter CentralUnitNode is refused with the
        /// incompatible-element message, and any other target goes to the base rule.
        /// </summary>
        protected override Node ConnectTvAmplifier(Node element)
        {
            Node res = null;
            ConverterItem amp = element.DataElement as ConverterItem;
            if (amp != null)
            {
                if (amp.IsHV)
                {
                    res = CableTopologyBuilder.AddSplitterNode(plant, element);
                }
                else
                {
                    Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuRicevitoreOtticoStandard, Messages3.OggettoAmplificatoreTV));
                }
            }
            else
            {
                // This check only runs when DataElement is not a ConverterItem, so the converter
                // test above takes precedence.
                if (element is CentralUnitNode) Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
                else
                    res = base.ConnectTvAmplifier(element);
            }
            return res;
        }

        public override Node ResolveNamed(Node element, string by)
        {
            return null;
        }

        /// <summary>
        /// The new node goes on the splitter's UscitaLibera rather than on the splitter itself, and
        /// only when EsisteUscitaLibera reports one. Otherwise the target must be an OutputPort
        /// that is not an OutputNode and whose EdgeOut is empty.
        /// </summary>
        private Node AddNodoDestra(Node element)
        {

            Node res = null;
            if (element is OpticalSplitter)
            {
                OpticalSplitter t = (element as OpticalSplitter);
                if (!t.EsisteUscitaLibera) Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoDivisoreOttico));
                else
                    res = CableTopologyBuilder.AddPassiveNode(plant, t.UscitaLibera);
            }
            else
            {
                OutputPort daa = element as OutputPort;
                // An OutputNode target, or anything that is not an OutputPort, ends in the
                // incompatible-element message with res still null.
                if (daa != null && !(daa is OutputNode))
                {
                    // A non-null EdgeOut means the port already has an outgoing connection, so a
                    // second one is refused rather than replaced.
                    if (element.EdgeOut != null) Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuUscitaOccupata, Messages3.OggettoDivisoreOttico));
                    else
                        res = CableTopologyBuilder.AddPassiveNode(plant, element);
                }
                else Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoDivisoreOttico));
            }
            return res;
        }
        /// <summary>
        /// Follows the same three-way check as AddNodoDestra, but with a Divider in place of an
        /// OpticalSplitter, and adds the node through AddOutletNode.
        /// </summary>
        private Node AddContinuaDestra(Node element)
        {
            Node res = null;
            if (element is Divider)
            {
                Divider amp = (element as Divider);
                if (!amp.EsisteUscitaLibera) Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoRicevitoreOttico));
                else
                    res = CableTopologyBuilder.AddOutletNode(plant, amp.UscitaLibera);

            }
            else if (element is OutputPort && !(element is OutputNode))
            {
                if (element.EdgeOut != null) Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuUscitaOccupata, Messages3.OggettoRicevitoreOttico));
                else
                    res = CableTopologyBuilder.AddOutletNode(plant, element);
            }
            else
            {
                Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoRicevitoreOttico));
            }
            return res;
        }

        /// <summary>
        /// Three cases are tried in order. A ConverterItem target needs IsHV. A BranchNode whose
        /// parent is an OpticalTransmitterNode gets a linked amplifier. Every other target falls
        /// back to the base rule.
        /// </summary>
        protected override Node ConnectSatAmplifier(Node element)
        {
            Node res = null;
            ConverterItem amp = element.DataElement as ConverterItem;
            if (amp != null)
            {
                if (amp.IsHV)
                {
                    // As in ConnectTvAmplifier, the HV case attaches to element itself, not to a
                    // free output.
                    res = CableTopologyBuilder.AddAmplifierWithPosition(plant, element);
                }
                else
                {
                    Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuRicevitoreOtticoStandard, Messages3.OggettoAmplificatoreSAT));
                }

            }
            else if (element is BranchNode && element.GetParentNode() is OpticalTransmitterNode)
            {
                // This branch is reached only when DataElement is not a ConverterItem, so a
                // converter-backed BranchNode never gets a linked amplifier.
                res = CableTopologyBuilder.AddLinkedAmplifier(plant, element);
            }

            else
            {
                res = base.ConnectSatAmplifier(element);
            }
            return res;
        }
        /// <summary>
        /// Unlike the HV handlers, an IsDCSS converter takes the divider on the receiver's
        /// UscitaLibera. A null UscitaLibera means no free output is left. For a non-converter
        /// OutputNode, the node itself is the attachment point, provided its EdgeOut is empty.
        /// </summary>
        protected override Node ConnectDivider(Node element)
        {
            Node res = null;
            ConverterItem amp = element.DataElement as ConverterItem;
            if (amp != null)
            {
                if (amp.IsDCSS)
                {
                    if ((element as OpticalReceiver).UscitaLibera != null) res = CableTopologyBuilder.AddDistributionNode(plant, (element as OpticalReceiver).UscitaLibera);
                    else Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoDivisore));
                }
                else
                {
                    // A converter without IsDCSS is refused, and its node is never offered to the
                    // base rule.
                    Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuRicevitoreOtticoHVHV, Messages3.OggettoDivisore));
                }
            }
            else
            {
                OutputNode daa = element as OutputNode;
                if (daa != null)
                {
                    if (daa.EdgeOut == null) res = CableTopologyBuilder.AddDistributionNode(plant, daa);
                    else Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoDivisore));
                }
                else
                {
                    // Targets that are neither converters nor OutputNode go to
                    // WiringRules.ConnectDivider.
                    res = base.ConnectDivider(element);
                }
            }
            return res;
        }
        /// <summary>
        /// Uses the same IsDCSS gate and UscitaLibera attachment as ConnectDivider. It has no
        /// OutputNode case, so every non-converter target goes straight to the base rule.
        /// </summary>
        protected override Node ConnectMixDemix(Node element)
        {
            Node res = null;
            ConverterItem amp = element.DataElement as ConverterItem;
            if (amp != null)
            {
                if (amp.IsDCSS)
                {
                    if ((element as OpticalReceiver).UscitaLibera != null) res = CableTopologyBuilder.AddSatTvOutletNode(plant, (element as OpticalReceiver).UscitaLibera);
                    else Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoMixDemix));
                }
                else
                {
                    Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuRicevitoreOtticoHVHV, Messages3.OggettoMixDemix));
                }
            }
            else
            {
                res = base.ConnectMixDemix(element);
            }
            return res;
        }
        /// <summary>
        /// Follows the same structure as ConnectDivider, passing tipo through to AddSocketNode in
        /// both the UscitaLibera and OutputNode cases.
        /// </summary>
        protected override Node ConnectSocket(Node element, ModuleType tipo)
        {
            Node res = null;
            ConverterItem amp = element.DataElement as ConverterItem;
            if (amp != null)
            {
                if (amp.IsDCSS)
                {
                    if ((element as OpticalReceiver).UscitaLibera != null) res = CableTopologyBuilder.AddSocketNode(plant, (element as OpticalReceiver).UscitaLibera, tipo);
                    else Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoPresa));
                }
                else
                {
                    Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuRicevitoreOtticoHVHV, Messages3.OggettoPresa));
                }
            }
            else
            {
                OutputNode daa = element as OutputNode;
                if (daa != null)
                {
                    // An OutputNode with an existing EdgeOut is reported as having no free
                    // outputs, the same message used when UscitaLibera is null.
                    if (daa.EdgeOut == null) res = CableTopologyBuilder.AddSocketNode(plant, daa, tipo);
                    else Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoPresa));
                }
                else
                {
                    res = base.ConnectSocket(element, tipo);
                }
            }
            return res;
        }

        /// <summary>
        /// Only an IsHV converter accepts a concentrator, attached directly on element. A non-HV
        /// converter is refused, and non-converters go to the base rule.
        /// </summary>
        protected override Node ConnectSwitch(Node element)
        {
            Node res=null;
            ConverterItem amp = element.DataElement as ConverterItem;
            if (amp != null)
            {
                if (amp.IsHV)
                {
                    res = CableTopologyBuilder.AddConcentratorNode(plant, element);
                }
                else
                {
                    Notifier.MessaggioErroreGenerico(String.Format(Messages3.ElementoSuRicevitoreOtticoStandard, Messages3.OggettoSwitch));
                }
            }
            else
            {
                res = base.ConnectSwitch(element);
            }
            return res;
        }
        #endregion

    }


    /// <summary>
    /// Adds only a constructor, so it resolves every module type exactly as OpticalCascadeRouter
    /// does.
    /// </summary>
    internal class CascadeRouter : OpticalCascadeRouter 
    {
        public CascadeRouter(QuoteDocument document) : base(document) { }
    }
}
