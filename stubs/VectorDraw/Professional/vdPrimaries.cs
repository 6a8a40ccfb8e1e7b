// Stands in for VectorDraw (VectorDraw.Professional.vdPrimaries): the figure base, blocks, layers,
// line types, image definitions and layouts, holding what the code sets on them.
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;

namespace VectorDraw.Professional.vdPrimaries
{
    public abstract class vdFigure : vdPrimary
    {
        public vdColor PenColor { get; set; } = new vdColor();
        private vdLayer layer;

        /// <summary>The figure's layer; a figure given none is on the document's active layer.</summary>
        public vdLayer Layer { get { return layer ?? Document?.ActiveLayer; } set { layer = value; } }

        public vdLineType LineType { get; set; }
        public VdConstLineWeight LineWeight { get; set; } = VdConstLineWeight.ByLayer;
        public bool visibility { get; set; } = true;
        public bool Deleted { get; set; }

        /// <summary>Extent of the figure in world units.</summary>
        public virtual Box BoundingBox { get { return new Box(); } }

        public override bool setDocumentDefaults()
        {
            if (Document == null) return false;
            Layer = Document.ActiveLayer;
            PenColor = new vdColor();
            return true;
        }

        public void Invalidate() { Document?.Invalidate(); }

        public override vdPrimary Clone(vdDocument document)
        {
            vdFigure copy = (vdFigure)base.Clone(document);
            copy.PenColor = new vdColor(PenColor.SystemColor) { ByLayer = PenColor.ByLayer, ByBlock = PenColor.ByBlock, IsForGround = PenColor.IsForGround };
            copy.CopyGeometry();
            return copy;
        }

        /// <summary>Gives a clone its own points, so moving it leaves the original in place.</summary>
        internal virtual void CopyGeometry() { }

        /// <summary>Moves, turns or scales the figure in place.</summary>
        internal virtual void Transformby(Matrix m) { }

        internal virtual void Draw(GdiPainter painter, Matrix m, Color byBlock) { }

        /// <summary>True when the figure passes through the pick box.</summary>
        internal virtual bool HitBy(Box pick)
        {
            Box b = BoundingBox;
            return !b.IsEmpty && b.Left <= pick.Right && b.Right >= pick.Left && b.Bottom <= pick.Top && b.Top >= pick.Bottom;
        }

        /// <summary>The colour the figure is drawn in.</summary>
        internal Color DrawColor(Color byBlock)
        {
            if (PenColor == null) return Color.Black;
            if (PenColor.ByBlock) return byBlock;
            if (PenColor.ByLayer && Layer != null && Layer.PenColor != null) return Layer.PenColor.SystemColor;
            return PenColor.SystemColor;
        }
    }

    public class vdBlock : vdPrimary
    {
        public vdBlock() { Entities = new vdEntities(); Origin = new gPoint(); }

        public string Name { get; set; }
        public vdEntities Entities { get; private set; }
        public gPoint Origin { get; set; }

        public Box BoundingBox() { return Entities.GetBoundingBox(true, false); }
    }

    public class vdLayer : vdPrimary
    {
        public string Name { get; set; }
        public bool Lock { get; set; }
        public vdColor PenColor { get; set; } = new vdColor(Color.Black);
    }

    public class vdLineType : vdPrimary
    {
        public string Name { get; set; }
    }

    public class vdImageDef : vdPrimary
    {
        private Image image;

        public string Name { get; set; }
        public string FileName { get; set; }

        /// <summary>Keeps the picture of FileName in the document, so it draws without the file.</summary>
        public void EmbedImage() { image = Picture; }

        internal Image Picture
        {
            get
            {
                if (image == null && FileName != null && System.IO.File.Exists(FileName))
                {
                    using (Image file = Image.FromFile(FileName)) image = new Bitmap(file);
                }
                return image;
            }
        }
    }

    public class vdLayout : vdPrimary
    {
        public vdLayout()
        {
            Entities = new vdEntities();
            Render = new vdRender();
            Printer = new vdPrint(this);
        }

        public vdEntities Entities { get; private set; }
        public Color BkColorEx { get; set; } = Color.White;
        public vdRender Render { get; private set; }
        public vdPrint Printer { get; private set; }

        /// <summary>The last figure whose outline passes within the pick size of the pixel point.</summary>
        public vdFigure GetEntityFromPoint(Point point, int pickSize, bool dummy)
        {
            if (Document == null) return null;
            Matrix toWorld = Document.World2PixelMatrix.Inverse();
            gPoint a = toWorld.Transform(new gPoint(point.X - pickSize, point.Y - pickSize));
            gPoint b = toWorld.Transform(new gPoint(point.X + pickSize, point.Y + pickSize));
            Box pick = new Box(a, b);
            for (int i = Entities.Count - 1; i >= 0; i--)
            {
                vdFigure figure = Entities[i];
                if (!figure.Deleted && figure.visibility && figure.HitBy(pick)) return figure;
            }
            return null;
        }
    }

    /// <summary>Names of the line types the code asks the document for.</summary>
    public static class LineTypeName
    {
        public const string VDRAW_INVISIBLE_TYPENAME = "INVISIBLE";
    }

    public static class DefaultLineTypes
    {
        public const string Continuous = "CONTINUOUS";
    }

    public static class ConstData
    {
        public const string Continuous = DefaultLineTypes.Continuous;
    }
}
