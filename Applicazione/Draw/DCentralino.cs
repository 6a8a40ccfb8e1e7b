/*
 * Draws the central amplifier block and what hangs off it: its code label, saturation mark,
 * optional attenuator, the output edge with an inline power supply or an external socket, and the
 * cable-length label. It then places one input per slot along the unit's top edge, with an antenna
 * or a cap on each. Arrow labels to the right give each antenna cable's code and length. Draw must
 * run after the base class has drawn the block, since every step positions itself from the central
 * unit's bounding box.
 */
using System;
using System.Collections.Generic;
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Resources;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    public class DCentralino : DrawBase
    {
        // ------------------------------------------------------------------
        public DCentralino(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) :
            base(vdDocument, node, listaDescrizioneLegenda)
        {
        }


        // ------------------------------------------------------------------
        public NodeCentralino NodeCentralino
        {
            // Null when the node is not a NodeCentralino.
            get { return Nodo as NodeCentralino; }
        }


        // ------------------------------------------------------------------
        public gPoint Uscita
        {
            // Fixed point 1000 units below the insertion point.
            get { return new gPoint(InsertionPointX, InsertionPointY - 1000); }
        }

        // ---------------------------------------------
        public override void Draw(gPoint puntoInserimento)
        {
            // Runs first so that VdInsert, passed below, is read after the base draw.
            base.Draw(puntoInserimento);
            // 1000 is the full vertical run of the output edge below the unit. The attenuator, if
            // present, uses up part of it.
            DisegnaCentralinoEAntenne(NodeCentralino, VdInsert, 1000);
        }


        // ------------------------------------------------------------------
        public static gPoint CalculateInserionPointFromTrasmettitore(DTrasmettitoreOttico dTrasmettitore,
            vdDocument vdDocument)
        {
            // Uses the height of the single-satellite transmitter block so the central unit sits
            // that far, plus 1000, above the transmitter's top, and 700 to its right.
            double heightTrasmettitore = vdDocument.Blocks.FindName(BlockNames.TrasmettitoreOttico1SAT).BoundingBox()
                .Height;
            return new gPoint(dTrasmettitore.Right + 700, dTrasmettitore.Top + 1000 + heightTrasmettitore);
        }


        // ------------------------------------------------------------------
        private void DisegnaCentralinoEAntenne(NodeCentralino nodeCentralino, vdInsert insertCentralino,
            double lunghezzaYEdge)
        {
            drawUtility.SetAttributeTestoInNodoOriz(insertCentralino, ResImpiantoDrawer.AttribDescrizione,
                nodeCentralino.Codice, 1);

            // The returned text is not used further here.
            vdText txtSaturazione = drawUtility.DrawSimboloSaturazione(nodeCentralino.InSaturazione, insertCentralino);

            vdInsert connectionFigure = insertCentralino;
            // Offset of the cable-length label below the unit: a third of the edge run, about 333
            // for 1000.
            double spaceYConnectionFigure = lunghezzaYEdge / 3;
            vdInsert insAttenuatore = drawUtility.DisegnaAttenuatore(nodeCentralino,
                new gPoint(insertCentralino.BoundingBox.MidPoint.x, insertCentralino.BoundingBox.Bottom));
            // With an attenuator, the edge continues from the attenuator instead of the unit.
            // Example: attenuator 300 tall gives label offset 333 + 100 = 433 and remaining run
            // 700.
            if (insAttenuatore != null)
            {
                connectionFigure = insAttenuatore;
                spaceYConnectionFigure += insAttenuatore.BoundingBox.Height / 3;
                lunghezzaYEdge -= insAttenuatore.BoundingBox.Height;
            }
            
            // Disegna l'eventuale Alimentatore
            DeCentralino deCentralino = nodeCentralino.DataElement as DeCentralino;
            // Only a DeCentralino data element gets an output line. Otherwise neither the line nor
            // the socket is drawn. The else below belongs to the inner if.
            if (deCentralino != null)
                if (deCentralino.Alimentatore.Length > 0)
                {
                    // A non-empty supply description means the supply is drawn inline on the edge
                    // and no external socket is added.
                    DisegnaAlimentatoreInLinea(nodeCentralino, connectionFigure, deCentralino.Alimentatore,
                        lunghezzaYEdge);
                }
                else
                {
                    drawUtility.DrawLineEdgePassante(nodeCentralino.EdgeOut, connectionFigure, lunghezzaYEdge);
                    // Disegna Presa Corrente in posizione fissata
                    drawUtility.DisegnaPresaCorrenteEsterna(insertCentralino, Nodo);
                }

            // Disegna il testo lunghezza edge di Uscita
            gPoint puntoDisegnoTesto = new gPoint(insertCentralino.BoundingBox.MidPoint.x,
                insertCentralino.BoundingBox.Bottom - spaceYConnectionFigure);
            // The label is right-justified at the unit's mid x, so it sits left of the output
            // line.
            drawUtility.DrawTextLunghezzaEdgeVert(nodeCentralino.EdgeOut, puntoDisegnoTesto, VdConstHorJust.VdTextHjRight);

            // Disegna Le Antenne e gli ingressi se attivi
            DisegnaAntenneEIngressi(nodeCentralino);
        }


        // ------------------------------------------------------------------
        private void DisegnaAntenneEIngressi(NodeCentralino nodeCentralino)
        {
            // A unit with no inputs draws no antennas, caps or arrow labels.
            if (nodeCentralino.Ingressi.Count > 0)
            {
                vdInsert ins = drawUtility.FindFigureById(nodeCentralino.Id) as vdInsert;
                if (ins != null)
                {
                    // The top edge is split into equal slots, with each input at a slot centre.
                    // Example: width 3000 and 3 inputs give x at Left+500, +1500, +2500.
                    double spaceInWidth = ins.BoundingBox.Width / nodeCentralino.Ingressi.Count;
                    // Counts inputs that have an antenna. It drives both the antenna height and
                    // the number of arrow labels.
                    int rows = 0;
                    double x0 = ins.BoundingBox.Left + spaceInWidth / 2;
                    List<Edge> listEdge = new List<Edge>();
                    List<gPoint> listGPoint = new List<gPoint>();
                    // Ends as the last input that has an antenna; the arrow labels are spaced from
                    // its top.
                    vdInsert profActive = null;
                    for (int i = 0; i < nodeCentralino.Ingressi.Count; i++)
                    {
                        NodeIngressoCentralino nodeIngresso = nodeCentralino.Ingressi[i];
                        gPoint puntoInsIngresso = new gPoint(x0 + i * spaceInWidth, ins.BoundingBox.Top);
                        vdInsert insIngresso = drawUtility.DrawInsertNode(nodeIngresso, puntoInsIngresso);
                        NodeAntenna nodeAntenna = nodeIngresso.NodeAntenna;
                        if (nodeAntenna != null)
                        {
                            // Antennas step down by 1000 in input order, and the last used one
                            // always ends 2000 above its input. Example: 3 used inputs give +4000,
                            // +3000, +2000. The layout relies on IngressiUsati.Count equalling the
                            // number of inputs with an antenna.
                            gPoint puntoInsertAntennaOrSPL = new gPoint
                            {
                                x = insIngresso.BoundingBox.MidPoint.x,
                                y = insIngresso.BoundingBox.Top + 2000 + (nodeCentralino.IngressiUsati.Count - 1 - rows) *
                                    1000
                            };

                            // listEdge and listGPoint stay index-aligned with rows, so the label
                            // loop below can pair each edge with its antenna point.
                            listEdge.Add(nodeAntenna.EdgeOut);
                            listGPoint.Add(puntoInsertAntennaOrSPL);
                            profActive = insIngresso;
                            rows++;
                            
                            vdInsert insAntennaOrSPL =
                                drawUtility.DrawInsertNode(nodeAntenna, puntoInsertAntennaOrSPL);

                            // The code label is drawn only when the antenna has data, 500 above
                            // its top.
                            if (nodeAntenna.DataElement != null)
                            {
                                drawUtility.DrawTestoNode(nodeAntenna,
                                    new gPoint(insAntennaOrSPL.BoundingBox.MidPoint.x,
                                        insAntennaOrSPL.BoundingBox.Top + 500),
                                    nodeAntenna.DataElement.Codice, 1000, VdConstHorJust.VdTextHjCenter, VdConstVerJust.VdTextVjBaseline);
                            }

                            // Vertical cable from the antenna's insertion point down to the
                            // input's top edge.
                            var line = drawUtility.DrawLine(puntoInsertAntennaOrSPL,
                                new gPoint(puntoInsertAntennaOrSPL.x, insIngresso.BoundingBox.Top), nodeAntenna.EdgeOut);
                        }
                        else
                        {
                            // Posiziona un TAPPO
                            drawUtility.DisegnaTappo(
                                new gPoint(insIngresso.BoundingBox.MidPoint.x, insIngresso.BoundingBox.Top),
                                BlockDirection.DirectionUp);
                        }
                    }

                    // Disegna i vari Edge info
                    if (rows > 0)
                    {
                        // The gap between the lowest antenna and the top of the last used input is
                        // split into rows + 1 equal steps. Example: a 2000 gap and 3 antennas give
                        // steps of 500, so labels sit at +500, +1000 and +1500. The first antenna,
                        // placed highest, gets the lowest label.
                        double diff = Math.Abs(listGPoint[listGPoint.Count - 1].y - profActive.BoundingBox.Top) / (rows + 1);
                        double y0 = profActive.BoundingBox.Top;
                        // Every arrow tail lines up 2000 right of the unit, and each tip sits 2000
                        // right of its antenna line.
                        double x1 = ins.BoundingBox.Right + 2000;
                        for (int i = 0; i < rows; i++)
                        {
                            double x2 = listGPoint[i].x + 2000;
                            double y2 = y0 + diff * (i + 1);

                            // The tip is passed first; the arrow head opens toward the tail.
                            DrawInfoEdgeAntenne(listEdge[i], new gPoint(x2, y2), new gPoint(x1, y2));
                        }
                    }
                }
            }
        }


        // ------------------------------------------------------------------
        private void DrawInfoEdgeAntenne(Edge edge, gPoint puntaFreccia, gPoint codaFreccia)
        {
            // Arrow geometry in drawing units: barbs 1400 long, spreading 300 up and down; a
            // 600-tall tick at the tail; text 300 past the tick.
            double lunghezzaFreccia = 1400;
            double testaFrecciaSpace = 300;
            double semiHeightMarcaEdge = 300;
            double spaceToCodaFreccia = 300;

            // Draw Edge info Antenna
            drawUtility.DrawLine(puntaFreccia, codaFreccia, edge);
            // The two barbs go from the tip toward the tail side, one below and one above the
            // shaft.
            vdLine vdEdgeAntUp = drawUtility.DrawLine(puntaFreccia,
                new gPoint(puntaFreccia.x + lunghezzaFreccia, puntaFreccia.y - testaFrecciaSpace),
                edge);

            vdLine vdEdgeAntDown = drawUtility.DrawLine(puntaFreccia,
                new gPoint(puntaFreccia.x + lunghezzaFreccia, puntaFreccia.y + testaFrecciaSpace),
                edge);

            vdLine vdLineMarca = drawUtility.DrawLine(new gPoint(codaFreccia.x, codaFreccia.y - semiHeightMarcaEdge),
                new gPoint(codaFreccia.x, codaFreccia.y + semiHeightMarcaEdge),
                edge);

            // Reads edge.DataElement.Codice, so the edge must carry a data element. The label
            // reads as code, colon, length and " m".
            drawUtility.DrawTestoEdge(edge, new gPoint(codaFreccia.x + spaceToCodaFreccia, codaFreccia.y),
                $"{edge.DataElement.Codice}: {edge.Lunghezza} m", 1000, VdConstHorJust.VdTextHjLeft,
                VdConstVerJust.VdTextVjBaseline);
        }
        
        // ------------------------------------------------------------------
        /// <summary>
        /// Disegna un Alimentatore sopra un centralino dopo un Attenuatore e traccia l'edge fino all'attuatore
        /// </summary>
        private void DisegnaAlimentatoreInLinea(NodeCentralino nodeCentralino, vdInsert insertCentralino,
            string descAlimentatore,
            double lunghezzaYEdge)
        {
            // If the Alimentatore2 block is missing, nothing is drawn, not even the output edge.
            vdBlock blkAlimentatore = VdDocument.Blocks.FindName(BlockNames.Alimentatore2);
            if (blkAlimentatore != null)
            {
                // Disegna l'edge che porta all'alimentatore
                gPoint attuatorePoint = drawUtility.DrawLineEdgePassante(nodeCentralino.EdgeOut, insertCentralino,
                    (lunghezzaYEdge - blkAlimentatore.BoundingBox().Height) / 3);

                vdInsert insAlimentatore = drawUtility.DrawInsert(attuatorePoint, blkAlimentatore);
                vdAttrib attrAlimentatore = drawUtility.SetAttributeTesto(insAlimentatore,
                    ResImpiantoDrawer.AttribDescAlimentatore,
                    descAlimentatore);
                // Tags the supply with the central unit's Id and colour so it is treated as part
                // of that node.
                insAlimentatore.XProperties.Add(ResImpiantoDrawer.XPropId).PropValue = nodeCentralino.Id;
                drawUtility.AssegnaColore(insAlimentatore, nodeCentralino.NodeColor.SystemColor);

                // Disegna la LINEA Tratteggiata sino all'attuatore
                gPoint ptoStart = new gPoint(attuatorePoint.x, insAlimentatore.BoundingBox.Bottom);
                // The second segment runs from the supply's bottom down to lunghezzaYEdge below
                // the connection figure's bottom.
                gPoint ptoEnd = new gPoint(attuatorePoint.x,
                    insertCentralino.BoundingBox.Bottom - lunghezzaYEdge);
                drawUtility.DrawLine(ptoStart, ptoEnd, nodeCentralino.EdgeOut);
            }
        }
    }
}
