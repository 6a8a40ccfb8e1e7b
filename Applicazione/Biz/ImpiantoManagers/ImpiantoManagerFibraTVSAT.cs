/*
 * Extends the TV/SAT installation manager with rules for optical parts of a plant. AddNode routes
 * each element type to an Aggiungi method, which checks the start node and either builds the
 * element through NodeFactory or shows an error and returns null. The checks rest on the start
 * node's type, its free or occupied outputs, and, for optical receivers, the IsHV and IsDCSS flags
 * of its data element. Types and cases not handled here fall back to the TV/SAT rules. After a
 * successful insertion, the plant owning the start node is recalculated.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Language;
using VectorDraw.Geometry;

namespace Applicazione.Biz.ImpiantoManagers
{
	internal class ImpiantoManagerFibraTVSAT : ImpiantoManagerTVSAT
	{
		#region Constructor
		public ImpiantoManagerFibraTVSAT(Documento documento) : base(documento) { }
		#endregion

		#region Methods
		/// <summary>
		/// The three socket types share one handler, which receives the element type so the factory
		/// knows which socket to build.
		/// </summary>
		public override Node AddNode(Node nodePartenza, TipiElemento tipoElemento)
		{
			Node node = null;

			switch (tipoElemento)
			{
				case TipiElemento.DIVISORE_OTTICO:
					node = AggiungiDivisoreOttico(nodePartenza);
					break;
				case TipiElemento.RICEVITORE_OTTICO:
					node = AggiungiRicevitoreOttico(nodePartenza);
					break;
				case TipiElemento.AMPLIFICATORE_SAT:
					node = AggiungiAmplificatoreSAT(nodePartenza);
					break;
				case TipiElemento.DIVISORE:
					node = AggiungiDivisore(nodePartenza);
					break;
				case TipiElemento.MIX_DEMIX:
					node = AggiungiMixDemix(nodePartenza);
					break;
				case TipiElemento.AMPLIFICATORE_TV:
					node = AggiungiAmplificatoreTV(nodePartenza);
					break;
				case TipiElemento.PRESA_SAT:
				case TipiElemento.PRESA_TV:
				case TipiElemento.PRESA_SAT_TV:
					node = AggiungiPresa(nodePartenza, tipoElemento);
					break;
				case TipiElemento.SWITCH:
					node = AggiungiSwitch(nodePartenza);
					break;
				default:
					// Element types not listed here follow the TV/SAT manager's rules unchanged.
					node = base.AddNode(nodePartenza, tipoElemento);
					break;
			}

			// Recalculation runs only when a node was created, including one from the base path. A
			// refused insertion leaves the plant untouched and shows only its error message.
			if (node != null)
				nodePartenza.Impianto.Calcola();
			return node;
		}

		/// <summary>
		/// A TV amplifier goes on an optical receiver only if that receiver is HV. It is always
		/// refused on a NodeCentralino. Any other start node uses the base rules.
		/// </summary>
		protected override Node AggiungiAmplificatoreTV(Node nodePartenza)
		{
			Node node = null;

			// The `as` cast yields null when the data element is not an optical receiver, which
			// selects the non-optical branches below.
			DeRicevitoreOttico de = nodePartenza.DataElement as DeRicevitoreOttico;
			if (de != null)
			{
				// The amplifier is attached to the receiver node itself, not to a free output.
				// Divider, mix/demix and socket work the other way.
				if (de.IsHV)
					node = NodeFactory.CreaNodeAmplificatoreTV(documento, nodePartenza);
				else
					MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuRicevitoreOtticoStandard, ResImpiantoManager.OggettoAmplificatoreTV));
			}
			else if (nodePartenza is NodeCentralino)
				MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
			else
				node = base.AggiungiAmplificatoreTV(nodePartenza);

			return node;
		}

		/// <summary>
		/// Duplication is disabled for this manager: the result is null for every node and id.
		/// </summary>
		public override Node DuplicaNodeById(Node nodePartenza, string id)
		{
			return null;
		}
		#endregion

		#region Private
		/// <summary>
		/// An optical splitter can be chained onto a free output of an existing optical splitter,
		/// or placed on an unconnected output that is not a receiver output.
		/// </summary>
		private Node AggiungiDivisoreOttico(Node nodePartenza)
		{
			Node node = null;

			if (nodePartenza is NodeDivisoreOttico)
			{
				NodeDivisoreOttico nodeDivisoreOttico = nodePartenza as NodeDivisoreOttico;
				// EsisteUscitaLibera is tested first so that UscitaLibera is read only when a free
				// output exists.
				if (!nodeDivisoreOttico.EsisteUscitaLibera)
					MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoDivisoreOttico));
				else
					node = NodeFactory.CreaNodeDivisoreOttico(documento, nodeDivisoreOttico.UscitaLibera);
			}
			else
			{
				NodeUscita nodeIngresso = nodePartenza as NodeUscita;
				// Receiver outputs are excluded: they take electrical elements such as dividers
				// and sockets instead.
				if (nodeIngresso != null && !(nodeIngresso is NodeUscitaRicevitore))
				{
					// A non-null EdgeOut means the output is already connected, and each output
					// takes only one connection.
					if (nodePartenza.EdgeOut != null)
						MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuUscitaOccupata, ResImpiantoManager.OggettoDivisoreOttico));
					else
						node = NodeFactory.CreaNodeDivisoreOttico(documento, nodePartenza);
				}
				else
					MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoDivisoreOttico));
			}

			return node;
		}

		/// <summary>
		/// Follows the optical-splitter rules, except the splitter case is NodeDivisoreTestaOttico,
		/// whose free output takes the new receiver.
		/// </summary>
		private Node AggiungiRicevitoreOttico(Node nodePartenza)
		{
			Node node = null;
			if (nodePartenza is NodeDivisoreTestaOttico)
			{
				NodeDivisoreTestaOttico nodeTestaOttica = nodePartenza as NodeDivisoreTestaOttico;
				if (!nodeTestaOttica.EsisteUscitaLibera)
					MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoRicevitoreOttico));
				else
					node = NodeFactory.CreaNodeRicevitoreOttico(documento, nodeTestaOttica.UscitaLibera);
			}
			else if (nodePartenza is NodeUscita && !(nodePartenza is NodeUscitaRicevitore))
			{
				if (nodePartenza.EdgeOut != null)
					MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuUscitaOccupata, ResImpiantoManager.OggettoRicevitoreOttico));
				else
					node = NodeFactory.CreaNodeRicevitoreOttico(documento, nodePartenza);
			}
			else
				MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoRicevitoreOttico));

			return node;
		}

		/// <summary>
		/// A SAT amplifier on an optical receiver needs the HV flag. An LNB whose connected
		/// downstream node is an optical transmitter gets an amplifier built by a factory method
		/// that links it to that transmitter. Anything else goes to the base rules.
		/// </summary>
		protected override Node AggiungiAmplificatoreSAT(Node nodePartenza)
		{
			Node node = null;

			DeRicevitoreOttico de = nodePartenza.DataElement as DeRicevitoreOttico;
			if (de != null)
			{
				if (de.IsHV)
					node = NodeFactory.CreaNodeAmplificatoreSAT(documento, nodePartenza);
				else
					MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuRicevitoreOtticoStandard, ResImpiantoManager.OggettoAmplificatoreSAT));
			}
			else if (nodePartenza is NodeLNB && nodePartenza.GetNodeConnessoOut() is NodeTrasmettitoreOttico)
			{
				node = NodeFactory.CreaCollegaAlTrasmettitoreNodeAmplificatoreSAT(documento, nodePartenza);
			}
			else
				node = base.AggiungiAmplificatoreSAT(nodePartenza);

			return node;
		}

		/// <summary>
		/// Dividers, mix/demix units and sockets need a DCSS receiver, while amplifiers and
		/// switches need an HV one. Here the divider goes on a free output of a DCSS receiver, or
		/// on an unconnected receiver output node.
		/// </summary>
		protected override Node AggiungiDivisore(Node nodePartenza)
		{
			Node node = null;

			DeRicevitoreOttico de = nodePartenza.DataElement as DeRicevitoreOttico;
			if (de != null)
			{
				if (de.IsDCSS)
				{
					// The node is treated as a NodeRicevitoreOttico because its data element is an
					// optical receiver. UscitaLibera being null means every output is taken.
					if ((nodePartenza as NodeRicevitoreOttico).UscitaLibera != null)
						node = NodeFactory.CreaNodeDivisore(documento, ((NodeRicevitoreOttico)nodePartenza).UscitaLibera);
					else
						MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoDivisore));
				}
				else
					MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuRicevitoreOtticoHVHV, ResImpiantoManager.OggettoDivisore));
			}
			else
			{
				NodeUscitaRicevitore ur = nodePartenza as NodeUscitaRicevitore;
				if (ur != null)
				{
					// A null EdgeOut means this receiver output is still unconnected, so the
					// divider is attached to it directly.
					if (ur.EdgeOut == null)
						node = NodeFactory.CreaNodeDivisore(documento, ur);
					else
						MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoDivisore));
				}
				else
					node = base.AggiungiDivisore(nodePartenza);
			}

			return node;
		}

		/// <summary>
		/// Same DCSS rule as the divider, but there is no receiver-output branch: a
		/// NodeUscitaRicevitore start node goes to the base rules.
		/// </summary>
		protected override Node AggiungiMixDemix(Node nodePartenza)
		{
			Node node = null;

			DeRicevitoreOttico de = nodePartenza.DataElement as DeRicevitoreOttico;
			if (de != null)
			{
				if (de.IsDCSS)
				{
					if ((nodePartenza as NodeRicevitoreOttico).UscitaLibera != null)
						node = NodeFactory.CreaNodeMixDemix(documento, ((NodeRicevitoreOttico)nodePartenza).UscitaLibera);
					else
						MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoMixDemix));
				}
				else
					MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuRicevitoreOtticoHVHV, ResImpiantoManager.OggettoMixDemix));
			}
			else
				node = base.AggiungiMixDemix(nodePartenza);

			return node;
		}

		/// <summary>
		/// Same structure as AggiungiDivisore, with tipoElemento passed through so the factory
		/// builds a SAT, TV or SAT/TV socket.
		/// </summary>
		protected override Node AggiungiPresa(Node nodePartenza, TipiElemento tipoElemento)
		{
			Node node = null;

			DeRicevitoreOttico de = nodePartenza.DataElement as DeRicevitoreOttico;
			if (de != null)
			{
				if (de.IsDCSS)
				{
					if ((nodePartenza as NodeRicevitoreOttico).UscitaLibera != null)
						node = NodeFactory.CreaNodePresa(documento, ((NodeRicevitoreOttico)nodePartenza).UscitaLibera, tipoElemento);
					else
						MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoPresa));
				}
				else
					MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuRicevitoreOtticoHVHV, ResImpiantoManager.OggettoPresa));
			}
			else
			{
				NodeUscitaRicevitore ur = nodePartenza as NodeUscitaRicevitore;
				if (ur != null)
				{
					if (ur.EdgeOut == null)
						node = NodeFactory.CreaNodePresa(documento, ur, tipoElemento);
					else
						MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoPresa));
				}
				else
					node = base.AggiungiPresa(nodePartenza, tipoElemento);
			}

			return node;
		}

		/// <summary>
		/// A switch follows the amplifier rule: it needs an HV receiver and is attached to the
		/// receiver node itself.
		/// </summary>
		protected override Node AggiungiSwitch(Node nodePartenza)
		{
			Node node = null;

			DeRicevitoreOttico de = nodePartenza.DataElement as DeRicevitoreOttico;
			if (de != null)
			{
				if (de.IsHV)
					node = NodeFactory.CreaNodeSwitch(documento, nodePartenza);
				else
					MessageBoxFactory.ShowError(string.Format(ResImpiantoManager.ElementoSuRicevitoreOtticoStandard, ResImpiantoManager.OggettoSwitch));
			}
			else
				node = base.AggiungiSwitch(nodePartenza);

			return node;
		}
		#endregion
	}
}
