/*
 * Records the insertion point and the current bounds of the active layout without drawing
 * anything; Ingresso is never set here, so it stays null unless a caller assigns it.
 */
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Applicazione.Interface;

namespace  Applicazione.Draw
{
    public class DCalataFibra : IDraw
    {
        public gPoint InsertionPoint { get; private set; } = new gPoint();
        public Box Limiti { get; set; } = new Box();

        public DCalataFibra(vdDocument vdDocument, Node node)
        {
            this.VdDocument = vdDocument;
            this.NodoPrincipale = node;
        }

        public Node NodoPrincipale { get; private set; }
        public vdDocument VdDocument { get; set; }

        public gPoint Ingresso { get; set; }
        public void Draw(gPoint puntoInserimento)
        {
            InsertionPoint = puntoInserimento;
            // The box spans every entity already present in the active layout.
            Limiti = new Box(VdDocument.ActionLayout.Entities.GetBoundingBox());
        }
    }
}
