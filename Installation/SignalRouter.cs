/*
 * Places a new module onto a selected node of the plant graph for the optical and TV module types,
 * and hands every other type to the base resolver. Each helper checks the target's type and
 * whether it has a free output. When placement is not allowed, the helper shows a Notifier message
 * and returns null; otherwise it asks CableTopologyBuilder to create the node. Whenever the result
 * is non-null, ResolveOutput propagates the target's input signal again.
 */
using System.Windows.Forms;

namespace Installation
{
	class SignalRouter : RouteResolver
	{
        #region Constructors
        public SignalRouter(QuoteDocument document) : base(document)
		{}
        #endregion
		public override Node ResolveOutput(Node node, ModuleType moduleType)
		{
			Node result = null;
			switch (moduleType) {
				case ModuleType.DIVISOREOTTICO:
				    result = ResolveOpticalSplitter(node);
				    break;
				case ModuleType.RICEVITOREOTTICO:
				    result = ResolveOpticalReceiver(node);
				    break;
				case ModuleType.AMPLIFICATORETV:
				    result = ResolveOutlets(node);
				    break;
				case ModuleType.DERIVATORE:
				    result = ResolveSources(node);
				    break;
				default:
				    result = base.ResolveOutput(node, moduleType);
				    break;
			}
			// The signal is propagated again only when a node was created, so a refused placement
			// leaves signal levels untouched.
			if (result != null) {
				node.PropagateSignal(node.SegnaleIN);
			}
			return result;
		}
		/// <summary>
		/// Name-based resolution is not supported here and always returns null.
		/// </summary>
		public override Node ResolveNamed(Node node, string name)
		{
			return null;
		}
        #region Internal methods
        /// <summary>
        /// A splitter accepts a passive node only on its free output, and a bare output port
        /// accepts one only while it has no out edge; any other target is refused.
        /// </summary>
        private Node ResolveOpticalSplitter(Node node)
		{
			Node result = null;
			if (node is OpticalSplitter splitter) {
				if (splitter.EsisteUscitaLibera == false) {
					Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoDivisoreOttico));
				} else {
					result = CableTopologyBuilder.AddPassiveNode(plant, splitter.UscitaLibera);
				}
			} else if (node is OutputPort port) {
				if (node.EdgeOut != null) {
					Notifier.ShowMessage(string.Format(Messages3.ElementoSuUscitaOccupata, Messages3.OggettoDivisoreOttico));
				} else {
					result = CableTopologyBuilder.AddPassiveNode(plant, node);
				}
			} else {
				Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoDivisoreOttico));
			}
			return result;
		}
		/// <summary>
		/// Uses the same placement rules as the splitter case, but creates an outlet node through
		/// AddOutletNode.
		/// </summary>
		private Node ResolveOpticalReceiver(Node node)
		{
			Node result = null;
			if (node is OpticalSplitter) {
				OpticalSplitter splitter = (OpticalSplitter)node;
				if (splitter.EsisteUscitaLibera == false) {
					Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoSenzaUsciteLibere, Messages3.OggettoRicevitoreOttico));
				} else {
					result = CableTopologyBuilder.AddOutletNode(plant, splitter.UscitaLibera);
				}
			} else if (node is OutputPort port) {
				if (node.EdgeOut != null) {
					Notifier.ShowMessage(string.Format(Messages3.ElementoSuUscitaOccupata, Messages3.OggettoRicevitoreOttico));
				} else {
					result = CableTopologyBuilder.AddOutletNode(plant, node);
				}
			} else {
				Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoRicevitoreOttico));
			}
			return result;
		}
		/// <summary>
		/// Refuses placement on optical receivers, central units, TV amplifiers, output ports of a
		/// TV amplifier, and derivators when the plant is both TV-only and fibre. Other output
		/// ports get a splitter built from the port, and any remaining node is passed to the base
		/// resolver.
		/// </summary>
		protected override Node ResolveOutlets(Node node)
		{
			Node result = null;
			OutputPort port;
			if (node is OpticalReceiver) {
				Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
			} else if ((port = node as OutputPort) != null) {
				if (node.GetParentNode() is TvAmplifierNode) {
					Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
				} else {
					result = CableTopologyBuilder.AddSplitterFromOutput(plant, port);
				}
			} else if (node is CentralUnitNode) {
				Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
			} else if (node is DerivatorNode && plant.Impianto.IsSoloTV && plant.Impianto.IsFibra) {
				Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
			} else if (node is TvAmplifierNode) {
				Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAmplificatoreTV));
			} else {
				result = base.ResolveOutlets(node);
			}
			return result;
		}
		protected override Node ResolveSources(Node node)
		{
			Node result = null;
			if (node is OpticalReceiver) {
				OpticalReceiver receiver = (OpticalReceiver)node;
				// A derivator placed on an optical receiver is attached as a main building node on
				// the receiver's first output.
				result = CableTopologyBuilder.AddMainBuildingNode(plant, receiver.Uscite[0], true);
			} else if (node is CentralUnitNode) {
				Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoDerivatore));
			} else {
				result = base.ResolveSources(node);
			}
			return result;
		}
        #endregion
    }
}
