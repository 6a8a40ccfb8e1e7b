/*
 * Draws a splitter block and its input and output lines in a VectorDraw document, and works out
 * where related items go. PlaceAt draws an input stub, places the base block at the stub's lower
 * end, sets an attribute from the node's Codice, then draws one line per output of the Divider
 * node. The static helpers position points around the block named ResourceStrings.DivisoreTesta.
 * AllocateOutputPoint hands out output positions and keeps them in PuntiCollegati, so each call
 * depends on the ones before it.
 */
using System;
                    using System.Collections.Generic;
                    using System.Linq;
                    using VectorDraw.Professional.vdCollections;
                    using VectorDraw.Professional.vdObjects;
                    using VectorDraw.Professional.vdPrimaries;
                    using VectorDraw.Geometry;
                    using VectorDraw.Professional.vdFigures;

namespace Installation
{
    public class SplitterLayout : BlockInsertBase, IComparable
    {
        /// <summary>
        /// Output points returned by AllocateOutputPoint, in the order they were handed out; later
        /// calls read back from this list.
        /// </summary>
        private List<gPoint> connectedPoints = new List<gPoint>();
        public SplitterLayout(vdDocument document,
            Node node,
            List<LegendEntry> legend) : base(document, node, legend)
        {
        }
        /// <summary>
        /// The order matters: the block goes at the stub's end rather than at the given point, and
        /// the attribute and output lines come after base placement.
        /// </summary>
        public override void PlaceAt(gPoint point)
        {
            point = DrawInputStub(point);
            base.PlaceAt(point);
            CadHelper.SetAttribute(VdInsert, ResourceDataReader.ReadPackedString(125401),  Nodo.DataElement.Codice );
            DrawOutputs();
        }
        /// <summary>
        /// If the head block is missing, the input coordinates come back unchanged; otherwise the
        /// point moves by the block's width and height plus stored offsets.
        /// </summary>
        public static gPoint OffsetFromHeadBlock(gPoint point, vdDocument document)
        {
            gPoint result = new gPoint(point);
            vdBlock block = document.Blocks.FindName(ResourceStrings.DivisoreTesta);
            if (block != null)
            {
                result = new gPoint { x = point.x - block.BoundingBox().Width + EmbeddedData2.ReadDouble(103335), y = point.y + block.BoundingBox().Height + EmbeddedData2.ReadDouble(103343) };
            }
            return result;
        }
        /// <summary>
        /// With an empty list, minX, maxX and y keep their stored starting values. With layouts, y
        /// ends as the Ingresso.y of the last layout in the list.
        /// </summary>
        public static gPoint ComputeCenterPoint(List<SplitterLayout> layouts, vdDocument document)
        {
            double minX = EmbeddedData2.ReadDouble(103351);
            double maxX = EmbeddedData2.ReadDouble(103359);
            double y = EmbeddedData2.ReadDouble(103367);
            foreach (var layout in layouts)
            {
                minX = Math.Min(minX, layout.Ingresso.x);
                maxX = Math.Max(maxX, layout.Ingresso.x);
                y = layout.Ingresso.y;
            }
            var block = document.Blocks.FindName(ResourceStrings.DivisoreTesta);
            // The x value is the sum of the extreme input x values scaled by a stored divisor; y
            // sits a stored offset plus the head block's height above the inputs.
            return new gPoint((minX + maxX)/EmbeddedData2.ReadDouble(103375), y + EmbeddedData2.ReadDouble(103383) + block.BoundingBox().Height);
        }
        /// <summary>
        /// Places the join to the right of whichever connector reaches further right, at a height
        /// taken from the first connector's IngressoH1 only.
        /// </summary>
        public static gPoint ComputeJoinPoint(Connector first,
            Connector second, 
            vdDocument document)
        {
            vdBlock block = document.Blocks.FindName(ResourceStrings.DivisoreTesta);
            double y = first.IngressoH1.y + EmbeddedData2.ReadDouble(103391) + block.BoundingBox().Height;
            return new gPoint(Math.Max(first.Right, second.Right) + EmbeddedData2.ReadDouble(103399), y);
        }
        public List<gPoint> PuntiCollegati
        {
            get
            {
                return connectedPoints;
            }
            set
            {
                connectedPoints = value;
            }
        }
        public Divider NodeDivisoreTestaOttico
        {
            get
            {
                return Nodo as Divider;
            }
        }
        /// <summary>
        /// Output spacing is the layout width shared out by the output count plus a stored integer.
        /// </summary>
        public double DeltaYUscite
        {
            get
            {
                return Limiti.Width/(NodeDivisoreTestaOttico.NumeroUscite + EmbeddedData2.ReadInt32(103407));
            }
        }
        /// <summary>
        /// The input point is horizontally centred on Limiti and offset from its top edge.
        /// </summary>
        public gPoint Ingresso
        {
            get
            {
                return new gPoint(Limiti.MidPoint.x, Limiti.Top + EmbeddedData2.ReadDouble(103411));
            }
        }
        /// <summary>
        /// On the first call, x is counted in from the right edge by the number of unused outputs.
        /// On later calls, each point steps one spacing left of an earlier allocated point. Each
        /// result is appended, so repeated calls move steadily leftward.
        /// </summary>
        public gPoint AllocateOutputPoint()
        {
            gPoint point = new gPoint();
            if (PuntiCollegati.Count == 0)
            {
                var freeIndex = NodeDivisoreTestaOttico.NumeroUscite - NodeDivisoreTestaOttico.NumeroUsciteUsate + EmbeddedData2.ReadInt32(103419);
                point.x = Limiti.Right - freeIndex*DeltaYUscite;
                point.y = Limiti.Bottom - EmbeddedData2.ReadDouble(103423);                
            }
            else
            {
                point.x = PuntiCollegati[PuntiCollegati.Count - EmbeddedData2.ReadInt32(103431)].x - DeltaYUscite;
                point.y = Limiti.Bottom - EmbeddedData2.ReadDouble(103435);
            }
            PuntiCollegati.Add(point);
            return point;
        }
        /// <summary>
        /// Draws a horizontal bar through point and a vertical line down to stubEnd, which becomes
        /// the block's insertion point.
        /// </summary>
        private gPoint DrawInputStub(gPoint point)
        {
            gPoint barStart = CadHelper.OffsetHorizontal(point,  EmbeddedData2.ReadDouble(103443));
            gPoint barEnd = CadHelper.OffsetHorizontal(point,   EmbeddedData2.ReadDouble(103451));
            gPoint stubEnd = CadHelper.OffsetVertical(point, EmbeddedData2.ReadDouble(103459));
            vdLine vdLine1 = CadHelper.DrawLine(barStart, barEnd, null);
            vdLine vdLine2 = CadHelper.DrawLine(point, stubEnd, null);
            return stubEnd;
        }
        private void DrawOutputs()
        {
            // Uses the same spacing rule as DeltaYUscite, but with its own stored constant.
            double spacing = Limiti.Width/(NodeDivisoreTestaOttico.NumeroUscite + EmbeddedData2.ReadInt32(103467));         
            gPoint origin = new gPoint(Left, Bottom);
            // Walks the outputs from the highest index downward.
            for (int index = NodeDivisoreTestaOttico.NumeroUscite - EmbeddedData2.ReadInt32(103471); index >= EmbeddedData2.ReadInt32(103515); index -= EmbeddedData2.ReadInt32(103511))
            {
                gPoint outputStart = CadHelper.OffsetHorizontal(origin, ((index + EmbeddedData2.ReadInt32(103475))*spacing));
                // An output with no EdgeOut gets a single short line. A connected output gets a
                // line of another length, plus a horizontal bar across its end.
                if (NodeDivisoreTestaOttico.Uscite[index].EdgeOut == null)
                    {
                    vdLine vdLine1 = CadHelper.DrawLine(outputStart, CadHelper.OffsetVertical(outputStart, EmbeddedData2.ReadDouble(103479)), null);
                }
                else
                {
                    gPoint outputEnd = CadHelper.OffsetVertical(outputStart, EmbeddedData2.ReadDouble(103487));
                    vdLine vdLine1 = CadHelper.DrawLine(outputStart, outputEnd, null);
                    gPoint markStart = CadHelper.OffsetHorizontal(outputEnd, EmbeddedData2.ReadDouble(103495));
                    gPoint markEnd = CadHelper.OffsetHorizontal(outputEnd, EmbeddedData2.ReadDouble(103503));
                    vdLine vdLine2 = CadHelper.DrawLine(markStart, markEnd, null);
                }
            }
        }
        /// <summary>
        /// Orders layouts by InsertionPointX, so a sorted list runs along x.
        /// </summary>
        public int CompareTo(object obj)
        {
            SplitterLayout other =
            obj as SplitterLayout;
            if (InsertionPointX < other.InsertionPointX)
                return EmbeddedData2.ReadInt32(103519);
            if (InsertionPointX > other.InsertionPointX)
                return EmbeddedData2.ReadInt32(103523);
            return EmbeddedData2.ReadInt32(103527);
        }
    }
}
