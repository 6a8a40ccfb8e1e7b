/*
 * Places a source node block, adds its LNB and box blocks, and draws a power connection from a
 * central unit when the node's TV input has an incoming edge. SetPosition records the box block's
 * height, and Uscita1 and Uscita2 use it to drop their points below the box. Before SetPosition
 * runs, or when no box block is inserted, that height stays zero. Both the central unit position
 * and the connection endpoint derive from a feed point at the block's right edge, a stored height
 * above its bottom.
 */
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{
    public class SourceNode : BlockInsertBase
    {
        private double boxHeight;

        public SourceNode(vdDocument VdDoc, Node Nodo, List<LegendEntry> ListaFigure)
            : base(VdDoc, Nodo, ListaFigure)
        {
        }

        public override void SetPosition(gPoint InsertionPoint)
        {
            base.SetPosition(InsertionPoint);
            CadHelper.GetNodeBox(NodeLNB, VdInsert);
            vdInsert BlockLNB = CadHelper.InsertLnbBlock((TerminalNode)NodeLNB, VdInsert);
            vdAttrib AttrLo = CadHelper.SetAttribute(VdInsert, ResourceDataReader.ReadPackedString(118654), ResourceDataReader.ReadPackedString(118654));
            vdInsert BlockBox = CadHelper.InsertBoxBlock(NodeLNB, VdInsert);
            if (BlockBox != null)
            {
                // Keeps the outputs below the box instead of at the insertion point.
                boxHeight = ((vdFigure)BlockBox).BoundingBox.Height;
            }
            DrawPowerLine();
        }

        private void DrawPowerLine()
        {
            // If there is no TV input node or it has no incoming edge, no power line is drawn.
            PlantNode myEdgeIN_LNB = NodeLNB.NodeIngressoTV?.EdgeIn;
            if (myEdgeIN_LNB != null)
            {
                CentralinoDrawer myLCAlim = CadHelper.DrawCentralino(NodeLNB.Impianto.NodeCentralino, GetCentralinoPosition());
                // The vertical distance from the central unit's insertion point to the feed point
                // is passed to DrawConnection.
                double dif = myLCAlim.InsertionPointY - GetFeedPoint().y;
                vdPolyline LCalim = CadHelper.DrawConnection(NodeLNB.Impianto.NodeCentralino.EdgeOut, myLCAlim.InsertionPoint, GetFeedPoint(), dif, EmbeddedData2.ReadInt32(104075) != 0);
            }
        }

        public BooleanValue NodeLNB
        {
            get
            {
                return Nodo as BooleanValue;
            }
        }

        public gPoint Uscita1
        {
            get { return CadHelper.OffsetY(InsertionPoint, -boxHeight); }
        }

        public gPoint Uscita2
        {
            get { return CadHelper.Offset(InsertionPoint, EmbeddedData2.ReadDouble(104079), -boxHeight); }
        }

        private gPoint GetCentralinoPosition()
        {
            return CadHelper.Offset(GetFeedPoint(), EmbeddedData2.ReadDouble(104087), EmbeddedData2.ReadDouble(104095));
        }

        private gPoint GetFeedPoint()
        {
            return new gPoint(Right, Bottom + EmbeddedData2.ReadDouble(104103));
        }
    }
}
