/*
 * Draws a TV-only riser by recursing from the main node along outgoing connections, with each
 * drawn element's returned point becoming the next insertion point. Amplifiers, taps and splitters
 * are drawn, and the first of them becomes the riser start. Switches and the centralino are passed
 * over without moving the point. At the end of the chain, Ingresso is set from the starting
 * element or, failing that, from the first NodeDerivatore among the main node's nodes.
 */
using Applicazione.Biz.ImpiantiDrawers;
using System.Collections.Generic;
using Applicazione.Common.Nodes;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Applicazione.Interface;

namespace  Applicazione.Draw
{
    public class DCalataTV : IDraw
    {
        private readonly DrawUtility drawUtility;
        public gPoint InsertionPoint { get; private set; } = new gPoint();
        public Box Limiti { get; set; } = new Box();
        public DCalataTV(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            this.VdDocument = vdDocument;
            this.NodoPrincipale = node;
            drawUtility = new DrawUtility(VdDocument,listaDescrizioneLegenda);
        }

        public Node NodoPrincipale { get; private set; }
        public vdDocument VdDocument { get; set; }

        public gPoint Ingresso { get; set; }
        public Node NodeInizioCalata { get; private set; }

        public void Draw(gPoint puntoInserimento)
        {
            InsertionPoint = puntoInserimento;
           gPoint point= DisegnaCalata(NodoPrincipale, puntoInserimento);
            Limiti = VdDocument.ActionLayout.Entities.GetBoundingBox();
        }
        private gPoint DisegnaCalata(Node node, gPoint puntoInserimento)
        {
            var point = DisegnaElementoCalata(node, puntoInserimento);
            var nodo = node.GetNodeConnessoOut();
            if (nodo != null)
            {
                gPoint p = DisegnaCalata(nodo, point);
            }
            else
            {
                // The order of checks matters: an amplifier start gives its insertion point, a tap
                // start gives its input, and anything else, such as a splitter start or a tap of a
                // type derived only from NodeDerivatoreBase, falls back to a search.
                if (NodeInizioCalata is NodeAmplificatoreBase nba && nba.DAmplificatore != null)
                {
                    Ingresso = new gPoint(nba.DAmplificatore.InsertionPoint);
                }
                else if (NodeInizioCalata is NodeDerivatore nda && nda.DDerivatore != null)
                {
                    Ingresso = new gPoint(nda.DDerivatore.Ingresso);
                }
                else
                {
                    // Ingresso stays unchanged, null by default, when no NodeDerivatore exists or
                    // the one found has not been drawn.
                    NodeDerivatore nd =
                        NodoPrincipale.GetNodes().Find(x => x as NodeDerivatore != null) as NodeDerivatore;
                    if (nd != null)
                    {
                        if (nd.DDerivatore != null)
                        {
                            Ingresso = new gPoint(nd.DDerivatore.Ingresso);
                        }
                    }
                }
            }
            return point;
        }
        private gPoint DisegnaElementoCalata(Node node, gPoint puntoInserimento)
        {
            gPoint point = new gPoint(puntoInserimento);
            // Unlike the SAT riser, amplifiers fed by an LNB are drawn here too.
            if (node as NodeAmplificatoreBase != null)
            {
                if (NodeInizioCalata == null) NodeInizioCalata = node;
                point = drawUtility.DisegnaMontanteAmplificatore(node, puntoInserimento);
            }

            else if (node as NodeSwitch != null)
            {

            }
            else if (node as NodeDerivatoreBase != null)
            {
                if (NodeInizioCalata == null) NodeInizioCalata = node;
                point = drawUtility.DisegnaDerivatore(node, puntoInserimento);
            }

            else if (node as NodeCentralino != null)
            {
            }
            else if (node as NodeDivisore != null)
            {
                if (NodeInizioCalata == null) NodeInizioCalata = node;
                point = drawUtility.DisegnaDivisoreMontante((NodeDivisore)node, puntoInserimento);
            }


            else
            {
                vdInsert obj = drawUtility.DrawInsertNode(node, puntoInserimento);
                point.y = puntoInserimento.y - 2;
            }
            return point;
        }
    }
}
