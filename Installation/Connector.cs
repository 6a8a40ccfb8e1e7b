/*
 * Draws a connector block for an optical transmitter node and exposes its connection points.
 * Render first fills the block's code attribute from the node's data element. It then inserts a
 * second block centred under the insert's bounding box and stores that block's height. Last, it
 * adds a power supply block or refreshes the insert attributes. The input points are measured from
 * the Limiti edges. Uscita uses the stored height, so it only accounts for the lower block after
 * Render has run.
 */
using System.Collections.Generic;

namespace Installation
{
    public class Connector : BlockInsertBase
    {
        /// <summary>
        /// Height of the block added under the insert in Render. It stays 0 until a Render gets a
        /// non-null block, and Uscita moves down by this amount.
        /// </summary>
        private double nominativoHeightBlocco;

        public Connector(VectorDraw.Professional.vdObjects.vdDocument doc, Node nodo, List<LegendEntry> attributi) : base(doc, nodo, attributi)
        {

        }

        public override void Render(VectorDraw.Geometry.gPoint p)
        {
            // The attribute and bounding-box reads below use VdInsert as the base render leaves
            // it.
            base.Render(p);
            // aggiorna la descrizione 
            VectorDraw.Professional.vdFigures.vdAttrib codice = this.VdInsert.Attributes.FindTagName(ResourceDataReader.ReadPackedString(10481));

            // If no attribute has this tag, the code is not written. The insert is updated after
            // the change, before its bounding box is read for the anchor point below.
            if (codice != null)
            {
                codice.ValueString = Nodo.DataElement.Codice;
                codice.Update();
                this.VdInsert.Update();
            }

            // Anchor point for the extra block: the horizontal centre of the insert's bounding
            // box, on its bottom edge.
            VectorDraw.Geometry.gPoint ff = new VectorDraw.Geometry.gPoint(this.VdInsert.BoundingBox.MidPoint.x, this.VdInsert.BoundingBox.Bottom);

            VectorDraw.Professional.vdFigures.vdInsert blkInNominativi = CadHelper.AddBlocco(this.NodeTrasmettitore, ff);

            if (blkInNominativi != null)
            {
                // When AddBlocco returns null the field is left as it was: 0 on a first render, or
                // the height from an earlier one.
                this.nominativoHeightBlocco = blkInNominativi.BoundingBox.Height;
            }

            // The power supply block is drawn only when the data element is an OpticalPowerSupply
            // whose split supply count exceeds a read threshold. Its point sits on the Left edge,
            // below Top by Height times a read factor. In every other case the insert attributes
            // are refreshed from the node.
            if (this.DeTrasmettitoreOttico != null && this.DeTrasmettitoreOttico.SplitPowerSupplies().Count > EmbeddedData2.ReadInt32(105735))
            {
                VectorDraw.Geometry.gPoint p1 = new VectorDraw.Geometry.gPoint(this.Left, this.Top - (this.Height * EmbeddedData2.ReadDouble(105739)));

                VectorDraw.Professional.vdFigures.vdInsert blockAlimentatore = CadHelper.AggiungiAlimentatoreStile(this.DeTrasmettitoreOttico.Alimentatore, p1, NodeTrasmettitore, EmbeddedData2.ReadInt32(105747) != 0);
            }
            else
            {
                CadHelper.UpdateInsertAttribute(this.VdInsert, this.Nodo);
            }
        }

        /// <summary>
        /// This cast gives null when Nodo is not an OpticalTransmitterNode.
        /// </summary>
        public OpticalTransmitterNode NodeTrasmettitore
        {
            get
            {
                return this.Nodo as OpticalTransmitterNode;
            }
        }

        public OpticalPowerSupply DeTrasmettitoreOttico
        {
            get
            {
                return NodeTrasmettitore.DataElement as OpticalPowerSupply;
            }
        }

        #region Proprietà 

        /// <summary>
        /// All inputs lie on the Top edge of Limiti. IngressoV1, H1, V2 and H2 are offset from Left
        /// by read values, while IngressoTV is offset back from Right.
        /// </summary>
        public VectorDraw.Geometry.gPoint IngressoV1
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Limiti.Left + EmbeddedData2.ReadDouble(105751),
                                                      this.Limiti.Top);
            }
        }
        public VectorDraw.Geometry.gPoint IngressoH1
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Limiti.Left + EmbeddedData2.ReadDouble(105759),
                                                      this.Limiti.Top);
            }
        }

        public VectorDraw.Geometry.gPoint IngressoV2
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Limiti.Left + EmbeddedData2.ReadDouble(105767),
                                                      this.Limiti.Top);
            }
        }
        public VectorDraw.Geometry.gPoint IngressoH2
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Limiti.Left + EmbeddedData2.ReadDouble(105775),
                                                      this.Limiti.Top);
            }
        }

        public VectorDraw.Geometry.gPoint IngressoTV
        {
            get
            {
                return new VectorDraw.Geometry.gPoint(this.Limiti.Right - EmbeddedData2.ReadDouble(105783),
                                                      this.Limiti.Top);
            }
        }
        // Punto uscita 
        public VectorDraw.Geometry.gPoint Uscita
        {
            // Y is lowered by nominativoHeightBlocco, so once Render has run the exit sits below
            // the block added under the insert.
            get
            {
                return new VectorDraw.Geometry.gPoint(this.InsertionPointX,        // Utilizzo il punto di inserimento staticamente.
                                                      this.InsertionPointY - this.nominativoHeightBlocco);

            }
        }
        #endregion
    } // Connector
} // Installation
