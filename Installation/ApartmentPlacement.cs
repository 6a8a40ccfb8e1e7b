/*
 * Places one apartment box block into a VectorDraw document for a ReceiverNode and exposes its
 * geometry. InsertBlock must run first: it creates the vdInsert through the PlantDrawer2 canvas,
 * tags it with the node Id, fills its name attribute and records it in the legend list that the
 * canvas was also built with. Every coordinate property reads Limiti, which rebuilds a Box from
 * the insert's current bounding box on each access, so the connection points follow the insert
 * wherever it currently lies.
 */
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using System.Drawing;

namespace Installation
{
    public class ApartmentPlacement
    {
        private vdDocument m_VdDoc;
        private vdInsert m_VdInsert;
        protected PlantDrawer2 Canvas;
        private ReceiverNode m_BoxAppartamento;
        private List<LegendEntry> m_ListaNodiDisegno;
        /// <summary>
        /// Snapshot of the insert's extent, set in InsertBlock; unlike Limiti it is not recomputed
        /// on access.
        /// </summary>
        protected Box Bounds = new Box();

        public ApartmentPlacement ( vdDocument vdDoc, ReceiverNode boxApp , List<LegendEntry> listaNodiDis )
        {
            VdDocument = vdDoc;
            BoxAppartamento = boxApp;
            Canvas = new PlantDrawer2(vdDoc, listaNodiDis);
            m_ListaNodiDisegno = listaNodiDis;
        }

        public vdDocument VdDocument
        {
            get { return m_VdDoc; }
            private set { m_VdDoc = value; }
        }

        public vdInsert VdInsert
        {
            get { return m_VdInsert; }
            protected set { m_VdInsert = value; }
        }

        public ReceiverNode BoxAppartamento
        {
            get { return m_BoxAppartamento; }
            private set { m_BoxAppartamento = value; }
        }

        /// <summary>
        /// Reads VdInsert.BoundingBox, so it throws NullReferenceException until InsertBlock has
        /// set the insert; each read returns a new Box.
        /// </summary>
        public Box Limiti
        {
            get
            {
                return new Box( VdInsert.BoundingBox );
            }
        }

        /// <summary>
        /// The block is looked up by name in the document's block table. The id is written once
        /// through Add and again through the indexer, and the name attribute is set only when the
        /// block defines that tag.
        /// </summary>
        public void InsertBlock(gPoint vdPoint)
        {

            vdBlock boxAppartamento = VdDocument.Blocks.FindName(ResourceStrings.BoxAppartemento);
            VdInsert = Canvas.AddInsert( vdPoint, boxAppartamento );

            VdInsert.XProperties.Add( XPropNames.XPropId ).PropValue = BoxAppartamento.Id;
            Canvas.SetFigureColor( VdInsert, Color.Black );

            Bounds = Limiti;

            VdInsert.XProperties[ XPropNames.XPropId ] = BoxAppartamento.Id;


            vdAttrib attributeBoxAppartamento = VdInsert.Attributes.FindTagName( XPropNames.AttribNome );
            if ( attributeBoxAppartamento != null )
            {
                attributeBoxAppartamento.ValueString = BoxAppartamento.Appartamento.Nome ;
                attributeBoxAppartamento.Update();
                VdInsert.Update();
            }

            LegendEntry uscitaApparti = new LegendEntry()
            {
                Descrizione = DescriptionNames.BoxAppartamento,
                VdFigure = VdInsert
            };

            // A null list is allowed and just skips the legend record.
            if ( m_ListaNodiDisegno != null )
                m_ListaNodiDisegno.Add( uscitaApparti );
        }

        /// <summary>
        /// Equals the insert's insertion point rather than a bounding-box corner.
        /// </summary>
        public gPoint Ingresso
        {
            get { return new gPoint( InsertionPoint ); }
        }

        /// <summary>
        /// The outlet points sit on the bottom edge at fixed offsets from the left edge, 40 apart:
        /// with Left = 0 they fall at x = 60, 100, 140 and 180.
        /// </summary>
        public gPoint UscitaV1
        {
            get { return new gPoint( Left + 60, Bottom ); }
        }

        public gPoint UscitaH1
        {
            get { return new gPoint( Left + 100 , Bottom ); }
        }

        public gPoint UscitaV2
        {
            get { return new gPoint( Left + 140 , Bottom ); }
        }

        public gPoint UscitaH2
        {
            get { return new gPoint( Left + 180, Bottom ); }
        }

        /// <summary>
        /// Measured back from the right edge, so with Right = 300 it is at x = 260; UscitaOttica
        /// sits at the horizontal centre instead.
        /// </summary>
        public gPoint UscitaTV
        {
            get { return new gPoint( Right - 40 , Bottom ); }
        }

        public gPoint UscitaOttica
        {
            get { return new gPoint( MidPointX , Bottom ); }
        }

        public double Top
        {
            get { return this.Limiti.Top; }
        }

        public double Bottom
        {
            get { return this.Limiti.Bottom; }
        }

        public double Left
        {
            get { return this.Limiti.Left; }
        }

        public double Right
        {
            get { return this.Limiti.Right; }
        }

        public double MidPointX
        {
            get { return this.Limiti.MidPoint.x; }
        }

        public double MidPointY
        {
            get { return this.Limiti.MidPoint.y; }
        }

        public double Height
        {
            get { return this.Limiti.Height; }
        }

        public double Width
        {
            get { return this.Limiti.Width; }
        }

        public gPoint InsertionPoint
        {
            get { return this.VdInsert.InsertionPoint; }
        }

        public double InsertionPointX
        {
            get { return this.InsertionPoint.x; }
        }

        public double InsertionPointY
        {
            get { return this.InsertionPoint.y; }
        }
    }

}
