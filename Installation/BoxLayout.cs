/*
 * Places a block insert for a DivisorConfiguration in a VectorDraw document, tags it with the
 * configuration's Id, labels it with its CodiceProgressivo and adds it to the legend. It then lays
 * out a column of attach points along the insert's left edge, which callers take one at a time.
 * Draw must run before any geometric property is read, because every bound is computed from
 * VdInsert's current bounding box. TakeNextAttachPoint walks attachPoints through
 * nextAttachPointIndex, and AttacchiLiberi reports whether any point remains.
 */
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using System.Linq;
using System;

namespace Installation
{
    public class BoxLayout
    {
        /// <summary>
        /// Built with the same document and legend list, so the figures it adds land in the same
        /// drawing and legend as this box.
        /// </summary>
        protected PlantDrawer2 VdFigureHelpers;

        private VectorDraw.Professional.vdObjects.vdDocument vdDocument;
        private VectorDraw.Professional.vdFigures.vdInsert vdInsert;
        private DivisorConfiguration boxScantinato;

        /// <summary>
        /// Snapshot taken in Draw; the position properties below read Limiti afresh instead, so
        /// they follow any later change to the insert.
        /// </summary>
        protected VectorDraw.Geometry.Box limits = new VectorDraw.Geometry.Box();

        /// <summary>
        /// CreateAttachPoints appends without clearing, so a second call adds another set after the
        /// first.
        /// </summary>
        public List<VectorDraw.Geometry.gPoint> attachPoints = new List<VectorDraw.Geometry.gPoint>();

        /// <summary>
        /// Position of the next point TakeNextAttachPoint returns; it only grows.
        /// </summary>
        private int nextAttachPointIndex;

        private List<LegendEntry> legendEntries;



        public BoxLayout(VectorDraw.Professional.vdObjects.vdDocument document, DivisorConfiguration box, List<LegendEntry> legend)
        {
            this.VdDocument = document;
            BoxScantinato = box;

            VdFigureHelpers = new PlantDrawer2(document, legend);

            legendEntries = legend;
        }

        public VectorDraw.Professional.vdObjects.vdDocument VdDocument
        {
            get { return vdDocument; }
            private set { vdDocument = value; }
        }

        public VectorDraw.Professional.vdFigures.vdInsert VdInsert
        {
            get { return vdInsert; }
            protected set { vdInsert = value; }
        }

        public DivisorConfiguration BoxScantinato
        {
            get { return boxScantinato; }
            private set { boxScantinato = value; }
        }

        /// <summary>
        /// Builds a new Box from the insert's bounding box on every read; before Draw sets VdInsert
        /// this throws NullReferenceException.
        /// </summary>
        public Box Limiti
        {
            get
            {
                return new Box(VdInsert.BoundingBox);
            }
        }

        // METODI
        // ======================================== METODI DI INIZIALIZZAZIONE ======================================== //

        public void Draw(gPoint position)
        {
            // The insert is created, tagged and coloured before the bounds are read, so limits
            // reflects the placed block.
            var block = VdDocument.Blocks.FindName(ResourceStrings.Scantinato);
            VdInsert = VdFigureHelpers.AddInsert(position, block);
            // Attrbuisco XPropId a VdInsert
            VdInsert.XProperties.Add(XPropNames.XPropId).PropValue = BoxScantinato.Id;
            // Imposto il colore del box
            VdFigureHelpers.SetFigureColor(VdInsert, System.Drawing.Color.Black);
            // Inizializzo i limiti del box
            limits = Limiti;

            VdInsert.XProperties[XPropNames.XPropId] = BoxScantinato.Id;
            var nameAttribute = VdInsert.Attributes.FindTagName(XPropNames.AttribNome);
            if (nameAttribute != null)
            {
                // The label is a packed resource prefix followed by CodiceProgressivo; the
                // attribute and then the insert are updated so the new text is taken into the
                // drawing.
                nameAttribute.ValueString = ResourceDataReader.ReadPackedString(125284) + BoxScantinato.CodiceProgressivo;
                nameAttribute.Update();
                VdInsert.Update();
            }

            // Skipped when the constructor got no legend list.
            legendEntries?.Add(new LegendEntry()
            {
                Descrizione = ResourceDataReader.ReadPackedString(125287) + BoxScantinato.CodiceProgressivo,
                VdFigure = VdInsert
            });

            // One attach point per apartment box listed in the plant's FTTH components.
            CreateAttachPoints(BoxScantinato.Impianto.ComponentiFTTH.ListaBoxAppartamenti.Count);
        }

        public void CreateAttachPoints(int count)
        {
            // The vertical step is the box height divided by a stored factor and then by count
            // plus a stored offset, so more points give a tighter spacing.
            var spacing = Height / EmbeddedData2.ReadDouble(101847) / (count + EmbeddedData2.ReadInt32(101855));
            var row = EmbeddedData2.ReadInt32(101859);
            for (int i = EmbeddedData2.ReadInt32(101863); i < count; i += EmbeddedData2.ReadInt32(101871))
            {
                // Every point sits on the left edge, and row grows each pass, so the points step
                // away from Top by multiples of spacing.
                attachPoints.Add(new gPoint(Left, Top - row * spacing));
                row += EmbeddedData2.ReadInt32(101867);
            }
        }

        public gPoint TakeNextAttachPoint()
        {
            // Returns the current point, then advances; once the index reaches attachPoints.Count
            // the indexer throws ArgumentOutOfRangeException, so check AttacchiLiberi first.
            var index = nextAttachPointIndex;
            nextAttachPointIndex += EmbeddedData2.ReadInt32(101875);
            return attachPoints[index];
        }

        // ======================================== PROPRIETA' ======================================== //

        public double Top { get { return Limiti.Top; } }
        /// <summary>
        /// Like Top, each bound is re-read from the insert on every call.
        /// </summary>
        public double Bottom { get { return Limiti.Bottom; } }
        public double Left { get { return Limiti.Left; } }
        public double Right { get { return Limiti.Right; } }
        public double MidPointX { get { return Limiti.MidPoint.x; } }
        public double MidPointY { get { return Limiti.MidPoint.y; } }
        public double Height { get { return Limiti.Height; } }
        public double Width { get { return Limiti.Width; } }
        public gPoint InsertionPoint { get { return VdInsert.InsertionPoint; } }
        public double InsertionPointX { get { return InsertionPoint.x; } }
        public double InsertionPointY { get { return InsertionPoint.y; } }

        public bool AttacchiLiberi
        {
            // True while TakeNextAttachPoint still has a point left to return.
            get { return nextAttachPointIndex < attachPoints.Count; }
        }
    }
}
