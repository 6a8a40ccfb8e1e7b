// Stands in for VectorDraw (VectorDraw.Geometry): a plane affine transform (z passes through) with its
// real arithmetic, used for block inserts, rotations and the world-to-pixel view.
using System;

namespace VectorDraw.Geometry
{
    public class Matrix
    {
        // x' = a*x + b*y + c ; y' = d*x + e*y + f
        internal double a = 1, b, c, d, e = 1, f;

        public Matrix() { }

        internal Matrix(double a, double b, double c, double d, double e, double f)
        {
            this.a = a; this.b = b; this.c = c; this.d = d; this.e = e; this.f = f;
        }

        internal static Matrix Translation(double dx, double dy) { return new Matrix(1, 0, dx, 0, 1, dy); }

        internal static Matrix Rotation(double angle, gPoint center)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            return new Matrix(cos, -sin, center.x - cos * center.x + sin * center.y, sin, cos, center.y - sin * center.x - cos * center.y);
        }

        internal static Matrix Scale(double sx, double sy) { return new Matrix(sx, 0, 0, 0, sy, 0); }

        /// <summary>The transform that applies first <paramref name="first"/>, then this one.</summary>
        internal Matrix After(Matrix first)
        {
            return new Matrix(a * first.a + b * first.d, a * first.b + b * first.e, a * first.c + b * first.f + c,
                              d * first.a + e * first.d, d * first.b + e * first.e, d * first.c + e * first.f + f);
        }

        internal Matrix Inverse()
        {
            double det = a * e - b * d;
            if (det == 0) return new Matrix();
            return new Matrix(e / det, -b / det, (b * f - e * c) / det, -d / det, a / det, (d * c - a * f) / det);
        }

        /// <summary>Rotation angle of the x axis, in radians.</summary>
        internal double Angle { get { return Math.Atan2(d, a); } }

        /// <summary>Length of the transformed unit x vector.</summary>
        internal double ScaleX { get { return Math.Sqrt(a * a + d * d); } }

        internal double ScaleY { get { return Math.Sqrt(b * b + e * e); } }

        public gPoint Transform(gPoint p)
        {
            return new gPoint(a * p.x + b * p.y + c, d * p.x + e * p.y + f, p.z);
        }

        public System.Drawing.Point Transform2GDIPoint(gPoint p)
        {
            gPoint t = Transform(p);
            return new System.Drawing.Point((int)Math.Round(t.x), (int)Math.Round(t.y));
        }
    }
}
