/*
 * Shows a divider node as a block insert that carries the node's code as its description and lists
 * where its outputs leave the right edge. Uscite derives those points from the current Height, Top
 * and Right and from the number of outputs of NodeDivisore.
 */
namespace Installation
{
    public class DivisorNodeView : BlockInsertBase
    {
        public DivisorNodeView(VectorDraw.Professional.vdObjects.vdDocument document, Node node, global::System.Collections.Generic.List<LegendEntry> legend) : base(document, node, legend)
        {
        }

        public override void Place(VectorDraw.Geometry.gPoint point)
        {
            base.Place(point);
            // When the node has no data element, the description attribute is left as the base
            // placement set it.
            if (Nodo.DataElement != null)
            {
                CadHelper.SetAttributeValue(VdInsert, XPropNames.AttribDescrizione, Nodo.DataElement.Codice);
            }
        }

        public System.Collections.Generic.List<VectorDraw.Geometry.gPoint> Uscite
        {
            get
            {
                System.Collections.Generic.List<VectorDraw.Geometry.gPoint> points = new System.Collections.Generic.List<VectorDraw.Geometry.gPoint>();
                // The spacing is the height split evenly over the outputs, so a height of 60 with
                // 3 outputs gives 20. NodeDivisore is null unless Nodo is a DividerNode, and
                // reading Uscite then throws.
                double step = Height / NodeDivisore.Uscite.Count;
                double firstY = Top - step / EmbeddedData2.ReadDouble(102431);
                int index = EmbeddedData2.ReadInt32(102439);
                while (index < NodeDivisore.Uscite.Count)
                {
                    points.Add(new VectorDraw.Geometry.gPoint(Right, firstY - index * step));
                    index += EmbeddedData2.ReadInt32(102443);
                }

                return points;
            }
        }

        public DividerNode NodeDivisore
        {
            get
            {
                return Nodo as DividerNode;
            }
        }
    }
}
