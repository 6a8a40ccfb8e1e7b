/*
 * Inserts new equipment nodes into a plant graph held by a QuoteDocument. Each public Add method
 * asks a dialog helper or service for a default item and returns null when there is none;
 * otherwise it creates the node, registers it with AddNode, configures it from the item and
 * connects it to the start node. Many of them splice the node into the chain: the start node's
 * outgoing edge is handed to the new node, and a fresh cable links the start node to it. Optical
 * inserts go through CreateCableEdge, which picks a fibre and calls AddAdapters, and
 * ResolveLocation supplies positions by walking upstream.
 */
using System;

namespace Installation
{
	/// <summary>
	/// Holds no state: every member is static and works only on the document and nodes passed in.
	/// </summary>
	public static class CableTopologyBuilder
	{
		/// <summary>
		/// Splices a single amplifier between the start node and whatever it fed. Returns null and
		/// leaves the graph unchanged when GetDefaultAmplifierSat finds no item. Unlike
		/// AddAmplifierWithPosition, it does not set the amplifier's position or call
		/// UpdateConfiguration.
		/// </summary>
		public static Node AddAmplifier(QuoteDocument document, Node nodoPartenza)
		{
			Node result = null;
            // The TV-input requirement and, on the next line, the amplifier typology are read from
            // EmbeddedData2. The typology value chosen depends on whether the plant is wideband.
            AmplifierSettings datiAmpli = new AmplifierSettings() { IngressoTVNecessario = EmbeddedData2.ReadInt32(120307) != 0 };
            datiAmpli.TipologiaAmplificatore = (AmplifierSettings2.Typology)((!document.Impianto.IsWideband) ? EmbeddedData2.ReadInt32(120311) : EmbeddedData2.ReadInt32(120315));
            AmplifierSettings2 elementoAmpli = AmplifierSatDialogs.GetDefaultAmplifierSat(document, datiAmpli);
            if (elementoAmpli != null)
            {
                AmplifierNode2 nuovoAmplificatoreSingolo = new AmplifierNode2(document.Impianto);
                // The node is registered with the plant before any edge refers to it.
                document.Impianto.AddNode(nuovoAmplificatoreSingolo);
                nuovoAmplificatoreSingolo.ApplyData(elementoAmpli);

                // The start node's current outgoing edge, if any, is moved below so that it leaves
                // the amplifier instead, which keeps the downstream part of the chain intact.
                PlantNode nodoOut = nodoPartenza.EdgeOut;
                // Length for the new cable when the start node has no outgoing edge to split.
                double len = EmbeddedData2.ReadDouble(120319);
                if (nodoOut != null)
                {
                    nodoOut.NodeA = nuovoAmplificatoreSingolo;
                    nuovoAmplificatoreSingolo.EdgeOut = nodoOut;
                    // The moved edge's length is divided by a stored value, and the new upstream
                    // cable then gets that same divided length. Example: a 20 m edge and a divisor
                    // d leave two cables of 20/d m each.
                    nodoOut.Lunghezza = nodoOut.Lunghezza / EmbeddedData2.ReadDouble(120327);
                    len = nodoOut.Lunghezza;
                }

                // Overwrites the start node's EdgeOut, since the old edge now belongs to the
                // amplifier. In this method the new cable takes the default CavoMontante type
                // whatever type the moved edge had.
                nodoPartenza.EdgeOut = new CableObject(document.Impianto) { NodeA = nodoPartenza, NodeB = nuovoAmplificatoreSingolo, DataElement = document.Impianto.DefaultDataElements.CavoMontante, Lunghezza = len };

                result = nuovoAmplificatoreSingolo;
            }
			return result;
		}

        /// <summary>
        /// Same splice as AddAmplifier, with four differences. It places the amplifier at
        /// ResolveLocation's result, sets the amplified lines on 1SAT and 2SAT wideband plants,
        /// reuses the moved edge's cable type for the new cable, and calls UpdateConfiguration at
        /// the end.
        /// </summary>
        public static Node AddAmplifierWithPosition(QuoteDocument document, Node nodoPartenza)
        {
			Node result = null;
            AmplifierSettings datiAmpli = new AmplifierSettings() { IngressoTVNecessario = EmbeddedData2.ReadInt32(120335) != 0 };
            datiAmpli.TipologiaAmplificatore = (AmplifierSettings2.Typology)((!document.Impianto.IsWideband) ? EmbeddedData2.ReadInt32(120339) : EmbeddedData2.ReadInt32(120343));
            AmplifierSettings2 elementoAmpli = AmplifierSatDialogs.GetDefaultAmplifierSat(document, datiAmpli);
            if (elementoAmpli != null)
            {
                AmplifierNode2 nuovoAmplificatoreSingolo = new AmplifierNode2(document.Impianto);
                document.Impianto.AddNode(nuovoAmplificatoreSingolo);

                // ResolveLocation can return null when neither this node nor its upstream
                // candidates have a position, and the result is passed to CopyFrom as is.
                UnitLocation placement = ResolveLocation(document, nodoPartenza);
                nuovoAmplificatoreSingolo.Posizione.CopyFrom(placement);
                nuovoAmplificatoreSingolo.ApplyData(elementoAmpli);
                // The 2SAT test runs first. A plant that is neither keeps the LineeAmplificate
                // value it had after ApplyData.
                if (document.Impianto.IsWideband2SAT)
                    nuovoAmplificatoreSingolo.LineeAmplificate = (SocketKind)EmbeddedData2.ReadInt32(120347);
                else if (document.Impianto.IsWideband1SAT)
                    nuovoAmplificatoreSingolo.LineeAmplificate = (SocketKind)EmbeddedData2.ReadInt32(120351);

                PlantNode nodoOut = nodoPartenza.EdgeOut;
                double len = EmbeddedData2.ReadDouble(120355);
                if (nodoOut != null)
                {
                    // Here the length is divided before the edge is moved. The same divided value
                    // goes to both the moved edge and the new cable, as in AddAmplifier.
                    len = nodoOut.Lunghezza / EmbeddedData2.ReadDouble(120363);
                    nodoOut.NodeA = nuovoAmplificatoreSingolo;
                    nuovoAmplificatoreSingolo.EdgeOut = nodoOut;
                    nodoOut.Lunghezza = len;
                }

                // nodoOut still refers to the moved edge, so the new upstream cable copies its
                // cable type. Without one, the default CavoMontante is used.
                nodoPartenza.EdgeOut = new CableObject(document.Impianto) { NodeA = nodoPartenza, NodeB = nuovoAmplificatoreSingolo, DataElement = nodoOut != null ? nodoOut.DataElement : document.Impianto.DefaultDataElements.CavoMontante, Lunghezza = len };
                result = nuovoAmplificatoreSingolo;
                // Called last, after position, data, amplified lines and both edges are in place.
                nuovoAmplificatoreSingolo.UpdateConfiguration();
            }
			return result;
		}

		/// <summary>
		/// Inserts an amplifier like AddAmplifierWithPosition but leaves lengths alone: the moved
		/// edge keeps its length, and the new cable gets a fixed stored length. It then ties the
		/// downstream node back to the amplifier when that node is a ConnectedNode.
		/// </summary>
		public static Node AddLinkedAmplifier(QuoteDocument document, Node nodoPartenza)
		{
			Node result = null;
            AmplifierSettings datiAmpli = new AmplifierSettings() { IngressoTVNecessario = EmbeddedData2.ReadInt32(120371) != 0 };
            datiAmpli.TipologiaAmplificatore = (AmplifierSettings2.Typology)((!document.Impianto.IsWideband) ? EmbeddedData2.ReadInt32(120375) : EmbeddedData2.ReadInt32(120379));
            AmplifierSettings2 elementoAmpli = AmplifierSatDialogs.GetDefaultAmplifierSat(document, datiAmpli);
            if (elementoAmpli != null)
            {
                AmplifierNode2 nuovoAmplificatoreSingolo = new AmplifierNode2(document.Impianto);
                document.Impianto.AddNode(nuovoAmplificatoreSingolo);

                UnitLocation placement = ResolveLocation(document, nodoPartenza);
                nuovoAmplificatoreSingolo.Posizione.CopyFrom(placement);
                nuovoAmplificatoreSingolo.ApplyData(elementoAmpli);
                if (document.Impianto.IsWideband2SAT)
                    nuovoAmplificatoreSingolo.LineeAmplificate = (SocketKind)EmbeddedData2.ReadInt32(120383);
                else if (document.Impianto.IsWideband1SAT)
                    nuovoAmplificatoreSingolo.LineeAmplificate = (SocketKind)EmbeddedData2.ReadInt32(120387);

                PlantNode nodoOut = nodoPartenza.EdgeOut;
                if (nodoOut != null)
                {
                    nodoOut.NodeA = nuovoAmplificatoreSingolo;
                    nuovoAmplificatoreSingolo.EdgeOut = nodoOut;
                }

                // Unlike the other amplifier inserts, the moved edge's length is not divided here.
                nodoPartenza.EdgeOut = new CableObject(document.Impianto) { NodeA = nodoPartenza, NodeB = nuovoAmplificatoreSingolo, DataElement = document.Impianto.DefaultDataElements.CavoMontante, Lunghezza = EmbeddedData2.ReadDouble(120391) };
                // EdgeOut is set only when the start node already had an outgoing edge. When it
                // did not, there is nothing downstream to link.
                ConnectedNode collegamentoAmpli = nuovoAmplificatoreSingolo.EdgeOut != null ? nuovoAmplificatoreSingolo.EdgeOut.NodeB as ConnectedNode : null;
                if (collegamentoAmpli != null)
                {
                    // Records the amplifier as the node this downstream ConnectedNode is tied to.
                    collegamentoAmpli.NodeCollegato = nuovoAmplificatoreSingolo;
                }

                result = nuovoAmplificatoreSingolo;
            }
			return result;
		}

		/// <summary>
		/// Inserts a TvAmplifierNode, placed via ResolveLocation, between the start node and its
		/// downstream edge, splitting that edge's length into two segments.
		/// </summary>
		public static Node AddSplitterNode(QuoteDocument document, Node nodoPartenza)
		{
			Node result = null;
			TvAmplifier elementoSplitter = AmplifierTvDialogs.GetDefaultAmplifierTv(document);
			if (elementoSplitter != null)
			{
				TvAmplifierNode nuovoSplitter = new TvAmplifierNode(document.Impianto);
				document.Impianto.AddNode(nuovoSplitter);
				UnitLocation placement = ResolveLocation(document, nodoPartenza);
				nuovoSplitter.Posizione.CopyFrom(placement);
				nuovoSplitter.ApplyData(elementoSplitter);

				PlantNode nodoOut = nodoPartenza.EdgeOut;
				// Default length when there is no edge to split; the new cable still divides it
				// below.
				double len = EmbeddedData2.ReadDouble(120399);
				if (nodoOut != null)
				{
					nodoOut.NodeA = nuovoSplitter;
					nuovoSplitter.EdgeOut = nodoOut;
					// The original length is kept in len before the moved edge is shortened.
					len = nodoOut.Lunghezza;
					nodoOut.Lunghezza = len / EmbeddedData2.ReadDouble(120407);
				}

				// The moved edge gets len divided by one stored value and the new cable gets len
				// divided by another, so the two segments need not be equal. Example: a 30 m edge
				// with divisors p and q yields 30/p downstream and 30/q upstream.
				nodoPartenza.EdgeOut = new CableObject(document.Impianto) { NodeA = nodoPartenza, NodeB = nuovoSplitter, DataElement = nodoOut != null ? nodoOut.DataElement : document.Impianto.DefaultDataElements.CavoMontante, Lunghezza = len / EmbeddedData2.ReadDouble(120415) };

				result = nuovoSplitter;
			}
			return result;
		}

		/// <summary>
		/// Inserts a splitter after an output port. The moved edge's cable type and length are
		/// copied onto the new cable; without a moved edge the default riser cable is used.
		/// </summary>
		public static Node AddSplitterFromOutput(QuoteDocument document, OutputPort uscitaPartenza)
		{
			Node result = null;
			TvAmplifier elementoSplitter = AmplifierTvDialogs.GetDefaultAmplifierTv(document);
			if (elementoSplitter != null)
			{
				TvAmplifierNode nuovoSplitter = new TvAmplifierNode(document.Impianto);
				document.Impianto.AddNode(nuovoSplitter);
				// ResolveLocation receives the output port itself, so the port's own position or
				// its upstream chain decides the placement.
				UnitLocation placement = ResolveLocation(document, uscitaPartenza);
				nuovoSplitter.Posizione.CopyFrom(placement);
				nuovoSplitter.ApplyData(elementoSplitter);

				// The port's edge is moved to the new node unchanged; its length is not split.
				PlantNode nodoOut = uscitaPartenza.EdgeOut;
				if (nodoOut != null)
				{
					nodoOut.NodeA = nuovoSplitter;
					nuovoSplitter.EdgeOut = nodoOut;
				}

				// With no moved edge, the length falls back to the same stored value that
				// AddSplitterNode uses as its default.
				uscitaPartenza.EdgeOut = new CableObject(document.Impianto) { NodeA = uscitaPartenza, NodeB = nuovoSplitter, DataElement = nodoOut != null ? nodoOut.DataElement : document.Impianto.DefaultDataElements.CavoMontante, Lunghezza = nodoOut != null ? nodoOut.Lunghezza : EmbeddedData2.ReadDouble(120399) };

				result = nuovoSplitter;
			}
			return result;
		}

		/// <summary>
		/// Adds a DerivatorNode. With montante true it is placed via ResolveLocation, given a floor
		/// and unit, spliced into the existing chain and fed by a CavoMontante cable of stored
		/// length. With montante false it takes the start node's position, nothing is moved, and a
		/// CavoDistribuzione cable of length DistanzaMontanteDistributore replaces the start node's
		/// EdgeOut.
		/// </summary>
		public static Node AddMainBuildingNode(QuoteDocument document, Node nodoPartenza, bool montante)
		{
			Node result = null;
			SplitterSettings elementoDerivatore = DerivatorDialogs.GetDefaultDerivator(document);
			if (elementoDerivatore != null)
			{
				DerivatorNode derivatore = new DerivatorNode(document.Impianto) { IsMontante = montante };
				document.Impianto.AddNode(derivatore);
				// When not montante, the start node's own position object is passed to CopyFrom.
				UnitLocation placement = montante ? ResolveLocation(document, nodoPartenza) : nodoPartenza.Posizione;
				derivatore.Posizione.CopyFrom(placement);
				derivatore.ApplyData(elementoDerivatore);

				if (montante)
				{
					// A node left without a floor gets the Id of the floor at a stored index in
					// its Scala's Piani, so that index must exist there.
					if (derivatore.Piano == null)
					{
						derivatore.Posizione.IdPiano = derivatore.Scala.Piani[EmbeddedData2.ReadInt32(120423)].Id;
					}
					// Each output is pointed at the unit at one stored index in the floor's
					// UnitaImmobiliari, so all outputs share that unit.
					foreach (OutputPort uscita in derivatore.Uscite)
					{
						uscita.Posizione.IdUnitaImmobiliare = derivatore.Piano.UnitaImmobiliari[EmbeddedData2.ReadInt32(120427)].Id;
					}

					// Only the montante case moves the start node's old edge. Otherwise that edge
					// is simply replaced when EdgeOut is set below.
					PlantNode nodoOut = nodoPartenza.EdgeOut;
					if (nodoOut != null)
					{
						nodoOut.NodeA = derivatore;
						derivatore.EdgeOut = nodoOut;
					}
				}

				nodoPartenza.EdgeOut = new CableObject(document.Impianto) { NodeA = nodoPartenza, NodeB = derivatore, DataElement = montante ? document.Impianto.DefaultDataElements.CavoMontante : document.Impianto.DefaultDataElements.CavoDistribuzione, Lunghezza = montante ? EmbeddedData2.ReadDouble(120431) : document.Impianto.DefaultDataElements.DistanzaMontanteDistributore };

				result = derivatore;
			}
			return result;
		}

		/// <summary>
		/// Inserts an optical tap. Its outputs share one fixed unit on its floor. The fibre link is
		/// built by CreateCableEdge, which also adds adapters. If no fibre matches, the start node
		/// keeps its old outgoing edge and the new node is left unlinked.
		/// </summary>
		public static Node AddUserOutletNode(QuoteDocument document, Node nodoPartenza)
		{
			Node result = null;
			OpticalDerivator elementoFlipMou = OpticalDerivatorDialogs.GetDefaultOpticalDerivator(document);
			if (elementoFlipMou != null)
			{
				ISplitterDocument nuovoFlipMou = new ISplitterDocument(document.Impianto);
				document.Impianto.AddNode(nuovoFlipMou);
                UnitLocation placement = ResolveLocation(document, nodoPartenza);
                nuovoFlipMou.Posizione.CopyFrom(placement);
                nuovoFlipMou.ApplyData(elementoFlipMou);

				foreach (OutputPort uscita in nuovoFlipMou.Uscite)
				{
					uscita.Posizione.IdUnitaImmobiliare = nuovoFlipMou.Piano.UnitaImmobiliari[EmbeddedData2.ReadInt32(120439)].Id;
				}

				// The edge is moved before CreateCableEdge runs, because CreateCableEdge
				// overwrites the start node's EdgeOut when it finds a fibre.
				PlantNode nodoOut = nodoPartenza.EdgeOut;
				if (nodoOut != null)
				{
					nodoOut.NodeA = nuovoFlipMou;
					nuovoFlipMou.EdgeOut = nodoOut;
				}


                // The stored length only guides the fibre search. A matched fibre's own
                // LunghezzaCavo becomes the link length.
                FiberLink collegamentoZero = CreateCableEdge(document, nodoPartenza, nuovoFlipMou, EmbeddedData2.ReadDouble(120443));
                // With no matching fibre the start node still holds the moved edge, so it is
                // given back to the start node and the new tap stays unlinked.
                if (collegamentoZero == null && nodoOut != null)
                {
                    nodoOut.NodeA = nodoPartenza;
                    nuovoFlipMou.EdgeOut = null;
                }


                result = nuovoFlipMou;
			}
			return result;
        }

        /// <summary>
        /// Adds a DividerNode at the start node's own position, not at ResolveLocation's result,
        /// and connects it with a CavoDistribuzione cable of length DistanzaMontanteDistributore.
        /// Any edge the start node held is replaced rather than moved onto the new node.
        /// </summary>
        public static Node AddDistributionNode(QuoteDocument document, Node nodoPartenza)
        {
			Node result = null;
            SplitterUnit elementoFlipMou = SplitterDialogs.GetDefaultSplitter(document);
            if (elementoFlipMou != null)
            {
                DividerNode nuovoFlipMou = new DividerNode(document.Impianto);
                document.Impianto.AddNode(nuovoFlipMou);
                nuovoFlipMou.Posizione.CopyFrom(nodoPartenza.Posizione);
                nuovoFlipMou.ApplyData(elementoFlipMou);

                nodoPartenza.EdgeOut = new CableObject(document.Impianto) { NodeA = nodoPartenza, NodeB = nuovoFlipMou, DataElement = document.Impianto.DefaultDataElements.CavoDistribuzione, Lunghezza = document.Impianto.DefaultDataElements.DistanzaMontanteDistributore };

                result = nuovoFlipMou;
            }
			return result;
        }

        /// <summary>
        /// Adds an OpticalSplitter at the start node's position and links it through
        /// CreateCableEdge. The node is returned even when no fibre matches; it then stays
        /// unlinked, and the start node keeps its previous EdgeOut.
        /// </summary>
        public static Node AddPassiveNode(QuoteDocument document, Node nodoPartenza)
        {
			Node result = null;
            OpticalDivider elementoPassante = OpticalSplitterDialogs.GetDefaultOpticalSplitter(document);
            if (elementoPassante != null)
            {
                OpticalSplitter nuovoPassante = new OpticalSplitter(document.Impianto);
                document.Impianto.AddNode(nuovoPassante);
                nuovoPassante.Posizione.CopyFrom(nodoPartenza.Posizione);
                nuovoPassante.ApplyData(elementoPassante);


                FiberLink collegamentoPerDistributore = CreateCableEdge(document, nodoPartenza, nuovoPassante, document.Impianto.DefaultDataElements.DistanzaMontanteDistributore);

                result = nuovoPassante;
            }
			return result;
        }

        /// <summary>
        /// Adds a MixDemixNode fed by a CavoDistribuzione cable and places its SAT and TV outputs
        /// at the start node's position.
        /// </summary>
        public static Node AddSatTvOutletNode(QuoteDocument document, Node nodoPartenza)
		{
			Node result = null;
            PassageLossUnit elementoFlipSAT = MixDemixDialogs.GetDefaultMixDemix(document);
            if (elementoFlipSAT != null)
            {
                MixDemixNode nuovoFlipSAT = new MixDemixNode(document.Impianto);
                document.Impianto.AddNode(nuovoFlipSAT);
                nuovoFlipSAT.Posizione.CopyFrom(nodoPartenza.Posizione);
                nuovoFlipSAT.ApplyData(elementoFlipSAT);

                nodoPartenza.EdgeOut = new CableObject(document.Impianto) { NodeA = nodoPartenza, NodeB = nuovoFlipSAT, DataElement = document.Impianto.DefaultDataElements.CavoDistribuzione, Lunghezza = document.Impianto.DefaultDataElements.DistanzaMontanteDistributore };

                // These copies run after ApplyData, so they are the positions the two outputs end
                // with.
                nuovoFlipSAT.UscitaSAT.Posizione.CopyFrom(nodoPartenza.Posizione);
                nuovoFlipSAT.UscitaTV.Posizione.CopyFrom(nodoPartenza.Posizione);

                result = nuovoFlipSAT;
            }
			return result;
		}

		/// <summary>
		/// Chooses the outlet dialog from tipo: one stored value selects SAT/TV, zero selects SAT,
		/// and another stored value selects TV. Any other tipo leaves elementoPresa null, and the
		/// method returns null without touching the graph.
		/// </summary>
		public static Node AddSocketNode(QuoteDocument document, Node nodoPartenza, ModuleType tipo)
		{
			Node result = null;
			ConnectionPort elementoPresa = null;
			// Default outlet type, overwritten by whichever branch below matches.
			OutletNode.OutletType tipoPresa = (OutletNode.OutletType)EmbeddedData2.ReadInt32(120451);
            if ((int)tipo == EmbeddedData2.ReadInt32(120455))
            {
                elementoPresa = PresaDialogs.GetPresaSatTv(document);
                tipoPresa = (OutletNode.OutletType)EmbeddedData2.ReadInt32(120459);
            }
            else if (tipo == 0)
            {
                elementoPresa = PresaDialogs.GetPresaSat(document);
                tipoPresa = (OutletNode.OutletType)EmbeddedData2.ReadInt32(120463);
            }
            else if ((int)tipo == EmbeddedData2.ReadInt32(120467))
            {
                elementoPresa = PresaDialogs.GetPresaTv(document);
                tipoPresa = (OutletNode.OutletType)EmbeddedData2.ReadInt32(120471);
            }
            if (elementoPresa != null)
            {
                // TipoPresaSAT is set from one stored value whatever tipo was.
                OutletNode nuovaPresa = new OutletNode(document.Impianto) { TipoPresa = tipoPresa, TipoPresaSAT = (OutletNode.SatPortType)EmbeddedData2.ReadInt32(120475) };
                document.Impianto.AddNode(nuovaPresa);
                nuovaPresa.Posizione.CopyFrom(nodoPartenza.Posizione);
                nuovaPresa.ApplyData(elementoPresa);

                // Uses DistanzaDistributorePrese rather than DistanzaMontanteDistributore, and
                // replaces any edge the start node held.
                nodoPartenza.EdgeOut = new CableObject(document.Impianto) { NodeA = nodoPartenza, NodeB = nuovaPresa, DataElement = document.Impianto.DefaultDataElements.CavoDistribuzione, Lunghezza = document.Impianto.DefaultDataElements.DistanzaDistributorePrese };

                result = nuovaPresa;
            }
			return result;
        }

		/// <summary>
		/// Adds an OpticalReceiver at the start node's position and links it through
		/// CreateCableEdge, with DistanzaDistributorePrese as the length hint.
		/// </summary>
		public static Node AddOutletNode(QuoteDocument document, Node nodoPartenza)
		{
			Node result = null;
            ConverterItem elementoFlipTV = OpticalReceiverDialogs.GetDefaultOpticalReceiver(document);
            if (elementoFlipTV != null)
            {
                OpticalReceiver nuovoFlipTV = new OpticalReceiver(document.Impianto);
                document.Impianto.AddNode(nuovoFlipTV);
                nuovoFlipTV.Posizione.CopyFrom(nodoPartenza.Posizione);
                nuovoFlipTV.ApplyData(elementoFlipTV);
                FiberLink collegamentoPerPrese = CreateCableEdge(document, nodoPartenza, nuovoFlipTV, document.Impianto.DefaultDataElements.DistanzaDistributorePrese);

                result = nuovoFlipTV;
            }
			return result;
		}

		/// <summary>
		/// Builds Switch search criteria from the plant's TV flag and distribution type. It then
		/// inserts a MultiswitchNode into the chain the way AddAmplifierWithPosition inserts an
		/// amplifier, and both segments get the same divided length.
		/// </summary>
		public static Node AddConcentratorNode(QuoteDocument document, Node nodoPartenza)
		{
			Node result = null;
            OutputSearchCriteria datiFlip = new OutputSearchCriteria() { SoloConTV = document.Impianto.IsTV };
            Plant.DistributionType distribuzione = document.Impianto.TipoDistribuzione;
            // Distribution type zero and one stored value each choose a configuration. Any other
            // type leaves Configurazione at its default.
            if (distribuzione == 0)
            {
                datiFlip.Configurazione = (Switch.ConfigurationType)EmbeddedData2.ReadInt32(120483);
            }
            else if ((int)distribuzione == EmbeddedData2.ReadInt32(120479))
            {
                datiFlip.Configurazione = (Switch.ConfigurationType)EmbeddedData2.ReadInt32(120487);
            }
            Switch elementoFlip = DocumentService.GetDefaultSwitch(document, datiFlip);
            if (elementoFlip != null)
            {
                MultiswitchNode nuovoFlip = new MultiswitchNode(document.Impianto);
                document.Impianto.AddNode(nuovoFlip);
                UnitLocation placement = ResolveLocation(document, nodoPartenza);
                nuovoFlip.Posizione.CopyFrom(placement);
                // SyncOutputs takes the place of ApplyData. The loop casts each entry of Uscite to
                // AmplifierNode3, so an entry of another type makes the foreach throw.
                nuovoFlip.SyncOutputs(elementoFlip);

                foreach (AmplifierNode3 uscita in nuovoFlip.Uscite)
                {
                    uscita.Posizione.IdUnitaImmobiliare = nuovoFlip.Piano.UnitaImmobiliari[EmbeddedData2.ReadInt32(120491)].Id;
                }

                PlantNode nodoOut = nodoPartenza.EdgeOut;
                double length = EmbeddedData2.ReadDouble(120495);
                Cable tipo = document.Impianto.DefaultDataElements.CavoMontante;
                if (nodoOut != null)
                {
                    // The moved edge's DataElement is taken with 'as Cable', so a data element
                    // that is not a Cable gives the new cable a null type.
                    tipo = nodoOut.DataElement as Cable;
                    // Example: a 40 m edge and divisor d leave two cables of 40/d m each.
                    length = nodoOut.Lunghezza / EmbeddedData2.ReadDouble(120503);
                    nodoOut.NodeA = nuovoFlip;
                    nuovoFlip.EdgeOut = nodoOut;
                    nodoOut.Lunghezza = length;
                }

                nodoPartenza.EdgeOut = new CableObject(document.Impianto) { NodeA = nodoPartenza, NodeB = nuovoFlip, DataElement = tipo, Lunghezza = length };

                result = nuovoFlip;
            }
			return result;
        }

		/// <summary>
		/// Looks up a fibre between the two nodes' connectors with FindFiber. It tries the
		/// direction chosen by IsComponentActive first and the reverse second. On success it builds
		/// a FiberLink from start to new node, makes it the start node's EdgeOut and adds adapters.
		/// Otherwise it returns null and changes no edges.
		/// </summary>
		public static FiberLink CreateCableEdge(QuoteDocument document, Node nodoPartenza, Node nuovoNodoDerivatore, double defaultLenght)
		{
			FiberLink result = null;

			Node partenza = nodoPartenza;
			Node arrivo = nuovoNodoDerivatore;

			// When the new node is active, the first search runs from it to the start node. The
			// link itself still goes from start to new node either way.
			if (IsComponentActive(nuovoNodoDerivatore))
			{
				partenza = nuovoNodoDerivatore;
				arrivo = nodoPartenza;
			}
			OpticalFiber fibra = document.Impianto.ImpiantoWizard.FindFiber(GetConnector(partenza), GetConnector(arrivo), defaultLenght);
			if(fibra != null)
			{
                // defaultLenght only guides FindFiber; the edge's length comes from the fibre.
                result = new FiberLink(document.Impianto) { NodeA = nodoPartenza, NodeB = nuovoNodoDerivatore, DataElement = fibra, Lunghezza = fibra.LunghezzaCavo };
                nodoPartenza.EdgeOut = result;
                AddAdapters(document, result);
            }
			else
			{
				// Second attempt with the connector order swapped, so a fibre matched in only one
				// direction is still found.
				fibra = document.Impianto.ImpiantoWizard.FindFiber(GetConnector(arrivo), GetConnector(partenza), defaultLenght);
				if (fibra != null)
				{
					result = new FiberLink(document.Impianto) { NodeA = nodoPartenza, NodeB = nuovoNodoDerivatore, DataElement = fibra, Lunghezza = fibra.LunghezzaCavo };
					nodoPartenza.EdgeOut = result;
					AddAdapters(document, result);
				}
			}

			return result;
		}

        /// <summary>
        /// Decides for each end of the link whether the fibre's connectors already fit that node's
        /// connector. For an end that does not fit, it appends an adapter code from the plant
        /// defaults to Adattatori. It then splits Adattatori into codes and looks each one up,
        /// first in the document archive and then in the program archive.
        /// </summary>
        private static void AddAdapters(QuoteDocument document, FiberLink edge)
        {
            // The four flags start from stored values and are updated only by the compatibility
            // checks below.
            bool nodeAA = EmbeddedData2.ReadInt32(120511) != 0;
            bool nodeAB = EmbeddedData2.ReadInt32(120515) != 0;


            ConnectorItem tipoConAtt = GetConnector(edge.NodeA);
            ConnectorItem tipoConBtt = GetConnector(edge.NodeB);

            bool nodeBA = EmbeddedData2.ReadInt32(120519) != 0;
            bool nodeBB = EmbeddedData2.ReadInt32(120523) != 0;

            OpticalFiber fibra = edge.DataElement as OpticalFiber;
            // The checks run in a fixed order: end A against Connettore, then end A against
            // Connettore2 only while nodeAA is false, then end B against Connettore only while
            // nodeBA is false, then end B against Connettore2 only while both nodeAB and nodeBB
            // are false.
            if (fibra != null)
            {
                if (ConnectorComparer.AreCompatible(tipoConAtt, fibra.Connettore))
                {
                    nodeBA = EmbeddedData2.ReadInt32(120527) != 0;
                    nodeAA = EmbeddedData2.ReadInt32(120531) != 0;
                }
                if (!nodeAA)
                {
                    if (ConnectorComparer.AreCompatible(tipoConAtt, fibra.Connettore2))
                    {
                        nodeBB = EmbeddedData2.ReadInt32(120535) != 0;
                        nodeAA = EmbeddedData2.ReadInt32(120539) != 0;
                    }
                }
                if (!nodeBA)
                {
                    if (ConnectorComparer.AreCompatible(tipoConBtt, fibra.Connettore))
                    {
                        nodeBA = EmbeddedData2.ReadInt32(120543) != 0;
                        nodeAB = EmbeddedData2.ReadInt32(120547) != 0;
                    }
                }
                if (!nodeAB && !nodeBB)
                {
                    if (ConnectorComparer.AreCompatible(tipoConBtt, fibra.Connettore2))
                    {
                        nodeBB = EmbeddedData2.ReadInt32(120551) != 0;
                        nodeAB = EmbeddedData2.ReadInt32(120555) != 0;
                    }
                }
            }

            // An end whose flag is false gets an adapter code appended, chosen by its connector
            // kind: zero picks FC_SC, and two stored values pick FC_ST and FC_LC. Other kinds add
            // nothing. Each appended code is preceded by the same packed string from
            // ResourceDataReader.
            if (!nodeAA)
            {
                if (tipoConAtt == 0)
                {
                    edge.Adattatori += ResourceDataReader.ReadPackedString(43185) + document.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.FC_SC;
                }
                else if ((int)tipoConAtt == EmbeddedData2.ReadInt32(120559))
                {
                    edge.Adattatori += ResourceDataReader.ReadPackedString(43185) + document.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.FC_ST;
                }
                else if ((int)tipoConAtt == EmbeddedData2.ReadInt32(120563))
                {
                    edge.Adattatori += ResourceDataReader.ReadPackedString(43185) + document.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.FC_LC;
                }
            }
            if (!nodeAB)
            {
                if (tipoConBtt == 0)
                {
                    edge.Adattatori += ResourceDataReader.ReadPackedString(43185) + document.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.FC_SC;
                }
                else if ((int)tipoConBtt == EmbeddedData2.ReadInt32(120567))
                {
                    edge.Adattatori += ResourceDataReader.ReadPackedString(43185) + document.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.FC_ST;
                }
                else if ((int)tipoConBtt == EmbeddedData2.ReadInt32(120571))
                {
                    edge.Adattatori += ResourceDataReader.ReadPackedString(43185) + document.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.FC_LC;
                }
            }

            // The separator array's size, slot and character come from EmbeddedData2, as do the
            // loop's start and step.
            char[] separatori = new char[EmbeddedData2.ReadInt32(120575)];
            separatori[EmbeddedData2.ReadInt32(120579)] = (char)EmbeddedData2.ReadInt32(120583);
            string[] fibreAdattatori = edge.Adattatori.Split(separatori);
            for (int i = EmbeddedData2.ReadInt32(120587); i < fibreAdattatori.Length; i += EmbeddedData2.ReadInt32(120591))
            {
                string codice = fibreAdattatori[i];
                if (!string.IsNullOrEmpty(codice))
                {
                    // Codes are trimmed before comparison, so spaces around separators do not stop
                    // a match. A code is looked up as an accessory only when no fibre matched it.
                    OpticalFiber fibraTemp = document.Archivio.FibreOttiche.Find(x => x.Codice == codice.Trim());
                    if (fibraTemp == null)
                    {
                        fibraTemp = ArchiveRegistry.ArchivioProgramma.FibreOttiche.Find(x => x.Codice == codice.Trim());
                        if (fibraTemp != null)
                        {
                            // An item found only in the program archive is passed through
                            // FindOrCopyItem together with the document.
                            fibraTemp = ArchiveHelper.FindOrCopyItem(document, fibraTemp) as OpticalFiber;
                        }
                    }
                    if (fibraTemp == null)
                    {
                        Accessory accessory = document.Archivio.Accessori.Find(x => x.Codice == codice.Trim());
                        if (accessory == null)
                        {
                            accessory = ArchiveRegistry.ArchivioProgramma.Accessori.Find(x => x.Codice == codice.Trim());
                            if (accessory != null)
                            {
                                accessory = ArchiveHelper.FindOrCopyItem(document, accessory) as Accessory;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the connector of the node's DataElement when it is IConnectable. For an
        /// OutputPort whose element is not, it uses the parent node's DataElement. Failing both, it
        /// returns a stored default kind.
        /// </summary>
        public static ConnectorItem GetConnector(Node comp)
		{
			ConnectorItem result = (ConnectorItem)EmbeddedData2.ReadInt32(120595);
			IConnectable componente = comp.DataElement as IConnectable;
			if (componente != null)
			{
				result = componente.Connettore;
			}
			else
			{
				OutputPort uscita = comp as OutputPort;
				if (uscita != null)
				{
					IConnectable derivatore = uscita.NodeParent.DataElement as IConnectable;
					if (derivatore != null)
					{
						result = derivatore.Connettore;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Follows the same fallback shape as GetConnector, but the IActiveComponent check is made
		/// on the node itself rather than its DataElement, and on the parent node for an output
		/// port.
		/// </summary>
		public static bool IsComponentActive(Node comp)
		{
			bool result = EmbeddedData2.ReadInt32(120599) != 0;
			IActiveComponent componente = comp as IActiveComponent;
			if (componente != null)
			{
				result = componente.IsComponenteAttivo;
			}
			else
			{
				OutputPort uscita = comp as OutputPort;
				if (uscita != null)
				{
					IActiveComponent derivatore = uscita.NodeParent as IActiveComponent;
					if (derivatore != null)
					{
						result = derivatore.IsComponenteAttivo;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Returns the node's own position when it is set. Otherwise it recurses to the node at the
		/// far end of EdgeIn, then to GetParentNode. A node with no EdgeIn gets a new location on a
		/// stored stair and floor of the building. The result is null when the node has an EdgeIn
		/// but neither upstream candidate has a position.
		/// </summary>
		private static UnitLocation ResolveLocation(QuoteDocument document, Node nodo)
		{
			UnitLocation result = null;
			if (!nodo.Posizione.IsEmpty)
			{
				// The node's own UnitLocation object is returned, not a copy, so filling IdPiano
				// below also changes the node's position.
				result = nodo.Posizione;
				// Compares with String.Empty, so a null IdPiano is not filled here.
				if (result.IdPiano == String.Empty)
				{
					Riser scala = result.FindScale(document.Impianto);
					if (scala != null)
					{
						result.IdPiano = scala.Piani[EmbeddedData2.ReadInt32(120603)].Id;
					}
				}
			}
			else if (nodo.EdgeIn != null)
			{
				if (!nodo.EdgeIn.NodeA.Posizione.IsEmpty)
				{
					result = ResolveLocation(document, nodo.EdgeIn.NodeA);
				}
				else if (!nodo.GetParentNode().Posizione.IsEmpty)
				{
					result = ResolveLocation(document, nodo.GetParentNode());
				}
			}
			else
			{
				result = new UnitLocation();
				// Both Edificio.Scale and that stair's Piani are indexed with stored values, so
				// both lists must hold those positions.
				Riser scala = document.Impianto.Edificio.Scale[EmbeddedData2.ReadInt32(120607)];
				result.SetIds(scala, scala.Piani[EmbeddedData2.ReadInt32(120611)], null);
			}
			return result;
        }

    }
}
