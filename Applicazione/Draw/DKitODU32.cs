using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using Applicazione.Interface;
using Applicazione.Resources;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    public class DKitODU32 : DrawBase
    {
        private const double offsetDX = 0.3, DistCentralinoDaIngressoSelDX = 0.5, DistCentralinoDaIngressoSelDY = 0.5;

        /// <summary>
        /// Height of the attenuator insert drawn by Draw, left at zero when none was drawn; Uscita1
        /// and Uscita2 both move down by this amount.
        /// </summary>
        private double offsetAttenuatore;

        public DKitODU32(vdDocument vdDocument, Node node, List<Biz.ImpiantiDrawers.DescrizioneLegenda> listaDescrizioneLegenda)
            : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            base.Draw(puntoInserimento);
            drawUtility.DisegnaTestiParabola(NodeLNB, VdInsert);
            vdInsert vdInsertAlimentatore = drawUtility.DisegnaAlimentatoreEsterno(NodeLNB, VdInsert);
            vdAttrib attribDescrizioneAlimentatore = drawUtility.SetAttributeTesto(VdInsert, TextBlocksAttributes.IDODUIn, TextBlocksAttributes.IDODUIn);
            vdInsert vdInsertAttenuatore = drawUtility.DisegnaAttenuatoriKITODU32(NodeLNB, VdInsert);
            // When no attenuator is drawn the offset stays zero, so the outputs sit at the
            // insertion height.
            if (vdInsertAttenuatore != null)
                offsetAttenuatore = vdInsertAttenuatore.BoundingBox.Height;

            DisegnaCentralino();
        }

        private void DisegnaCentralino()
        {
            DCentralino centralinoDrawer = null;
            NodeIngressoTVLNB nodeIngressoTV = NodeLNB.NodeIngressoTV;
            // The amplifier is drawn and linked only when the TV input node exists and already has
            // an incoming edge; otherwise nothing is added.
            if (nodeIngressoTV?.EdgeIn != null)
            {
                centralinoDrawer = drawUtility.DisegnaDCentralino(NodeLNB.Impianto.NodeCentralino, InsertionPointCentralino);
                // Vertical gap between the amplifier's insertion point and the TV input, passed to
                // the connector so it can route the staggered vertical link.
                double dy = centralinoDrawer.InsertionPointY - IngressoTV.y;
                vdPolyline vdPlineLNB_Centralino = drawUtility.CollegaVerticaleSfalsato(NodeLNB.Impianto.NodeCentralino.EdgeOut, centralinoDrawer.InsertionPoint, IngressoTV, dy, false);
            }
        }

        public NodeLNBOttico NodeLNB
        {
            get { return Nodo as NodeLNBOttico; }
        }

        public gPoint Uscita1
        {
            get { return drawUtility.GetOffsetYPoint(InsertionPoint, -offsetAttenuatore); }
        }

        public gPoint Uscita2
        {
            get { return drawUtility.GetOffsetXYPoint(InsertionPoint, offsetDX, -offsetAttenuatore); }
        }

        private gPoint InsertionPointCentralino
        {
            get
            {
                // The Y offset is applied again on top of IngressoTV, so the amplifier sits at
                // Bottom plus twice DistCentralinoDaIngressoSelDY.
                return drawUtility.GetOffsetXYPoint(IngressoTV, DistCentralinoDaIngressoSelDX, DistCentralinoDaIngressoSelDY);
            }
        }

        private gPoint IngressoTV
        {
            get
            {
                return new gPoint(Right, Bottom + DistCentralinoDaIngressoSelDY);
            }
        }
    }

}
