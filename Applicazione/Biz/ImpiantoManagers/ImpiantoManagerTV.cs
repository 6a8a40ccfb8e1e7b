/*
 * Manages additions to a TV antenna network. AddNode picks a per-type add method by element type.
 * Each add method checks what kind of node it starts from and whether that node is occupied. If
 * the placement is refused, it reports the reason through Send.Error and returns null; otherwise
 * it builds the node through NodeFactory. A successful addition makes the whole plant recalculate,
 * while a refused one leaves it unchanged. Adding a divisore onto a derivatore may also ask the
 * user a question and open a selection dialog, except in hotel buildings.
 */
using Applicazione.Archivi.Common;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Forms;
using Applicazione.Language;

namespace Applicazione.Biz.ImpiantoManagers
{
    class ImpiantoManagerTV : ImpiantoManager
    {
        public ImpiantoManagerTV(Documento documento) : base(documento)
        {
            
        }

        /// <summary>
        /// Returns the created node, or null when the type has no case here or the chosen add
        /// method refused the placement.
        /// </summary>
        public override Node AddNode(Node nodePartenza, TipiElemento tipoElemento)
        {
            Node nodeTest = null;

            switch (tipoElemento)
            {
                case TipiElemento.PRESA_TV:
                    nodeTest = AggiungiPresaTV(nodePartenza);
                    break;
                case TipiElemento.DIVISORE:
                    nodeTest = AggiungiDivisore(nodePartenza);
                    break;
                case TipiElemento.DERIVATORE:
                    nodeTest = AggiungiDerivatore(nodePartenza);
                    break;
                case TipiElemento.ANTENNA:
                    nodeTest = AggiungiAntennaDTT(nodePartenza);
                    break;
                case TipiElemento.AMPLIFICATORE_TV:
                    nodeTest = AggiungiAmplificatoreTV(nodePartenza);
                    break;                
                default:
                    break;
            }
            // Recalculation runs only after a node was really created, so a rejected or
            // unsupported request leaves the computed values of documento.Impianto as they were.
            if (nodeTest != null)
                documento.Impianto.Calcola();

            return nodeTest;
        }

        /// <summary>
        /// Returns null for every node and id, so a caller never gets a duplicated TV node from
        /// this manager.
        /// </summary>
        public override Node DuplicaNodeById(Node nodePartenza, string id)
        {
            return null;
        }

        /// <summary>
        /// Allowed start nodes are another amplifier, a centralino, a derivatore only when
        /// IsMontante is true, a divisore testa, or any NodeUscita. Any other node, or a centralino
        /// whose outgoing edge leads to a NodeDivisoreTesta, gets an incompatibility error and
        /// null.
        /// </summary>
        protected virtual Node AggiungiAmplificatoreTV(Node nodePartenza)
        {
            Node nodeAmplificatoreTV = null;
            if (nodePartenza is NodeAmplificatoreTV)
            {
                nodeAmplificatoreTV = NodeFactory.CreaNodeAmplificatoreTV(documento, nodePartenza);
            }
            else if (nodePartenza is NodeCentralino)
            {
                if (nodePartenza.EdgeOut != null && nodePartenza.EdgeOut.NodeB is NodeDivisoreTesta)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
                }
                else
                {
                    nodeAmplificatoreTV = NodeFactory.CreaNodeAmplificatoreTV(documento, nodePartenza);
                }
            }
            else if (nodePartenza is NodeDerivatore)
            {
                NodeDerivatore nodeDerivatore = nodePartenza as NodeDerivatore;
                if (nodeDerivatore.IsMontante)
                {
                    nodeAmplificatoreTV = NodeFactory.CreaNodeAmplificatoreTV(documento, nodePartenza);
                }
                else
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
                }
            }
            else if (nodePartenza is NodeDivisoreTesta)
            {
                // Creates one amplifier on each output that already has an outgoing edge and
                // returns only the last one. For example, with three outputs of which two are
                // connected, two amplifiers are created and the second is returned. If no output
                // is connected, it returns null without any error message.
                foreach (NodeUscita n in (nodePartenza as NodeDivisoreTesta).Uscite)
                {
                    if (n.EdgeOut != null)
                        nodeAmplificatoreTV = NodeFactory.CreaNodeAmplificatoreTV(documento, n);
                }
            }
            else if (nodePartenza is NodeUscita)
            {
                nodeAmplificatoreTV = NodeFactory.CreaNodeAmplificatoreTV(documento, nodePartenza);
            }
            else
            {
                Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoAmplificatoreTV));
            }
            return nodeAmplificatoreTV;
        }

        /// <summary>
        /// Follows the same placement rules as AggiungiAmplificatoreTV, except that any derivatore
        /// is accepted whether or not it is a montante.
        /// </summary>
        protected virtual Node AggiungiDerivatore(Node nodePartenza)
        {
            Node nodeDerivato = null;
            if (nodePartenza is NodeAmplificatoreTV)
            {
                nodeDerivato = NodeFactory.CreaNodeDerivatore(documento, nodePartenza, false);
            }
            else if (nodePartenza is NodeCentralino)
            {
                if (nodePartenza.EdgeOut != null && nodePartenza.EdgeOut.NodeB is NodeDivisoreTesta)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoDerivatore));
                }
                else
                {
                    nodeDerivato = NodeFactory.CreaNodeDerivatore(documento, nodePartenza, false);
                }
            }
            else if (nodePartenza is NodeDerivatore)
            {
                nodeDerivato = NodeFactory.CreaNodeDerivatore(documento, nodePartenza, false);
            }
            else if (nodePartenza is NodeDivisoreTesta)
            {
                // As with amplifiers, every connected output of the divisore testa gets its own
                // derivatore and only the last one is returned; with no connected output the
                // result is null and no error is shown.
                foreach (NodeUscita n in (nodePartenza as NodeDivisoreTesta).Uscite)
                {
                    if (n.EdgeOut != null)
                        nodeDerivato = NodeFactory.CreaNodeDerivatore(documento, n, false);
                }
            }
            else if (nodePartenza is NodeUscita)
            {
                nodeDerivato = NodeFactory.CreaNodeDerivatore(documento, nodePartenza, false);
            }
            else
            {
                Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoDerivatore));
            }
            return nodeDerivato;
        }

        /// <summary>
        /// The result depends on the start node: a derivatore needs a free output and a non-hotel
        /// building, a divisore needs a free output, a presa must be pass-through and unoccupied,
        /// and an uscita must be unoccupied. Anything else is reported as incompatible.
        /// </summary>
        private Node AggiungiDivisore(Node nodePartenza)
        {
            Node nodeDivisore = null;
            NodeDerivatore nodeChk = nodePartenza as NodeDerivatore;
            if (nodeChk != null)
            {
                // True when the derivatore's outgoing edge is empty.
                bool nodoScelto = nodeChk.EdgeOut == null;
                bool carico = false;
                if (nodoScelto)
                {
                    // eccezione per hotel
                    if (!nodePartenza.Impianto.Edificio.IsHotel)
                    {
                        // The question is asked only when the outgoing edge is empty and the
                        // building is not a hotel; in every other case carico stays false.
                        carico = Forms.Message.Question(ResImpiantoManager.CollegareDivisoreUscitaPassante) == CB.YES;
                    }
                }
                if (carico)
                {
                    // The using block disposes the dialog whatever the user chooses.
                    using (FrmSelezionaUI fedit = new FrmSelezionaUI())
                    {
                        // The dialog is filled from the derivatore's floor, so the list of choices
                        // depends on Piano.
                        fedit.SetData(nodePartenza.Piano);
                        if (fedit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            nodeDivisore = NodeFactory.CreaNodeDivisore(documento, nodeChk);
                            // The new divisore takes its Scala and Piano from the derivatore and
                            // its UI from the user's choice.
                            nodeDivisore.SetDataPosizione(nodePartenza.Scala, nodePartenza.Piano, fedit.UI);
                        }
                    }
                }
                // In a hotel a divisore can never hang from a derivatore; the question was skipped
                // above, so the only outcome here is this error.
                else if (nodeChk.Impianto.Edificio.IsHotel)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoDivisore));
                }
                else if (!nodeChk.EsisteUscitaLibera)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoDivisore));
                }
                else
                {
                    // UscitaLibera is read only after EsisteUscitaLibera has confirmed that a free
                    // output exists.
                    nodeDivisore = NodeFactory.CreaNodeDivisore(documento, nodeChk.UscitaLibera);
                }
            }
            else if (nodePartenza is NodeDivisore)
            {
                NodeDivisore nodeDivisorePartenza =  nodePartenza as NodeDivisore;
                if (!nodeDivisorePartenza.EsisteUscitaLibera)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoDivisore));
                }
                else
                {
                    nodeDivisore = NodeFactory.CreaNodeDivisore(documento, nodeDivisorePartenza.UscitaLibera);
                }
            }
            else if (nodePartenza is NodePresa)
            {
                // A presa that already has an outgoing edge cannot take a second element.
                if (nodePartenza.EdgeOut != null)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuPresaPassanteOccupata, ResImpiantoManager.OggettoDivisore));
                }
                else
                {
                    // The pass-through check applies only when the data element is a DePresa; any
                    // other data element lets the divisore through unchecked.
                    if (nodePartenza.DataElement is DePresa)
                    {
                        DePresa dePresa = (DePresa)nodePartenza.DataElement;
                        if (!dePresa.IsPassante)
                        {
                            Send.Error(string.Format(ResImpiantoManager.ElementoSuPresaNonPassante, ResImpiantoManager.OggettoDivisore));
                            // Returns at once, so no divisore is created under a non-pass-through
                            // presa.
                            return null;
                        }
                    }
                    nodeDivisore = NodeFactory.CreaNodeDivisore(documento, nodePartenza);
                }
            }
            else if (nodePartenza is NodeUscita)
            {
                if (nodePartenza.EdgeOut != null)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuUscitaOccupata, ResImpiantoManager.OggettoDivisore));
                }
                else
                {
                    nodeDivisore = NodeFactory.CreaNodeDivisore(documento, nodePartenza);
                }
            }
            else
            {
                Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoDivisore));
            }
            return nodeDivisore;
        }

        /// <summary>
        /// The type tests run in order, so a node that matches an earlier branch never reaches the
        /// NodeUscita branch. On a derivatore or divisore the outlet goes on the first free output.
        /// On a presa it is chained only when the presa has no outgoing edge and, if its data is a
        /// DePresa, is pass-through. On an uscita it needs no outgoing edge.
        /// </summary>
        private Node AggiungiPresaTV(Node nodePartenza)
        {
            Node nodeTest = null;
            if (nodePartenza is NodeDerivatore)
            {
                NodeDerivatore nodeChk = nodePartenza as NodeDerivatore;
                if (!nodeChk.EsisteUscitaLibera)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoPresa));
                }
                else
                {
                    nodeTest = NodeFactory.CreaNodePresa(documento, nodeChk.UscitaLibera, TipiElemento.PRESA_TV);
                }
            }
            else if (nodePartenza is NodeDivisore)
            {
                NodeDivisore nodeChk = nodePartenza as NodeDivisore;
                if (!nodeChk.EsisteUscitaLibera)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoSenzaUsciteLibere, ResImpiantoManager.OggettoPresa));
                }
                else
                {
                    nodeTest = NodeFactory.CreaNodePresa(documento, nodeChk.UscitaLibera, TipiElemento.PRESA_TV);
                }
            }
            else if (nodePartenza is NodePresa)
            {
                if (nodePartenza.EdgeOut != null)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuPresaPassanteOccupata, ResImpiantoManager.OggettoPresa));
                }
                else if (nodePartenza.DataElement is DePresa)
                {
                    DePresa dePresa = (DePresa)nodePartenza.DataElement;
                    if (!dePresa.IsPassante)
                        Send.Error(string.Format(ResImpiantoManager.ElementoSuPresaNonPassante, ResImpiantoManager.OggettoPresa));
                    else
                    {
                        nodeTest = NodeFactory.CreaNodePresa(documento, nodePartenza, TipiElemento.PRESA_TV);
                    }
                }
                else
                {
                    // A presa whose data element is not a DePresa is chained without the
                    // pass-through check.
                    nodeTest = NodeFactory.CreaNodePresa(documento, nodePartenza, TipiElemento.PRESA_TV);
                }
            }
            else if (nodePartenza is NodeUscita)
            {
                if (nodePartenza.EdgeOut != null)
                {
                    Send.Error(string.Format(ResImpiantoManager.ElementoSuUscitaOccupata, ResImpiantoManager.OggettoPresa));
                }
                else
                {
                    nodeTest = NodeFactory.CreaNodePresa(documento, nodePartenza, TipiElemento.PRESA_TV);
                }
            }
            else
            {
                Send.Error(string.Format(ResImpiantoManager.ElementoSuElementoIncompatibile, ResImpiantoManager.OggettoPresa));
            }
            return nodeTest;
        }
    }
}
