/*
 * Draws a splitter block, writes the node's code into one of its attributes, then lays out its
 * outputs along the bottom edge of Limiti. Used outputs become connection points kept in
 * connectedPoints, each one DeltaYUscite to the left of an earlier point. Free outputs only get a
 * drawn mark, counted inward from the right edge. Whichever caller first adds to an empty list
 * fixes where all later points go. ComputeTerminalPoint is static and derives a position from two
 * connectors and the block definition's height, without an instance.
 */
using Alma.Base.Common;
using Installation;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using Alma.Base.Extensions;
using VectorDraw.Professional.vdCollections;
using System;
using Alma.Base;
using System.Linq;

namespace Installation
{
    public class DividerNode2 : BlockInsertBase
    {
        /// <summary>
        /// Output points in the order they were added; the list can be swapped through
        /// PuntiCollegati.
        /// </summary>
        List<gPoint> connectedPoints = new List<gPoint>();

        public DividerNode2(vdDocument vd, Node by, List<LegendEntry> cg) : base(vd, by, cg)
        {
        }

        public override void Draw(gPoint ponto)
        {
            // Later steps read VdInsert and Limiti, so they run only after the base drawing.
            base.Draw(ponto);
            CadHelper.SetAttributeValue(VdInsert, XPropNames.AttribDivisoreTesta, Nodo.DataElement.Codice);
            AddUsedOutputs();
            DrawFreeOutputs();
        }
        void AddUsedOutputs()
        {
            // Adds one connection point per step until the stored start, advanced by a stored
            // increment, reaches NumeroUsciteUsate; a start already at or past it adds none.
            int count = EmbeddedData2.ReadInt32(103283);
            while (count < NodeDivisore.NumeroUsciteUsate)
            {
                AddConnectionPoint();
                count += EmbeddedData2.ReadInt32(103287);
            }
        }
        void DrawFreeOutputs()
        {
            int count = NodeDivisore.NumeroUscite - NodeDivisore.NumeroUsciteUsate;

            for (int i = EmbeddedData2.ReadInt32(103291); i < count; i += EmbeddedData2.ReadInt32(103303))
            {
                // The x starts at Limiti.Right and moves left by DeltaYUscite per output, after a
                // stored offset.
                gPoint p = new gPoint() { x = Limiti.Right - (i + EmbeddedData2.ReadInt32(103295)) * DeltaYUscite, y = Bottom };
                CadHelper.DrawConnectionMark(p, AttenuationLevel.Output);
            }
        }

        public static gPoint ComputeTerminalPoint(Connector nodePre, Connector nodeSuc, vdDocument vd)
        {
            vdBlock block = vd.Blocks.FindName(ResourceStrings.DivisoreTesta);
            // The y sits above nodePre's IngressoH1 by a stored gap plus the height of the
            // DivisoreTesta block's bounding box; the x is a stored gap right of whichever
            // connector reaches further right.
            double y = nodePre.IngressoH1.y + EmbeddedData2.ReadDouble(103307) + block.BoundingBox().Height;
            return new gPoint(Math.Max(nodePre.Right, nodeSuc.Right) + EmbeddedData2.ReadDouble(103315), y);
        }

        public List<gPoint> PuntiCollegati { get { return connectedPoints; } set { connectedPoints = value; } }

        public SplitterNode NodeDivisore
        {
            get
            {
                // The `as` cast yields null when Nodo is not a SplitterNode, so members that read
                // NumeroUscite through it would then throw.
                return Nodo as SplitterNode;
            }
        }

        public double DeltaYUscite
        {
            get
            {
                // Splits the width into NumeroUscite plus a stored number of slots; the result is
                // used as a horizontal step, not a vertical one.
                return Limiti.Width / (NodeDivisore.NumeroUscite + EmbeddedData2.ReadInt32(103323));
            }
        }

        public gPoint Ingresso
        {
            get
            {
                return new gPoint(Limiti.MidPoint.x, Limiti.Top);
            }
        }

        public gPoint IngressoOrizzontale
        {
            get
            {
                return new gPoint(Limiti.Left, Limiti.MidPoint.y);
            }
        }

        public gPoint AddConnectionPoint()
        {
            gPoint g = new gPoint();
            // The first point is counted from the right edge past all free outputs. For example,
            // NumeroUscite 8 and NumeroUsciteUsate 3 give 5 free, so it lands 5 plus a stored
            // number of steps left of Limiti.Right.
            if (PuntiCollegati.Count == 0)
            {
                int N = NodeDivisore.NumeroUscite - NodeDivisore.NumeroUsciteUsate + EmbeddedData2.ReadInt32(103327);
                g.x = Limiti.Right - N * DeltaYUscite;
                g.y = Limiti.Bottom;
            }
            else
            {
                // Later points step one DeltaYUscite left of the entry at Count minus a stored
                // offset, all on the bottom edge.
                g.x = PuntiCollegati[PuntiCollegati.Count - EmbeddedData2.ReadInt32(103331)].x - DeltaYUscite;
                g.y = Limiti.Bottom;
            }
            PuntiCollegati.Add(g);
            return g;
        }
    }
}
