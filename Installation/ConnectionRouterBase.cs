/*
 * Supplies the removal and antenna-attachment logic that concrete routers share, while the two
 * abstract methods leave output and name resolution to subclasses. Disconnect unlinks a node from
 * the plant graph by splicing its neighbours together, and for a multiswitch it also hands the
 * switch's inputs to its parent switch. CreateAntennaLink creates a new antenna node and cables it
 * to a free amplifier input. When an operation is refused, it reports this through Notifier and
 * leaves the graph unchanged.
 */
using System.Windows.Forms;

namespace Installation
{
	public abstract class ConnectionRouterBase
	{
		protected QuoteDocument plant;
		public abstract Node ResolveOutput(Node node, ModuleType moduleType);
		public abstract Node ResolveNamed(Node node, string name);
		public ConnectionRouterBase(QuoteDocument document)
		{
			plant = document;
		}
		public void Disconnect(Node node)
		{
			// A multiswitch can be removed only while another multiswitch shares its IdScala, so
			// removing the last one in a stair is refused before anything changes.
			if (node is MultiswitchNode multiswitch) {
				string scalaId = multiswitch.Posizione.IdScala;
				if (!plant.Impianto.GetNodes().Exists(other => (object)other != multiswitch && other is MultiswitchNode otherSwitch && otherSwitch.Posizione.IdScala == scalaId)) {
					Notifier.ShowMessage(Messages3.ImpossibileEliminareMultiswitch);
					return;
				}
			}
			// An antenna reaches its amplifier through its single out edge, so removing it clears
			// the amplifier's antenna link, zeroes both gains and applies an empty signal profile.
			if (node is AntennaNode) {
				AmplifierNode amplifier = node.EdgeOut.NodeB as AmplifierNode;
				if (amplifier != null) {
					amplifier.NodeAntenna = null;
					amplifier.EdgeIn = null;
					amplifier.GuadagnoVHF = 0.0;
					amplifier.GuadagnoUHF = 0.0;
					amplifier.ApplySignal(new SignalProfile());
					plant.Impianto.Refresh();
				}
			} else {
				Node previous = node.GetPrevious();
				if (previous != null) {
					// The upstream cable is spliced so that it now reaches the removed node's
					// successor and absorbs that cable's length: lengths 10 and 15 become one
					// cable of length 25. With no successor, the upstream edge is dropped instead.
					if (node.EdgeOut != null) {
						previous.EdgeOut.NodeB = node.EdgeOut.NodeB;
						previous.EdgeOut.Lunghezza += node.EdgeOut.Lunghezza;
					} else if (previous is OutputPort port) {
                        port.EdgeOut = null;
					} else {
						previous.EdgeOut = null;
					}
					// Each cabled input of the removed switch (TV and LNB2) moves to the parent
					// multiswitch, and the cable's far end is repointed at the parent's input
					// node. With no parent switch, a TV feed coming from an output port is freed
					// instead.
					if (node is MultiswitchNode removedSwitch) {
						if (removedSwitch.NodeIngressoTV.EdgeIn != null) {
							if (node.GetParentNode() is MultiswitchNode parentSwitch) {
								parentSwitch.NodeIngressoTV.NodeCollegato = removedSwitch.NodeIngressoTV.NodeCollegato;
								parentSwitch.NodeIngressoTV.NodeSwitch = parentSwitch;
								parentSwitch.NodeIngressoTV.EdgeIn = removedSwitch.NodeIngressoTV.EdgeIn;
								parentSwitch.NodeIngressoTV.EdgeIn.NodeB = parentSwitch.NodeIngressoTV;
							} else if (removedSwitch.NodeIngressoTV.NodeCollegato is OutputPort feedPort) {
								feedPort.EdgeOut = null;
							}
						}
						if (removedSwitch.NodeIngressoLNB2.EdgeIn != null) {
							if (node.GetParentNode() is MultiswitchNode lnbSwitch) {
								lnbSwitch.NodeIngressoLNB2.NodeCollegato = removedSwitch.NodeIngressoLNB2.NodeCollegato;
								lnbSwitch.NodeIngressoLNB2.NodeSwitch = lnbSwitch;
								lnbSwitch.NodeIngressoLNB2.EdgeIn = removedSwitch.NodeIngressoLNB2.EdgeIn;
								lnbSwitch.NodeIngressoLNB2.EdgeIn.NodeB = lnbSwitch.NodeIngressoLNB2;
							}
						}
						AntennaPlanner ee = new AntennaPlanner(plant);
						ee.ConnectTvOutlet(node.Posizione.GetScala(node.Impianto), node.Impianto);
					}
					// An optical receiver is never spliced through: the upstream edge is cleared
					// even if the splice above reassigned it.
					if (node is OpticalReceiver) {
						previous.EdgeOut = null;
					}
				}
                var connected = node.EdgeOut?.NodeB as ConnectedNode;
				if (connected != null) {
					connected.NodeCollegato = node.GetPrevious();
				}
				previous?.Impianto.Refresh();
			}
		}
		/// <summary>
		/// Returns the new antenna node, or null when the target is not an amplifier, its input is
		/// already occupied, or no antenna is picked for the band of the amplifier's central input.
		/// </summary>
		protected Node CreateAntennaLink(Node node)
		{
			Node created = null;
			if (node is AmplifierNode) {
				if (node.EdgeIn != null) {
					Notifier.ShowMessage(Messages3.AntennaSuIngressoOccupato);
				} else {
					AmplifierNode amplifier = (AmplifierNode)node;
					Antenna antenna = AntennaPicker.GetAntennaForBand(plant, amplifier.IngressoCentralino.Banda);
					if (antenna != null) {
						AntennaNode antennaNode = new AntennaNode(plant.Impianto);
						plant.Impianto.AddNode(antennaNode);
						antennaNode.ApplyData(antenna);
						Antenna data = antennaNode.DataElement as Antenna;
						// Levels for bands the picked antenna lacks are forced to zero in its
						// input signal.
						if (Antenna.LacksBandIII(data.Bande)) {
							antennaNode.SegnaleIN.LivelloIIIBanda.Valore = 0.0;
						}
						if (Antenna.LacksBandIV(data.Bande)) {
							antennaNode.SegnaleIN.LivelloIVBanda.Valore = 0.0;
						}
						if (Antenna.LacksBandV(data.Bande)) {
							antennaNode.SegnaleIN.LivelloVBanda.Valore = 0.0;
						}
						amplifier.NodeAntenna = antennaNode;
						antennaNode.EdgeOut = new CableObject(plant.Impianto) {NodeA = antennaNode, NodeB = node, DataElement = plant.Impianto.DefaultDataElements.CavoSorgente, Lunghezza = plant.Impianto.DefaultDataElements.DistanzaSorgenteCentrale};
						created = antennaNode;
					}
				}
			} else {
				Notifier.ShowMessage(string.Format(Messages3.ElementoSuElementoIncompatibile, Messages3.OggettoAntenna));
			}
			return created;
		}
	}
}
