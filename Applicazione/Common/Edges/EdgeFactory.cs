/*
 * Creates the edge subclass that matches an edge type. Types without a matching case yield null,
 * so callers must check the result.
 */
namespace Applicazione.Common.Edges
{
    internal static class EdgeFactory
    {
        public static Edge CreateInstanse(Edge.Types edgeType, Impianto impianto)
        {
            Edge edge = null;

            switch (edgeType)
            {
                case Edge.Types.COAXIAL:
                    edge = new EdgeCO(impianto);
                    break;
                case Edge.Types.FIBRA:
                    edge = new EdgeFO(impianto);
                    break;
            }
            return edge;
        }
    }
}
