/*
 * Draws the attic junction box for FTTH systems as a standalone symbol. Draw inserts the block at
 * its native size, tags it with the box Id, colours it black, writes a fixed text into the name
 * attribute and records a legend entry. Bounds and connection points are recomputed from the
 * inserted block whenever they are read, so Draw must run first. Every connection point, the
 * centralino included, is an unscaled X offset along the insertion row.
 */
namespace Applicazione.Draw
{
    using Applicazione.Biz.ImpiantiDrawers;
    using Applicazione.Common;
    using Applicazione.Common.FTTH;
    using Applicazione.Resources;
    using System.Collections.Generic;
    using System.Drawing;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;

    public class DBoxSottotetto
    {
        /// <summary>
        /// Bounds captured during Draw; no scaling is applied, so they match the block's own size.
        /// </summary>
        protected Box limitiExt = new Box();
        protected DrawUtility drawUtility;
        private List<DescrizioneLegenda> listaDescrizioneLegenda;

        public DBoxSottotetto(vdDocument vdDocument, Applicazione.Common.FTTH.BoxSottotetto boxSottotetto, List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            this.VdDocument = vdDocument;
            this.BoxSottotetto = boxSottotetto;
            // The helper shares the legend list so that its entries land alongside the box entry.
            this.drawUtility = new DrawUtility(vdDocument, listaDescrizioneLegenda);
            this.listaDescrizioneLegenda = listaDescrizioneLegenda;
        }

        public vdDocument VdDocument { get; private set; }
        public vdInsert VdInsert { get; protected set; }
        public Applicazione.Common.FTTH.BoxSottotetto BoxSottotetto { get; private set; }

        public void Draw(gPoint puntoInserimento)
        {
            vdBlock vdBlock = VdDocument.Blocks.FindName(BlockNames.Sottotetto);
            VdInsert = drawUtility.DrawInsert(puntoInserimento, vdBlock);
            // The extended property holding the box Id lets the drawn insert be matched back to
            // its box.
            VdInsert.XProperties.Add(ResImpiantoDrawer.XPropId).PropValue = BoxSottotetto.Id;
            drawUtility.AssegnaColore(VdInsert, Color.Black);
            limitiExt = Limiti;

            // Reassigns the same property, leaving it set to the box Id.
            VdInsert.XProperties[ResImpiantoDrawer.XPropId] = BoxSottotetto.Id;
            vdAttrib att = VdInsert.Attributes.FindTagName(ResImpiantoDrawer.AttribNome);
            // The text is set only when the block carries the name tag. Both the attribute and the
            // insert are then updated so the drawing shows the change.
            if (att != null)
            {
                att.ValueString = "NP";
                att.Update();
                VdInsert.Update();
            }

            var descrizioneLegenda = new DescrizioneLegenda
            {
                Descrizione = Language.ResDescrizioneLegenda.BoxSottotetto,
                VdFigure = VdInsert
            };
            // A null legend list just skips the legend entry, and the drawing itself is
            // unaffected.
            this.listaDescrizioneLegenda?.Add(descrizioneLegenda);
        }

        /// <summary>
        /// Rebuilt from the current bounding box on each access, so it tracks moves of the insert.
        /// </summary>
        public Box Limiti { get { return new Box(VdInsert.BoundingBox); } }
        /// <summary>
        /// The output is on the bottom edge, straight below the insertion point.
        /// </summary>
        public gPoint Uscita { get { return new gPoint(InsertionPointX, Bottom); } }

        #region Limiti
        public double Top { get { return Limiti.Top; } }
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
        #endregion Limiti

        #region punti Collegamento

        /// <summary>
        /// The inputs are the insertion point shifted right by fixed constants; an offset of 3 from
        /// (0,0) gives (3,0).
        /// </summary>
        public gPoint IngressoSingolaParabolaV { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetSingolaParabolaV); } }
        public gPoint IngressoSingolaParabolaH { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetSingolaParabolaH); } }

        public gPoint IngressoSingolaParabolaV1 { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetSingolaParabolaV1); } }
        public gPoint IngressoSingolaParabolaH1 { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetSingolaParabolaH1); } }

        public gPoint IngressoSingolaParabolaV2 { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetSingolaParabolaV2); } }
        public gPoint IngressoSingolaParabolaH2 { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetSingolaParabolaH2); } }

        public gPoint IngressoDoppiaParabolaV1 { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetDoppiaParabolaV1); } }
        public gPoint IngressoDoppiaParabolaH1 { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetDoppiaParabolaH1); } }

        public gPoint IngressoDoppiaParabolaV2 { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetDoppiaParabolaV2); } }
        public gPoint IngressoDoppiaParabolaH2 { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetDoppiaParabolaH2); } }

        /// <summary>
        /// Unlike the standard fibre box, this offset is not multiplied by the insert's X scale.
        /// </summary>
        public gPoint IngressoCentralino { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetCentralino); } }

        #endregion punti Collegamento
    }
}
