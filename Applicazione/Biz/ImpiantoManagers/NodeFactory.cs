/*
 * Creates each kind of component for a document's plant from the catalogue default returned by the
 * matching helper, names it, places it in the building and links it into the graph of nodes and
 * edges. Each public factory takes a starting node and does one of two things: it inserts the new
 * node between that node and its current outgoing edge, or it simply points the starting node's
 * outgoing edge at the new node. It returns the new node, or null when the catalogue has no
 * default, in which case nothing is changed. Coax links are EdgeCO edges built inline, while fibre
 * links go through CreaCollegamentoFOMonofibra, which picks a compatible patch cord and records
 * any connector adapters on the edge. Positions come from RicavaPosizioneEdificioValida or are
 * copied from the starting node.
 */
using Applicazione.Archivi;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Interface;
using System;

#pragma warning disable 414
namespace Applicazione.Biz.ImpiantoManagers
{
    /// <summary>
    /// factory di nodi e collegamenti tra di loro
    /// sfruttando la definizione di dataelement di default recuperata con HelperClass
    /// </summary>
    public static class NodeFactory
    {
        #region Amplificatori

        /// <summary>
        /// Inserts a SAT head-end amplifier after nodePartenza without giving it a building
        /// position. The previous outgoing edge is moved to start at the amplifier and its length
        /// is halved, and the new riser-cable edge from nodePartenza takes that halved length. An
        /// 80 m edge becomes two 40 m edges; with no previous edge the new one is 50 m.
        /// </summary>
        public static Node CreaNodeAmplificatoreTestaSAT(Documento documento, Node nodePartenza)
        {
            Node nodeAmpli = null;

            // The filter follows the plant: wideband plants ask for a wideband default, all others
            // for narrowband, and no TV input is required.
            FiltroAmplificatoriSAT filtro = new FiltroAmplificatoriSAT() { IngressoTVNecessario = false, TipologiaAmplificatore = documento.Impianto.IsWideband ?
                                                                            DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND : DeAmplificatoreSAT.TipologieAmplificatore.STANDARD };
            DeAmplificatoreSAT daAmpli = AmplificatoreSATHelper.GetDefault(documento, filtro);

            if (daAmpli != null)
            {
                NodeAmplificatoreSAT ampli = new NodeAmplificatoreSAT(documento.Impianto);
                // Naming happens only after a catalogue default was found, so a failed lookup
                // leaves the plant untouched.
                documento.Impianto.SetDenominazione(ampli);

                ampli.AssegnaDataElement(daAmpli);

                // The current outgoing edge must be read before nodePartenza.EdgeOut is
                // overwritten below, otherwise the downstream part of the graph would be cut off.
                Edge edgeIn = nodePartenza.EdgeOut;
                double lunghezza = 50;
                if (edgeIn != null)
                {
                    edgeIn.NodeA = ampli;
                    ampli.EdgeOut = edgeIn;
                    edgeIn.Lunghezza = edgeIn.Lunghezza / 2;
                    lunghezza = edgeIn.Lunghezza;
                }

                nodePartenza.EdgeOut = new EdgeCO(documento.Impianto) { NodeA = nodePartenza, NodeB = ampli, DataElement = documento.Impianto.DefaultDataElements.CavoMontante, Lunghezza = lunghezza };

                nodeAmpli = ampli;
            }

            return nodeAmpli;
        }
        /// <summary>
        /// Same insertion as the head-end variant, with three differences. The amplifier gets a
        /// valid building position, and the new edge reuses the previous edge's cable type. It also
        /// chooses which lines it amplifies from the wideband flags: two-SAT wideband plants
        /// amplify SAT, one-SAT wideband plants TV, and otherwise the value set by
        /// AssegnaDataElement stands.
        /// </summary>
        public static Node CreaNodeAmplificatoreSAT(Documento documento, Node nodePartenza)
        {
            Node nodeAmpli = null;

            FiltroAmplificatoriSAT filtro = new FiltroAmplificatoriSAT() { IngressoTVNecessario = false,
                                                                            TipologiaAmplificatore = documento.Impianto.IsWideband ? DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND : DeAmplificatoreSAT.TipologieAmplificatore.STANDARD};
            DeAmplificatoreSAT daAmpli = AmplificatoreSATHelper.GetDefault(documento, filtro);

            if (daAmpli != null)
            {
                NodeAmplificatoreSAT ampli = new NodeAmplificatoreSAT(documento.Impianto);
                documento.Impianto.SetDenominazione(ampli);

                // The position is resolved from nodePartenza or its neighbours and copied into the
                // amplifier's own position object.
                PosizioneEdificio posValida = RicavaPosizioneEdificioValida(documento, nodePartenza);
                ampli.Posizione.Copy(posValida);

                ampli.AssegnaDataElement(daAmpli);
                if (documento.Impianto.IsWideband2SAT)
                    ampli.LineeAmplificate = EnumLineeAmplificate.SAT;
                else if (documento.Impianto.IsWideband1SAT)
                    ampli.LineeAmplificate = EnumLineeAmplificate.TV;

                Edge edgeIn = nodePartenza.EdgeOut;
                double lunghezza = 50;
                if (edgeIn != null)
                {
                    // Halving before re-sourcing makes both segments share the original length:
                    // 100 m gives 50 m upstream and 50 m downstream.
                    lunghezza = edgeIn.Lunghezza/2;
                    edgeIn.NodeA = ampli;
                    ampli.EdgeOut = edgeIn;
                    edgeIn.Lunghezza = lunghezza;
                }

                // The new edge copies the cable of the edge it splits; only when there was none
                // does it fall back to the plant's default riser cable.
                nodePartenza.EdgeOut = new EdgeCO(documento.Impianto) { NodeA = nodePartenza, NodeB = ampli, DataElement = edgeIn != null ? edgeIn.DataElement : documento.Impianto.DefaultDataElements.CavoMontante, Lunghezza = lunghezza };
                nodeAmpli = ampli;

                // Runs last, once the amplifier is wired between the two edges.
                ampli.ImpostaGuadagnoOttimale();
            }

            return nodeAmpli;
        }

        /// <summary>
        /// Inserts a SAT amplifier like CreaNodeAmplificatoreSAT, but leaves the previous edge's
        /// length untouched and always links nodePartenza to it with a 50 m default riser cable. It
        /// then tells a downstream optical transmitter input which node feeds it.
        /// </summary>
        public static Node CreaCollegaAlTrasmettitoreNodeAmplificatoreSAT(Documento documento, Node nodePartenza)
        {
            Node nodeAmpli = null;

            FiltroAmplificatoriSAT filtro = new FiltroAmplificatoriSAT()
            {
                IngressoTVNecessario = false,
                TipologiaAmplificatore = documento.Impianto.IsWideband ? DeAmplificatoreSAT.TipologieAmplificatore.WIDEBAND : DeAmplificatoreSAT.TipologieAmplificatore.STANDARD
            };
            DeAmplificatoreSAT daAmpli = AmplificatoreSATHelper.GetDefault(documento, filtro);

            if (daAmpli != null)
            {
                NodeAmplificatoreSAT ampli = new NodeAmplificatoreSAT(documento.Impianto);
                documento.Impianto.SetDenominazione(ampli);

                PosizioneEdificio posValida = RicavaPosizioneEdificioValida(documento, nodePartenza);
                ampli.Posizione.Copy(posValida);

                ampli.AssegnaDataElement(daAmpli);
                if (documento.Impianto.IsWideband2SAT)
                    ampli.LineeAmplificate = EnumLineeAmplificate.SAT;
                else if (documento.Impianto.IsWideband1SAT)
                    ampli.LineeAmplificate = EnumLineeAmplificate.TV;

                Edge edgeIn = nodePartenza.EdgeOut;
                if (edgeIn != null)
                {
                    edgeIn.NodeA = ampli;
                    ampli.EdgeOut = edgeIn;
                }

                nodePartenza.EdgeOut = new EdgeCO(documento.Impianto) { NodeA = nodePartenza, NodeB = ampli, DataElement = documento.Impianto.DefaultDataElements.CavoMontante, Lunghezza = 50 };

                // il nodo che uso come input del fiuming lo devo collegare all'apparato a cui si collega
                NodeIngressoTrasmettitoreOttico nit = ampli.EdgeOut != null ? ampli.EdgeOut.NodeB as NodeIngressoTrasmettitoreOttico : null;
                // ampli.EdgeOut is the moved edge, so its NodeB is whatever was downstream of
                // nodePartenza before the insertion.
                if (nit != null)
                    nit.NodeCollegato = ampli;

                nodeAmpli = ampli;
            }

            return nodeAmpli;
        }

        /// <summary>
        /// Inserts a TV amplifier at a valid building position. lunghezza holds the full original
        /// length; the previous edge is cut to half of it and the new edge also gets half. 100 m
        /// gives 50 m and 50 m, while with no previous edge the new edge gets half the 50 m
        /// default, 25 m. The new edge reuses the previous edge's cable, otherwise the default
        /// riser cable.
        /// </summary>
        public static Node CreaNodeAmplificatoreTV(Documento documento, Node nodePartenza)
        {
            Node nodeAmpli = null;

            DeAmplificatoreTV daAmpli = AmplificatoreTVHelper.GetDefault(documento);

            if (daAmpli != null)
            {
                NodeAmplificatoreTV ampli = new NodeAmplificatoreTV(documento.Impianto);
                documento.Impianto.SetDenominazione(ampli);

                PosizioneEdificio posValida = RicavaPosizioneEdificioValida(documento, nodePartenza);
                ampli.Posizione.Copy(posValida);

                ampli.AssegnaDataElement(daAmpli);

                Edge edgeIn = nodePartenza.EdgeOut;
                double lunghezza = 50;
                if (edgeIn != null)
                {
                    edgeIn.NodeA = ampli;
                    ampli.EdgeOut = edgeIn;
                    lunghezza = edgeIn.Lunghezza;
                    edgeIn.Lunghezza = lunghezza / 2;
                }

                nodePartenza.EdgeOut = new EdgeCO(documento.Impianto) { NodeA = nodePartenza, NodeB = ampli, DataElement = edgeIn != null?edgeIn.DataElement : documento.Impianto.DefaultDataElements.CavoMontante, Lunghezza = lunghezza / 2 };

                nodeAmpli = ampli;
            }

            return nodeAmpli;
        }

        /// <summary>
        /// Inserts a TV amplifier right after a receiver output, at a position resolved from that
        /// output. The new edge copies the cable and full length of the output's previous edge, so
        /// both edges end up with that same length; an output with no outgoing edge gets the
        /// default riser cable over 50 m.
        /// </summary>
        public static Node CreaNodeAmplificatoreTVUscitaRicevitore(Documento documento, NodeUscita nodeUscita)
        {
            Node nodeAmpli = null;

            DeAmplificatoreTV daAmpli = AmplificatoreTVHelper.GetDefault(documento);

            if (daAmpli != null)
            {
                NodeAmplificatoreTV ampli = new NodeAmplificatoreTV(documento.Impianto);
                documento.Impianto.SetDenominazione(ampli);

                PosizioneEdificio posValida = RicavaPosizioneEdificioValida(documento, nodeUscita);
                ampli.Posizione.Copy(posValida);

                ampli.AssegnaDataElement(daAmpli);

                Edge edgeIn = nodeUscita.EdgeOut;
                if (edgeIn != null)
                {
                    edgeIn.NodeA = ampli;
                    ampli.EdgeOut = edgeIn;
                }

                nodeUscita.EdgeOut = new EdgeCO(documento.Impianto) { NodeA = nodeUscita, NodeB = ampli, DataElement = edgeIn != null ? edgeIn.DataElement : documento.Impianto.DefaultDataElements.CavoMontante, Lunghezza = edgeIn != null ? edgeIn.Lunghezza : 50 };

                nodeAmpli = ampli;
            }

            return nodeAmpli;
        }

        #endregion

        #region Derivatori

        /// <summary>
        /// Creates a tap either on the riser (isMontante) or on a distribution branch. A riser tap
        /// is positioned via RicavaPosizioneEdificioValida, takes over nodePartenza's outgoing edge
        /// and is fed by a 50 m riser cable. A branch tap copies nodePartenza's position, takes
        /// over no edge, and is fed by distribution cable of the plant's riser-to-distributor
        /// distance.
        /// </summary>
        public static Node CreaNodeDerivatore(Documento documento, Node nodePartenza, bool isMontante)
        {
            Node nodeDerivatore = null;
            DeDerivatore daDerivatore = DerivatoreHelper.GetDefault(documento);

            if (daDerivatore != null)
            {
                NodeDerivatore derivatore = new NodeDerivatore(documento.Impianto) { IsMontante = isMontante };
                documento.Impianto.SetDenominazione(derivatore);

                PosizioneEdificio posValida = isMontante ? RicavaPosizioneEdificioValida(documento, nodePartenza) : nodePartenza.Posizione;
                derivatore.Posizione.Copy(posValida);

                derivatore.AssegnaDataElement(daDerivatore);

                //default per Edificio
                if (isMontante)
                {
                    // A position with no floor falls back to the first floor of the tap's stair,
                    // so the next step can read Piano.
                    if (derivatore.Piano == null)
                        derivatore.Posizione.IdPiano = derivatore.Scala.Piani[0].Id;

                    // Every output is assigned by default to the first housing unit of the tap's
                    // floor.
                    foreach (NodeUscita nu in derivatore.Uscite)
                        nu.Posizione.IdUnitaImmobiliare = derivatore.Piano.UnitaImmobiliari[0].Id;

                    Edge edgeIn = nodePartenza.EdgeOut;
                    if (edgeIn != null)
                    {
                        edgeIn.NodeA = derivatore;
                        derivatore.EdgeOut = edgeIn;
                    }
                }

                // For a branch tap this replaces nodePartenza's previous outgoing edge outright,
                // because that edge was not moved to the tap.
                nodePartenza.EdgeOut = new EdgeCO(documento.Impianto)
                {
                    NodeA = nodePartenza,
                    NodeB = derivatore,
                    DataElement = isMontante ? documento.Impianto.DefaultDataElements.CavoMontante : documento.Impianto.DefaultDataElements.CavoDistribuzione,
                    Lunghezza = isMontante ? 50 : documento.Impianto.DefaultDataElements.DistanzaMontanteDistributore
                };

                nodeDerivatore = derivatore;
            }

            return nodeDerivatore;
        }


        /// <summary>
        /// Inserts an optical tap at a valid building position and assigns its outputs to the first
        /// housing unit of its floor. It then moves nodePartenza's outgoing edge to start at the
        /// tap and links nodePartenza to it with a single-fibre patch cord. When no cord fits, the
        /// edge stays on nodePartenza and the tap is left unlinked.
        /// </summary>
        public static Node CreaNodeDerivatoreOttico(Documento documento, Node nodePartenza)
        {
            Node nodeDerivatoreOttico = null;
            DeDerivatoreOttico daDerivatoreOttico = DerivatoreOtticoHelper.GetDefault(documento);

            if (daDerivatoreOttico != null)
            {
                NodeDerivatoreOttico derivatoreOttico = new NodeDerivatoreOttico(documento.Impianto);
                documento.Impianto.SetDenominazione(derivatoreOttico);

                PosizioneEdificio posValida = RicavaPosizioneEdificioValida(documento, nodePartenza);
                derivatoreOttico.Posizione.Copy(posValida);

                derivatoreOttico.AssegnaDataElement(daDerivatoreOttico);

                // Piano is read without a fallback here, unlike the riser tap, so the resolved
                // position needs a floor.
                foreach (NodeUscita nu in derivatoreOttico.Uscite)
                    nu.Posizione.IdUnitaImmobiliare = derivatoreOttico.Piano.UnitaImmobiliari[0].Id;

                Edge edgeIn = nodePartenza.EdgeOut;
                if (edgeIn != null)
                {
                    edgeIn.NodeA = derivatoreOttico;
                    derivatoreOttico.EdgeOut = edgeIn;
                }

                // Requests a 1 m cord, but CreaCollegamentoFOMonofibra sets the edge length from
                // the chosen catalogue cord. It also sets nodePartenza.EdgeOut, so the previous
                // edge must already have been moved.
                EdgeFO bretella = CreaCollegamentoFOMonofibra(documento, nodePartenza, derivatoreOttico, 1);
                // With no compatible cord nodePartenza still holds the moved edge, so it is given
                // back to nodePartenza and the tap stays unlinked.
                if (bretella == null && edgeIn != null)
                {
                    edgeIn.NodeA = nodePartenza;
                    derivatoreOttico.EdgeOut = null;
                }

                nodeDerivatoreOttico = derivatoreOttico;
            }

            return nodeDerivatoreOttico;
        }

        #endregion

        #region Divisori

        /// <summary>
        /// Adds a splitter at the starting node's position and feeds it with distribution cable of
        /// the riser-to-distributor distance. Any previous outgoing edge of nodePartenza is
        /// replaced, not moved.
        /// </summary>
        public static Node CreaNodeDivisore(Documento documento, Node nodePartenza)
        {
            Node nodeDivisore = null;
            DeDivisore daDivisore = DivisoreHelper.GetDefault(documento);

            if (daDivisore != null)
            {
                NodeDivisore divisore = new NodeDivisore(documento.Impianto);
                documento.Impianto.SetDenominazione(divisore);

                divisore.Posizione.Copy(nodePartenza.Posizione);

                divisore.AssegnaDataElement(daDivisore);

                nodePartenza.EdgeOut = new EdgeCO(documento.Impianto) { NodeA = nodePartenza, NodeB = divisore, DataElement = documento.Impianto.DefaultDataElements.CavoDistribuzione, Lunghezza = documento.Impianto.DefaultDataElements.DistanzaMontanteDistributore };

                nodeDivisore = divisore;
            }

            return nodeDivisore;
        }


        /// <summary>
        /// Optical counterpart of CreaNodeDivisore: same position, but the link is a fibre patch
        /// cord for the riser-to-distributor distance, made and attached by
        /// CreaCollegamentoFOMonofibra.
        /// </summary>
        public static Node CreaNodeDivisoreOttico(Documento documento, Node nodePartenza)
        {
            Node nodeDivisoreOttico = null;
            DeDivisoreOttico daDivisoreOttico = DivisoreOtticoHelper.GetDefault(documento);

            if (daDivisoreOttico != null)
            {
                NodeDivisoreOttico divisoreOttico = new NodeDivisoreOttico(documento.Impianto);
                documento.Impianto.SetDenominazione(divisoreOttico);

                divisoreOttico.Posizione.Copy(nodePartenza.Posizione);

                divisoreOttico.AssegnaDataElement(daDivisoreOttico);

                EdgeFO bretella = CreaCollegamentoFOMonofibra(documento, nodePartenza, divisoreOttico, documento.Impianto.DefaultDataElements.DistanzaMontanteDistributore);

                nodeDivisoreOttico = divisoreOttico;
            }

            return nodeDivisoreOttico;
        }

        #endregion

        #region MixDemix

        /// <summary>
        /// Adds a mix/demix at the starting node's position, fed with distribution cable like the
        /// splitter.
        /// </summary>
        public static Node CreaNodeMixDemix(Documento documento, Node nodePartenza)
        {
            Node nodeMixDemix = null;
            DeMixDemix daMixDemix = MixDemixHelper.GetDefault(documento);

            if (daMixDemix != null)
            {
                NodeMixDemix mixDemix = new NodeMixDemix(documento.Impianto);
                documento.Impianto.SetDenominazione(mixDemix);

                mixDemix.Posizione.Copy(nodePartenza.Posizione);

                mixDemix.AssegnaDataElement(daMixDemix);

                nodePartenza.EdgeOut = new EdgeCO(documento.Impianto) { NodeA = nodePartenza, NodeB = mixDemix, DataElement = documento.Impianto.DefaultDataElements.CavoDistribuzione, Lunghezza = documento.Impianto.DefaultDataElements.DistanzaMontanteDistributore };

                // Its SAT and TV outputs are given the starting node's position explicitly.
                mixDemix.UscitaSAT.Posizione.Copy(nodePartenza.Posizione);
                mixDemix.UscitaTV.Posizione.Copy(nodePartenza.Posizione);

                nodeMixDemix = mixDemix;
            }

            return nodeMixDemix;
        }

        #endregion

        #region Prese

        /// <summary>
        /// Maps the requested element type to a socket type and its catalogue default. Any type
        /// other than the three socket kinds leaves dePresa null, so nothing is created and null is
        /// returned.
        /// </summary>
        public static Node CreaNodePresa(Documento documento, Node nodePartenza, TipiElemento tipoElemento)
        {
            Node nodePresa = null;
            DePresa dePresa = null;
            NodePresa.TipiPresa tipoPresa = NodePresa.TipiPresa.SAT_TV;

            if (tipoElemento == TipiElemento.PresaSATTV)
            {
                dePresa = PresaHelper.GetDefaultSAT_TV(documento);
                tipoPresa = NodePresa.TipiPresa.SAT_TV;
            }
            else if (tipoElemento == TipiElemento.PresaSAT)
            {
                dePresa = PresaHelper.GetDefaultSAT(documento);
                tipoPresa = NodePresa.TipiPresa.SAT;
            }
            else if (tipoElemento == TipiElemento.PresaTV)
            {
                dePresa = PresaHelper.GetDefaultTV(documento);
                tipoPresa = NodePresa.TipiPresa.TV;
            }

            if (dePresa != null)
            {
                // The SAT socket subtype is always set to SAT here, whatever the socket type.
                NodePresa presa = new NodePresa(documento.Impianto) { TipoPresa = tipoPresa, TipoPresaSAT = NodePresa.TipiPresaSAT.STANDARD };
                documento.Impianto.SetDenominazione(presa);

                presa.Posizione.Copy(nodePartenza.Posizione);

                presa.AssegnaDataElement(dePresa);

                // Sockets are fed by distribution cable of the plant's distributor-to-socket
                // distance, replacing nodePartenza's outgoing edge.
                nodePartenza.EdgeOut = new EdgeCO(documento.Impianto) { NodeA = nodePartenza, NodeB = presa, DataElement = documento.Impianto.DefaultDataElements.CavoDistribuzione, Lunghezza = documento.Impianto.DefaultDataElements.DistanzaDistributorePrese };

                nodePresa = presa;
            }

            return nodePresa;
        }

        #endregion

        #region Ricevitore ottico

        /// <summary>
        /// Adds an optical receiver at the starting node's position and links it with a fibre patch
        /// cord requested for the distributor-to-socket distance.
        /// </summary>
        public static Node CreaNodeRicevitoreOttico(Documento documento, Node nodePartenza)
        {
            Node nodeRicevitoreOttico = null;
            DeRicevitoreOttico daRicOtt = RicevitoreOtticoHelper.GetDefault(documento);

            if (daRicOtt != null)
            {
                NodeRicevitoreOttico ricevitoreOttico = new NodeRicevitoreOttico(documento.Impianto);
                documento.Impianto.SetDenominazione(ricevitoreOttico);

                ricevitoreOttico.Posizione.Copy(nodePartenza.Posizione);

                ricevitoreOttico.AssegnaDataElement(daRicOtt);

                EdgeFO bretella = CreaCollegamentoFOMonofibra(documento, nodePartenza, ricevitoreOttico, documento.Impianto.DefaultDataElements.DistanzaDistributorePrese);

                nodeRicevitoreOttico = ricevitoreOttico;
            }

            return nodeRicevitoreOttico;
        }

        #endregion

        #region Switch

        /// <summary>
        /// Inserts a multiswitch at a valid building position and halves the edge it splits, as the
        /// SAT amplifier does. A 60 m edge becomes 30 m on each side; with no previous edge, the
        /// new one is 50 m of riser cable.
        /// </summary>
        public static Node CreaNodeSwitch(Documento documento, Node nodePartenza)
        {
            Node nodeSwitch = null;
            FiltroSwitch filtroSwitch = new FiltroSwitch { SoloConTV = documento.Impianto.IsTV };
            switch (documento.Impianto.TipoDistribuzione)
            {
                case Impianto.TipiDistribuzione.CASCATA:
                    filtroSwitch.Configurazione = DeSwitch.TipiConfigurazione.IN_CASCATA;
                    break;
                case Impianto.TipiDistribuzione.WIDEBAND:
                    filtroSwitch.Configurazione = DeSwitch.TipiConfigurazione.WIDEBAND;
                    break;
            }

            DeSwitch daSwitch = SwitchHelper.GetDefault(documento, filtroSwitch);

            if (daSwitch != null)
            {
                NodeSwitch sw = new NodeSwitch(documento.Impianto);
                documento.Impianto.SetDenominazione(sw);

                PosizioneEdificio posValida = RicavaPosizioneEdificioValida(documento, nodePartenza);
                sw.Posizione.Copy(posValida);

                sw.AssegnaDataElement(daSwitch);

                //default per Edificio
                foreach (NodeUscitaSwitch nu in sw.Uscite)
                    nu.Posizione.IdUnitaImmobiliare = sw.Piano.UnitaImmobiliari[0].Id;

                Edge edgeIn = nodePartenza.EdgeOut;
                double lunghezza = 50;
                // The new edge takes the cable of the edge it splits, read as a DeCavo; the riser
                // default applies only when there is no previous edge.
                Archivi.Common.DeCavo cavoOut = documento.Impianto.DefaultDataElements.CavoMontante;
                if (edgeIn != null)
                {
                    cavoOut = edgeIn.DataElement as Archivi.Common.DeCavo;
                    lunghezza = edgeIn.Lunghezza / 2;
                    edgeIn.NodeA = sw;
                    sw.EdgeOut = edgeIn;
                    edgeIn.Lunghezza = lunghezza;
                }

                nodePartenza.EdgeOut = new EdgeCO(documento.Impianto) { NodeA = nodePartenza, NodeB = sw, DataElement = cavoOut, Lunghezza = lunghezza };

                nodeSwitch = sw;
            }

            return nodeSwitch;
        }
        #endregion

        #region Bretelle FO

        /// <summary>
        /// Links nodeA to nodeB with a single-fibre patch cord that suits both nodes' connectors,
        /// sets it as nodeA's outgoing edge and records the adapters it needs. The requested length
        /// only guides the catalogue search; the edge length is the chosen cord's LunghezzaCavo.
        /// </summary>
        public static EdgeFO CreaCollegamentoFOMonofibra(Documento documento, Node nodeA, Node nodeB, double lunghezza)
        {
            EdgeFO edgeFO = null;

            Node nodoAPendenza = nodeA;
            Node nodoBPendenza = nodeB;
            // in caso di componente attivo verifico se nel componente mi va il connettore con uscire dalla testa colonna attiva
            // cosi non rischio di creare una bretella con connettori incompatibili tra loro (la testa colonna spara quello di default notoriamente)
            if (IsComponenteAttivo(nodeB))
            {
                // Only the connector order passed to the search is swapped; the edge still runs
                // from nodeA to nodeB.
                nodoAPendenza = nodeB;
                nodoBPendenza = nodeA;
            }

            DeFibraOttica bretella = documento.Impianto.ImpiantoWizard.GetBretellaMonofibraCompatibile(GetConnettoreNodo(nodoAPendenza), GetConnettoreNodo(nodoBPendenza),
                lunghezza);
            if (bretella != null)
            {
                edgeFO = new EdgeFO(documento.Impianto) { NodeA = nodeA, NodeB = nodeB, DataElement = bretella, Lunghezza = bretella.LunghezzaCavo };
                nodeA.EdgeOut = edgeFO;
                AssegnaAdattatoriFibra(documento, edgeFO);
            }
            else
            {
                // mi arriva qui solo nel caso di componente attivo da un verso piu' che dall'altro, quindi verifico anche l'altra configurazione
                bretella = documento.Impianto.ImpiantoWizard.GetBretellaMonofibraCompatibile(GetConnettoreNodo(nodoBPendenza), GetConnettoreNodo(nodoAPendenza),
                        lunghezza);
                // The retry passes the two connectors in the opposite order to the first search.
                if (bretella != null)
                {
                    edgeFO = new EdgeFO(documento.Impianto) { NodeA = nodeA, NodeB = nodeB, DataElement = bretella, Lunghezza = bretella.LunghezzaCavo };
                    nodeA.EdgeOut = edgeFO;
                    AssegnaAdattatoriFibra(documento, edgeFO);
                }
            }

            return edgeFO;
        }

        /// <summary>
        /// Works out which ends of the edge need a connector adapter and appends each adapter code
        /// to edge.Adattatori, then looks those codes up in the archives. Each cord end can be
        /// matched to at most one node.
        /// </summary>
        private static void AssegnaAdattatoriFibra(Documento documento, EdgeFO edge)
        {
            #region determina componenti da aggiungere (spina verso i nodi)

            // True when that node's connector plugs into one end of the cord without an adapter.
            bool adattatoreASCA = false;
            bool adattatoreBSCA = false;
            Common.ConnettoriFibra connettoreA = GetConnettoreNodo(edge.NodeA);
            Common.ConnettoriFibra connettoreB = GetConnettoreNodo(edge.NodeB);
            // in caso di adattatore verifico se mi serviranno 2 adattatori sullo stesso nodo
            bool primoAdattatoreImpostatoPerA = false;
            // These flags record which cord end is already used, PerA for Connettore and PerB for
            // Connettore2, so node B cannot claim an end already matched to node A.
            bool primoAdattatoreImpostatoPerB = false;

            DeFibraOttica bretella = edge.DataElement as DeFibraOttica;
            if (bretella != null)
            {
                // Node A is tried against the first cord end, then against the second.
                if (UtilityFibra.ConnettoreAttaccabileSenzaAdattatore(connettoreA, bretella.Connettore))
                {
                    primoAdattatoreImpostatoPerA = true;
                    adattatoreASCA = true;
                }
                if (!adattatoreASCA)
                {
                    if (UtilityFibra.ConnettoreAttaccabileSenzaAdattatore(connettoreA, bretella.Connettore2))
                    {
                        primoAdattatoreImpostatoPerB = true;
                        adattatoreASCA = true;
                    }
                }
                // Node B may use the first end only if nothing took it, and the second only if B
                // is still unmatched and node A did not take that end.
                if (!primoAdattatoreImpostatoPerA)
                {
                    if (UtilityFibra.ConnettoreAttaccabileSenzaAdattatore(connettoreB, bretella.Connettore))
                    {
                        primoAdattatoreImpostatoPerA = true;
                        adattatoreBSCA = true;
                    }
                }
                if (!adattatoreBSCA && !primoAdattatoreImpostatoPerB)
                {
                    if (UtilityFibra.ConnettoreAttaccabileSenzaAdattatore(connettoreB, bretella.Connettore2))
                    {
                        primoAdattatoreImpostatoPerB = true;
                        adattatoreBSCA = true;
                    }
                }
            }
            // se devo mettere adattatore sul lato A 
            if (!adattatoreASCA)
            {
                // An unmatched side gets the click adapter for its own connector type from the
                // plant's wizard defaults; any other connector type, nd included, adds nothing.
                // Each code is appended with a leading underscore.
                if (connettoreA == Common.ConnettoriFibra.FCPC)
                    edge.Adattatori += "_" + documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AdattatoreClickFCPC;
                else if (connettoreA == Common.ConnettoriFibra.SCAPCFemmina)
                    edge.Adattatori += "_" + documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AdattatoreClickSCAPC_Femmina;
                else if (connettoreA == Common.ConnettoriFibra.SCAPCMaschio)
                    edge.Adattatori += "_" + documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AdattatoreClickSCAPC_Maschio;
            }
            // se devo mettere adattatore sul lato B
            if (!adattatoreBSCA)
            {
                if (connettoreB == Common.ConnettoriFibra.FCPC)
                    edge.Adattatori += "_" + documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AdattatoreClickFCPC;
                else if (connettoreB == Common.ConnettoriFibra.SCAPCFemmina)
                    edge.Adattatori += "_" + documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AdattatoreClickSCAPC_Femmina;
                else if (connettoreB == Common.ConnettoriFibra.SCAPCMaschio)
                    edge.Adattatori += "_" + documento.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AdattatoreClickSCAPC_Maschio;

            }

            #endregion

            #region creo componenti e gestisco riutilizzo

            // Every token is read, and empty tokens are skipped.
            string[] codiceSpine = edge.Adattatori.Split('_');
            for (int cont = 0; cont < codiceSpine.Length; cont++)
            {
                string item = codiceSpine[cont]; //2 è quantità, non più utilizzata
                if (!string.IsNullOrEmpty(item))
                {
                    // Each trimmed code is searched as a fibre element, first in the document
                    // archive and then in the program archive. A program-archive match is passed
                    // to DataElementHelper.GetDataElementDocumento, whose result replaces it. Only
                    // when no fibre is found is the code searched as an accessory, in the same two
                    // steps.
                    DeFibraOttica fibra = documento.Archivio.FibreOttiche.Find(x => x.Codice == item.Trim());
                    if (fibra == null)
                    {
                        fibra = DataStoreManager.ArchivioProgramma.FibreOttiche.Find(x => x.Codice == item.Trim());
                        if (fibra != null)
                        {
                            fibra = DataElementHelper.GetDataElementDocumento(documento, fibra) as DeFibraOttica;
                        }
                    }
                    if (fibra == null)
                    {
                        var accessorio = documento.Archivio.Accessori.Find(x => x.Codice == item.Trim());
                        if (accessorio == null)
                        {
                            accessorio = DataStoreManager.ArchivioProgramma.Accessori.Find(x => x.Codice == item.Trim());
                            if (accessorio != null)
                            {
                                accessorio = DataElementHelper.GetDataElementDocumento(documento, accessorio) as DeAccessorio;
                            }
                        }
                    }
                }
            }
            #endregion
        }

        #endregion

        #region supports

        /// <summary>
        /// Restituisce il connettore fibra attribuito ad un nodo
        /// </summary>
        /// <param name="nodo"></param>
        /// <returns></returns>
        public static Common.ConnettoriFibra GetConnettoreNodo(Node nodo)
        {
            // nd is returned when neither the node's element nor, for an output, its parent's
            // element exposes IConnettoriFibra.
            Common.ConnettoriFibra connettore = Common.ConnettoriFibra.nd;
            var link = nodo.DataElement as IConnettoriFibra;
            if (link != null)
            {
                connettore = link.Connettore;
            }
            else
            {
                NodeUscita nu = nodo as NodeUscita;
                if (nu != null)
                {
                    // An output with no connector of its own inherits the one declared by its
                    // parent component's element.
                    link = nu.NodeParent.DataElement as IConnettoriFibra;
                    if (link != null)
                    {
                        connettore = link.Connettore;
                    }
                }
            }
            return connettore;
        }

        /// <summary>
        /// Verifica se il nodo è un componente attivo anche se si tratta di una uscita
        /// </summary>
        /// <param name="nodo"></param>
        /// <returns></returns>
        public static bool IsComponenteAttivo(Node nodo)
        {
            // Unlike GetConnettoreNodo, this checks the node object itself, or an output's parent,
            // for IComponenteFibra rather than its data element. Nodes exposing neither count as
            // not active.
            bool isAttivo = false;
            var link = nodo as IComponenteFibra;
            if (link != null)
            {
                isAttivo = link.IsComponenteAttivo;
            }
            else
            {
                NodeUscita nu = nodo as NodeUscita;
                if (nu != null)
                {
                    link = nu.NodeParent as IComponenteFibra;
                    if (link != null)
                    {
                        isAttivo = link.IsComponenteAttivo;
                    }
                }
            }
            return isAttivo;
        }

        /// <summary>
        /// Se ha un edge a monte con relativo nodo sorgente restituisce la posizione edificio di quel nodo
        /// altrimenti restituisce la posizione edificio del nodo di partenza (se non è vuota)
        /// Infine va alla scala e al piano universale, sempre se è vuta, assegnando quelli, altrimenti torna la PosizioneEdificio vuota
        /// Per motivi di lento scendere chiamando la funzione ricorsivamente
        ///     se il nodo di partenza ha la posizione del progetto mi fermerò sul nodo di partenza
        ///     se il nodo di partenza NON ha la posizione del progetto continuerò a salire finchè non ne trovo uno che abbia posizione di progetto
        /// </summary>
        /// <param name="documento"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        private static PosizioneEdificio RicavaPosizioneEdificioValida(Documento documento, Node node)
        {
            // There are three cases. A node with a position returns that same object, after an
            // empty floor is filled with the first floor of its stair. A node without a position
            // but with an incoming edge takes the position of its upstream node, or else of the
            // node connected downstream. A node with neither gets a new position on the building's
            // first stair and floor.
            PosizioneEdificio posVNew = null;
            if (!node.Posizione.IsEmpty)
            {
                // Not a copy: setting IdPiano below also changes the node's own position.
                posVNew = node.Posizione;
                if (posVNew.IdPiano == string.Empty)
                {
                    Common.Structural.Scala scalaS = posVNew.GetScala(documento.Impianto);
                    if (scalaS != null)
                    {
                        posVNew.IdPiano = scalaS.Piani[0].Id;
                    }
                }
            }
            else if (node.EdgeIn != null)
            {
                // Recursion only enters a node whose position is not empty, so it ends in that
                // node's first branch. When both neighbours have empty positions, the result stays
                // null.
                if (!node.EdgeIn.NodeA.Posizione.IsEmpty)
                    posVNew = RicavaPosizioneEdificioValida(documento, node.EdgeIn.NodeA);
                else if(!node.GetNodeConnessoOut().Posizione.IsEmpty)
                    posVNew = RicavaPosizioneEdificioValida(documento, node.GetNodeConnessoOut());
            }
            else
            {
                // Relies on the building having at least one stair with at least one floor; the
                // third SetData argument is passed as null.
                posVNew = new PosizioneEdificio();
                Common.Structural.Scala scalaS = documento.Impianto.Edificio.Scale[0];
                posVNew.SetData(scalaS, scalaS.Piani[0], null);
            }

            return posVNew;
        }
 

        #endregion
    }
}
#pragma warning restore 414
