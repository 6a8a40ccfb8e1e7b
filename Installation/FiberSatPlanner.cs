/*
 * Plans the fibre-based satellite and TV distribution for a quote's plant and attaches the
 * resulting nodes and cables to `base.CurrentPlant`. `PlanInstallation` is the entry point and
 * takes one of two routes depending on `Settings.FibraSATTVTipoLNB`. In the optical-LNB route,
 * receivers are collected, grouped into divider trees and hung on free outputs of the optical LNB.
 * In the other route, transmitters are built first, then head splitters, then the LNB source. The
 * transmitter list and splitters stored on `BoxSottotetto` carry state between those three steps.
 * Both routes then recalculate the plant, step through attenuators until receivers leave
 * saturation, and reroute receivers whose outlets are flagged unverified.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Installation
{
	public class FiberSatPlanner : PlanBase
	{
		/// <summary>
		/// Replaced in the constructor by the settings' divider catalogue. `SplitIntoGroups` takes
		/// the first matching entry, so the list order decides which divider is chosen.
		/// </summary>
		private readonly List<OpticalDivider> opticalDividers = new List<OpticalDivider>();

		public FiberSatPlanner(QuoteDocument document) : base(document)
		{
			this.opticalDividers = base.Settings.GetOpticalDividers();
			base.CurrentPlant.TipoDistribuzione = (Plant.DistributionType)EmbeddedData2.ReadInt32(117951);
			// The SAT signal mode comes from one of two embedded values, chosen by whether the
			// configured optical receiver is legacy.
			base.Settings.TipoSegnaleSAT = (ArchiveEnums.SatSignalMode)((!base.Settings.RicevitoreOttico.IsLegacy) ? EmbeddedData2.ReadInt32(117955) : EmbeddedData2.ReadInt32(117959));
		}

		protected override void ApplyStandardComponents()
		{
			// Accessories on the standard fibre components are cleared after the base defaults are
			// applied, so this planner starts with none.
			base.ApplyStandardComponents();
			base.CurrentPlant.ComponentiFibraStandard.ClearAccessories();
		}

		public void PlanInstallation()
		{
			// Standard components are reset before any node is built, because later steps read and
			// fill `ComponentiFibraStandard`.
			this.ApplyStandardComponents();
			if (base.CurrentPlant.IsTV && base.Settings.FibraSATTVTipoLNB == SatTvLnbType.Optical)
			{
				base.CurrentPlant.NodeLNBOttico = this.CreateOpticalLnbNode();
				List<Node> receivers = this.CollectReceivers();
				if (base.CurrentPlant.IsTV && base.Settings.CentralinoFibra != null)
				{
					base.CurrentPlant.NodeCentralino = this.CreateHeadendNode(base.Settings.CentralinoFibra, base.Settings.IngressiAntenna);
					base.CurrentPlant.NodeLNBOttico.ConnectTv(base.CurrentPlant.NodeCentralino);
					this.ConnectWithCable(base.CurrentPlant.NodeCentralino, base.CurrentPlant.NodeLNBOttico.NodeIngressoTV, base.Settings.CavoMontante, base.Settings.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
				}
				List<Node> groups = new List<Node>();
				int groupSize = receivers.Count;
				// By default one group holds every receiver. Only when the optical LNB supports
				// fewer optical nodes than there are receivers is the group size spread over its
				// outputs. For example, 10 receivers on 4 outputs gives ceil(10/4) = 3.
				if (receivers.Count > base.CurrentPlant.NodeLNBOttico.DeLNBOttico.NumeroNodiOtticiSupportati)
				{
					groupSize = (int)Math.Ceiling((double)receivers.Count / (double)base.CurrentPlant.NodeLNBOttico.NumeroUscite);
				}
				// Each pass takes up to `groupSize` receivers from the front of the list, stopping
				// early once the remaining count reaches an embedded threshold. It then turns that
				// batch into divider trees through `SplitIntoGroups`.
				while (receivers.Count > EmbeddedData2.ReadInt32(117743))
				{
					List<Node> group = new List<Node>();
					bool hasMore = receivers.Count > EmbeddedData2.ReadInt32(117715);
					for (int i = EmbeddedData2.ReadInt32(117719); i < groupSize && hasMore; i += EmbeddedData2.ReadInt32(117735))
					{
						group.Add(receivers[EmbeddedData2.ReadInt32(117723)]);
						receivers.RemoveAt(EmbeddedData2.ReadInt32(117727));
						hasMore = (receivers.Count > EmbeddedData2.ReadInt32(117731));
					}
					groups.AddRange(this.SplitIntoGroups(group, EmbeddedData2.ReadInt32(117739)));
				}
				// Groups are attached in order to the next free LNB output. When `UscitaLibera` is
				// null, that group gets no cable edge.
				foreach (Node node in groups)
				{
					OutputPort freeOutput = base.CurrentPlant.NodeLNBOttico.UscitaLibera;
					if (freeOutput != null)
					{
						CableTopologyBuilder.CreateCableEdge(this.plant, freeOutput, node, base.Settings.SAT_TV_FIBRA_DistanzaCentraleTestaScala);
					}
				}
			}
			else
			{
				// The order is required: `PlanTransmitters` fills `TrasmettitoriSAT1`,
				// `PlanHeadDividers` reads it to set the splitters, and `ConnectLnbSource`
				// branches on whether `DivisoreSAT1` was set.
				this.PlanTransmitters();
				this.PlanHeadDividers();
				this.ConnectLnbSource();
			}
			// `Recalculate` must run before `ApplyAttenuators`, because the attenuator loop
			// decides from each receiver's `InSaturazione`, which depends on the propagated
			// signal.
			base.CurrentPlant.Recalculate();
			this.ApplyAttenuators();
			// Rerouting comes last, so the unverified-outlet flags it reads reflect the
			// attenuators chosen above.
			this.RerouteUnverifiedOutlets();
		}

		private void RerouteUnverifiedOutlets()
		{
			// Only TV plants are rerouted. Among downstream optical receivers, only those whose
			// converter item is HV are considered.
			if (base.CurrentPlant.IsTV)
			{
				foreach (OpticalReceiver receiver in base.CurrentPlant.GetDownstreamNodes().OfType<OpticalReceiver>().Where((OpticalReceiver x) => ((ConverterItem)x.DataElement).IsHV))
				{
					// A receiver is sent to `OpticalCascadeRouter` if any of its three
					// unverified-outlet flags is set. The module type passed comes from embedded
					// data.
					if (receiver.PreseNonVerificateIII || receiver.PreseNonVerificateIV || receiver.PreseNonVerificateV)
					{
						new OpticalCascadeRouter(this.plant).ResolveOutput(receiver, (ModuleType)EmbeddedData2.ReadInt32(117747));
					}
				}
			}
		}

		private void ConnectLnbSource()
		{
			base.CurrentPlant.NodeLNB = this.CreateLnbNode(EmbeddedData2.ReadInt32(117751));
			if (base.CurrentPlant.IsTV)
			{
				base.CurrentPlant.NodeCentralino = this.CreateHeadendNode(base.Settings.CentralinoFibra, base.Settings.IngressiAntenna);
			}
			AtticBox atticBox = base.CurrentPlant.ComponentiFibraStandard.BoxSottotetto;
			// The cable length starts from an embedded default. When the version flag holds, it is
			// replaced by the configured source-to-headend distance.
			double distance = EmbeddedData2.ReadDouble(117755);
			if (VersionInfo.IsCyvelia)
			{
				distance = base.Settings.SAT_TV_FIBRA_DistanzaSorgenteCentrale;
			}
			// When no head splitter exists and the transmitter count exceeds an embedded
			// threshold, the LNB (and, for TV, the headend) is wired straight into one transmitter
			// taken by embedded index. Both the logical connection and a cable are made.
			if (atticBox.DivisoreSAT1 == null && atticBox.TrasmettitoriSAT1.Count > EmbeddedData2.ReadInt32(117763))
			{
				OpticalTransmitterNode transmitter = atticBox.TrasmettitoriSAT1[EmbeddedData2.ReadInt32(117767)] as OpticalTransmitterNode;
				transmitter.ConnectSat(base.CurrentPlant.NodeLNB);
				if (base.CurrentPlant.IsTV)
				{
					transmitter.ConnectTv(base.CurrentPlant.NodeCentralino);
				}
				this.ConnectWithCable(base.CurrentPlant.NodeLNB, transmitter.NodeIngressoSAT, base.Settings.CavoSorgenteCentrale, distance);
				if (base.CurrentPlant.IsTV)
				{
					this.ConnectWithCable(base.CurrentPlant.NodeCentralino, transmitter.NodeIngressoTV, base.Settings.CavoSorgenteCentrale, distance);
				}
			}
			else
			{
				// Otherwise each existing splitter is cabled from its own source. `DivisoreSAT2`
				// uses `NodeLNB2`, which is not set in this method.
				if (atticBox.DivisoreSAT1 != null)
				{
					this.ConnectWithCable(base.CurrentPlant.NodeLNB, atticBox.DivisoreSAT1, base.Settings.CavoSorgenteCentrale, distance);
				}
				if (atticBox.DivisoreSAT2 != null)
				{
					this.ConnectWithCable(base.CurrentPlant.NodeLNB2, atticBox.DivisoreSAT2, base.Settings.CavoSorgenteCentrale, distance);
				}
				if (atticBox.DivisoreSATTV != null)
				{
					this.ConnectWithCable(base.CurrentPlant.NodeCentralino, atticBox.DivisoreSATTV, base.Settings.CavoSorgenteCentrale, distance);
				}
			}
			if (base.CurrentPlant.IsTV)
			{
				// For TV plants the headend's input level is taken from the attic box's
				// `PotenzaMediaIngresso`. This runs after the wiring above.
				base.CurrentPlant.NodeCentralino.SetInputLevel(base.CurrentPlant.ComponentiFibraStandard.BoxSottotetto.PotenzaMediaIngresso);
			}
		}

		private void PlanHeadDividers()
		{
			AtticBox atticBox = base.CurrentPlant.ComponentiFibraStandard.BoxSottotetto;
			int transmitterCount = atticBox.TrasmettitoriSAT1.Count;
			// Head splitters are built only when the transmitter count exceeds an embedded
			// threshold. The unit is the first catalogue entry whose `NumeroUscite`-versus-count
			// test matches an embedded flag.
			if (transmitterCount > EmbeddedData2.ReadInt32(117771))
			{
				SplitterUnit splitterUnit = base.Settings.GetSplitterUnits().Find((SplitterUnit x) => (x.NumeroUscite < transmitterCount ? 1 : 0) == EmbeddedData2.ReadInt32(199911));
				if (splitterUnit != null)
				{
					int index = EmbeddedData2.ReadInt32(117775);
					SplitterNode satSplitter = new SplitterNode(base.CurrentPlant);
					// Labels come from a running index formatted into `NodeDivisoreTesta`, so the
					// SAT and TV splitters get successive values.
					satSplitter.Denominazione = string.Format(NodeLabels.NodeDivisoreTesta, index);
					index += EmbeddedData2.ReadInt32(117779);
					satSplitter.SyncOutputs(splitterUnit);
					SplitterNode tvSplitter = null;
					if (base.CurrentPlant.IsTV)
					{
						SplitterNode splitter = new SplitterNode(base.CurrentPlant);
						splitter.Denominazione = string.Format(NodeLabels.NodeDivisoreTesta, index);
						index += EmbeddedData2.ReadInt32(117783);
						tvSplitter = splitter;
						// The TV splitter is synced to the same unit as the SAT splitter. Each
						// iteration below takes one output from each, so their free-output counts
						// stay in step.
						tvSplitter.SyncOutputs(splitterUnit);
					}
					List<Node> pending = new List<Node>(atticBox.TrasmettitoriSAT1);
					// Transmitters are taken from a copy of the list, so `TrasmettitoriSAT1`
					// itself is untouched. The loop stops when the SAT splitter runs out of free
					// outputs or the pending count reaches the threshold.
					while (satSplitter.EsisteUscitaLibera && pending.Count > EmbeddedData2.ReadInt32(117811))
					{
						OpticalTransmitterNode transmitter = pending[EmbeddedData2.ReadInt32(117787)] as OpticalTransmitterNode;
						pending.RemoveAt(EmbeddedData2.ReadInt32(117791));
						OutputPort satOutput = satSplitter.UscitaLibera;
						transmitter.ConnectSat(satOutput);
						this.ConnectWithCable(satOutput, transmitter.NodeIngressoSAT, base.Settings.CavoSorgenteCentrale, EmbeddedData2.ReadDouble(117795));
						if (base.CurrentPlant.IsTV)
						{
							OutputPort tvOutput = tvSplitter.UscitaLibera;
							transmitter.ConnectTv(tvOutput);
							this.ConnectWithCable(tvOutput, transmitter.NodeIngressoTV, base.Settings.CavoSorgenteCentrale, EmbeddedData2.ReadDouble(117803));
						}
					}
					// Storing the splitters on the attic box is what makes `ConnectLnbSource`
					// cable the source to splitters instead of to a transmitter. `DivisoreSATTV`
					// stays null for non-TV plants.
					atticBox.DivisoreSAT1 = satSplitter;
					atticBox.DivisoreSATTV = tvSplitter;
				}
			}
		}

		private void PlanTransmitters()
		{
			List<Node> receivers = this.CollectReceivers();
			List<Node> groups = new List<Node>();
			int nodesPerTransmitter = base.Settings.TrasmettitoreOttico.NumeroNodiOtticiSupportati;
			// The transmitter count is the receivers divided by the supported nodes per
			// transmitter, rounded up. For example, 20 receivers at 8 each gives 3.
			int transmitterCount = (int)Math.Ceiling((double)receivers.Count / (double)nodesPerTransmitter);
			for (int i = EmbeddedData2.ReadInt32(117815); i < transmitterCount; i += EmbeddedData2.ReadInt32(117823))
			{
				// The last slice may be short. With 20 receivers and 8 per transmitter, i = 2
				// takes `GetRange(16, min(8, 4))`, which is 4 receivers.
				int count = Math.Min(nodesPerTransmitter, receivers.Count - i * nodesPerTransmitter);
				groups.AddRange(this.GroupReceivers(receivers.GetRange(i * nodesPerTransmitter, count), EmbeddedData2.ReadInt32(117819)));
			}
			foreach (Node group in groups)
			{
				OpticalTransmitterNode transmitter = this.CreateTransmitterNode();
				// Every group gets its own new transmitter, linked by a cable edge of embedded
				// length and registered in `TrasmettitoriSAT1` for `PlanHeadDividers`.
				CableTopologyBuilder.CreateCableEdge(this.plant, transmitter, group, EmbeddedData2.ReadDouble(117827));
				base.CurrentPlant.ComponentiFibraStandard.BoxSottotetto.TrasmettitoriSAT1.Add((Node)transmitter);
			}
		}

		private void ApplyAttenuators()
		{
			bool saturated = EmbeddedData2.ReadInt32(117835) != 0;
			if (base.CurrentPlant.NodeLNBOttico != null)
			{
				// A non-receiver node counts as saturated only if the embedded flag is non-zero.
				// The loop tries `AttenuatoriCompatibili` in list order, recalculating the whole
				// plant after each, until nothing downstream saturates or the list is exhausted.
				saturated = (base.CurrentPlant.NodeLNBOttico.GetDownstreamNodes().Find((Node x) => x is OpticalReceiver receiver ? receiver.InSaturazione : EmbeddedData2.ReadInt32(199895) != 0) != null);
				int index = EmbeddedData2.ReadInt32(117839);
				while (index < base.CurrentPlant.NodeLNBOttico.DeLNBOttico.AttenuatoriCompatibili.Count && saturated)
				{
					base.CurrentPlant.NodeLNBOttico.Attenuatore = base.CurrentPlant.NodeLNBOttico.DeLNBOttico.AttenuatoriCompatibili[index];
					base.CurrentPlant.Recalculate();
					saturated = (base.CurrentPlant.NodeLNBOttico.GetDownstreamNodes().Find((Node x) => x is OpticalReceiver receiver ? receiver.InSaturazione : EmbeddedData2.ReadInt32(199899) != 0) != null);
					index += EmbeddedData2.ReadInt32(117843);
				}
				// Returning here means plants with an optical LNB never reach the per-transmitter
				// pass below.
				return;
			}
			if (base.CurrentPlant.NodeLNB != null)
			{
				// The node list is copied with `ToList` before the loop. Each transmitter is tuned
				// separately, and only its own signal is propagated again after an attenuator
				// change, not the whole plant.
				foreach (OpticalTransmitterNode transmitter in base.CurrentPlant.GetDownstreamNodes().OfType<OpticalTransmitterNode>().ToList())
				{
					saturated = (transmitter.GetDownstreamNodes().Find((Node x) => x is OpticalReceiver receiver ? receiver.InSaturazione : EmbeddedData2.ReadInt32(199903) != 0) != null);
					int index = EmbeddedData2.ReadInt32(117847);
					while (index < transmitter.DeTrasmettitoreOttico.AttenuatoriCompatibili.Count && saturated)
					{
						transmitter.Attenuatore = transmitter.DeTrasmettitoreOttico.AttenuatoriCompatibili[index];
						transmitter.PropagateSignal(transmitter.SegnaleIN);
						saturated = (transmitter.GetDownstreamNodes().Find((Node x) => x is OpticalReceiver receiver ? receiver.InSaturazione : EmbeddedData2.ReadInt32(199907) != 0) != null);
						index += EmbeddedData2.ReadInt32(117851);
					}
				}
			}
		}

		public List<Node> SplitIntoGroups(List<Node> nodes, int dividerCount)
		{
			List<Node> list = null;
			// `outletLimit` is the number of nodes each divider must serve. For example, 9 nodes
			// over 2 dividers gives ceil(9/2) = 5, and the divider is chosen by its `NumeroUscite`
			// test against that limit.
			int outletLimit = (int)Math.Ceiling((double)nodes.Count / (double)dividerCount);
			if (nodes.Count > EmbeddedData2.ReadInt32(117855))
			{
				OpticalDivider opticalDivider = this.opticalDividers.Find((OpticalDivider x) => (x.NumeroUscite < outletLimit ? 1 : 0) == EmbeddedData2.ReadInt32(199915));
				if (opticalDivider != null)
				{
					list = new List<Node>();
					for (int i = EmbeddedData2.ReadInt32(117859); i < dividerCount; i += EmbeddedData2.ReadInt32(117887))
					{
						Divider divider = this.CreateDivider(opticalDivider);
						while (divider.EsisteUscitaLibera && nodes.Count > EmbeddedData2.ReadInt32(117883))
						{
							// The first node connected to a fresh divider gives it its riser,
							// floor and apartment ids. Null `Scala`, `Piano` or `UnitaImmobiliare`
							// pass a null id.
							if (divider.UsciteUsate.Count == 0)
							{
								divider.SetRiserId(nodes[EmbeddedData2.ReadInt32(117863)].Scala?.Id);
								divider.SetFloorId(nodes[EmbeddedData2.ReadInt32(117867)].Piano?.Id);
								divider.SetApartmentId(nodes[EmbeddedData2.ReadInt32(117871)].UnitaImmobiliare?.Id);
							}
							Node target = nodes[EmbeddedData2.ReadInt32(117875)];
							nodes.RemoveAt(EmbeddedData2.ReadInt32(117879));
							OutputPort freeOutput = divider.UscitaLibera;
							double distance = SettingsLoader.RatioSetting09;
							// The cable length follows the receiver placement: floor distance per
							// floor, apartment distance otherwise. Nested dividers from recursive
							// calls always use `RatioSetting09`.
							if (base.Settings.PosizioneRicevitoreOttico == ReceiverPlacement.PerFloor)
							{
								distance = target.Piano.Distanza;
							}
							else
							{
								distance = target.UnitaImmobiliare.Distanza;
							}
							if (target is Divider)
							{
								distance = SettingsLoader.RatioSetting09;
							}
							CableTopologyBuilder.CreateCableEdge(this.plant, freeOutput, target, distance);
						}
						list.Add(divider);
					}
					// If more dividers result than an embedded threshold allows, they are
					// themselves grouped by a recursive call, building a deeper tree.
					if (list.Count > EmbeddedData2.ReadInt32(117891))
					{
						list = this.SplitIntoGroups(list, EmbeddedData2.ReadInt32(117895));
					}
				}
				else
				{
					// When no catalogue divider fits, the call is retried with more dividers,
					// which lowers `outletLimit`.
					list = this.SplitIntoGroups(nodes, dividerCount + EmbeddedData2.ReadInt32(117899));
				}
			}
			else
			{
				// At or below the threshold, the nodes are returned as a new list without any
				// divider.
				list = new List<Node>();
				list.AddRange(nodes);
			}
			return list;
		}

		private List<Node> CollectReceivers()
		{
			if (base.Settings.PosizioneRicevitoreOttico == ReceiverPlacement.PerFloor)
			{
				return this.CollectFloorReceivers();
			}
			return this.CollectApartmentReceivers();
		}

		private List<Node> CollectApartmentReceivers()
		{
			List<Node> list = new List<Node>();
			// One `AntennaPlanner` is shared across every riser, floor and apartment visited.
			AntennaPlanner antennaPlanner = new AntennaPlanner(this.plant);
			foreach (Riser riser in base.CurrentPlant.Edificio.Scale)
			{
				foreach (Floor floor in riser.Piani)
				{
					foreach (Apartment apartment in floor.UnitaImmobiliari)
					{
						if (base.Settings.RicevitoreOttico.IsHV)
						{
							// For an HV receiver, a receiver node is created and cabled to one
							// planned outlet, and that outlet's `AlimentatorePresente` is set from
							// an embedded flag. The receiver is listed only if the outlet count
							// exceeds the threshold.
							OpticalReceiver receiver = this.CreateReceiverNode(riser, floor, apartment);
							List<MultiswitchNode> outlets = antennaPlanner.PlanOutlets(riser, floor, apartment);
							if (outlets.Count > EmbeddedData2.ReadInt32(117903))
							{
								this.ConnectWithCable(receiver, outlets[EmbeddedData2.ReadInt32(117907)], base.Settings.CavoDistribuzione, EmbeddedData2.ReadDouble(117911));
								outlets[EmbeddedData2.ReadInt32(117919)].AlimentatorePresente = (EmbeddedData2.ReadInt32(117923) != 0);
								list.Add((Node)receiver);
							}
						}
						else
						{
							list.Add(antennaPlanner.BuildTree(riser, floor, apartment));
						}
					}
				}
			}
			return list;
		}

		private List<Node> CollectFloorReceivers()
		{
			List<Node> list = new List<Node>();
			AntennaPlanner antennaPlanner = new AntennaPlanner(this.plant);
			foreach (Riser riser in base.CurrentPlant.Edificio.Scale)
			{
				foreach (Floor floor in riser.Piani)
				{
					if (base.Settings.RicevitoreOttico.IsHV)
					{
						// The per-floor variant passes a null apartment and plans distribution
						// boxes for the whole floor instead of per-apartment outlets.
						OpticalReceiver receiver = this.CreateReceiverNode(riser, floor, null);
						List<MultiswitchNode> boxes = antennaPlanner.PlanDistributionBoxes(riser, floor);
						if (boxes.Count > EmbeddedData2.ReadInt32(117927))
						{
							this.ConnectWithCable(receiver, boxes[EmbeddedData2.ReadInt32(117931)], base.Settings.CavoDistribuzione, EmbeddedData2.ReadDouble(117935));
							boxes[EmbeddedData2.ReadInt32(117943)].AlimentatorePresente = (EmbeddedData2.ReadInt32(117947) != 0);
							list.Add((Node)receiver);
						}
					}
					else
					{
						list.AddRange(antennaPlanner.PlanOpticalDistribution(riser, floor));
					}
				}
			}
			return list;
		}
	}
}
