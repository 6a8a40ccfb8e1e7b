/*
 * Computes the cable output points of a panel node from a stored position. SetPosition only
 * records the point and does not call the base placement, so it must run before UscitaV, UscitaH
 * or CenterX are read. The two WB outputs are the vertical and horizontal outputs under other
 * names.
 */
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{
    public class PanelNode : BlockInsertBase, IPlaceable
    {
        /// <summary>
        /// Unset until SetPosition runs, and every output point is derived from it.
        /// </summary>
        public gPoint Position;

        public PanelNode(vdDocument VdDoc, Node Nodo, List<LegendEntry> ListaFigure)
            : base(VdDoc, Nodo, ListaFigure)
        {
        }

        public override void SetPosition(gPoint InsertionPoint)
        {
            this.Position = InsertionPoint;
        }

        /// <summary>
        /// Null when Nodo is not a BranchNode; UscitaV reads it without a check, so panels with
        /// injector handling need a BranchNode.
        /// </summary>
        public BranchNode NodeLNB
        {
            get { return Nodo as BranchNode; }
        }


        public gPoint UscitaV
        {
            get
            {
                gPoint pt = new gPoint(Position);
                // When the node has an injector, the vertical output moves down by the injector
                // block height plus a fixed gap, so cables start below the injector.
                if (NodeLNB.IniettorePresente)
                {
                    vdBlock BlockIniettore = VdDocument.Blocks.FindName(ResourceStrings.Inseritore_Alimentatore);
                    if (BlockIniettore != null)
                    {
                        pt.y -= BlockIniettore.BoundingBox().Height;
                        pt.y -= EmbeddedData2.ReadDouble(104059);
                    }
                }
                return pt;
            }

        }

        public gPoint UscitaH
        {
            // The horizontal output is the position shifted right by a stored offset, at the same
            // height.
            get { return new gPoint(Position.x + EmbeddedData2.ReadDouble(104067), Position.y); }
        }

        public double CenterX
        {
            get
            {
                return Position.x;
            }
        }

        public gPoint Uscita1SATWB
        {
            get { return UscitaV; }
        }
        public gPoint Uscita2SATWB
        {
            get { return UscitaH; }
        }


    }
}
