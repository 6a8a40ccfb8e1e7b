// Stands in for VectorDraw (VectorDraw.Professional.vdFigures): the drawable figures. Each holds what
// the code sets on it, computes its extent, moves and turns with the commands, and draws itself
// simply with GDI.
using System;
using System.Collections.Generic;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace VectorDraw.Professional.vdFigures
{
    public class vdLine : vdFigure
    {
        public gPoint StartPoint { get; set; } = new gPoint();
        public gPoint EndPoint { get; set; } = new gPoint();

        public override Box BoundingBox { get { return new Box(StartPoint, EndPoint); } }

        internal override void CopyGeometry() { StartPoint = new gPoint(StartPoint); EndPoint = new gPoint(EndPoint); }

        internal override void Transformby(Matrix m) { StartPoint = m.Transform(StartPoint); EndPoint = m.Transform(EndPoint); }

        internal override void Draw(GdiPainter painter, Matrix m, Color byBlock)
        {
            painter.Line(DrawColor(byBlock), LineWeight, m.Transform(StartPoint), m.Transform(EndPoint));
        }

        internal override bool HitBy(Box pick)
        {
            return GdiPainter.SegmentDistance(pick.MidPoint, StartPoint, EndPoint) <= pick.Width / 2;
        }
    }

    public class vdPolyline : vdFigure
    {
        public Vertexes VertexList { get; set; } = new Vertexes();

        public override Box BoundingBox
        {
            get
            {
                Box box = new Box();
                foreach (Vertex v in VertexList) box.AddPoint(v);
                return box;
            }
        }

        internal override void CopyGeometry() { VertexList = new Vertexes(VertexList.ConvertAll(v => new Vertex(v) { Bulge = v.Bulge })); }

        internal override void Transformby(Matrix m)
        {
            for (int i = 0; i < VertexList.Count; i++)
            {
                VertexList[i] = new Vertex(m.Transform(VertexList[i])) { Bulge = VertexList[i].Bulge };
            }
        }

        internal override void Draw(GdiPainter painter, Matrix m, Color byBlock)
        {
            // Bulge is copied and carried through transforms but not used for drawing: every
            // segment is drawn straight in this stub, and HitBy measures straight segments too,
            // unlike VectorDraw, where a nonzero bulge on a vertex makes the segment after it an
            // arc.
            List<gPoint> points = VertexList.ConvertAll(v => m.Transform(v));
            painter.Lines(DrawColor(byBlock), LineWeight, points);
        }

        internal override bool HitBy(Box pick)
        {
            for (int i = 1; i < VertexList.Count; i++)
            {
                if (GdiPainter.SegmentDistance(pick.MidPoint, VertexList[i - 1], VertexList[i]) <= pick.Width / 2) return true;
            }
            return false;
        }
    }

    public class vdRect : vdFigure
    {
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Width { get; set; }
        public double Height { get; set; }

        /// <summary>Turn about the insertion point, in radians.</summary>
        internal double Rotation { get; set; }

        private gPoint[] Corners()
        {
            Matrix m = Matrix.Rotation(Rotation, InsertionPoint);
            gPoint p = InsertionPoint;
            return new[] { p, m.Transform(new gPoint(p.x + Width, p.y)), m.Transform(new gPoint(p.x + Width, p.y + Height)), m.Transform(new gPoint(p.x, p.y + Height)), p };
        }

        public override Box BoundingBox
        {
            get
            {
                Box box = new Box();
                foreach (gPoint p in Corners()) box.AddPoint(p);
                return box;
            }
        }

        internal override void CopyGeometry() { InsertionPoint = new gPoint(InsertionPoint); }

        internal override void Transformby(Matrix m)
        {
            InsertionPoint = m.Transform(InsertionPoint);
            Rotation += m.Angle;
            Width *= m.ScaleX;
            Height *= m.ScaleY;
        }

        internal override void Draw(GdiPainter painter, Matrix m, Color byBlock)
        {
            if (LineType != null && LineType.Name == LineTypeName.VDRAW_INVISIBLE_TYPENAME) return;
            painter.Lines(DrawColor(byBlock), LineWeight, Array.ConvertAll(Corners(), m.Transform));
        }
    }

    public class vdText : vdFigure
    {
        public string TextString { get; set; } = string.Empty;
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Height { get; set; } = 1;

        /// <summary>Turn about the insertion point, in radians.</summary>
        internal double Rotation { get; set; }

        public VdConstHorJust HorJustify { get; set; } = VdConstHorJust.Left;
        public VdConstVerJust VerJustify { get; set; } = VdConstVerJust.Baseline;

        /// <summary>The text drawn: the string, or an attribute's value.</summary>
        internal virtual string Shown { get { return TextString; } }

        /// <summary>Lines as drawn; a plain text is one line.</summary>
        internal virtual string[] ShownLines { get { return new[] { Shown ?? string.Empty }; } }

        /// <summary>The four corners of the text, turned with it, in world units.</summary>
        internal gPoint[] Corners()
        {
            string[] lines = ShownLines;
            double width = 0;
            foreach (string line in lines) width = Math.Max(width, GdiPainter.TextWidth(line, Height));
            double height = Height * (lines.Length + 0.5 * (lines.Length - 1));
            double left = HorJustify == VdConstHorJust.Center ? -width / 2 : HorJustify == VdConstHorJust.Right ? -width : 0;
            double top = VerJustify == VdConstVerJust.Top ? 0 : VerJustify == VdConstVerJust.Middle ? height / 2 : VerJustify == VdConstVerJust.Bottom ? height : Height;
            Matrix m = Matrix.Rotation(Rotation, InsertionPoint);
            gPoint p = InsertionPoint;
            return new[]
            {
                m.Transform(new gPoint(p.x + left, p.y + top - height)), m.Transform(new gPoint(p.x + left + width, p.y + top - height)),
                m.Transform(new gPoint(p.x + left + width, p.y + top)), m.Transform(new gPoint(p.x + left, p.y + top)),
            };
        }

        public override Box BoundingBox
        {
            get
            {
                Box box = new Box();
                foreach (gPoint p in Corners()) box.AddPoint(p);
                return box;
            }
        }

        internal override void CopyGeometry() { InsertionPoint = new gPoint(InsertionPoint); }

        internal override void Transformby(Matrix m)
        {
            InsertionPoint = m.Transform(InsertionPoint);
            Rotation += m.Angle;
            Height *= m.ScaleY;
        }

        internal override void Draw(GdiPainter painter, Matrix m, Color byBlock)
        {
            gPoint[] c = Corners();
            painter.Text(DrawColor(byBlock), ShownLines, m.Transform(c[3]), m.Transform(c[2]), m.Transform(c[0]), HorJustify);
        }
    }

    public class vdMText : vdText
    {
        /// <summary>Width the lines wrap at; 0 keeps each line whole.</summary>
        public double BoxWidth { get; set; }

        internal override string[] ShownLines
        {
            get
            {
                List<string> lines = new List<string>();
                // The only codes read here are the \P paragraph code and line breaks, each
                // starting a new line; VectorDraw's vdMText also interprets its other inline
                // format codes, which this stub draws as plain characters.
                foreach (string paragraph in (TextString ?? string.Empty).Replace("\\P", "\n").Replace("\r\n", "\n").Split('\n'))
                {
                    if (BoxWidth <= 0) { lines.Add(paragraph); continue; }
                    string line = string.Empty;
                    foreach (string word in paragraph.Split(' '))
                    {
                        string candidate = line.Length == 0 ? word : line + " " + word;
                        if (line.Length > 0 && GdiPainter.TextWidth(candidate, Height) > BoxWidth)
                        {
                            lines.Add(line);
                            line = word;
                        }
                        else
                        {
                            line = candidate;
                        }
                    }
                    lines.Add(line);
                }
                return lines.ToArray();
            }
        }
    }

    /// <summary>
    /// An attribute of a block insert: a text whose value the code sets. Its place is kept in the
    /// block's coordinates, so it follows the insert when the insert moves or turns.
    /// </summary>
    public class vdAttrib : vdText
    {
        public string TagString { get; set; }
        public string ValueString { get; set; } = string.Empty;

        internal vdInsert Owner { get; set; }

        internal override string Shown { get { return ValueString; } }

        private Matrix ToWorld { get { return Owner != null ? Owner.BlockMatrix : new Matrix(); } }

        public override Box BoundingBox { get { return base.BoundingBox.Transformed(ToWorld); } }

        internal override void Transformby(Matrix m)
        {
            Matrix toWorld = ToWorld;
            base.Transformby(toWorld.Inverse().After(m).After(toWorld));
        }

        internal override void Draw(GdiPainter painter, Matrix m, Color byBlock) { base.Draw(painter, m.After(ToWorld), byBlock); }

        /// <summary>The attribute as a plain text placed in the world.</summary>
        internal vdText ToText()
        {
            vdText text = new vdText { TextString = ValueString, InsertionPoint = new gPoint(InsertionPoint), Height = Height, Rotation = Rotation, HorJustify = HorJustify, VerJustify = VerJustify, PenColor = PenColor, Layer = Layer };
            text.SetUnRegisterDocument(Document);
            text.Transformby(ToWorld);
            return text;
        }
    }

    /// <summary>An attribute definition inside a block; inserts copy it into their attributes.</summary>
    public class vdAttribDef : vdText
    {
        public string TagString { get; set; }
        public string ValueString { get; set; } = string.Empty;

        internal override void Draw(GdiPainter painter, Matrix m, Color byBlock) { }

        public override Box BoundingBox { get { return new Box(); } }
    }

    public class vdInsert : vdFigure
    {
        public vdInsert() { Attributes = new vdAttribs(); }

        public vdInsert(vdDocument document) : this() { SetUnRegisterDocument(document); setDocumentDefaults(); }

        public vdBlock Block { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Xscale { get; set; } = 1;
        public double Yscale { get; set; } = 1;

        /// <summary>Turn about the insertion point, in radians.</summary>
        public double Rotation { get; set; }

        public vdAttribs Attributes { get; private set; }

        /// <summary>Block coordinates to world coordinates.</summary>
        internal Matrix BlockMatrix
        {
            get
            {
                gPoint origin = Block?.Origin ?? new gPoint();
                return Matrix.Translation(InsertionPoint.x, InsertionPoint.y)
                    .After(Matrix.Rotation(Rotation, new gPoint()))
                    .After(Matrix.Scale(Xscale, Yscale))
                    .After(Matrix.Translation(-origin.x, -origin.y));
            }
        }

        /// <summary>Creates one attribute for each attribute definition of the block.</summary>
        public void CreateDefaultAttributes()
        {
            Attributes.Clear();
            if (Block == null) return;
            foreach (vdFigure figure in Block.Entities)
            {
                if (!(figure is vdAttribDef def)) continue;
                vdAttrib attrib = new vdAttrib
                {
                    TagString = def.TagString,
                    ValueString = def.ValueString,
                    TextString = def.TextString,
                    InsertionPoint = new gPoint(def.InsertionPoint),
                    Height = def.Height,
                    Rotation = def.Rotation,
                    HorJustify = def.HorJustify,
                    VerJustify = def.VerJustify,
                    PenColor = def.PenColor,
                    Layer = def.Layer,
                    Owner = this,
                };
                attrib.SetUnRegisterDocument(Document);
                Attributes.Add(attrib);
            }
        }

        public override Box BoundingBox
        {
            get
            {
                Box box = new Box();
                if (Block != null)
                {
                    Matrix m = BlockMatrix;
                    foreach (vdFigure figure in Block.Entities) box.AddBox(figure.BoundingBox.Transformed(m));
                }
                foreach (vdAttrib attrib in Attributes) box.AddBox(attrib.BoundingBox);
                if (box.IsEmpty) box.AddPoint(InsertionPoint);
                return box;
            }
        }

        /// <summary>Copies of the block's figures, placed as the insert shows them, and its attributes as texts.</summary>
        public vdEntities Explode()
        {
            vdEntities entities = new vdEntities();
            if (Block != null)
            {
                Matrix m = BlockMatrix;
                foreach (vdFigure figure in Block.Entities)
                {
                    if (figure is vdAttribDef) continue;
                    vdFigure copy = (vdFigure)figure.Clone(Document);
                    copy.Transformby(m);
                    entities.Add(copy);
                }
            }
            foreach (vdAttrib attrib in Attributes) entities.Add(attrib.ToText());
            return entities;
        }

        internal override void CopyGeometry()
        {
            InsertionPoint = new gPoint(InsertionPoint);
            vdAttribs attributes = new vdAttribs();
            foreach (vdAttrib attrib in Attributes)
            {
                vdAttrib copy = (vdAttrib)attrib.Clone(Document);
                copy.Owner = this;
                attributes.Add(copy);
            }
            Attributes = attributes;
        }

        internal override void Transformby(Matrix m)
        {
            InsertionPoint = m.Transform(InsertionPoint);
            Rotation += m.Angle;
            Xscale *= m.ScaleX;
            Yscale *= m.ScaleY;
        }

        internal override void Draw(GdiPainter painter, Matrix m, Color byBlock)
        {
            Color color = DrawColor(byBlock);
            if (Block != null)
            {
                Matrix inner = m.After(BlockMatrix);
                foreach (vdFigure figure in Block.Entities)
                {
                    if (!figure.Deleted && figure.visibility) figure.Draw(painter, inner, color);
                }
            }
            foreach (vdAttrib attrib in Attributes)
            {
                if (attrib.visibility) attrib.Draw(painter, m, color);
            }
        }
    }

    public class vdImage : vdFigure
    {
        public vdImageDef ImageDefinition { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();

        /// <summary>Height of the picture in world units; the width follows the picture's aspect.</summary>
        public double ImageScale { get; set; } = 1;

        public double Height { get { return ImageScale; } }

        public double Width
        {
            get
            {
                Image picture = ImageDefinition?.Picture;
                return picture == null || picture.Height == 0 ? ImageScale : ImageScale * picture.Width / picture.Height;
            }
        }

        public VdConstImg Display { get; set; }
        public bool ShowGrips { get; set; }

        public override Box BoundingBox { get { return new Box(InsertionPoint, new gPoint(InsertionPoint.x + Width, InsertionPoint.y + Height)); } }

        internal override void CopyGeometry() { InsertionPoint = new gPoint(InsertionPoint); }

        internal override void Transformby(Matrix m)
        {
            InsertionPoint = m.Transform(InsertionPoint);
            ImageScale *= m.ScaleY;
        }

        internal override void Draw(GdiPainter painter, Matrix m, Color byBlock)
        {
            Image picture = ImageDefinition?.Picture;
            if (picture != null) painter.Picture(picture, m.Transform(new gPoint(InsertionPoint.x, InsertionPoint.y + Height)), m.Transform(new gPoint(InsertionPoint.x + Width, InsertionPoint.y)));
        }
    }
}
