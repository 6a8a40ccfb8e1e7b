/*
 * Common drawing step for a node's symbol: it inserts the node's block, then adds a saturation
 * mark and a warning text when the node supports them. It grows an extents box to cover everything
 * drawn. Derived drawers call Draw here first and then add their own labels, power symbols and
 * exit points. They use the edge, midpoint and insertion properties, which are all read live from
 * the inserted block.
 */
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Interface;
using Applicazione.Language;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    public class DrawBase : IDraw
    {
        public DrawBase(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            this.VdDocument = vdDocument;
            this.Nodo = node;
            this.drawUtility = new Applicazione.Biz.ImpiantiDrawers.DrawUtility(vdDocument, listaDescrizioneLegenda);
            this.listaDescrizioneLegenda = listaDescrizioneLegenda;
        }

        public string Id
        {
            get { return Nodo.Id; }
        }
        public vdDocument VdDocument { get; private set; }
        public vdInsert VdInsert { get; protected set; }

        protected Applicazione.Biz.ImpiantiDrawers.DrawUtility drawUtility;
        public Node Nodo { get; private set; }

        public Edge EdgeOut { get { return Nodo.EdgeOut; } }

        /// <summary>
        /// Covers only the block itself and is recomputed on each read. LimitiExt instead
        /// accumulates the symbol plus the marks and labels added here and by subclasses, and
        /// callers can replace it.
        /// </summary>
        public Box Limiti
        {
            get
            {
                return new Box(VdInsert.BoundingBox);
            }
        }

        protected Box limitiExt = new Box();
        protected List<DescrizioneLegenda> listaDescrizioneLegenda;

        public Box LimitiExt
        {
            get
            {
                return limitiExt;
            }
            set
            {
                limitiExt = value;
            }
        }

        public virtual void Draw(gPoint puntoInserimento)
        {
            this.VdInsert = this.drawUtility.DrawInsertNode(this.Nodo, puntoInserimento);
            // Running Draw again starts the extents over from the new symbol box rather than
            // adding to the previous one.
            this.limitiExt = Limiti;

            ISaturazione isaturazione = Nodo as ISaturazione;
            // Nodes that do not implement ISaturazione get no mark. For those that do, their flag
            // is passed on, and the box grows only when a text figure comes back.
            if (isaturazione != null)
            {
                //Avvisino di possibile insaturazione
                vdText vdTestoSaturazione = drawUtility.DrawSimboloSaturazione(isaturazione.InSaturazione, VdInsert);
                if (vdTestoSaturazione != null)
                {
                    limitiExt.AddBox(vdTestoSaturazione.BoundingBox);
                }
            }
            ISegnalazione isegnalazione = Nodo as ISegnalazione;
            if (isegnalazione != null)
            {
                // A null or empty warning string draws nothing, so the extents stay as they were.
                if (!string.IsNullOrEmpty(isegnalazione.Segnalazioni))
                {
                    vdText vdSegnalazione = drawUtility.DrawSegnalazione(isegnalazione.Segnalazioni, VdInsert);
                    if (vdSegnalazione != null)
                    {
                        limitiExt.AddBox(vdSegnalazione.BoundingBox);
                    }
                }
            }
        }

        /// <summary>
        /// Like every geometry property below, this reads VdInsert through Limiti, so it fails
        /// before Draw has run. It measures only the block, not the marks.
        /// </summary>
        public double Top
        {
            get
            {
                return this.Limiti.Top;
            }
        }

        public double Bottom
        {
            get
            {
                return this.Limiti.Bottom;
            }
        }

        public double Left
        {
            get
            {
                return this.Limiti.Left;
            }
        }

        public double Right
        {
            get
            {
                return this.Limiti.Right;
            }
        }

        public double MidPointX
        {
            get
            {
                return this.Limiti.MidPoint.x;
            }
        }

        public double MidPointY
        {
            get
            {
                return this.Limiti.MidPoint.y;
            }
        }

        public double Height
        {
            get
            {
                return this.Limiti.Height;
            }
        }

        public double Width
        {
            get
            {
                return this.Limiti.Width;
            }
        }

        public gPoint InsertionPoint
        {
            get
            {
                return this.VdInsert.InsertionPoint;
            }
        }

        public double InsertionPointX
        {
            get
            {
                return this.InsertionPoint.x;
            }
        }
        public double InsertionPointY
        {
            get
            {
                return this.InsertionPoint.y;
            }
        }
    }
}
