using JalraRia;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Installation
{
	// Classe di servizio per il funzionamento del modulo di progettazione delle reti a Fibra Ottica
	public partial class AntennaPlanner : PlanBase
	{
		/// <summary>
		/// Builds the distribution tree for one apartment and returns the optical receiver, or null
		/// when no outlet group was formed and no receiver was created.
		/// </summary>
		public OpticalReceiver BuildTree(Riser riser, Floor floor, Apartment apartment)
		{
			// The builder carries riser, floor and apartment so the port factories and the later
			// receiver and divider calls all place nodes in the same apartment.
			PortBuilder builder = new PortBuilder
			{
				Owner = this,
				Building = riser,
				Unit = floor,
				Session = apartment,
			};

			// Lista delle componenti collegate allo switch per segnale TV, SAT e Demiscelate
			var tvOutlets = new List<Node>();
			var satOutlets = new List<Node>();
			var separatedOutlets = new List<Node>();

			// Recupera le componenti collegate allo switch da progettare
			tvOutlets.AddRange(Enumerable.Range(EmbeddedData2.ReadInt32(119559), builder.Session.NumeroPreseTV).Select(builder.CreatePrimaryPort));
			// SAT and separated outlets are created from their own counts; a count of zero gives
			// an empty list, and that kind then adds nothing to the groups.
			satOutlets.AddRange(Enumerable.Range(EmbeddedData2.ReadInt32(119563), builder.Session.NumeroPreseSAT).Select(builder.CreateSecondaryPort));
			separatedOutlets.AddRange(Enumerable.Range(EmbeddedData2.ReadInt32(119567), builder.Session.NumeroPreseDemiscelate).Select(builder.CreateTertiaryPort));

			OpticalReceiver receiver = null;

			// Both branches share the same outlets into groups the same way; they differ in the
			// filter used to pick a splitter unit and in the FTTH override of the
			// receiver-to-divider length.
			if (Settings.RicevitoreOttico.IsDCSS)
			{
				int outputCount = Project.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
				// groups[i] collects the outlets that will hang off receiver output i, so there
				// are never more groups than outputCount.
				var groups = new List<List<Node>>();

				// Divide la prima parte delle componenti sullo switch (SAT) su tutte le uscite necessarie
				while (satOutlets.Count > EmbeddedData2.ReadInt32(119591))
					for (int i = EmbeddedData2.ReadInt32(119571); i < outputCount && satOutlets.Count > EmbeddedData2.ReadInt32(119587); i += EmbeddedData2.ReadInt32(119583))
					{
						if (groups.Count < i + EmbeddedData2.ReadInt32(119575))
							groups.Add(new List<Node>());

						// Outlets are taken from the end of each list, and each outer pass hands
						// one outlet to each output in turn, giving a round-robin spread.
						groups[i].Add(satOutlets.Last());
						satOutlets.RemoveAt(satOutlets.Count - EmbeddedData2.ReadInt32(119579));
					}

				// Divide la seconda parte delle componenti sullo switch (demiscelate) su tutte le uscite necessarie
				while (separatedOutlets.Count > EmbeddedData2.ReadInt32(119615))
					for (int i = EmbeddedData2.ReadInt32(119595); i < outputCount && separatedOutlets.Count > EmbeddedData2.ReadInt32(119611); i += EmbeddedData2.ReadInt32(119607))
					{
						if (groups.Count < i + EmbeddedData2.ReadInt32(119599))
							groups.Add(new List<Node>());

						// Separated outlets are added after SAT ones, so they fill the same groups
						// that the SAT pass already started.
						groups[i].Add(separatedOutlets.Last());
						separatedOutlets.RemoveAt(separatedOutlets.Count - EmbeddedData2.ReadInt32(119603));
					}

				// Divide la terza parte delle componenti sullo switch (TV) su tutte le uscite necessarie
				while (tvOutlets.Count > EmbeddedData2.ReadInt32(119639))
					for (int i = EmbeddedData2.ReadInt32(119619); i < outputCount && tvOutlets.Count > EmbeddedData2.ReadInt32(119635); i += EmbeddedData2.ReadInt32(119631))
					{
						if (groups.Count < i + EmbeddedData2.ReadInt32(119623))
							groups.Add(new List<Node>());

						groups[i].Add(tvOutlets.Last());
						tvOutlets.RemoveAt(tvOutlets.Count - EmbeddedData2.ReadInt32(119627));
					}

				// The receiver is created only when at least one group exists, so an apartment
				// with no outlets returns null.
				if (groups.Count > EmbeddedData2.ReadInt32(119643))
				{
					// Crea lo switch
					receiver = CreateOpticalReceiver(builder.Building, builder.Unit, builder.Session);

					// Alla fine, ad ogni uscita dello switch viene collegata una componente tra TV, SAT, PDU o Demiscelate
					while (receiver.EsisteUscitaLibera && groups.Count > EmbeddedData2.ReadInt32(119679))
					{
						var filter = new OutletCountFilter();
						Node target = null;
						// Groups are taken from the front, so group 0 goes to the first free
						// output; groups left over when the receiver runs out of outputs are
						// dropped.
						filter.Outlets = groups[EmbeddedData2.ReadInt32(119647)];
						groups.RemoveAt(EmbeddedData2.ReadInt32(119651));
						OutputPort port = receiver.UscitaLibera;

						// Se ci sono più componenti, cerca quella a cui collegare un centralino
						if (filter.Outlets.Count == EmbeddedData2.ReadInt32(119655))
							target = filter.Outlets[EmbeddedData2.ReadInt32(119659)];
						else
						{
							// The first splitter unit accepted by the filter is used, so the order
							// of GetSplitterUnits decides which size is chosen.
							var unit = Settings.GetSplitterUnits().Find(filter.IsOutletBelowCount);
							// If no unit fits, target stays null and the group is not connected.
							if (unit != null)
							{
								// Crea il centralino
								var divider = CreateDivider(builder.Building, builder.Unit, builder.Session, unit);

								// Collega tutte le prese di quella UI al centralino
								double outletDistance = Project.IsFTTH ? Settings.FTTH_DistanzaRicevitorePrese : Settings.SAT_DistanzaPrese;

								// Every outlet in the group gets its own divider output at the
								// fixed outlet distance; this assumes the chosen unit has enough
								// outputs.
								foreach (var outlet in filter.Outlets)
								{
									Node link = Connect(divider.UscitaLibera, outlet, Settings.CavoDistribuzione, outletDistance);
								}

								target = divider;
							}
						}

						if (target == null)
							continue;

						// Collega il centralino tv/sat o il PDU allo switch
						port.SetLocation(builder.Building, builder.Unit, target.UnitaImmobiliare);

						// Collego lo switch alla componente
						double distance = Settings.SAT_DistanzaPrese;

						// Cable length grows with the floor's distance or with the number of
						// floors above this one; for example 10 floors, this floor at index 3 and
						// 3 m between floors adds (10 - 3) * 3 = 21 m.
						if ((int)Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119663))
							distance += builder.Unit.Distanza;
						else if ((int)Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119667))
							distance += (builder.Building.Piani.Count() - builder.Building.Piani.IndexOf(builder.Unit)) * Settings.SAT_TV_FIBRA_DistanzaTraPiani;

						// In FTTH a divider takes a fixed length instead of the computed one, so
						// the multiswitch position has no effect there.
						if (Project.IsFTTH && target is DividerNode)
							distance = EmbeddedData2.ReadDouble(119671);

						Connect(port, target, Settings.CavoDistribuzione, distance);
					}
				}
			}
			else
			{
				// Ottiene il numero di prese da connettere
				int outputCount = Project.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
				var groups = new List<List<Node>>();

				while (satOutlets.Count > EmbeddedData2.ReadInt32(119703))
					for (int i = EmbeddedData2.ReadInt32(119683); i < outputCount && satOutlets.Count > EmbeddedData2.ReadInt32(119699); i += EmbeddedData2.ReadInt32(119695))
					{
						if (groups.Count < i + EmbeddedData2.ReadInt32(119687))
							groups.Add(new List<Node>());

						groups[i].Add(satOutlets.Last());
						satOutlets.RemoveAt(satOutlets.Count - EmbeddedData2.ReadInt32(119691));
					}

				// Divide la seconda parte delle componenti sullo switch (demiscelate) su tutte le uscite necessarie
				while (separatedOutlets.Count > EmbeddedData2.ReadInt32(119727))
					for (int i = EmbeddedData2.ReadInt32(119707); i < outputCount && separatedOutlets.Count > EmbeddedData2.ReadInt32(119723); i += EmbeddedData2.ReadInt32(119719))
					{
						if (groups.Count < i + EmbeddedData2.ReadInt32(119711))
							groups.Add(new List<Node>());

						groups[i].Add(separatedOutlets.Last());
						separatedOutlets.RemoveAt(separatedOutlets.Count - EmbeddedData2.ReadInt32(119715));
					}

				// Divide la terza parte delle componenti sullo switch (TV) su tutte le uscite necessarie
				while (tvOutlets.Count > EmbeddedData2.ReadInt32(119751))
					for (int i = EmbeddedData2.ReadInt32(119731); i < outputCount && tvOutlets.Count > EmbeddedData2.ReadInt32(119747); i += EmbeddedData2.ReadInt32(119743))
					{
						if (groups.Count < i + EmbeddedData2.ReadInt32(119735))
							groups.Add(new List<Node>());

						groups[i].Add(tvOutlets.Last());
						tvOutlets.RemoveAt(tvOutlets.Count - EmbeddedData2.ReadInt32(119739));
					}

				if (groups.Count > EmbeddedData2.ReadInt32(119755))
				{
					receiver = CreateOpticalReceiver(builder.Building, builder.Unit, builder.Session);

					// Alla fine, ad ogni uscita dello switch viene collegata una componente tra TV, SAT, PDU o Demiscelate
					while (receiver.EsisteUscitaLibera && groups.Count > EmbeddedData2.ReadInt32(119783))
					{
						// This branch uses the alternate filter and never applies the FTTH divider
						// override.
						var filter = new OutletCountFilterAlt();
						Node target = null;
						filter.Outlets = groups[EmbeddedData2.ReadInt32(119759)];
						groups.RemoveAt(EmbeddedData2.ReadInt32(119763));
						OutputPort port = receiver.UscitaLibera;

						// Se ci sono più componenti, cerca quella a cui collegare un centralino
						if (filter.Outlets.Count == EmbeddedData2.ReadInt32(119767))
							target = filter.Outlets[EmbeddedData2.ReadInt32(119771)];
						else
						{
							var unit = Settings.GetSplitterUnits().Find(filter.IsOutletBelowCountAlt);
							if (unit != null)
							{
								// Crea il centralino
								var divider = CreateDivider(builder.Building, builder.Unit, builder.Session, unit);

								// Collega tutte le prese di quella UI al centralino
								var outletDistance = Project.IsFTTH ? Settings.FTTH_DistanzaRicevitorePrese : Settings.SAT_DistanzaPrese;

								foreach (var outlet in filter.Outlets)
								{
									Connect(divider.UscitaLibera, outlet, Settings.CavoDistribuzione, outletDistance);
								}

								target = divider;
							}
						}

						if (target == null)
							continue;

						// Collega il centralino tv/sat o il pdu allo switch
						port.SetLocation(builder.Building, builder.Unit, target.UnitaImmobiliare);

						// Collego lo switch alla componente
						var distance = Settings.SAT_DistanzaPrese;

						if ((int)Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119775))
							distance += builder.Unit.Distanza;
						else if ((int)Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119779))
							distance += (builder.Building.Piani.Count() - builder.Building.Piani.IndexOf(builder.Unit)) * Settings.SAT_TV_FIBRA_DistanzaTraPiani;

						var link = Connect(port, target, Settings.CavoDistribuzione, distance);
					}
				}
			}

			return receiver;
		}

		// Divide le componenti in base al numero di switch e alla posizione
		private List<MultiswitchNode> BuildGroups(Riser riser, int switchCount, List<Node> devices, bool multiswitchOnFloor)
		{
			// Iniziatori
			var match = new DerivedCountMatch
			{
				Devices = devices
			};

			List<MultiswitchNode> result = null;

			// Limit is the number of devices per switch, rounded up; for example 25 devices on 4
			// switches gives ceil(6.25) = 7.
			match.Limit = (int)(Math.Ceiling((double)match.Devices.Count / (double)switchCount));
			// When no branch type can hold Limit devices, the method recurses with one more
			// switch, which lowers the limit.
			Switch selected = branches.Find(match.IsDerivedBelowLimit);

			if (selected != null)
			{
				// Procede a creare gli switch
				result = new List<MultiswitchNode>();

				for (int i = EmbeddedData2.ReadInt32(119787); i < switchCount; i += EmbeddedData2.ReadInt32(119827))
				{
					// Once fewer devices than Limit remain, the last switches are re-chosen,
					// ordered by output count, so a smaller model that still fits is used.
					if (match.Devices.Count() < match.Limit)
					{
						selected = branches
							.OrderBy(Cache.Instance.GetMultiswitchOutputsB)
							.ToList()
							.Find(match.IsDerivedBelowDeviceCountAlt);
					}

					var multiswitch = new MultiswitchNode(Project)
					{
						Denominazione = string.Format(NodeLabels.NodeSwitch, branchCounter)
					};
					// branchCounter is a field, so switch numbering continues across calls and
					// recursions.
					branchCounter += EmbeddedData2.ReadInt32(119791);

					multiswitch.SetLocation(riser, null, null);
					multiswitch.SyncOutputs(selected);

					// Devices are consumed from the shared list, so later switches only see what
					// earlier ones left.
					while (multiswitch.EsisteUscitaLibera && match.Devices.Count > EmbeddedData2.ReadInt32(119823))
					{
						// Prende il primo elemento dalla lista, lo rimuove dalla lista, e lo collega at primo elemento disponibile dello switch
						var device = match.Devices[EmbeddedData2.ReadInt32(119795)];
						match.Devices.RemoveAt(EmbeddedData2.ReadInt32(119799));
						AmplifierNode3 port = multiswitch.UscitaLibera;
						port.SetLocation(riser, device.Piano, device.UnitaImmobiliare);

						// Creo il collegamento dallo switch alla prima componente
						double distance = device is OutletNode ? Settings.SAT_DistanzaPrese : EmbeddedData2.ReadDouble(119803);

						// The extra riser-head distance is added only when the multiswitch is not
						// on the floor and the project position matches.
						if (!multiswitchOnFloor)
						{
							if ((int)Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119811))
								distance += Settings.SAT_TV_FIBRA_DistanzaCentraleTestaScala;
						}

						if ((int)Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119815))
							distance += device.Piano.Distanza;
						else if ((int)Project.PosizioneMultiswitch == EmbeddedData2.ReadInt32(119819))
							distance += (riser.Piani.Count() - riser.Piani.IndexOf(device.Piano)) * Settings.SAT_TV_FIBRA_DistanzaTraPiani;

						Node link = Connect(port, device, Settings.CavoDistribuzione, distance);
					}

					result.Add(multiswitch);
				}
			}
			else
			{
				// Recursion passes the same device list; it has no upper bound if no branch type
				// ever fits.
				result = BuildGroups(riser, switchCount + EmbeddedData2.ReadInt32(119831), match.Devices, multiswitchOnFloor);
			}

			return result;
		}
	}
}
