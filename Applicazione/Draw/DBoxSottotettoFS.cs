/*
 * Draws the attic junction box for standard fibre systems as a standalone symbol, not through the
 * node drawing base. Draw inserts the block, tags it with the box Id, and colours it black. It
 * scales it by the common symbol factor, sets the name attribute to a fixed text and records a
 * legend entry. All bounds and connection points are recomputed from the inserted block on each
 * read, so they require Draw to have run first. They follow any later move or rescale of the
 * insert.
 */
namespace Applicazione.Draw
{
    using Applicazione.Biz.ImpiantiDrawers;
    using Applicazione.Common;
    using Applicazione.Common.FibraStandard;
    using Applicazione.Resources;
    using System.Collections.Generic;
    using System.Drawing;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;

    public class DBoxSottotettoFS
    {
        /// <summary>
        /// Snapshot of the bounds taken during Draw, after scaling.
        /// </summary>
        protected Box limitiExt = new Box();
        protected DrawUtility drawUtility;
        private List<DescrizioneLegenda> listaDescrizioneLegenda;

        public DBoxSottotettoFS(vdDocument vdDocument, BoxSottotettoFS boxSottotetto, List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            this.VdDocument = vdDocument;
            this.BoxSottotetto = boxSottotetto;
            // The drawing helper receives the same legend list that this class adds to.
            this.drawUtility = new DrawUtility(vdDocument, listaDescrizioneLegenda);
            this.listaDescrizioneLegenda = listaDescrizioneLegenda;
        }

        public vdDocument VdDocument { get; private set; }
        public vdInsert VdInsert { get; protected set; }
        public BoxSottotettoFS BoxSottotetto { get; private set; }

        public void Draw(gPoint puntoInserimento)
        {
            vdBlock vdBlock = VdDocument.Blocks.FindName(BlockNames.Sottotetto);
            VdInsert = drawUtility.DrawInsert(puntoInserimento, vdBlock);
            // The Id stored as an extended property ties the inserted block back to its box
            // object.
            VdInsert.XProperties.Add(ResImpiantoDrawer.XPropId).PropValue = BoxSottotetto.Id;
            drawUtility.AssegnaColore(VdInsert, Color.Black);
            // Both axes take the same factor so the symbol keeps its proportions. The bounds are
            // read only afterwards, so they reflect the scaled size.
            VdInsert.Xscale = SimboliConstants.ScaleFactor;
            VdInsert.Yscale = SimboliConstants.ScaleFactor;
            limitiExt = Limiti;

            // Reassigns the property just added, so it holds the box Id directly.
            VdInsert.XProperties[ResImpiantoDrawer.XPropId] = BoxSottotetto.Id;
            vdAttrib att = VdInsert.Attributes.FindTagName(ResImpiantoDrawer.AttribNome);
            // The attribute is written only if the block defines the name tag, and the insert is
            // refreshed so the new text shows.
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
            // When no legend list was supplied, the box is drawn without a legend entry.
            this.listaDescrizioneLegenda?.Add(descrizioneLegenda);
        }

        /// <summary>
        /// A fresh box on each call, built from the insert's current bounding box.
        /// </summary>
        public Box Limiti { get { return new Box(VdInsert.BoundingBox); } }
        /// <summary>
        /// The output sits on the bottom edge, vertically under the insertion point.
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
        /// The dish inputs are fixed X offsets along the insertion row and are not multiplied by
        /// the insert scale.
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
        /// Only this offset is multiplied by the X scale, so it follows the scaled symbol. With an
        /// offset of 5 and a scale of 2, the centralino input is 10 units right of the insertion
        /// point.
        /// </summary>
        public gPoint IngressoCentralino { get { return drawUtility.GetOffsetXPoint(InsertionPoint, SottotettoConstants.offsetCentralino * VdInsert.Xscale); } }

        #endregion punti Collegamento
    }
}
