/*
 * Placement rules for fibre networks that distribute TV. Optical splitters and receivers go on a
 * splitter with a free output or on an output with no outgoing edge. Amplifiers and taps get extra
 * refusals before falling back to the rules of ImpiantoManagerTV. AddNode dispatches on the
 * element type and passes unhandled types to the base class. After a successful addition it
 * recomputes the signal starting from the starting node, fed with that node's own input signal.
 * Every refusal informs the user and yields null, so no recalculation runs.
 */
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Common.Segnali;
using Applicazione.Language;

namespace Applicazione.Biz.ImpiantoManagers
{
    sealed class ImpiantoManagerFibraTV : ImpiantoManagerTV
    {
        public ImpiantoManagerFibraTV(Documento documento) : base(documento)
        {
        } 

        public override Node AddNode(Node nodePartenza, TipiElemento tipoElemento)
        {
            Node nodeAdded = null;
            switch (tipoElemento)
            {
                case TipiElemento.DivisoreOttico:
                    nodeAdded = AggiungiDivisoreOttico(nodePartenza);
                    break;
                case TipiElemento.RicevitoreOttico:
                    nodeAdded = AggiungiRicevitoreOttico(nodePartenza);
                    break;
                case TipiElemento.AmplificatoreTV:
                    nodeAdded = AggiungiAmplificatoreTV(nodePartenza);
                    break;
                case TipiElemento.Derivatore:
                    nodeAdded = AggiungiDerivatore(nodePartenza);
                    break;
                default:
                    nodeAdded = base.AddNode(nodePartenza, tipoElemento);
                    break;
            }
            // A null result means the placement was refused and nothing changed, so recalculation
            // is skipped.
            if (nodeAdded != null)
            {
                nodePartenza.CalcolaSegnale(nodePartenza.SegnaleIN);
            }
            return nodeAdded;
        }

        public override Node DuplicaNodeById(Node nodePartenza, string id)
        {
            return null;
        }

        /// <summary>
        /// On a splitter the new splitter goes on the output given by UscitaLibera, provided one is
        /// free. On an output it goes there directly, provided the output has no edge. Any other
        /// start is refused.
        /// </summary>
        private Node AggiungiDivisoreOttico(Node nodePartenza)
        {
            Node nodeAdded = null;
            if (nodePartenza is NodeDivisoreOttico)
            {
                NodeDivisoreOttico partenzaDivisore = nodePartenza as NodeDivisoreOttico;
                if (!partenzaDivisore.EsisteUscitaLibera)
                {
                    MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoDivisoreOttico));
                    return nodeAdded;
                }
                nodeAdded = NodeFactory.CreaNodeDivisoreOttico(documento, partenzaDivisore.UscitaLibera);
            }
            else if (nodePartenza is NodeUscita)
            {
                if (nodePartenza.EdgeOut != null)
                {
                    MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuUscitaOccupata, ResImpiantoManager.OggettoDivisoreOttico));
                    return nodeAdded;
                }
                nodeAdded = NodeFactory.CreaNodeDivisoreOttico(documento, nodePartenza);
            }
            else
            {
                MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoDivisoreOttico));
            }
            return nodeAdded;
        }

        /// <summary>
        /// Follows the same rules as the splitter: a receiver goes on a splitter's free output or
        /// on an output with no edge, and the factory creates it there.
        /// </summary>
        private Node AggiungiRicevitoreOttico(Node nodePartenza)
        {
            Node nodeAdded = null;
            if (nodePartenza is NodeDivisoreOttico)
            {
                NodeDivisoreOttico partenzaDivisore = nodePartenza as NodeDivisoreOttico;
                if (!partenzaDivisore.EsisteUscitaLibera)
                {
                    MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoRicevitoreOttico));
                    return nodeAdded;
                }
                nodeAdded = NodeFactory.CreaNodeRicevitoreOttico(documento, partenzaDivisore.UscitaLibera);
            }
            else if (nodePartenza is NodeUscita)
            {
                if (nodePartenza.EdgeOut != null)
                {
                    MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuUscitaOccupata, ResImpiantoManager.OggettoRicevitoreOttico));
                    return nodeAdded;
                }
                nodeAdded = NodeFactory.CreaNodeRicevitoreOttico(documento, nodePartenza);
            }
            else
            {
                MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoRicevitoreOttico));
            }
            return nodeAdded;
        }

        /// <summary>
        /// Amplifiers are refused on optical receivers, centralini, other amplifiers, outputs that
        /// already feed an amplifier and, in networks that are both TV-only and fibre, taps.
        /// </summary>
        protected override Node AggiungiAmplificatoreTV(Node nodePartenza)
        {
            Node nodeAdded = null;
            if (nodePartenza is NodeRicevitoreOttico)
            {
                MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
            }
            else if (nodePartenza is NodeUscita nodePartenzaUscita)
            {
                // Refused when this output's downstream node is already an amplifier; otherwise
                // the factory builds the variant meant for an output.
                if (nodePartenza.GetNodeConnessoOut() is NodeAmplificatoreTV)
                {
                    MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
                }
                else
                {
                    nodeAdded = NodeFactory.CreaNodeAmplificatoreTVUscitaRicevitore(documento, nodePartenzaUscita);
                }
            }
            else if (nodePartenza is NodeCentralino)
            {
                MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
            }
            else if (nodePartenza is NodeDerivatore && documento.Impianto.IsSoloTV && documento.Impianto.IsFibra)
            {
                MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
            }
            else if (nodePartenza is NodeAmplificatoreTV)
            {
                MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
            }
            else
            {
                // Other starts follow the TV rules, including taps when the network is not both
                // TV-only and fibre.
                nodeAdded = base.AggiungiAmplificatoreTV(nodePartenza);
            }
            return nodeAdded;
        }

        /// <summary>
        /// On an optical receiver the tap is created here, on a centralino it is refused, and in
        /// all other cases the TV rules apply.
        /// </summary>
        protected override Node AggiungiDerivatore(Node nodePartenza)
        {
            Node nodeAdded = null;
            if (nodePartenza is NodeRicevitoreOttico)
            {
                NodeRicevitoreOttico partenzaRicevitore = nodePartenza as NodeRicevitoreOttico;
                // The tap always goes on Uscite[1], so the receiver must have at least two
                // outputs; the true flag is passed through to CreaNodeDerivatore.
                nodeAdded = NodeFactory.CreaNodeDerivatore(documento, partenzaRicevitore.Uscite[1], true);
            }
            else if (nodePartenza is NodeCentralino)
            {
                MessageManager.ShowInfo(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoDerivatore));
            }
            else
            {
                nodeAdded = base.AggiungiDerivatore(nodePartenza);
            }
            return nodeAdded;
        }
    }
}
