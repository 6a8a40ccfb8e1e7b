// Stands in for VectorDraw (VectorDraw.Geometry): an axis-aligned extent with its real arithmetic.
using System;

namespace VectorDraw.Geometry
{
    public class Box
    {
        private gPoint min = new gPoint(double.MaxValue, double.MaxValue, double.MaxValue);
        private gPoint max = new gPoint(double.MinValue, double.MinValue, double.MinValue);

        public Box() { }

        public Box(gPoint p1, gPoint p2) { AddPoint(p1); AddPoint(p2); }

        public Box(Box box) { AddBox(box); }

        public bool IsEmpty { get { return min.x > max.x || min.y > max.y; } }
        public double Left { get { return IsEmpty ? 0 : min.x; } }
        public double Right { get { return IsEmpty ? 0 : max.x; } }
        public double Bottom { get { return IsEmpty ? 0 : min.y; } }
        public double Top { get { return IsEmpty ? 0 : max.y; } }
        public double Width { get { return IsEmpty ? 0 : max.x - min.x; } }
        public double Height { get { return IsEmpty ? 0 : max.y - min.y; } }
        public gPoint MidPoint { get { return new gPoint((Left + Right) / 2, (Bottom + Top) / 2); } }
        public gPoint UpperLeft { get { return new gPoint(Left, Top); } }
        internal gPoint UpperRight { get { return new gPoint(Right, Top); } }
        internal gPoint LowerLeft { get { return new gPoint(Left, Bottom); } }
        public gPoint LowerRight { get { return new gPoint(Right, Bottom); } }

        public void AddPoint(gPoint p)
        {
            if (p == null) return;
            min = new gPoint(Math.Min(min.x, p.x), Math.Min(min.y, p.y), Math.Min(min.z, p.z));
            max = new gPoint(Math.Max(max.x, p.x), Math.Max(max.y, p.y), Math.Max(max.z, p.z));
        }

        public void AddBox(Box b)
        {
            if (b == null || b.IsEmpty) return;
            AddPoint(b.min);
            AddPoint(b.max);
        }

        public bool PointInBox(gPoint p)
        {
            return !IsEmpty && p != null && p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y;
        }

        /// <summary>The extent of this box's four corners after the transform.</summary>
        internal Box Transformed(Matrix m)
        {
            Box box = new Box();
            if (IsEmpty) return box;
            box.AddPoint(m.Transform(LowerLeft));
            box.AddPoint(m.Transform(LowerRight));
            box.AddPoint(m.Transform(UpperLeft));
            box.AddPoint(m.Transform(UpperRight));
            return box;
        }
    }
}
