/*
 * Draws one riser of a satellite and TV system by walking the node chain from the main node
 * through each node's outgoing connection. Amplifiers, switches, taps and generic blocks are
 * placed one after another, and the point each element returns becomes the insertion point of the
 * next. The first amplifier not fed by an LNB, or else the first switch, is remembered as the
 * start of the riser. When the chain ends, the head splitter is drawn and wired to the switches'
 * TV inputs, and the SAT and TV input points are published so callers can connect the riser
 * upstream.
 */
using Applicazione.Biz.ImpiantiDrawers;
using System.Collections.Generic;
using System.Linq;
using Applicazione.Common.Nodes;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Applicazione.Interface;
using Applicazione.Common;

namespace  Applicazione.Draw
{
    public class DCalata : IDraw
    {
        /// <summary>
        /// Shared by every drawing step and by subclasses; it draws into VdDocument and uses the
        /// legend list passed to the constructor.
        /// </summary>
        protected readonly DrawUtility drawUtility;
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public Box Limiti { get; set; } = new Box();
        public DCalata(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            this.VdDocument = vdDocument;
            this.NodoPrincipale = node;
            drawUtility = new DrawUtility(VdDocument, listaDescrizioneLegenda);
        }

        public Node NodoPrincipale { get; private set; }
        public vdDocument VdDocument { get; set; }

        /// <summary>
        /// The input points stay null until Draw has reached the end of the chain; IngressoTV is
        /// only set when the system is a TV system.
        /// </summary>
        public virtual gPoint IngressoTV { get; set; }
        public virtual gPoint IngressoV1 { get; set; }
        public virtual gPoint IngressoH1 { get; set; }
        public virtual gPoint IngressoV2 { get; set; }
        public virtual gPoint IngressoH2 { get; set; }

        /// <summary>
        /// Set only while it is still null, so a second call to Draw keeps the node found by the
        /// first call.
        /// </summary>
        public Node NodeInizioCalata { get; set; }

        public virtual void Draw(gPoint puntoInserimento)
        {
            InsertionPoint = puntoInserimento;
            DisegnaCalata(NodoPrincipale, puntoInserimento);
            // The bounds cover every entity in the active layout, not only the entities this riser
            // drew.
            Limiti = new Box(VdDocument.ActionLayout.Entities.GetBoundingBox());
        }
        /// <summary>
        /// Draws the current node, then recurses into its outgoing node with the returned point, so
        /// a chain A→B→C is drawn in that order, each element starting where the previous one
        /// ended; the terminal call does the end-of-chain work once.
        /// </summary>
        protected virtual gPoint DisegnaCalata(Node node, gPoint puntoInserimento)
        {
            var point = DisegnaElementoCalata(node, puntoInserimento);
            var nodo = node.GetNodeConnessoOut();
            if (nodo != null)
            {
                gPoint p = DisegnaCalata(nodo, point);
            }
            else
            {
                DisegnaDivisoreTVCalata();

                // The SAT inputs are taken from the starting amplifier when it has a drawing,
                // mapping H to High and V to Low; otherwise they come from the first downstream
                // switch.
                if (NodeInizioCalata is NodeAmplificatoreBase nba && nba.DAmplificatore !=null)
                {
                    var dAmplificatore = nba.DAmplificatore;
                    IngressoH1 = dAmplificatore.IngressoSAT1High;
                    IngressoV1 = dAmplificatore.IngressoSAT1Low;
                    IngressoH2 = dAmplificatore.IngressoSAT2High;
                    IngressoV2 = dAmplificatore.IngressoSAT2Low;
                }
                else
                {
                    // Requires at least one downstream switch with a drawn DSwitch; an empty list
                    // throws here.
                    NodeSwitch nsw = NodoPrincipale.NodiSwitchValle[0];

                    IngressoH1 = nsw.DSwitch.IngressoH1;
                    IngressoV1 = nsw.DSwitch.IngressoV1;
                    IngressoH2 = nsw.DSwitch.IngressoH2;
                    IngressoV2 = nsw.DSwitch.IngressoV2;
                }
            
            }
            return point;
        }
        protected virtual gPoint DisegnaElementoCalata(Node node, gPoint puntoInserimento)
        {
            gPoint point = new gPoint(puntoInserimento);
            // An amplifier fed directly by an LNB is not drawn and returns the unchanged insertion
            // point.
            if (node as NodeAmplificatoreBase != null)
            {
                var nodoMaster = node as NodeAmplificatoreBase;
                if (!(nodoMaster.GetNodeConnessoIn() is NodeLNB))
                {
                    if (NodeInizioCalata == null) NodeInizioCalata = node;
                    point = drawUtility.DisegnaMontanteAmplificatore(node, puntoInserimento);
                }
            }
            else if (node as NodeSwitch != null)
            {
                if (NodeInizioCalata == null) NodeInizioCalata = node;
                point = drawUtility.DisegnaSwitch(node, puntoInserimento);
            }
            else if (node as NodeDerivatoreBase != null)
            {
                point = drawUtility.DisegnaDerivatore(node, puntoInserimento);
            }
            else if (node as NodeLNBBase == null && node as NodeCentralino == null && node as NodeDivisore == null)
            {
                vdInsert obj = drawUtility.DrawInsertNode(node, puntoInserimento);
                point.y = puntoInserimento.y - 2;
            }

            return point;
        }
        /// <summary>
        /// Disegna divisore testa posto fra derivatore denta l'impianto TV e gli switch.
        /// Viene disegnato tenendo presente il numero di derivati a cui  deve collegare.
        /// Ingresso TV diventa il punto di ingresso del divisore testa.
        /// </summary>
        private void DisegnaDivisoreTVCalata()
        {
            // Needs at least one downstream switch, and the Max below needs at least one
            // downstream output, or they throw.
            NodeSwitch nodeSwitch = NodoPrincipale.NodiSwitchValle[0];

            if (NodoPrincipale.Impianto.IsTV)
            {
                //Boundingbox dell' uscita più a destra
                //Utilizzo campo Right invece di X perchè X non viene salvato in SW 
                gPoint puntoInizialePresa = new gPoint(NodoPrincipale.GetPreseValle().Max(x => x.DPresa.Right), nodeSwitch.DSwitch.Top);
                puntoInizialePresa = drawUtility.GetOffsetXYPoint(puntoInizialePresa, 70, DrawConstants.DISTANZA_Y_PRESA_DERIVATORE_MONTANTE);
                NodeDivisoreTesta divisoreTesta = null;
                // With a single riser the head splitter belongs to the centralino; otherwise one
                // is used only when the switch TV input is wired to an output of a head splitter
                // that is itself fed by an output.
                if (nodeSwitch.Impianto.IsSingolaCalata())
                {
                    divisoreTesta = nodeSwitch.Impianto.NodeCentralino.NodeDivisoreTesta;
                }
                else
                {
                    if (nodeSwitch.NodeIngressoTV.NodeCollegato is NodeUscita nodeUscitaCollegata)
                    {
                        //Caso particolare: due centralini a cascasta
                        if (nodeUscitaCollegata.NodeParent is NodeDivisoreTesta parent && parent.GetNodeConnessoIn() is NodeUscita)
                        {
                            divisoreTesta = parent;
                        }

                    }
                }
                if (divisoreTesta != null)
                {
                    // The start point is shifted in y by the splitter's own height before the
                    // splitter is drawn.
                    puntoInizialePresa = drawUtility.GetOffsetYPoint(puntoInizialePresa, divisoreTesta.GetBoundingBox(VdDocument).Height);
                    DDivisoreTesta dDivisoreTesta = drawUtility.DisegnaDDivisoreTesta(divisoreTesta, puntoInizialePresa);
                    int numeroUscite = divisoreTesta.NumeroUscite;
                    // Outputs are spread evenly inside the splitter without touching its edges: a
                    // width of 100 with 4 outputs gives spacing 20, so outputs sit at Left+20, 40,
                    // 60 and 80.
                    double distanzaTraVerticali = dDivisoreTesta.Width / (numeroUscite + 1);

                    int numeroUsciteUsate = divisoreTesta.NumeroUsciteUsate;

                    //Uscite usate: collega con linea 
                    for (int i = 0; i < numeroUsciteUsate; i++)
                    {
                        NodeUscita nodeUscita = divisoreTesta.Uscite[i];
                        //cerca l 'uscita di quale switch appartiene 
                        if (nodeUscita.GetNodeConnessoOut() is NodeIngressoTV nodeIngressoTV)
                        {
                            if (nodeIngressoTV.NodeSwitch is NodeSwitch ns && ns.DSwitch != null)
                            {
                                Vertex puntoIngressoTVSwitch = new Vertex(ns.DSwitch.IngressoTV);
                                Vertexes vertexes = new Vertexes();
                                // The route has four vertices: down from the splitter output,
                                // across at 10 units above the switch TV input, then down onto
                                // that input, so every segment is horizontal or vertical.
                                Vertex puntoBase = new Vertex()
                                {
                                    x = dDivisoreTesta.Left + (i + 1) * distanzaTraVerticali,
                                    y = dDivisoreTesta.Bottom
                                };
                                Vertex puntoClone = new Vertex()
                                {
                                    x = puntoIngressoTVSwitch.x,
                                    y = puntoIngressoTVSwitch.y + 10
                                };
                                Vertex puntoCloneY = new Vertex()
                                {
                                    x = puntoBase.x,
                                    y = puntoClone.y
                                };
                                vertexes.Add(puntoBase);
                                vertexes.Add(puntoCloneY);
                                vertexes.Add(puntoClone);
                                vertexes.Add(puntoIngressoTVSwitch);
                                var polyline = drawUtility.DrawPolyLine(vertexes, divisoreTesta.UsciteUsate[i].EdgeOut);
                                drawUtility.AssegnaColore(polyline, DrawConstants.COLORE_BRETELLA_MONOFIBRA);
                                drawUtility.DettagliCavoVicinoCollegamentoIngresso(divisoreTesta.UsciteUsate[i].EdgeOut, puntoIngressoTVSwitch, VdConstHorJust.vdTextHorizCenter);
                            }
                        }
                    }

                    //Uscite non usate: disegna tappo
                    for (int i = numeroUsciteUsate; i < numeroUscite; i++)
                    {
                        gPoint puntoInserimento = new gPoint(dDivisoreTesta.Left + (i + 1) * distanzaTraVerticali, dDivisoreTesta.Bottom);
                        drawUtility.DisegnaTappo(puntoInserimento, BlockDirection.RIGHT);
                    }
                    
                    // A copy is stored, so later edits to the splitter's point do not move
                    // IngressoTV.
                    IngressoTV = new gPoint(dDivisoreTesta.Ingresso);
                }
                else
                { 
                    // With no head splitter, the riser's TV input is the first switch's own TV
                    // input.
                    IngressoTV = nodeSwitch.DSwitch.IngressoTV;
                }
                
            }
        }
    }
}
