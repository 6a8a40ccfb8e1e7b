// Stands in for VectorDraw (VectorDraw.Render): no CAD renderer, a plain GDI painter that draws the
// document's figures (lines, polylines, rectangles, circles, texts, pictures and the figures of block
// inserts) so a person can look at the drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using VectorDraw.Geometry;
using Matrix = VectorDraw.Geometry.Matrix;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Render
{
    /// <summary>
    /// GdiPainter maps world points to pixels with the matrix from World2Pixel (scale is pixel
    /// height divided by size, with y flipped). DrawAll hands that matrix to each figure that is
    /// neither deleted nor hidden, and the figures call back into Line, Lines, Text and Picture
    /// with points already in pixels. TextWidth scales a measure taken with a shared 100-pixel font
    /// to the requested height, under a lock because one Graphics object serves every caller.
    /// </summary>
    public class vdRender
    {
        public vdRenderGlobalProperties GlobalProperties { get; } = new vdRenderGlobalProperties();
    }

    public class vdRenderGlobalProperties
    {
        /// <summary>Half size, in pixels, of the box that picks a figure.</summary>
        public int PickSize { get; set; } = 4;
    }

    internal class GdiPainter
    {
        private const float ReferenceSize = 100f;
        private static readonly Graphics Measure = Graphics.FromImage(new Bitmap(1, 1));
        private static readonly Font MeasureFont = new Font(FontFamily.GenericSansSerif, ReferenceSize, GraphicsUnit.Pixel);
        private readonly Graphics g;
        private readonly Matrix world2Pixel;

        internal GdiPainter(Graphics g, Matrix world2Pixel)
        {
            this.g = g;
            this.world2Pixel = world2Pixel;
            g.SmoothingMode = SmoothingMode.AntiAlias;
        }

        internal bool BlackWhite { get; set; }

        /// <summary>World to pixels: the centre goes to the middle, size world units fill the height, y grows upward.</summary>
        internal static Matrix World2Pixel(gPoint center, double size, Size pixels)
        {
            double scale = pixels.Height / (size > 0 ? size : 1);
            return new Matrix(scale, 0, pixels.Width / 2.0 - center.x * scale, 0, -scale, pixels.Height / 2.0 + center.y * scale);
        }

        /// <summary>Width in world units of a line of text of the given height.</summary>
        internal static double TextWidth(string text, double height)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            lock (Measure)
            {
                return Measure.MeasureString(text, MeasureFont, PointF.Empty, StringFormat.GenericTypographic).Width * height / ReferenceSize;
            }
        }

        internal static double SegmentDistance(gPoint p, gPoint a, gPoint b)
        {
            double dx = b.x - a.x, dy = b.y - a.y, len = dx * dx + dy * dy;
            double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.x - a.x) * dx + (p.y - a.y) * dy) / len));
            return Math.Sqrt(Math.Pow(p.x - a.x - t * dx, 2) + Math.Pow(p.y - a.y - t * dy, 2));
        }

        internal void DrawAll(IEnumerable<vdFigure> figures)
        {
            foreach (vdFigure figure in figures)
            {
                if (!figure.Deleted && figure.visibility) figure.Draw(this, world2Pixel, Color.Black);
            }
        }

        private Pen MakePen(Color color, VdConstLineWeight weight)
        {
            float width = weight > 0 ? Math.Max(1f, (int)weight / 30f) : 1f;
            return new Pen(BlackWhite ? Color.Black : color, width);
        }

        private static PointF P(gPoint p) { return new PointF((float)p.x, (float)p.y); }

        internal void Line(Color color, VdConstLineWeight weight, gPoint a, gPoint b)
        {
            using (Pen pen = MakePen(color, weight)) g.DrawLine(pen, P(a), P(b));
        }

        internal void Lines(Color color, VdConstLineWeight weight, IList<gPoint> points)
        {
            if (points.Count < 2) return;
            PointF[] array = new PointF[points.Count];
            for (int i = 0; i < array.Length; i++) array[i] = P(points[i]);
            using (Pen pen = MakePen(color, weight)) g.DrawLines(pen, array);
        }

        /// <summary>Draws the lines in the box given by its top-left, top-right and bottom-left pixel corners.</summary>
        internal void Text(Color color, string[] lines, gPoint topLeft, gPoint topRight, gPoint bottomLeft, VdConstHorJust justify)
        {
            double width = Math.Sqrt(Math.Pow(topRight.x - topLeft.x, 2) + Math.Pow(topRight.y - topLeft.y, 2));
            double height = Math.Sqrt(Math.Pow(bottomLeft.x - topLeft.x, 2) + Math.Pow(bottomLeft.y - topLeft.y, 2));
            double lineHeight = height / (lines.Length + 0.5 * (lines.Length - 1));
            if (lineHeight < 1 || lineHeight > 5000) return;
            GraphicsState state = g.Save();
            g.TranslateTransform((float)topLeft.x, (float)topLeft.y);
            g.RotateTransform((float)(Math.Atan2(topRight.y - topLeft.y, topRight.x - topLeft.x) * 180 / Math.PI));
            using (Font font = new Font(FontFamily.GenericSansSerif, (float)lineHeight, GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(BlackWhite ? Color.Black : color))
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                format.Alignment = justify == VdConstHorJust.Center ? StringAlignment.Center : justify == VdConstHorJust.Right ? StringAlignment.Far : StringAlignment.Near;
                float x = justify == VdConstHorJust.Center ? (float)width / 2 : justify == VdConstHorJust.Right ? (float)width : 0;
                for (int i = 0; i < lines.Length; i++)
                {
                    g.DrawString(lines[i], font, brush, x, (float)(i * 1.5 * lineHeight), format);
                }
            }
            g.Restore(state);
        }

        internal void Picture(Image image, gPoint topLeft, gPoint bottomRight)
        {
            g.DrawImage(image, RectangleF.FromLTRB((float)Math.Min(topLeft.x, bottomRight.x), (float)Math.Min(topLeft.y, bottomRight.y), (float)Math.Max(topLeft.x, bottomRight.x), (float)Math.Max(topLeft.y, bottomRight.y)));
        }
    }
}

namespace VectorDraw.Render.Core
{
    public static class constNames
    {
        /// <summary>Name of the extended property that carries a figure's export type.</summary>
        public const string EditorPropDxfType = "EditorPropDxfType";
    }
}
