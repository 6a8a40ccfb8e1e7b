/*
 * Adds TV and satellite elements to a distribution diagram, starting from the node the user
 * picked, and can insert a copy of a switch found by id. AddNode sends each request to a protected
 * virtual Aggiungi method chosen by element type. Each of these looks at the kind and state of the
 * starting node and either shows a message through MessageBoxDoppiID or asks NodeFactory to build
 * and link the new node. Only when a node comes back does AddNode recalculate the whole Impianto.
 * DuplicaNodeById walks the chain downstream through outputs and splitters until it finds the id,
 * then hands that node to DuplicaSwitch. All methods share the documento held by the base
 * ImpiantoManager.
 */
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Language;

namespace Applicazione.Biz.ImpiantoManagers
{
    /// <summary>
    /// Each Aggiungi method is virtual, so a subclass can change the rules for one element type
    /// without touching the dispatch in AddNode.
    /// </summary>
    internal class ImpiantoManagerTVSAT : ImpiantoManager
    {
        public ImpiantoManagerTVSAT(Documento documento) : base(documento)
        {
        }

        /// <summary>
        /// Returns the node that was created, or null when nothing was added; element types not
        /// listed in the switch also give null.
        /// </summary>
        public override Node AddNode(Node nodePartenza, TipiElemento tipoElemento)
        {
			Node nodeAggiunto = null;
			// With no starting node nothing is attempted, so null is returned and no recalculation
			// happens.
			if (nodePartenza != null)
				switch (tipoElemento)
				{
					case TipiElemento.AMPLIFICATORE_SAT:
						nodeAggiunto = AggiungiAmplificatoreSAT(nodePartenza);
						break;
					case TipiElemento.AMPLIFICATORE_TV:
						nodeAggiunto = AggiungiAmplificatoreTV(nodePartenza);
						break;
                    case TipiElemento.ANTENNA_TV:
                        nodeAggiunto = AggiungiAntennaDTT(nodePartenza);
                        break;
					case TipiElemento.DIVISORE:
						nodeAggiunto = AggiungiDivisore(nodePartenza);
						break;
					case TipiElemento.MIX_DEMIX:
						nodeAggiunto = AggiungiMixDemix(nodePartenza);
						break;
					case TipiElemento.PRESA_SAT:
                    case TipiElemento.PRESA_TV:
                    case TipiElemento.PRESA_SAT_TV:
                        nodeAggiunto = AggiungiPresa(nodePartenza, tipoElemento);
						break;
					case TipiElemento.SWITCH:
						nodeAggiunto = AggiungiSwitch(nodePartenza);
                        // A new switch changes how the TV signal is routed, so the TV signal path
                        // is rebuilt for the scale where the switch was placed, using the switch's
                        // own Impianto.
                        if (nodeAggiunto != null)
                        {
                            ManagersFromWizard.ManagerFromWizardTVSAT managerFromWizard = new ManagersFromWizard.ManagerFromWizardTVSAT(documento);
                            managerFromWizard.UpdatePercorsoSegnaleTV(nodeAggiunto.Posizione.GetScala(nodeAggiunto.Impianto), nodeAggiunto.Impianto);
                        }
						break;
				}
			// The recalculation runs only after a successful addition, so a refused request leaves
			// the computed values as they were.
			if (nodeAggiunto != null)
				documento.Impianto.Calcola();
			return nodeAggiunto;
		}

        /// <summary>
        /// Searches depth first from nodePartenza and stops at the first copy produced, returning
        /// it; null means the id was not reached along the paths followed here.
        /// </summary>
        public override Node DuplicaNodeById(Node nodePartenza, string id)
        {
			Node nodeCopiato = null;
			// The node matching the id is the one that gets duplicated; the search goes downstream
			// only when this step produced nothing.
			if (nodePartenza.Id == id)
				nodeCopiato = DuplicaSwitch(nodePartenza);
			// A switch has several outputs, so each output's downstream node is searched in turn
			// and the loop stops as soon as a copy exists.
			if (nodeCopiato == null && nodePartenza is NodeSwitch)
			{
				NodeSwitch nodeP = nodePartenza as NodeSwitch;
				for (int i = 0; i < nodeP.Uscite.Count && nodeCopiato == null; i++)
				{
					if (nodeP.Uscite[i].EdgeOut != null)
						nodeCopiato = DuplicaNodeById(nodeP.Uscite[i].EdgeOut.NodeB, id);
					if (nodeCopiato == null)
						if (nodeP.Uscite[i].EdgeOut != null)
							if (nodeP.Uscite[i].EdgeOut.NodeB != null)
							  nodeCopiato = DuplicaNodeById(nodeP.Uscite[i].EdgeOut.NodeB, id);

                    // When a switch output feeds a splitter, each of that splitter's outputs is
                    // also searched directly.
                    if (nodeCopiato == null)
                        if (nodeP.Uscite[i].EdgeOut != null)
                            if (nodeP.Uscite[i].EdgeOut.NodeB is NodeDivisore)
                            {
                                NodeDivisore nodeP1 = nodeP.Uscite[i].EdgeOut.NodeB as NodeDivisore;
                                for (int q = 0; q < nodeP1.Uscite.Count && nodeCopiato == null; q++)
                                {
                                    if (nodeP1.Uscite[q].EdgeOut != null)
                                        nodeCopiato = DuplicaNodeById(nodeP1.Uscite[q].EdgeOut.NodeB, id);
                                }
                            }

                }
			}
			// Follows the single outgoing edge, except from output nodes.
			if (nodeCopiato == null)
				if (nodePartenza.EdgeOut != null && !(nodePartenza is NodeUscita))
					nodeCopiato = DuplicaNodeById(nodePartenza.EdgeOut.NodeB, id);
			// A head splitter fans out to several branches, and each one is searched in turn like
			// the switch outputs above.
			if (nodeCopiato == null && nodePartenza is NodeDivisoreTesta)
			{
				NodeDivisoreTesta nodeP = nodePartenza as NodeDivisoreTesta;
				for (int i = 0; i < nodeP.Uscite.Count && nodeCopiato == null; i++)
					if (nodeP.Uscite[i].EdgeOut != null)
						nodeCopiato = DuplicaNodeById(nodeP.Uscite[i].EdgeOut.NodeB, id);
			}
			return nodeCopiato;
		}

        /// <summary>
        /// A TV amplifier is accepted after a switch only when the next switch downstream has a
        /// free TV input, either directly or behind one amplifier. After another TV amplifier it is
        /// always accepted. After a SAT amplifier, the incoming signal must carry TV and a
        /// multiswitch downstream must need TV.
        /// </summary>
        protected virtual Node AggiungiAmplificatoreTV(Node nodePartenza)
		{
			Node nodeAggiunto = null;
			if (nodePartenza is NodeSwitch nodeSwitch)
			{
				// First case, switch to switch: the next switch's TV input must be unconnected.
				// Second case, switch to amplifier to switch: the same check is made on the switch
				// after the amplifier.
				if (nodeSwitch.GetNodeConnessoOut() is NodeSwitch switchConnesso && switchConnesso.NodeIngressoTV.NodeCollegato == null)
					nodeAggiunto = NodeFactory.CreaNodeAmplificatoreTV(documento, nodePartenza);
				else if (nodeSwitch.GetNodeConnessoOut() is NodeAmplificatoreBase nodeAmplificatore
					&& nodeAmplificatore.GetNodeConnessoOut() is NodeSwitch switchSuAmplificatore
					&& switchSuAmplificatore.NodeIngressoTV.NodeCollegato == null)
					nodeAggiunto = NodeFactory.CreaNodeAmplificatoreTV(documento, nodePartenza);
				else
					MessageBoxDoppiID.Show(ResImpiantoManager.AmplificatoreTVNonCollegabile);
			}
			else if (nodePartenza is NodeAmplificatoreTV nodeAmplificatore)
				nodeAggiunto = NodeFactory.CreaNodeAmplificatoreTV(documento, nodePartenza);
			else if (nodePartenza is NodeAmplificatoreSAT)
			{
				// A SAT amplifier whose input has no TV component gets the incompatibility message
				// instead of the placement message.
				if (nodePartenza.SegnaleIN.IsTV)
				{
					if (DrawUtility.MultiswitchValleRichiedeTV(nodePartenza))
						nodeAggiunto = NodeFactory.CreaNodeAmplificatoreTV(documento, nodePartenza);
					else
						MessageBoxDoppiID.Show(ResImpiantoManager.AmplificatoreTVNonposizionabile);
				}
				else
					MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
			}
			else
				MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
			return nodeAggiunto;
		}

		/// <summary>
		/// Adds a SAT amplifier after an existing SAT amplifier, a satellite head splitter, an LNB,
		/// a switch, a TV amplifier or an output node.
		/// </summary>
		protected virtual Node AggiungiAmplificatoreSAT(Node nodePartenza)
		{
			// Starts as null, so a refused request returns null and AddNode does not recalculate.
			Node nodeAggiunto = null;
			if (nodePartenza is NodeAmplificatoreSAT)
			{
				// A second SAT amplifier is allowed only when one of the existing amplifier's
				// input nodes is a switch; otherwise the amplifier-present message is shown.
				if (!nodePartenza.GetNodesIN().Exists(x => x is NodeSwitch))
					MessageBoxDoppiID.Show(ResImpiantoManager.AmplificatorePresente);
				else
					nodeAggiunto = NodeFactory.CreaNodeAmplificatoreSAT(documento, nodePartenza);
			}
			else if (nodePartenza is NodeDivisoreTesta nodeTesta)
			{
				if (nodeTesta.IsSAT)
				{
					// Amplifiers are placed after the head splitter only in a non wideband system;
					// in a wideband one the user is told to place them before the head splitters.
					if (!documento.Impianto.IsWideband)
					{
						// One amplifier goes on every connected output, and the last one created
						// is returned. The loop stops at the first output where the factory
						// returns null. With no connected outputs, null is returned.
						foreach (var uscita in nodeTesta.Uscite)
							if (uscita.EdgeOut != null)
							{
								nodeAggiunto = NodeFactory.CreaNodeAmplificatoreSAT(documento, uscita);
								if (nodeAggiunto == null)
									break;
							}
					}
					else
						MessageBoxDoppiID.Show(ResImpiantoManager.AmplificatoriPrimaDivisoriTesta);
				}
				else
                    MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreSAT));
            }
			else if (nodePartenza is NodeLNB nodeLNB)
			{
				// An LNB whose next node is already a SAT amplifier is refused; otherwise a head
				// SAT amplifier, a different factory method, is created.
				if (nodeLNB.GetNodeConnessoOut() is NodeAmplificatoreSAT amplificatore)
                    MessageBoxDoppiID.Show(ResImpiantoManager.AmplificatorePresente);
				else
					nodeAggiunto = NodeFactory.CreaNodeAmplificatoreTestaSAT(documento, nodePartenza);
			}
            else if (nodePartenza is NodeSwitch nodeSwitch)
            {
                // A switch with nothing connected downstream has no line on which to insert the
                // amplifier.
                if (nodeSwitch.GetNodeConnessoOut() == null)
                    MessageBoxDoppiID.Show(ResImpiantoManager.AmplificatoreSATNonCollegabile);
                else
                    nodeAggiunto = NodeFactory.CreaNodeAmplificatoreSAT(documento, nodePartenza);
            }
            else if (nodePartenza is NodeAmplificatoreTV nodeAmplificatoreTV)
                nodeAggiunto = NodeFactory.CreaNodeAmplificatoreSAT(documento, nodePartenza);
            else if (nodePartenza is NodeUscita)
                nodeAggiunto = NodeFactory.CreaNodeAmplificatoreSAT(documento, nodePartenza);
            else
                MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreSAT));
			return nodeAggiunto;
		}

        /// <summary>
        /// A splitter is attached to a free output of a splitter, to the free output of a mixer,
        /// after a pass-through outlet, or to a free switch output.
        /// </summary>
        protected virtual Node AggiungiDivisore(Node nodePartenza)
		{
			Node nodeAggiunto = null;
			if (nodePartenza is NodeDivisore nodeDivisore)
			{
				if (!nodeDivisore.EsisteUscitaLibera)
					MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoDivisore));
				else
					nodeAggiunto = NodeFactory.CreaNodeDivisore(documento, ((NodeDivisore)nodePartenza).UscitaLibera);
			}
			else if (nodePartenza is NodeMixDemix nodeMixDemix)
			{
                if (nodeMixDemix.UscitaLibera == null)
                    MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoDivisore));
                else
				    nodeAggiunto = NodeFactory.CreaNodeDivisore(documento, nodeMixDemix.UscitaLibera);
			}
			else if (nodePartenza is NodePresa nodePresa)
			{
				if (nodePresa.EdgeOut != null)
					MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuPresaPassanteOccupata, ResImpiantoManager.OggettoDivisore));
				else
				{
					// The pass-through check applies only when the outlet's data element is a
					// DePresa; with any other data element the splitter is created without it.
					if (nodePresa.DataElement is Archivi.Common.DePresa depresa)
						if (!depresa.IsPassante)
						{
							MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuPresaNonPassante, ResImpiantoManager.OggettoDivisore));
							return nodeAggiunto;
						}
					nodeAggiunto = NodeFactory.CreaNodeDivisore(documento, nodePresa);
				}
			}
            else if (nodePartenza is NodeUscitaSwitch nodeUscitaSwitch)
            {
                if (nodeUscitaSwitch.EdgeOut != null)
                    MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuUscitaOccupata, ResImpiantoManager.OggettoDivisore));
                else
                    nodeAggiunto = NodeFactory.CreaNodeDivisore(documento, nodeUscitaSwitch);
            }
            else
				MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoDivisore));
			
			return nodeAggiunto;
		}

		/// <summary>
		/// A mixer is allowed on a free splitter output, provided no mixer already sits upstream,
		/// or on a free switch output. Mixers after mixers are refused.
		/// </summary>
		protected virtual Node AggiungiMixDemix(Node nodePartenza)
		{
			Node nodeAggiunto = null;
			if (nodePartenza is NodeDivisore nodeDivisore)
			{
				// The cascade check runs before the free output check, so a splitter that is both
				// downstream of a mixer and full shows only the cascade message.
				if (IsMixDemixInCascata(nodePartenza))
					MessageBoxDoppiID.Show(ResImpiantoManager.NoMixDemixCascata);
				else if (!nodeDivisore.EsisteUscitaLibera)
					MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuUscitaOccupata, ResImpiantoManager.OggettoMixDemix));
                else
						nodeAggiunto = NodeFactory.CreaNodeMixDemix(documento, nodeDivisore.UscitaLibera);
			}
			else if (nodePartenza is NodeMixDemix)
				MessageBoxDoppiID.Show(ResImpiantoManager.NoMixDemixAMixDemix);
            else if (nodePartenza is NodeUscitaSwitch nodeUscitaSwitch)
            {
                if (nodeUscitaSwitch.EdgeOut != null)
                    MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuUscitaOccupata, ResImpiantoManager.OggettoMixDemix));
                else
                    nodeAggiunto = NodeFactory.CreaNodeMixDemix(documento, nodePartenza);
            }
			else
				MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoMixDemix));
			return nodeAggiunto;
		}

		/// <summary>
		/// The outlet type must match what the starting node carries. For a splitter this is its
		/// incoming signal, for a mixer the matching TV or SAT output, and for an outlet the same
		/// outlet type.
		/// </summary>
		protected virtual Node AggiungiPresa(Node nodePartenza, TipiElemento tipoElemento)
		{
			Node nodeAggiunto = null;
			if (nodePartenza is NodeDivisore)
			{
				NodeDivisore nodeDivisore = nodePartenza as NodeDivisore;
				Applicazione.Common.Segnali.Signal segnaliDivisore = nodeDivisore.SegnaleIN;
				// Example: asking for PRESA_SAT on a splitter whose input signal is TV only fails
				// IsSAT and shows the incompatibility message. A mixed SAT and TV outlet needs
				// IsMiscelato.
				if (tipoElemento == TipiElemento.PRESA_TV && !segnaliDivisore.IsTV)
					MessageBoxDoppiID.Show(ResImpiantoManager.PresaNonCompatibile);
				else if (tipoElemento == TipiElemento.PRESA_SAT && !segnaliDivisore.IsSAT)
					MessageBoxDoppiID.Show(ResImpiantoManager.PresaNonCompatibile);
				else if (tipoElemento == TipiElemento.PRESA_SAT_TV && !segnaliDivisore.IsMiscelato)
					MessageBoxDoppiID.Show(ResImpiantoManager.PresaNonCompatibile);
				else if (!nodeDivisore.EsisteUscitaLibera)
					MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoPresa));
				else
					nodeAggiunto = NodeFactory.CreaNodePresa(documento, nodeDivisore.UscitaLibera, tipoElemento);
			}
			else if (nodePartenza is NodeMixDemix)
			{
				NodeMixDemix nodeMixDemix = nodePartenza as NodeMixDemix;
                NodeUscita nodeUscita = null;
                // A mixer splits the signal into separate SAT and TV outputs, so a combined outlet
                // is refused. Any other outlet type goes to UscitaTV when the SAT branch is not
                // taken.
                if (tipoElemento == TipiElemento.PRESA_SAT_TV)
					MessageBoxDoppiID.Show(ResImpiantoManager.PresaSAT_TVSuMixDeMix);
				else if(tipoElemento == TipiElemento.PRESA_SAT)
                    if (nodeMixDemix.UscitaSAT.EdgeOut != null)
                        MessageBoxDoppiID.Show(ResImpiantoManager.PresaSATSuUscitaOccupata);
                    else
                        nodeUscita = nodeMixDemix.UscitaSAT;
                else
                    if (nodeMixDemix.UscitaTV.EdgeOut != null)
                        MessageBoxDoppiID.Show(ResImpiantoManager.PresaTVSuUscitaOccupata);
                    else
                        nodeUscita = nodeMixDemix.UscitaTV;

                if (nodeUscita != null)
                    nodeAggiunto = NodeFactory.CreaNodePresa(documento, nodeUscita, tipoElemento);
            }
			else if (nodePartenza is NodePresa)
			{
				NodePresa nodePresaePartenza = nodePartenza as NodePresa;
				if (nodePresaePartenza.EdgeOut != null)
					MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuPresaPassanteOccupata, ResImpiantoManager.OggettoPresa));
				else
				{
					// As with splitters, chaining requires the existing outlet to be unoccupied
					// and pass-through, and the early return yields null.
					if (nodePresaePartenza.DataElement is Archivi.Common.DePresa depresa)
						if (!depresa.IsPassante)
						{
							MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuPresaNonPassante, ResImpiantoManager.OggettoPresa));
							return nodeAggiunto;
						}
					// A chained outlet must have exactly the same type as the outlet it follows;
					// for example, a TV outlet after a SAT outlet is refused.
					if (nodePresaePartenza.TipoPresa == NodePresa.TipiPresa.TV && tipoElemento != TipiElemento.PRESA_TV)
						MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.PresaSuTipoPresaDiverso, ResImpiantoManager.OggettoPresa));
					else if (nodePresaePartenza.TipoPresa == NodePresa.TipiPresa.SAT && tipoElemento != TipiElemento.PRESA_SAT)
						MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.PresaSuTipoPresaDiverso, ResImpiantoManager.OggettoPresa));
					else if (nodePresaePartenza.TipoPresa == NodePresa.TipiPresa.SAT_TV && tipoElemento != TipiElemento.PRESA_SAT_TV)
						MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.PresaSuTipoPresaDiverso, ResImpiantoManager.OggettoPresa));
                    else
                        nodeAggiunto = NodeFactory.CreaNodePresa(documento, nodePresaePartenza, tipoElemento);
				}
			}
            else if (nodePartenza is NodeUscitaSwitch nodeUscitaSwitch)
            {
                if (nodeUscitaSwitch.EdgeOut != null)
                    MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuUscitaOccupata, ResImpiantoManager.OggettoPresa));
                else
                    nodeAggiunto = NodeFactory.CreaNodePresa(documento, nodeUscitaSwitch, tipoElemento);
            }
            else
				MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoPresa));
			return nodeAggiunto;
		}

		/// <summary>
		/// A switch is accepted after a SAT amplifier, a satellite head splitter, an LNB, another
		/// switch or a TV amplifier.
		/// </summary>
		protected virtual Node AggiungiSwitch(Node nodePartenza)
		{
			Node nodeAggiunto = null;
			if (nodePartenza is NodeAmplificatoreSAT amplificatoreSAT)
					nodeAggiunto = NodeFactory.CreaNodeSwitch(documento, nodePartenza);
			else if (nodePartenza is NodeDivisoreTesta nodeTesta)
			{
				if (nodeTesta.IsSAT)
				{
					// A switch is created on every connected output of the head splitter, and the
					// last one is returned. Unlike the amplifier loop, a null from the factory
					// does not stop it, and with no connected outputs the result is null.
					foreach (var uscita in (nodePartenza as NodeDivisoreTesta).Uscite)
							if (uscita.EdgeOut != null)
								nodeAggiunto = NodeFactory.CreaNodeSwitch(documento, uscita);
				}
				else
                    MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoSwitch));
            }
            else if (nodePartenza is NodeLNB)
            {
                // An LNB that already feeds a head splitter cannot take a switch directly.
                if (nodePartenza.EdgeOut != null && nodePartenza.EdgeOut.NodeB is NodeDivisoreTesta)
                    MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoSwitch));
                else
                    nodeAggiunto = NodeFactory.CreaNodeSwitch(documento, nodePartenza);
            }
            else if (nodePartenza is NodeSwitch)
                nodeAggiunto = NodeFactory.CreaNodeSwitch(documento, nodePartenza);
            else if (nodePartenza is NodeAmplificatoreTV amplificatoreTV)
                nodeAggiunto = NodeFactory.CreaNodeSwitch(documento, nodePartenza);
            else
				MessageBoxDoppiID.Show(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoSwitch));
			return nodeAggiunto;
		}

		/// <summary>
		/// Inserts a clone with a fresh id immediately after the original, turning A to B into A to
		/// copy to B. If the original had nothing downstream, the result is simply A to copy.
		/// </summary>
		private Node DuplicaSwitch(Node nodePartenza)
		{
			if (!(nodePartenza is NodeSwitch))
				return null;
			NodeSwitch nodeCopiato = nodePartenza.Clone() as NodeSwitch;
            nodeCopiato.AssegnaNuovoId();
            EdgeCO edgeIn;
			// The new edge reads the old downstream node before the original edge is redirected to
			// the copy. Reversing these two steps would make the copy point to itself.
			if (nodePartenza.EdgeOut != null)
			{
                edgeIn = new EdgeCO(documento.Impianto) { NodeA = nodeCopiato, NodeB = nodePartenza.EdgeOut.NodeB };
				nodeCopiato.EdgeOut = edgeIn;
				nodePartenza.EdgeOut.NodeB = nodeCopiato;
			}
			else
			{
                edgeIn = new EdgeCO(documento.Impianto) { NodeA = nodePartenza, NodeB = nodeCopiato };
                nodePartenza.EdgeOut = edgeIn;
			}
            // The copy is placed at the original's position, named in the Impianto, and then gets
            // the same data element as the original.
            NodeSwitch nodeStart = nodePartenza as NodeSwitch;
            if (nodeStart != null)
				nodeCopiato.Posizione.Copy(nodeStart.Posizione);
            documento.Impianto.SetDenominazione(nodeCopiato);

            nodeCopiato.AssegnaDataElement(nodeStart.DataElement);
            return nodeCopiato;
		}

        /// <summary>
        /// Walks upstream one input edge at a time, beginning with the predecessor of the starting
        /// node, which is not itself checked. It returns true on the first mixer found. It returns
        /// false on reaching a switch output or a node with no input edge.
        /// </summary>
        private bool IsMixDemixInCascata(Node nodePartenza)
        {
            bool isMixDemixInCascata = false;
            Node nodoASinistra = nodePartenza.EdgeIn?.NodeA;
            if (nodoASinistra != null)
            {
                // Example: starting from a splitter fed by a splitter fed by a mixer, the first
                // step sees a splitter and recurses, and the second step sees the mixer and
                // returns true. A switch output between them would end the walk with false.
                if (nodoASinistra is NodeMixDemix)
                    isMixDemixInCascata = true;
                else if (nodoASinistra is NodeUscitaSwitch)
                    isMixDemixInCascata = false;
                else
                    isMixDemixInCascata = IsMixDemixInCascata(nodoASinistra);
            }
            return isMixDemixInCascata;
        }
    }
}
