// Stands in for VectorDraw (VectorDraw.Geometry): polyline vertices (a point and a bulge).
using System.Collections.Generic;

namespace VectorDraw.Geometry
{
    public class Vertex : gPoint
    {
        public double Bulge;

        public Vertex() { }
        public Vertex(gPoint p) : base(p) { }
        public Vertex(double x, double y) : base(x, y) { }
        public Vertex(double x, double y, double z) : base(x, y, z) { }
    }

    public class Vertexes : List<Vertex>
    {
        public Vertexes() { }
        public Vertexes(IEnumerable<Vertex> items) : base(items) { }

        public void Add(gPoint p) { base.Add(p as Vertex ?? new Vertex(p)); }
    }
}
