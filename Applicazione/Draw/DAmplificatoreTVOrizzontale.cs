/*
 * Places the amplifier symbol through the base drawing, then writes the horizontal component
 * texts. It then adds either an external power supply at the symbol's left edge, when the
 * amplifier data names one, or an external power socket on the inserted block.
 */
namespace Applicazione.Draw
{
    using Applicazione.Biz.ImpiantiDrawers;
    using Applicazione.Common.Nodes;
    using Applicazione.Archivi.Common;
    using System.Collections.Generic;
    using VectorDraw.Geometry;
    using VectorDraw.Professional.vdFigures;
    using VectorDraw.Professional.vdObjects;
    using Applicazione.Resources;

    public class DAmplificatoreTVOrizzontale : DrawBase
    {
        public DAmplificatoreTVOrizzontale(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            base.Draw(puntoInserimento);

            drawUtility.SetTestiComponentiOrizzontali(Nodo, VdInsert, ResImpiantoDrawer.AttribDescrizione, 1);

            DeAmplificatore deAmpl = DeAmplificatoreTV;
            // The else branch draws the socket when the node is not a NodeAmplificatoreTV, when
            // its data element is not a DeAmplificatoreTV, or when no power supply is named.
            if (deAmpl != null && deAmpl.Alimentatore.Length > 0)
            {
                // Left edge at half height: with Top 100 and Height 20 the supply goes at y 90.
                gPoint puntoInserimentoDaCalc = new gPoint(Left, Top - Height / 2);
                vdInsert insertAlimentatore = drawUtility.DisegnaAlimentatoreEsterno(DeAmplificatoreTV.Alimentatore, puntoInserimentoDaCalc, Nodo, false);
            }
            else
                this.drawUtility.DisegnaPresaCorrenteEsterna(VdInsert, Nodo);
        }

        public NodeAmplificatoreTV NodeAmplificatore { get { return Nodo as NodeAmplificatoreTV; } }
        public DeAmplificatore DeAmplificatoreTV { get { return NodeAmplificatore?.DataElement as DeAmplificatoreTV; } }
    }
}
