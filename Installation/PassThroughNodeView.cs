/*
 * Shows a node whose signal passes straight through as a block insert: Place writes its
 * description and, when the node has no outgoing edge, puts a terminator at the bottom-center
 * pass-through point. The other members compute connection points from the current bounds, namely
 * the side outputs down the right edge, the pass-through output at the bottom and the input at the
 * top.
 */
namespace Installation
{
    public class PassThroughNodeView : BlockInsertBase
    {
        public PassThroughNodeView(VectorDraw.Professional.vdObjects.vdDocument document, Node node, global::System.Collections.Generic.List<LegendEntry> legend) : base(document, node, legend)
        {
        }

        public override void Place(VectorDraw.Geometry.gPoint point)
        {
            base.Place(point);
            CadHelper.SetPassThroughDescription(Nodo, VdInsert, XPropNames.AttribDescrizione, EmbeddedData2.ReadInt32(102407));
            // The terminator goes at UscitaPass, so it sits at the bottom center, at a level cast
            // from a stored integer.
            if (Nodo.EdgeOut == null)
            {
                CadHelper.InsertTerminator(UscitaPass, (AttenuationLevel)EmbeddedData2.ReadInt32(102411));
            }
        }

        public System.Collections.Generic.List<VectorDraw.Geometry.gPoint> UsciteDerivate
        {
            get
            {
                System.Collections.Generic.List<VectorDraw.Geometry.gPoint> points = new System.Collections.Generic.List<VectorDraw.Geometry.gPoint>();
                // Spacing is the height divided by the output count, as in the other node views;
                // NodeDerivatore is null unless Nodo is a DerivatorNode, and this getter then
                // throws.
                double step = Height / NodeDerivatore.Uscite.Count;
                double firstY = Top - step / EmbeddedData2.ReadDouble(102415);
                int index = EmbeddedData2.ReadInt32(102423);
                while (index < NodeDerivatore.Uscite.Count)
                {
                    points.Add(new VectorDraw.Geometry.gPoint(Right, firstY - index * step));
                    index += EmbeddedData2.ReadInt32(102427);
                }

                return points;
            }
        }

        public DerivatorNode NodeDerivatore
        {
            get
            {
                return Nodo as DerivatorNode;
            }
        }

        public VectorDraw.Geometry.gPoint UscitaPass
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(MidPointX, Bottom);
            }
        }

        public VectorDraw.Geometry.gPoint Ingresso
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(MidPointX, Top);
            }
        }
    }
}
