// Stands in for VectorDraw (VectorDraw.Geometry): a plain point (x, y, z).
namespace VectorDraw.Geometry
{
    public class gPoint
    {
        public double x;
        public double y;
        public double z;

        public gPoint() { }
        public gPoint(double x, double y) { this.x = x; this.y = y; }
        public gPoint(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public gPoint(gPoint p) { x = p.x; y = p.y; z = p.z; }

        public object Clone() { return new gPoint(x, y, z); }
    }
}
