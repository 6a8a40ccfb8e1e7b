/*
 * Plans a building's TV distribution by working back from the outlets. Receivers are created to
 * feed the outlets, transmitters to feed groups of receivers, and a head splitter when there is
 * more than one transmitter. Whatever source results is cabled to the headend, and the headend's
 * input power is set from it. The plant is saved, and then each transmitter's attenuator is
 * stepped until its receivers leave saturation. The plant and its headend are shared state, so the
 * headend must be set before the source is connected to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Installation
{
	public class TvDistributionPlanner : PlanBase
	{
		public TvDistributionPlanner(QuoteDocument document) :
			base(document)
		{
		}

		public void PlanTvDistribution()
		{
			// Alimentazione diretta
			ConfigureDirectFeed();

			// Unifamiliare
			var headendNode = CreateHeadendNode(Settings.CentralinoFibra, Settings.IngressiAntenna);
			// Set before the source is built, because the branches below cable to and set power on
			// Plant.NodeCentralino.
			Plant.NodeCentralino = headendNode;
			Node sourceNode = CreateSourceNode();

			// Se ho un ottico o un cavo ingressoTV in ingresso ...
			if (sourceNode is OpticalTransmitterNode)
			{
				OpticalTransmitterNode transmitter = (OpticalTransmitterNode)sourceNode;
				transmitter.ConnectTv(Plant.NodeCentralino);

				// Aggiungo il cavo
				Node cable = AddCable(
					Plant.NodeCentralino,
					transmitter.NodeIngressoTV,
					Settings.CavoSorgenteCentrale,
					Settings.SAT_TV_FIBRA_DistanzaSorgenteCentrale);

				// Imposto la potenza media di ingresso all'ingresso TV del centralino
				Plant.NodeCentralino.SetInputPower(transmitter.PotenzaMediaIngresso);
			}
			else if (sourceNode != null)
			{
				// Aggiungo il cavo
				AddCable(
					Plant.NodeCentralino,
					sourceNode,
					Settings.CavoSorgenteCentrale,
					Settings.SAT_TV_FIBRA_DistanzaSorgenteCentrale);

				// Attenuazione per derivatore
				SplitterNode splitterNode = sourceNode as SplitterNode;
				// The headend power is then the first downstream transmitter's average input power
				// plus the splitter unit's TV attenuation.
				if (splitterNode != null)
				{
					// Il dispositivo è un divisore DER
					SplitterUnit splitterUnit = splitterNode.DataElement as SplitterUnit;
					if (splitterUnit != null)
					{
						// With no transmitter under the head splitter, the headend is left as it is.
						OpticalTransmitterNode connectedTransmitter = (OpticalTransmitterNode)splitterNode.GetDownstreamNodes().Find(x => x is OpticalTransmitterNode);
						if (connectedTransmitter != null)
							Plant.NodeCentralino.SetInputPower(
								connectedTransmitter.PotenzaMediaIngresso + splitterUnit.AttenuazioneTV
							);
					}
				}
			}

			// Modifica memorizzata nel database
			Plant.Save();

			// Modifica a catena
			// Stacco l'attenuatore per ogni ottico
			AdjustAttenuators();
		}


		/// <summary>
		/// Cambia l'attenuatore dei trasmettitori ottici se non utilizza tutte le uscite in base al fatto che è a catena o meno
		/// </summary>
		private void AdjustAttenuators()
		{
			List<OpticalTransmitterNode> transmitters = Plant.GetNodes().OfType<OpticalTransmitterNode>().ToList();
			foreach (OpticalTransmitterNode transmitter in transmitters)
			{
				// Se il Nottico è direttamente collegato ad cyrinia un apparato TVSAT effettivo allora ...
				if (transmitter.GetDownstreamNodes().Find(x => x is OpticalReceiver) != null)
				{
					int i = 0;
					// Tries the compatible attenuators in list order, re-propagating the signal
					// after each one. It stops at the first attenuator that clears saturation in
					// every downstream receiver, or keeps the last one when none does. For
					// example, with three attenuators where saturation clears on the second, the
					// loop sets the first, then the second, and exits.
					while (i < transmitter.DeTrasmettitoreOttico.AttenuatoriCompatibili.Count && transmitter.GetDownstreamNodes().Find(x => x is OpticalReceiver && ((OpticalReceiver)x).InSaturazione) != null)
					{
						// ... Scelgo l'attenuatore successivo per ridurre il segnale di uscita...
						transmitter.Attenuatore = transmitter.DeTrasmettitoreOttico.AttenuatoriCompatibili[i];

						// ... aggiorno le attenuazione sui nodi...
						transmitter.PropagateSignal(transmitter.SegnaleIN);
						i++;
					}
				}
			}
		}

		private Node CreateSourceNode()
		{
			Node sourceNode = null;

			List<OpticalTransmitterNode> transmitters = CreateOpticalTransmitters();

			// A single transmitter is the source itself. With zero or several transmitters, a head
			// splitter is tried instead, and null is returned when no splitter unit has enough
			// outputs.
			if (transmitters.Count == 1)
			{
				sourceNode = transmitters[0];
			}
			else
			{
				int transmitterCount = transmitters.Count;
				// Takes the first splitter unit in settings order with at least as many outputs as
				// there are transmitters. With zero transmitters, any unit satisfies this.
				SplitterUnit splitterUnit = Settings.GetSplitterUnits().Find(x => (x.NumeroUscite >= transmitterCount));
				if (splitterUnit != null)
				{
					SplitterNode headSplitter = new SplitterNode(Plant)
					{
						Denominazione = String.Format(NodeLabels.NodeDivisoreTesta, 0)
					};
					headSplitter.ApplyData(splitterUnit);
					// Connects each transmitter to a free output of the splitter.
					while (headSplitter.EsisteUscitaLibera && transmitters.Count > 0)
					{
						// Transmitters are taken from the front of the list, so they fill outputs
						// in creation order until either the outputs or the transmitters run out.
						OpticalTransmitterNode transmitter = transmitters[0];
						transmitters.RemoveAt(0);

						OutputPort freeOutput = headSplitter.UscitaLibera;
						transmitter.ConnectTv(freeOutput);
						AddCable(freeOutput, transmitter.NodeIngressoTV,
							Settings.CavoSorgenteCentrale,
							Settings.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
					}

					sourceNode = headSplitter;
				}
			}

			return sourceNode;
		}

		private List<OpticalTransmitterNode> CreateOpticalTransmitters()
		{
			var transmitters = new List<OpticalTransmitterNode>();

			List<Node> receivers = CreateOpticalReceivers();
			List<Node> groupedNodes = new List<Node>();

			Int32 supportedNodes = Settings.TrasmettitoreOttico.NumeroNodiOtticiSupportati;
			// The receivers are split into consecutive groups of at most the supported count. For
			// example, 10 receivers with 4 supported give ceil(2.5) = 3 groups of sizes 4, 4 and
			// 2.
			Int32 groupCount = (Int32)(Math.Ceiling((Double)receivers.Count / supportedNodes));
			for (Int32 groupIndex = 0; groupIndex < groupCount; groupIndex++)
			{
				Int32 groupSize = Math.Min(supportedNodes, receivers.Count - groupIndex * supportedNodes);
				groupedNodes.AddRange(GroupNodes(receivers.GetRange(groupIndex * supportedNodes, groupSize), EmbeddedData2.ReadInt32(117675)));
			}

			// Each node returned by GroupNodes gets its own transmitter, linked to it by a cable
			// edge.
			foreach (Node groupedNode in groupedNodes)
			{
				OpticalTransmitterNode transmitter = CreateOpticalTransmitter();
				FiberLink fiberLink = CableTopologyBuilder.CreateCableEdge(CurrentDocument, transmitter, groupedNode, EmbeddedData2.ReadDouble(117683));
				transmitters.Add(transmitter);
			}

			return transmitters;
		}

		private List<Node> CreateOpticalReceivers()
		{
			// A courtyard position shares receivers across a whole floor; any other position gives
			// each apartment its own receivers.
			if (Settings.PosizioneRicevitoreOttico == OpticalReceiverPosition.Cortile)
			{
				return CreateReceiversPerFloor();
			}

			return CreateReceiversPerApartment();
		}

		private List<Node> CreateReceiversPerApartment()
		{
			List<Node> receivers = new List<Node>();

			NodeListBuilder nodeListBuilder = new NodeListBuilder(CurrentDocument);
			nodeListBuilder.Build();
			foreach (Riser riser in Plant.Edificio.Scale)
			{
				foreach (Floor floor in riser.Piani)
				{
					foreach (Apartment apartment in floor.UnitaImmobiliari)
					{
						List<Node> outlets = nodeListBuilder.GetApartmentOutlets(riser, floor, apartment);

						OpticalReceiver receiver = null;
						// Receivers are created only when an outlet still needs one, so an
						// apartment without outlets gets none. When a receiver is full it is
						// dropped, and the next pass creates a new one. For example, 5 outlets
						// with 4-output receivers give two receivers, carrying 4 and 1 outlets.
						while (outlets.Count > 0)
						{
							if (receiver == null)
							{
								receiver = CreateOpticalReceiver(riser, floor, apartment);
								receivers.Add(receiver);
							}
							if (receiver.EsisteUscitaLibera)
							{
								OutputPort freeOutput = receiver.UscitaLibera;
								// If a free output is reported but none is returned, the outlet is
								// still removed without a cable.
								if (freeOutput != null)
								{
									Node cable = AddCable(freeOutput, outlets[0], Settings.CavoDistribuzione,
										Settings.SAT_DistanzaPrese);
								}
								outlets.RemoveAt(0);
							}
							else
							{
								receiver = null;
							}
						}
					}
				}
			}

			return receivers;
		}

		private List<Node> CreateReceiversPerFloor()
		{
			List<Node> receivers = new List<Node>();
			NodeListBuilder nodeListBuilder = new NodeListBuilder(CurrentDocument);
			nodeListBuilder.Build();

			foreach (Riser riser in Plant.Edificio.Scale)
			{
				foreach (Floor floor in riser.Piani)
				{
					// This works like the per-apartment version, but the outlets of a whole floor
					// are pooled, and the receivers are created with no apartment.
					var outlets = nodeListBuilder.GetFloorOutlets(riser, floor);
					OpticalReceiver receiver = null;
					while (outlets.Count > 0)
					{
						if (receiver == null)
						{
							receiver = CreateOpticalReceiver(riser, floor, null);
							receivers.Add(receiver);
						}
						if (receiver.EsisteUscitaLibera)
						{
							OutputPort freeOutput = receiver.UscitaLibera;
							if (freeOutput != null)
							{
								Node cable = AddCable(freeOutput, outlets[0], Settings.CavoDistribuzione, Settings.SAT_DistanzaPrese);
							}
							outlets.RemoveAt(0);
						}
						else
						{
							receiver = null;
						}
					}
				}
			}

			return receivers;
		}
	}
}
