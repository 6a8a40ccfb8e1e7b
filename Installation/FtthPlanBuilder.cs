/*
 * Turns a quote's building into a fibre distribution network held on the shared Plant. Each
 * apartment first gets a receiver box. The receivers are grouped into divider trees in the
 * basement box, and each tree top is fed from a transmitter in the attic box over one shared
 * multifiber cable. Transmitters are then joined to head splitters and finally to the LNB and
 * central-unit sources. BuildNetwork fixes the order of these steps, because each one reads lists
 * on Plant.ComponentiFTTH that an earlier step filled. Thresholds, list indexes, flags and
 * distances throughout come from EmbeddedData2 reads at fixed offsets.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Installation
{
	/// <summary>
	/// Plan builder whose BuildNetwork runs the whole fibre layout. The other members are its
	/// steps, plus two static helpers that add apartment-box accessories and can also be called on
	/// their own.
	/// </summary>
	public class FtthPlanBuilder : PlanBase
	{
		public FtthPlanBuilder(QuoteDocument document) : base(document)
		{
		}

		/// <summary>
		/// Resets the FTTH parts before a rebuild. Accessories are cleared so that a second run
		/// does not add them twice, and the SAT signal mode is chosen from one of two embedded
		/// values depending on whether the optical receiver is legacy.
		/// </summary>
		protected override void InitializeDefaults()
		{
			base.InitializeDefaults();
			this.Plant.ComponentiFTTH.ClearAccessories();
			this.Plant.TipoDistribuzione = (Plant.DistributionType)EmbeddedData2.ReadInt32(118675);
			this.Parameters.TipoSegnaleSAT = (ArchiveEnums.SatSignalMode)(this.Parameters.RicevitoreOttico.IsLegacy ? EmbeddedData2.ReadInt32(118683) : EmbeddedData2.ReadInt32(118679));
		}

		/// <summary>
		/// Builds the network in a fixed dependency order. Apartment boxes create the receivers
		/// that the basement box groups into dividers. Each divider gets a transmitter, and the
		/// transmitter lists decide whether head splitters are made. Accessories are added once
		/// every receiver has its incoming link. Sources are created last and wired either to a
		/// head splitter or straight to one transmitter.
		/// </summary>
		public void BuildNetwork()
		{
			this.InitializeDefaults();
			this.BuildApartmentBoxes();
			this.BuildBasementBox();
			this.BuildSat1Transmitters();
			this.BuildSat2Transmitters();
			this.BuildTvTransmitters();
			this.BuildSat1HeadSplitters();
			this.BuildSat2HeadSplitter();
			this.BuildTvHeadSplitter();
			FtthPlanBuilder.ConnectApartmentBoxes(this.Plant);
			// The second LNB node is created only when the satellite count matches the embedded
			// value. Otherwise it is reset to null, so a value left from an earlier build is not
			// reused.
			if (this.Plant.IsSAT)
			{
				this.Plant.NodeLNB = this.CreateLnbNode(EmbeddedData2.ReadInt32(118687));
				if (this.Parameters.NumeroSatelliti == EmbeddedData2.ReadInt32(118691))
				{
					this.Plant.NodeLNB2 = this.CreateLnbNode(EmbeddedData2.ReadInt32(118695));
				}
				else
				{
					this.Plant.NodeLNB2 = null;
				}
			}
			if (this.Plant.IsTV)
			{
				this.Plant.NodeCentralino = this.CreateCentralUnitNode(this.Parameters.CentralinoFibra, this.Parameters.IngressiAntenna);
			}
			// A head splitter exists only when BuildSat1HeadSplitters found a suitable unit. In
			// that case the LNB feeds the SAT splitter and the central unit feeds the paired SATTV
			// splitter.
			if (this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreSAT1 != null)
			{
				this.ConnectNodes(this.Plant.NodeLNB, this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreSAT1, this.Parameters.CavoSorgenteCentrale, EmbeddedData2.ReadDouble(118699));
				this.ConnectNodes(this.Plant.NodeCentralino, this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreSATTV, this.Parameters.CavoSorgenteCentrale, EmbeddedData2.ReadDouble(118707));
			}
			else if (this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1.Count > EmbeddedData2.ReadInt32(118715))
			{
				OpticalTransmitterNode transmitter = this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1[EmbeddedData2.ReadInt32(118719)] as OpticalTransmitterNode;
				if (transmitter != null)
				{
					transmitter.ConnectSat(this.Plant.NodeLNB);
					this.ConnectNodes(this.Plant.NodeLNB, transmitter.NodeIngressoSAT, this.Parameters.CavoSorgenteCentrale, EmbeddedData2.ReadDouble(118723));
					if (this.Plant.IsTV)
					{
						transmitter.ConnectTv(this.Plant.NodeCentralino);
						this.ConnectNodes(this.Plant.NodeCentralino, transmitter.NodeIngressoTV, this.Parameters.CavoSorgenteCentrale, EmbeddedData2.ReadDouble(118731));
					}
				}
			}
			// Same choice for the second satellite, using only SAT inputs. If NodeLNB2 was left
			// null above, that null is what gets passed on.
			if (this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreSAT2 != null)
			{
				this.ConnectNodes(this.Plant.NodeLNB2, this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreSAT2, this.Parameters.CavoSorgenteCentrale, EmbeddedData2.ReadDouble(118739));
			}
			else if (this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2.Count > EmbeddedData2.ReadInt32(118747))
			{
				OpticalTransmitterNode sat2Transmitter = this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2[EmbeddedData2.ReadInt32(118751)] as OpticalTransmitterNode;
				if (sat2Transmitter != null)
				{
					sat2Transmitter.ConnectSat(this.Plant.NodeLNB2);
					this.ConnectNodes(this.Plant.NodeLNB2, sat2Transmitter.NodeIngressoSAT, this.Parameters.CavoSorgenteCentrale, EmbeddedData2.ReadDouble(118755));
				}
			}
			// Same choice for terrestrial TV, fed from the central unit.
			if (this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreTV != null)
			{
				this.ConnectNodes(this.Plant.NodeCentralino, this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreTV, this.Parameters.CavoSorgenteCentrale, EmbeddedData2.ReadDouble(118763));
			}
			else if (this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV.Count > EmbeddedData2.ReadInt32(118771))
			{
				OpticalTransmitterNode tvTransmitter = this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV[EmbeddedData2.ReadInt32(118775)] as OpticalTransmitterNode;
				if (tvTransmitter != null)
				{
					tvTransmitter.ConnectTv(this.Plant.NodeCentralino);
					this.ConnectNodes(this.Plant.NodeCentralino, tvTransmitter.NodeIngressoTV, this.Parameters.CavoSorgenteCentrale, EmbeddedData2.ReadDouble(118779));
				}
			}
			// Final step once every source link exists.
			this.Plant.CompleteNetwork();
		}

		/// <summary>
		/// Adds accessories and adapter text to one apartment box. The box's cable is taken from
		/// the first receiver, in SAT1, SAT2, TV order, whose incoming edge is a FiberLink carrying
		/// an OpticalFiber. After that, each receiver's converter connector adds its own accessory.
		/// </summary>
		public static void ConnectApartmentCables(ReceiverNode receiverNode)
		{
			OpticalFiber fiber = null;
			FiberLink link = null;
			OpticalReceiver[] receivers = new OpticalReceiver[] { receiverNode.RicevitoreSAT1, receiverNode.RicevitoreSAT2, receiverNode.RicevitoreTV };
			foreach (OpticalReceiver receiver in receivers)
			{
				if (receiver == null)
				{
					continue;
				}
				// Receivers that are not fed through a fibre link are skipped, so the first
				// fibre-fed receiver decides the patch type for the whole box.
				FiberLink receiverLink = receiver.EdgeIn as FiberLink;
				if (receiverLink == null)
				{
					continue;
				}
				OpticalFiber receiverFiber = receiverLink.DataElement as OpticalFiber;
				if (receiverFiber != null)
				{
					link = receiverLink;
					fiber = receiverFiber;
					break;
				}
			}
			if (fiber != null)
			{
				// For the patch type matching the embedded value, the box gets an extra accessory
				// and the link's adapter list is rebuilt. Any other non-zero patch type just
				// clears the list, and type zero leaves it as it is.
				if ((int)fiber.TipoBretella == EmbeddedData2.ReadInt32(118787))
				{
					receiverNode.AddAccessory(SettingsLoader.TextSetting44, EmbeddedData2.ReadInt32(118791));
					link.Adattatori = string.Empty;
					if ((int)fiber.Connettore2 == EmbeddedData2.ReadInt32(118795))
					{
						// Adattatori was cleared just above, so the first separator stays empty
						// and the rebuilt list has no leading separator. Every later entry is
						// prefixed with the packed separator string.
						string separator = string.Empty;
						if (!string.IsNullOrEmpty(link.Adattatori))
						{
							separator = ResourceDataReader.ReadPackedString(43185);
						}
						int cableIndex = EmbeddedData2.ReadInt32(118799);
						// One TextSetting53 entry is appended per step, up to the smaller of the
						// fibre's cable count and the embedded cap.
						while (cableIndex < Math.Min(fiber.NumeroCavi, EmbeddedData2.ReadInt32(118807)))
						{
							link.Adattatori = link.Adattatori + separator + SettingsLoader.TextSetting53;
							separator = ResourceDataReader.ReadPackedString(43185);
							cableIndex += EmbeddedData2.ReadInt32(118803);
						}
					}
				}
				else if ((int)fiber.TipoBretella != 0)
				{
					link.Adattatori = string.Empty;
				}
			}
			// Each converter adds TextSetting50 when its connector is zero, and TextSetting49 when
			// the connector matches the embedded value. Other connectors add nothing.
			ConverterItem sat1Converter = (receiverNode.RicevitoreSAT1 != null) ? (receiverNode.RicevitoreSAT1.DataElement as ConverterItem) : null;
			if (sat1Converter != null)
			{
				if ((int)sat1Converter.Connettore == 0)
				{
					receiverNode.AddAccessory(SettingsLoader.TextSetting50, EmbeddedData2.ReadInt32(118811));
				}
				else if ((int)sat1Converter.Connettore == EmbeddedData2.ReadInt32(118815))
				{
					receiverNode.AddAccessory(SettingsLoader.TextSetting49, EmbeddedData2.ReadInt32(118819));
				}
			}
			ConverterItem sat2Converter = (receiverNode.RicevitoreSAT2 != null) ? (receiverNode.RicevitoreSAT2.DataElement as ConverterItem) : null;
			if (sat2Converter != null)
			{
				if ((int)sat2Converter.Connettore == 0)
				{
					receiverNode.AddAccessory(SettingsLoader.TextSetting50, EmbeddedData2.ReadInt32(118823));
				}
				else if ((int)sat2Converter.Connettore == EmbeddedData2.ReadInt32(118827))
				{
					receiverNode.AddAccessory(SettingsLoader.TextSetting49, EmbeddedData2.ReadInt32(118831));
				}
			}
			ConverterItem tvConverter = (receiverNode.RicevitoreTV != null) ? (receiverNode.RicevitoreTV.DataElement as ConverterItem) : null;
			if (tvConverter != null)
			{
				if ((int)tvConverter.Connettore == 0)
				{
					receiverNode.AddAccessory(SettingsLoader.TextSetting50, EmbeddedData2.ReadInt32(118835));
					return;
				}
				if ((int)tvConverter.Connettore == EmbeddedData2.ReadInt32(118839))
				{
					receiverNode.AddAccessory(SettingsLoader.TextSetting49, EmbeddedData2.ReadInt32(118843));
				}
			}
		}

		/// <summary>
		/// Runs the accessory step on every apartment box in list order.
		/// </summary>
		public static void ConnectApartmentBoxes(Plant plant)
		{
			plant.ComponentiFTTH.ListaBoxAppartamenti.ForEach(delegate(ReceiverNode receiverNode)
			{
				FtthPlanBuilder.ConnectApartmentCables(receiverNode);
			});
		}

		/// <summary>
		/// Receivers must be grouped before the box accessories are counted. Two fixed accessories
		/// are added, then one TextSetting60 per apartment box, then extras chosen by testing the
		/// box count against embedded thresholds in order. The first threshold the count does not
		/// exceed picks the extras, and a count above every threshold adds none.
		/// </summary>
		private void BuildBasementBox()
		{
			this.GroupSat1Receivers();
			this.GroupSat2Receivers();
			this.GroupTvReceivers();
			DivisorConfiguration boxScantinato = this.Plant.ComponentiFTTH.BoxScantinato;
			int count = this.Plant.ComponentiFTTH.ListaBoxAppartamenti.Count;
			boxScantinato.AddAccessory(SettingsLoader.TextSetting58, EmbeddedData2.ReadInt32(118847));
			boxScantinato.AddAccessory(SettingsLoader.TextSetting59, EmbeddedData2.ReadInt32(118851));
			boxScantinato.AddAccessory(SettingsLoader.TextSetting60, count);
			if (count <= EmbeddedData2.ReadInt32(118855))
			{
				boxScantinato.AddAccessory(SettingsLoader.TextSetting66, EmbeddedData2.ReadInt32(118859));
				return;
			}
			if (count <= EmbeddedData2.ReadInt32(118863))
			{
				boxScantinato.AddAccessory(SettingsLoader.TextSetting67, EmbeddedData2.ReadInt32(118867));
				return;
			}
			if (count <= EmbeddedData2.ReadInt32(118871))
			{
				boxScantinato.AddAccessory(SettingsLoader.TextSetting66, EmbeddedData2.ReadInt32(118875));
				boxScantinato.AddAccessory(SettingsLoader.TextSetting67, EmbeddedData2.ReadInt32(118879));
				return;
			}
			if (count <= EmbeddedData2.ReadInt32(118883))
			{
				boxScantinato.AddAccessory(SettingsLoader.TextSetting67, EmbeddedData2.ReadInt32(118887));
			}
		}

		/// <summary>
		/// Makes a SAT splitter and a paired TV splitter from the same splitter unit, with
		/// consecutive head numbers, and gives each SAT1 transmitter one output from each. The unit
		/// is the first one whose "outputs below transmitter count" test matches the embedded flag.
		/// If no unit matches, no splitter is stored and BuildNetwork falls back to direct wiring.
		/// </summary>
		private void BuildSat1HeadSplitters()
		{
			int transmitterCount = this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1.Count;
			if (transmitterCount > EmbeddedData2.ReadInt32(118891))
			{
				int headIndex = EmbeddedData2.ReadInt32(118895);
				SplitterUnit splitterUnit = this.Parameters.GetSatSplitters().Find(unit => (unit.NumeroUscite < transmitterCount ? 1 : 0) == EmbeddedData2.ReadInt32(200007));
				if (splitterUnit != null)
				{
					List<Node> list = new List<Node>();
					list.AddRange(this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1);
					SplitterNode satSplitter = new SplitterNode(this.Plant);
					satSplitter.Denominazione = string.Format(NodeLabels.NodeDivisoreTesta, headIndex);
					headIndex += EmbeddedData2.ReadInt32(118899);
					satSplitter.SyncOutputs(splitterUnit);
					SplitterNode tvSplitter = new SplitterNode(this.Plant);
					tvSplitter.Denominazione = string.Format(NodeLabels.NodeDivisoreTesta, headIndex);
					tvSplitter.SyncOutputs(splitterUnit);
					// Only the SAT splitter's free outputs are checked. Filling stops when either
					// those outputs run out or the working copy of the transmitter list falls to
					// the embedded threshold.
					while (satSplitter.EsisteUscitaLibera && list.Count > EmbeddedData2.ReadInt32(118915))
					{
						OpticalTransmitterNode transmitter = list[EmbeddedData2.ReadInt32(118907)] as OpticalTransmitterNode;
						list.RemoveAt(EmbeddedData2.ReadInt32(118911));
						OutputPort satOutput = satSplitter.UscitaLibera;
						transmitter.ConnectSat(satOutput);
						this.ConnectNodes(satOutput, transmitter.NodeIngressoSAT, this.Parameters.CavoSorgenteCentrale, this.Parameters.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
						OutputPort tvOutput = tvSplitter.UscitaLibera;
						transmitter.ConnectTv(tvOutput);
						this.ConnectNodes(tvOutput, transmitter.NodeIngressoTV, this.Parameters.CavoSorgenteCentrale, this.Parameters.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
					}
					this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreSAT1 = satSplitter;
					this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreSATTV = tvSplitter;
				}
			}
		}

		/// <summary>
		/// Same as the SAT1 head splitters but with a single SAT splitter, because the second
		/// satellite has no TV counterpart.
		/// </summary>
		private void BuildSat2HeadSplitter()
		{
			int transmitterCount = this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2.Count;
			if (transmitterCount > EmbeddedData2.ReadInt32(118919))
			{
				int headIndex = EmbeddedData2.ReadInt32(118923);
				SplitterUnit splitterUnit = this.Parameters.GetSatSplitters().Find(unit => (unit.NumeroUscite < transmitterCount ? 1 : 0) == EmbeddedData2.ReadInt32(200011));
				if (splitterUnit != null)
				{
					List<Node> list = new List<Node>();
					list.AddRange(this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2);
					SplitterNode satSplitter = new SplitterNode(this.Plant);
					satSplitter.Denominazione = string.Format(NodeLabels.NodeDivisoreTesta, headIndex);
					satSplitter.SyncOutputs(splitterUnit);
					while (satSplitter.EsisteUscitaLibera && list.Count > EmbeddedData2.ReadInt32(118939))
					{
						OpticalTransmitterNode transmitter = list[EmbeddedData2.ReadInt32(118931)] as OpticalTransmitterNode;
						list.RemoveAt(EmbeddedData2.ReadInt32(118935));
						OutputPort satOutput = satSplitter.UscitaLibera;
						transmitter.ConnectSat(satOutput);
						this.ConnectNodes(satOutput, transmitter.NodeIngressoSAT, this.Parameters.CavoSorgenteCentrale, this.Parameters.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
					}
					this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreSAT2 = satSplitter;
				}
			}
		}

		/// <summary>
		/// TV-only version of the head splitter. It uses the TV splitter list and the transmitters'
		/// TV inputs.
		/// </summary>
		private void BuildTvHeadSplitter()
		{
			int transmitterCount = this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV.Count;
			if (transmitterCount > EmbeddedData2.ReadInt32(118943))
			{
				int headIndex = EmbeddedData2.ReadInt32(118947);
				SplitterUnit splitterUnit = this.Parameters.GetTvSplitters().Find(unit => (unit.NumeroUscite < transmitterCount ? 1 : 0) == EmbeddedData2.ReadInt32(200015));
				if (splitterUnit != null)
				{
					List<Node> list = new List<Node>();
					list.AddRange(this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV);
					SplitterNode tvSplitter = new SplitterNode(this.Plant);
					tvSplitter.Denominazione = string.Format(NodeLabels.NodeDivisoreTesta, headIndex);
					tvSplitter.SyncOutputs(splitterUnit);
					while (tvSplitter.EsisteUscitaLibera && list.Count > EmbeddedData2.ReadInt32(118963))
					{
						OpticalTransmitterNode transmitter = list[EmbeddedData2.ReadInt32(118955)] as OpticalTransmitterNode;
						list.RemoveAt(EmbeddedData2.ReadInt32(118959));
						OutputPort tvOutput = tvSplitter.UscitaLibera;
						transmitter.ConnectTv(tvOutput);
						this.ConnectNodes(tvOutput, transmitter.NodeIngressoTV, this.Parameters.CavoSorgenteCentrale, this.Parameters.SAT_TV_FIBRA_DistanzaSorgenteCentrale);
					}
					this.Plant.ComponentiFTTH.BoxSottotetto.DivisoreTV = tvSplitter;
				}
			}
		}

		/// <summary>
		/// Gives every SAT1 divider at the top of a basement tree its own transmitter. The
		/// transmitter is joined over the shared multifiber cable at the attic-to-basement
		/// distance, and the master transmitter is re-chosen after each addition.
		/// </summary>
		private void BuildSat1Transmitters()
		{
			using (List<Node>.Enumerator enumerator = this.Plant.ComponentiFTTH.BoxScantinato.DivisoriSAT1.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Node divider = enumerator.Current;
					OpticalTransmitterNode transmitter = this.CreateTransmitterNode();
					this.ConnectMultifiberCable(transmitter, divider, this.Plant.DistanzaSottotettoScantinato);
					this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1.Add(transmitter);
					this.UpdateMasterTransmitter();
				}
			}
		}

		/// <summary>
		/// SAT2 counterpart of BuildSat1Transmitters, writing to TrasmettitoriSAT2.
		/// </summary>
		private void BuildSat2Transmitters()
		{
			using (List<Node>.Enumerator enumerator = this.Plant.ComponentiFTTH.BoxScantinato.DivisoriSAT2.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Node divider = enumerator.Current;
					OpticalTransmitterNode transmitter = this.CreateTransmitterNode();
					this.ConnectMultifiberCable(transmitter, divider, this.Plant.DistanzaSottotettoScantinato);
					this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2.Add(transmitter);
					this.UpdateMasterTransmitter();
				}
			}
		}

		/// <summary>
		/// TV counterpart of BuildSat1Transmitters, writing to TrasmettitoriTV.
		/// </summary>
		private void BuildTvTransmitters()
		{
			using (List<Node>.Enumerator enumerator = this.Plant.ComponentiFTTH.BoxScantinato.DivisoriTV.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Node divider = enumerator.Current;
					OpticalTransmitterNode transmitter = this.CreateTransmitterNode();
					this.ConnectMultifiberCable(transmitter, divider, this.Plant.DistanzaSottotettoScantinato);
					this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV.Add(transmitter);
					this.UpdateMasterTransmitter();
				}
			}
		}

		/// <summary>
		/// Picks the master transmitter by priority: a SAT1 transmitter if the SAT1 list passes its
		/// threshold, otherwise SAT2, otherwise TV. Once SAT1 transmitters exist, later SAT2 and TV
		/// additions leave the choice on SAT1.
		/// </summary>
		private void UpdateMasterTransmitter()
		{
			if (this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1.Count > EmbeddedData2.ReadInt32(118967))
			{
				NodeLinker.SetMasterTransmitter(this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT1[EmbeddedData2.ReadInt32(118971)] as OpticalTransmitterNode);
				return;
			}
			if (this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2.Count > EmbeddedData2.ReadInt32(118975))
			{
				NodeLinker.SetMasterTransmitter(this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriSAT2[EmbeddedData2.ReadInt32(118979)] as OpticalTransmitterNode);
				return;
			}
			if (this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV.Count > EmbeddedData2.ReadInt32(118983))
			{
				NodeLinker.SetMasterTransmitter(this.Plant.ComponentiFTTH.BoxSottotetto.TrasmettitoriTV[EmbeddedData2.ReadInt32(118987)] as OpticalTransmitterNode);
			}
		}

		/// <summary>
		/// Splits SAT1 receivers into groups no larger than the transmitter's supported node count,
		/// then builds one divider tree per group.
		/// </summary>
		private void GroupSat1Receivers()
		{
			int receiverCount = this.Plant.ComponentiFTTH.NumeroRicevitoriSAT1;
			if (receiverCount > EmbeddedData2.ReadInt32(118991))
			{
				int numeroNodiOtticiSupportati = this.Parameters.TrasmettitoreOttico.NumeroNodiOtticiSupportati;
				// With 10 receivers and 4 supported nodes, groupCount is ceil(10/4) = 3 and
				// groupSize is ceil(10/3) = 4. Group i then covers min(10 - 4i, 4) receivers from
				// index 4i, giving 4, 4 and 2 for i = 0, 1 and 2.
				int groupCount = (int)Math.Ceiling((double)receiverCount / (double)numeroNodiOtticiSupportati);
				int groupSize = (int)Math.Ceiling((double)receiverCount / (double)groupCount);
				List<Node> list = this.Plant.ComponentiFTTH.GetSat1Receivers();
				for (int i = EmbeddedData2.ReadInt32(118995); i < groupCount; i += EmbeddedData2.ReadInt32(119007))
				{
					int count = Math.Min(receiverCount - i * groupSize, groupSize);
					// GetRange hands the tree a new list, so removing nodes inside
					// BuildDividerTree does not shrink the list read from the plant.
					this.Plant.ComponentiFTTH.BoxScantinato.DivisoriSAT1.AddRange(this.BuildDividerTree(list.GetRange(i * groupSize, count), EmbeddedData2.ReadInt32(118999) != 0, EmbeddedData2.ReadInt32(119003)));
				}
			}
		}

		/// <summary>
		/// SAT2 version of the grouping, with the same arithmetic, feeding DivisoriSAT2.
		/// </summary>
		private void GroupSat2Receivers()
		{
			int receiverCount = this.Plant.ComponentiFTTH.NumeroRicevitoriSAT2;
			if (receiverCount > EmbeddedData2.ReadInt32(119011))
			{
				int numeroNodiOtticiSupportati = this.Parameters.TrasmettitoreOttico.NumeroNodiOtticiSupportati;
				int groupCount = (int)Math.Ceiling((double)receiverCount / (double)numeroNodiOtticiSupportati);
				int groupSize = (int)Math.Ceiling((double)receiverCount / (double)groupCount);
				List<Node> list = this.Plant.ComponentiFTTH.GetSat2Receivers();
				for (int i = EmbeddedData2.ReadInt32(119015); i < groupCount; i += EmbeddedData2.ReadInt32(119027))
				{
					int count = Math.Min(receiverCount - i * groupSize, groupSize);
					this.Plant.ComponentiFTTH.BoxScantinato.DivisoriSAT2.AddRange(this.BuildDividerTree(list.GetRange(i * groupSize, count), EmbeddedData2.ReadInt32(119019) != 0, EmbeddedData2.ReadInt32(119023)));
				}
			}
		}

		/// <summary>
		/// TV version of the grouping, with the same arithmetic, feeding DivisoriTV.
		/// </summary>
		private void GroupTvReceivers()
		{
			int receiverCount = this.Plant.ComponentiFTTH.NumeroRicevitoriTV;
			if (receiverCount > EmbeddedData2.ReadInt32(119031))
			{
				int numeroNodiOtticiSupportati = this.Parameters.TrasmettitoreOttico.NumeroNodiOtticiSupportati;
				int groupCount = (int)Math.Ceiling((double)receiverCount / (double)numeroNodiOtticiSupportati);
				int groupSize = (int)Math.Ceiling((double)receiverCount / (double)groupCount);
				List<Node> list = this.Plant.ComponentiFTTH.GetTvReceivers();
				for (int i = EmbeddedData2.ReadInt32(119035); i < groupCount; i += EmbeddedData2.ReadInt32(119047))
				{
					int count = Math.Min(receiverCount - i * groupSize, groupSize);
					this.Plant.ComponentiFTTH.BoxScantinato.DivisoriTV.AddRange(this.BuildDividerTree(list.GetRange(i * groupSize, count), EmbeddedData2.ReadInt32(119039) != 0, EmbeddedData2.ReadInt32(119043)));
				}
			}
		}

		/// <summary>
		/// Builds one tree level and recurses. It takes the first CSOE-specific divider with at
		/// least ceil(count / groupCount) outputs and fills one divider per group from the front of
		/// the list, which it empties as it goes. If the resulting dividers are still too many,
		/// they are fed back in as the next level's nodes. If no divider is large enough, it
		/// retries with more groups, so that each divider needs fewer outputs.
		/// </summary>
		private List<Node> BuildDividerTree(List<Node> nodes, bool isVirtual, int groupCount = 1)
		{
			List<Node> list = null;
			// For example, 9 nodes in 2 groups need a divider with at least ceil(9/2) = 5 outputs.
			int maxOutputs = (int)Math.Ceiling((double)nodes.Count / (double)groupCount);
			if (nodes.Count > EmbeddedData2.ReadInt32(119051))
			{
				OpticalDivider opticalDivider = base.Parameters.GetOpticalDividers().Find(candidate => candidate.NumeroUscite >= maxOutputs && candidate.SpecificoCSOE);
				if (opticalDivider != null)
				{
					list = new List<Node>();
					for (int i = EmbeddedData2.ReadInt32(119055); i < groupCount; i += EmbeddedData2.ReadInt32(119079))
					{
						Divider divider = this.CreateDividerNode(opticalDivider);
						while (divider.EsisteUscitaLibera && nodes.Count > EmbeddedData2.ReadInt32(119075))
						{
							Node node = nodes[EmbeddedData2.ReadInt32(119059)];
							nodes.RemoveAt(EmbeddedData2.ReadInt32(119063));
							OutputPort uscitaLibera = divider.UscitaLibera;
							double distance = EmbeddedData2.ReadDouble(119067);
							OpticalReceiver receiver = node as OpticalReceiver;
							// Receivers are linked at their apartment's own distance. Nodes on
							// upper levels, which are dividers, use the embedded distance.
							if (receiver != null)
							{
								this.CreateFiberLink(uscitaLibera, node, receiver.UnitaImmobiliare.Distanza, isVirtual);
							}
							else
							{
								this.CreateFiberLink(uscitaLibera, node, distance, isVirtual);
							}
						}
						list.Add(divider);
					}
					if (list.Count > EmbeddedData2.ReadInt32(119083))
					{
						list = this.BuildDividerTree(list, isVirtual, EmbeddedData2.ReadInt32(119087));
					}
				}
				else
				{
					list = this.BuildDividerTree(nodes, isVirtual, groupCount + EmbeddedData2.ReadInt32(119091));
				}
			}
			else
			{
				list = new List<Node>();
				list.AddRange(nodes);
			}
			return list;
		}

		/// <summary>
		/// Adds a link from source to target using the fibre that Parameters chooses for that
		/// distance. The link becomes the source's outgoing edge, replacing any earlier one.
		/// </summary>
		private FiberLink CreateFiberLink(Node source, Node target, double distance, bool isVirtual)
		{
			OpticalFiber fiber = this.Parameters.SelectFiber(source, target, distance);
			FiberLink link = new FiberLink(this.Plant)
			{
				NodeA = source,
				NodeB = target,
				DataElement = fiber,
				IsVirtual = isVirtual
			};
			// For the patch type matching the embedded value, the fibre's own cable length is used
			// instead of the measured distance.
			if ((int)fiber.TipoBretella == EmbeddedData2.ReadInt32(119095))
			{
				link.Lunghezza = fiber.LunghezzaCavo;
			}
			else
			{
				link.Lunghezza = distance;
			}
			source.EdgeOut = link;
			return link;
		}

		/// <summary>
		/// Every transmitter-to-divider link shares one multifiber cable that is selected only on
		/// the first call and stored on the plant. The first link and every later one take their
		/// IsVirtual flag from two different embedded values.
		/// </summary>
		private void ConnectMultifiberCable(Node transmitter, Node divider, double distance)
		{
			bool isVirtual = EmbeddedData2.ReadInt32(119099) != 0;
			if (base.Plant.ComponentiFTTH.CavoMultifibraSottotettoScantinato == null)
			{
				OpticalFiber cable = this.Parameters.SelectMultifiberCable(transmitter, divider, distance);
				base.Plant.ComponentiFTTH.CavoMultifibraSottotettoScantinato = cable;
			}
			else
			{
				isVirtual = (EmbeddedData2.ReadInt32(119103) != 0);
			}
			// The transmitter's old links are reset before its new outgoing edge is set.
			NodeLinker.ResetLinks(transmitter);
			FiberLink link = new FiberLink(this.Plant)
			{
				NodeA = transmitter,
				NodeB = divider,
				DataElement = this.Plant.ComponentiFTTH.CavoMultifibraSottotettoScantinato,
				IsVirtual = isVirtual
			};
			if ((int)this.Plant.ComponentiFTTH.CavoMultifibraSottotettoScantinato.TipoBretella == EmbeddedData2.ReadInt32(119107))
			{
				link.Lunghezza = this.Plant.ComponentiFTTH.CavoMultifibraSottotettoScantinato.LunghezzaCavo;
			}
			else
			{
				link.Lunghezza = distance;
			}
			transmitter.EdgeOut = link;
		}

		/// <summary>
		/// Creates one receiver box per apartment, walking risers, then floors, then units.
		/// TipoDistribuzione is reassigned here after InitializeDefaults already set it.
		/// </summary>
		private void BuildApartmentBoxes()
		{
			AntennaPlanner antennaPlanner = new AntennaPlanner(this.CurrentDocument);
			NodeListBuilder nodeListBuilder = new NodeListBuilder(this.CurrentDocument);
			if (this.Plant.IsSoloTV)
			{
				nodeListBuilder.Prepare();
			}
			this.Plant.TipoDistribuzione = (Plant.DistributionType)EmbeddedData2.ReadInt32(119111);
			foreach (Riser riser in this.Plant.Edificio.Scale)
			{
				foreach (Floor floor in riser.Piani)
				{
					foreach (Apartment apartment in floor.UnitaImmobiliari)
					{
						// TV-only plants build the apartment's outlet nodes. A TV receiver is
						// created only when the outlet list passes the threshold, so apartments at
						// or below it get no box at all.
						if (this.Plant.IsSoloTV)
						{
							List<Node> list = nodeListBuilder.BuildOutletNodes(riser, floor, apartment);
							if (list.Count > EmbeddedData2.ReadInt32(119115))
							{
								OpticalReceiver tvReceiver = this.CreateTvReceiver(riser, floor, apartment);
								if (tvReceiver.EsisteUscitaLibera)
								{
									OutputPort uscitaLibera = tvReceiver.UscitaLibera;
									if (uscitaLibera != null)
									{
										this.ConnectNodes(uscitaLibera, list[EmbeddedData2.ReadInt32(119119)], this.Parameters.CavoDistribuzione, this.Parameters.SAT_DistanzaPrese);
									}
								}
								ReceiverNode receiverNode = this.CreateReceiverNode(this.Plant, apartment, null, null, tvReceiver);
								this.Plant.ComponentiFTTH.ListaBoxAppartamenti.Add(receiverNode);
							}
						}
						else
						{
							OpticalReceiver sat1Receiver = null;
							OpticalReceiver sat2Receiver = null;
							// HV receivers connect to the first multiswitch that the antenna
							// planner returns for the apartment. Other receivers take the root
							// returned by BuildTree. Either way a box is added, even when no
							// receiver was made.
							if (this.Parameters.RicevitoreOttico.IsHV)
							{
								MultiswitchNode multiswitch = antennaPlanner.PlanOutlets(riser, floor, apartment).FirstOrDefault<MultiswitchNode>();
								if (multiswitch != null)
								{
									sat1Receiver = this.CreateSatReceiver(riser, floor, apartment);
									this.ConnectNodes(sat1Receiver, multiswitch, this.Parameters.CavoDistribuzione, EmbeddedData2.ReadDouble(119123));
									ConverterItem converter = sat1Receiver.DataElement as ConverterItem;
									// The multiswitch power flag takes one embedded value when the
									// converter has an empty Alimentatore and another in every
									// other case, including when there is no converter.
									if (converter != null && string.IsNullOrEmpty(converter.Alimentatore))
									{
										multiswitch.AlimentatorePresente = (EmbeddedData2.ReadInt32(119131) != 0);
									}
									else
									{
										multiswitch.AlimentatorePresente = (EmbeddedData2.ReadInt32(119135) != 0);
									}
									// A second SAT receiver is added only when both the plant's
									// satellite count and the apartment's SAT count match their
									// embedded values. It is wired to the multiswitch's LNB2 input
									// and recorded there as the connected node.
									if (this.Parameters.NumeroSatelliti == EmbeddedData2.ReadInt32(119139) && apartment.NumeroSAT == EmbeddedData2.ReadInt32(119143))
									{
										sat2Receiver = this.CreateSatReceiver(riser, floor, apartment);
										this.ConnectNodes(sat2Receiver, multiswitch.NodeIngressoLNB2, this.Parameters.CavoDistribuzione, EmbeddedData2.ReadDouble(119147));
										multiswitch.NodeIngressoLNB2.NodeCollegato = sat2Receiver;
									}
								}
							}
							else
							{
								sat1Receiver = antennaPlanner.BuildTree(riser, floor, apartment);
							}
							ReceiverNode satReceiverNode = this.CreateReceiverNode(this.Plant, apartment, sat1Receiver, sat2Receiver, null);
							this.Plant.ComponentiFTTH.ListaBoxAppartamenti.Add(satReceiverNode);
						}
					}
				}
			}
		}

		/// <summary>
		/// Wraps the apartment and its up to three receivers, any of which may be null, in a new
		/// box node. It does not add the box to any list.
		/// </summary>
		private ReceiverNode CreateReceiverNode(Plant plant, Apartment apartment, OpticalReceiver sat1Receiver, OpticalReceiver sat2Receiver, OpticalReceiver tvReceiver)
		{
			return new ReceiverNode(plant)
			{
				Appartamento = apartment,
				RicevitoreSAT1 = sat1Receiver,
				RicevitoreSAT2 = sat2Receiver,
				RicevitoreTV = tvReceiver
			};
		}
	}
}
