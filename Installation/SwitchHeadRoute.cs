using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace Installation
{
    /// <summary>
    /// Drawing of a head-end input. It sets the code attribute and adds the name block, with no
    /// supply block.
    /// </summary>
    public class SwitchHeadRoute : BlockInsertBase
    {
        private double nominativoHeightBlocco;

        public SwitchHeadRoute(VectorDraw.Professional.vdObjects.vdDocument doc, Node nodo, List<LegendEntry> attributi) : base(doc, nodo, attributi)
        {

        }

        public override void Render(VectorDraw.Geometry.gPoint p)
        {
            base.Render(p);

            // aggiorna la descrizione 
            VectorDraw.Professional.vdFigures.vdAttrib codice = this.VdInsert.Attributes.FindTagName(ResourceDataReader.ReadPackedString(10481));

            if (codice != null)
            {
                codice.ValueString = Nodo.DataElement.Codice;
                codice.Update();
                this.VdInsert.Update();
            }

            VectorDraw.Geometry.gPoint ff = new VectorDraw.Geometry.gPoint(this.VdInsert.BoundingBox.MidPoint.x, this.VdInsert.BoundingBox.Bottom);
            VectorDraw.Professional.vdFigures.vdInsert blkInNominativi = CadHelper.AddBlocco(this.NodeTrasmettitore, ff);

            if (blkInNominativi != null)
            {
                // This stays zero if no name block was added, and then Uscita falls on the block's
                // bottom edge.
                this.nominativoHeightBlocco = blkInNominativi.BoundingBox.Height;
            }
        }

        #region Proprietà 

        public OpticalTransmitterNode NodeTrasmettitore
        {
            get
            {
                return Nodo as OpticalTransmitterNode;
            }
        }

        public VectorDraw.Geometry.gPoint Ingresso
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Limiti.MidPoint.x,
                                                      this.Limiti.Top);
            }
        }

        // Punto uscita 

        public VectorDraw.Geometry.gPoint Uscita
        {
            get
            {
                // The output point is centred horizontally and sits below the name block added in
                // Render.
                return new VectorDraw.Geometry.gPoint(this.Limiti.MidPoint.x,
                                                      this.Limiti.Bottom - this.nominativoHeightBlocco);
            }
        }

        /// <summary>
        /// This needs the TrasmettitoreOtticoTV block in the document, otherwise BoundingBox is
        /// called on null. X is minx plus a read fraction of the span between the extreme input
        /// midpoints. Example: midpoints 10, 30 and 50 give a span of 40. Y is the highest input's Top
        /// plus an offset and the block height.
        /// </summary>
        public static gPoint CalculateGroupOrigin(List<SwitchHeadRoute> ingressi, VectorDraw.Professional.vdObjects.vdDocument doc)
        {
            vdBlock bl = doc.Blocks.FindName(ResourceStrings.TrasmettitoreOtticoTV);
            VectorDraw.Geometry.Box bbCentralino = bl.BoundingBox();
            double minx = EmbeddedData2.ReadDouble(105791);
            double maxx = EmbeddedData2.ReadDouble(105799);
            double maxy = EmbeddedData2.ReadDouble(105807);
            foreach(SwitchHeadRoute ip in ingressi)
            {
                minx = Math.Min(minx, ip.MidPointX);
                maxx = Math.Max(maxx, ip.MidPointX);
                // maxy takes the Top of the highest input. With an
                // empty list, all three seeds are returned unchanged.
                maxy = Math.Max(maxy, ip.Top);
            }
            return new VectorDraw.Geometry.gPoint(minx + EmbeddedData2.ReadDouble(105815) * Math.Abs(maxx - minx), maxy + EmbeddedData2.ReadDouble(105823) + bbCentralino.Height);
        }
        #endregion
    }
}
