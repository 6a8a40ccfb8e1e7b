/*
 * Draws a central-unit node. After the base class places its block, the node code is fitted into
 * the description attribute, and an optional saturation text and an attenuator are added. Either a
 * power-supply block or a label plus power outlet follows, then a status text below. The node's
 * inputs are spread across the top of the block: each input with an antenna gets the antenna, its
 * code and a vertical link, and each other input gets a cap. Antenna inputs also get horizontal
 * cable runs out to the right, labelled with cable code and length. Below the block, an anchor
 * figure and a shrinking spacing value carry positions from one step to the next.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;

namespace Installation
{
    /// <summary>
    /// Nodo, VdInsert and the insertion point come from BlockInsertBase.
    /// </summary>
    public class CentralinoDrawer : BlockInsertBase
    {
        // METODI
        // ======================================== METODI DI INIZIALIZZAZIONE ======================================== //

        public CentralinoDrawer(vdDocument document, Node node, List<LegendEntry> legend) : base(document, node, legend) { }

        public override void DrawAt(gPoint position)
        {
            // Must come first, because the details below read VdInsert.
            base.DrawAt(position);

            DrawCentralinoDetails(NodeCentralino, VdInsert, EmbeddedData2.ReadDouble(101615));
        }

        public static gPoint CalculateOutputPoint(Connector connector, vdDocument document)
        {
            // Static, so it needs only a connector and the document: the point sits right of and
            // above the connector, raised by the TrasmettitoreOttico1SAT block's height plus a
            // stored offset.
            double dy = document.Blocks.FindName(ResourceStrings.TrasmettitoreOttico1SAT).BoundingBox().Height;
            return new gPoint(connector.Right + EmbeddedData2.ReadDouble(101623), connector.Top + EmbeddedData2.ReadDouble(101631) + dy);
        }

        private void DrawCentralinoDetails(CentralUnitNode node, VectorDraw.Professional.vdFigures.vdInsert insert, double spacing)
        {
            VdFigureHelpers.FitAttributeWidthWithMargin(insert, XPropNames.AttribDescrizione, node.Codice, EmbeddedData2.ReadInt32(101639));

            var saturationText = VdFigureHelpers.AddOptionalText(node.InSaturazione, insert);
            var anchor = insert;
            // How far below the insert's bottom the status text goes, as a fraction of spacing.
            var textOffset = spacing / EmbeddedData2.ReadDouble(101643);

            var attenuator = VdFigureHelpers.AddAttenuator(node, new gPoint(insert.BoundingBox.MidPoint.x, insert.BoundingBox.Bottom));
            // When an attenuator is added under the insert, later figures hang from it: it becomes
            // the anchor, the status text moves down by part of its height, and spacing loses its
            // full height (spacing 20, attenuator 6 leaves 14 for the steps below).
            if (attenuator != null)
            {
                anchor = attenuator;
                textOffset += attenuator.BoundingBox.Height / EmbeddedData2.ReadDouble(101651);
                spacing -= attenuator.BoundingBox.Height;
            }

            var data = node.DataElement as CentralinoData;
            // Power-supply drawing runs only when DataElement is CentralinoData.
            if (data != null)
            {
                // A description longer than a stored minimum gets a supply block; otherwise a
                // label goes below the anchor and an outlet is added to the insert.
                if (data.Alimentatore.Length > EmbeddedData2.ReadInt32(101659))
                {
                    DrawPowerSupply(node, anchor, data.Alimentatore, spacing);
                }
                else
                {
                    // Alimentatore non ancora inserito
                    var labelPoint = VdFigureHelpers.AddLabelBelow(node.EdgeOut, anchor, spacing);
                    VdFigureHelpers.AddPowerOutlet(insert, Nodo);
                }
            }

            // Testo Stato Pan
            var textPoint = new gPoint(insert.BoundingBox.MidPoint.x, insert.BoundingBox.Bottom - textOffset);
            // Centred on the insert, textOffset below its bottom, with a stored horizontal
            // justification.
            VdFigureHelpers.AddStatusText(node.EdgeOut, textPoint, (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(101663));

            // Creo le linee dei CP
            DrawInputLines(node);
        }

        private void DrawInputLines(CentralUnitNode node)
        {
            // Nothing is drawn unless the node has more inputs than a stored threshold and its
            // figure is found as an insert by Id.
            if (node.Ingressi.Count > EmbeddedData2.ReadInt32(101667))
            {
                var box = VdFigureHelpers.FindFigureById(node.Id) as VectorDraw.Professional.vdFigures.vdInsert;
                if (box != null)
                {
                    // Inputs share the box width equally: width 120 with 4 inputs gives step 30,
                    // so input i sits 30·i to the right of firstX, which starts a fraction of a
                    // step in from the left edge.
                    var step = box.BoundingBox.Width / node.Ingressi.Count;
                    var usedCount = EmbeddedData2.ReadInt32(101671);
                    var firstX = box.BoundingBox.Left + step / EmbeddedData2.ReadDouble(101675);
                    // Parallel lists, one entry per input that has an antenna, in input order; the
                    // cable loop pairs them by index.
                    var cableEdges = new List<PlantNode>();
                    var cablePoints = new List<gPoint>();
                    VectorDraw.Professional.vdFigures.vdInsert lastInput = null;
                    for (int i = EmbeddedData2.ReadInt32(101683); i < node.Ingressi.Count; i += EmbeddedData2.ReadInt32(101739))
                    {
                        var input = node.Ingressi[i];
                        var inputPoint = new gPoint(firstX + i * step, box.BoundingBox.Top);
                        var inputInsert = VdFigureHelpers.InsertNodeBlock(input, inputPoint);
                        var antenna = input.NodeAntenna;

                        if (antenna != null)
                        {
                            // The height above the input is scaled by IngressiUsati.Count minus
                            // usedCount, and usedCount rises with each antenna, so every antenna
                            // gets its own height and its cable its own row.
                            var antennaPoint = new gPoint
                            {
                                x = inputInsert.BoundingBox.MidPoint.x,
                                y = inputInsert.BoundingBox.Top + EmbeddedData2.ReadDouble(101687) + (node.IngressiUsati.Count - EmbeddedData2.ReadInt32(101695) - usedCount) * EmbeddedData2.ReadDouble(101699)
                            };
                            cableEdges.Add(antenna.EdgeOut);
                            cablePoints.Add(antennaPoint);
                            lastInput = inputInsert;
                            usedCount += EmbeddedData2.ReadInt32(101707);

                            var antennaInsert = VdFigureHelpers.InsertNodeBlock(antenna, antennaPoint);

                            // The code text is added only when the antenna has data.
                            if (antenna.DataElement != null)
                            {
                                var codeText = VdFigureHelpers.AddNodeText(antenna, new gPoint(antennaInsert.BoundingBox.MidPoint.x, antennaInsert.BoundingBox.Top + EmbeddedData2.ReadDouble(101711)), antenna.DataElement.Codice, EmbeddedData2.ReadDouble(101719), (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(101727), (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(101731));
                            }

                            // Vertical link from the antenna down to the input's top.
                            var connection = VdFigureHelpers.AddLine(antennaPoint, new gPoint(antennaPoint.x, inputInsert.BoundingBox.Top), antenna.EdgeOut);
                        }
                        else
                        {
                            // Inputs without an antenna get a cap at their top centre.
                            VdFigureHelpers.AddCap(new gPoint(inputInsert.BoundingBox.MidPoint.x, inputInsert.BoundingBox.Top), (AttenuationLevel)EmbeddedData2.ReadInt32(101735));
                        }
                    }

                    if (usedCount > EmbeddedData2.ReadInt32(101743))
                    {
                        // rowStep splits the vertical gap between a cablePoints entry counted back
                        // from the end and lastInput's top by usedCount plus an offset.
                        var rowStep = Math.Abs(cablePoints[cablePoints.Count - EmbeddedData2.ReadInt32(101747)].y - lastInput.BoundingBox.Top) / (usedCount + EmbeddedData2.ReadInt32(101751));
                        var baseY = lastInput.BoundingBox.Top;
                        var endX = box.BoundingBox.Right + EmbeddedData2.ReadDouble(101755);

                        // Each run starts just right of its antenna and ends at one shared x
                        // beyond the box's right edge, so the labels line up; rows are offset from
                        // lastInput's top by multiples of rowStep.
                        for (int i = EmbeddedData2.ReadInt32(101763); i < usedCount; i += EmbeddedData2.ReadInt32(101779))
                        {
                            var startX = cablePoints[i].x + EmbeddedData2.ReadDouble(101767);
                            var rowY = baseY + rowStep * (i + EmbeddedData2.ReadInt32(101775));
                            DrawCableRun(cableEdges[i], new gPoint(startX, rowY), new gPoint(endX, rowY));
                        }
                    }
                }
            }
        }

        private void DrawCableRun(PlantNode edge, gPoint start, gPoint end)
        {
            double arrowLength = EmbeddedData2.ReadDouble(101783), arrowHalfWidth = EmbeddedData2.ReadDouble(101791), tickHalfLength = EmbeddedData2.ReadDouble(101799), labelOffset = EmbeddedData2.ReadDouble(101807);

            // Draws the run, a two-stroke arrowhead with its tip at start, and a vertical tick at
            // end, all bound to the same edge.
            VdFigureHelpers.AddLine(start, end, edge);
            var upperArrow = VdFigureHelpers.AddLine(start, new gPoint(start.x + arrowLength, start.y - arrowHalfWidth), edge);
            var lowerArrow = VdFigureHelpers.AddLine(start, new gPoint(start.x + arrowLength, start.y + arrowHalfWidth), edge);
            var endTick = VdFigureHelpers.AddLine(new gPoint(end.x, end.y - tickHalfLength), new gPoint(end.x, end.y + tickHalfLength), edge);
            // The label formats the edge's DataElement.Codice and Lunghezza through a packed
            // format string; a null DataElement throws here.
            VdFigureHelpers.AddEdgeText(edge, new gPoint(end.x + labelOffset, end.y), string.Format(ResourceDataReader.ReadPackedString(125306), edge.DataElement.Codice, edge.Lunghezza), EmbeddedData2.ReadDouble(101815), (VectorDraw.Professional.Constants.VdConstHorJust)EmbeddedData2.ReadInt32(101823), (VectorDraw.Professional.Constants.VdConstVerJust)EmbeddedData2.ReadInt32(101827));
        }

        private void DrawPowerSupply(CentralUnitNode node, VectorDraw.Professional.vdFigures.vdInsert anchor, string description, double spacing)
        {
            var block = VdDocument.Blocks.FindName(ResourceStrings.Alimentatore2);
            // Skipped when the Alimentatore2 block is not in the document.
            if (block != null)
            {
                // The supply goes below the anchor at a fraction of the spacing left after the
                // block's own height, then is tagged with the node Id and given the node colour.
                var supplyPoint = VdFigureHelpers.AddLabelBelow(node.EdgeOut, anchor, (spacing - block.BoundingBox().Height) / EmbeddedData2.ReadDouble(101831));
                var supplyInsert = VdFigureHelpers.AddInsert(supplyPoint, block);
                var descriptionAttribute = VdFigureHelpers.SetAttributeValue(supplyInsert, XPropNames.AttribDescAlimentatore, description);
                supplyInsert.XProperties.Add(XPropNames.XPropId).PropValue = node.Id;
                VdFigureHelpers.SetFigureColor(supplyInsert, node.NodeColor.SystemColor);

                // The line joins the supply's bottom to the point spacing below the anchor's
                // bottom.
                var lineStart = new gPoint(supplyPoint.x, supplyInsert.BoundingBox.Bottom);
                var lineEnd = new gPoint(supplyPoint.x, anchor.BoundingBox.Bottom - spacing);
                var connection = VdFigureHelpers.AddLine(lineStart, lineEnd, node.EdgeOut);
            }
        }

        // ======================================== PROPRIETA' ======================================== //

        public CentralUnitNode NodeCentralino
        {
            // Null when Nodo is not a CentralUnitNode, and DrawAt then fails when the details read
            // its members.
            get { return Nodo as CentralUnitNode; }
        }

        public gPoint Uscita
        {
            // A stored distance straight below the insertion point.
            get { return new gPoint(InsertionPointX, InsertionPointY - EmbeddedData2.ReadDouble(101839)); }
        }
    }
}
