/*
 * Draws an optical transmitter symbol. It writes the device code into the symbol's code attribute.
 * It adds an attenuator under the block and draws either an external supply box or an external
 * socket. It then exposes the input and output points used for cabling. The output point depends
 * on the attenuator height stored during Draw, so Uscita must be read after Draw.
 */
using Applicazione.Archivi.Common;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Draw
{
    public class DTrasmettitoreOttico : DrawBase
    {
        /// <summary>
        /// Height of the attenuator drawn under the block. It stays 0 when no attenuator is
        /// inserted, so Uscita then falls on the insertion point.
        /// </summary>
        private double offsetAttenuatore;

        #region Costruttore

        public DTrasmettitoreOttico(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        #endregion

        public override void Draw(gPoint puntoInserimento)
        {
            base.Draw(puntoInserimento);
            #region TESTI

            // The code attribute is optional in the block. When it is present, both the attribute
            // and the insert are updated so the new value is shown.
            var codiceAttrib = VdInsert.Attributes.FindTagName(FrameField.Codice);
            if (codiceAttrib != null)
            {
                codiceAttrib.ValueString = Nodo.DataElement.Codice;
                codiceAttrib.Update();
                VdInsert.Update();
            }
            #endregion

            #region ATTENUATORE

            // The attenuator is anchored at the bottom centre of the inserted block's bounding
            // box, not at the insertion point.
            gPoint puntoInserimentoAttenuatore = new gPoint(VdInsert.BoundingBox.MidPoint.x, VdInsert.BoundingBox.Bottom);
            vdInsert insAttenuatore = drawUtility.DisegnaAttenuatore(NodeTrasmettitore, puntoInserimentoAttenuatore);
            if (insAttenuatore != null)
            {
                offsetAttenuatore = insAttenuatore.BoundingBox.Height;
            }

            #endregion

            #region CAVI ALIMENTAZIONE

            // With at least one supply code, an external box is placed on the left edge 30% of the
            // height below the top. With no codes, an external socket is drawn. If the data
            // element is not a DeTrasmettitoreOttico, no supply is drawn.
            if (DeTrasmettitoreOttico != null)
            {
                if (DeTrasmettitoreOttico.GetCodiciApparatiAlimentazione().Count > 0)
                {
                    gPoint punto = new gPoint(Left, Top - Height * 0.3);
                    vdInsert boxAlimentazioneEsterno = drawUtility.DisegnaAlimentatoreEsterno(DeTrasmettitoreOttico.Alimentatore,
                                                                                              punto,
                                                                                              NodeTrasmettitore);
                }
                else
                {
                    drawUtility.DisegnaPresaCorrenteEsterna(VdInsert, Nodo);
                }
            }
            #endregion
        }

        #region PRIVATE PROPERTIES

        public NodeTrasmettitoreOttico NodeTrasmettitore { get { return Nodo as NodeTrasmettitoreOttico; } }
        public DeTrasmettitoreOttico DeTrasmettitoreOttico { get { return NodeTrasmettitore.DataElement as DeTrasmettitoreOttico; } }

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// All four signal inputs coincide 0.4 in from the left of Limiti on its top edge. The TV
        /// input is 0.4 in from the right.
        /// </summary>
        public gPoint IngressoV1 { get { return new gPoint(Limiti.Left + 0.4, Limiti.Top); } }
        public gPoint IngressoH1 { get { return new gPoint(Limiti.Left + 0.4, Limiti.Top); } }
        public gPoint IngressoV2 { get { return new gPoint(Limiti.Left + 0.4, Limiti.Top); } }
        public gPoint IngressoH2 { get { return new gPoint(Limiti.Left + 0.4, Limiti.Top); } }
        public gPoint IngressoTV { get { return new gPoint(Limiti.Right - 0.4, Limiti.Top); } }

        /// <summary>
        /// Lies below the insertion point by the attenuator height. With an attenuator 1.2 high
        /// inserted at Y 20, the output is at Y 18.8.
        /// </summary>
        public gPoint Uscita { get { return new gPoint(InsertionPointX, InsertionPointY - offsetAttenuatore); } }

        #endregion
    }
}
