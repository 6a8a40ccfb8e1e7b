/*
 * Draws a riser splitter. After the base drawing, it fits the description attribute's text height
 * to the data element's code when one is attached, and otherwise leaves the text as drawn. It also
 * derives points on its right edge for its outputs and reads the node as a NodeDivisore.
 */
using System.Collections.Generic;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using Applicazione.Common.Nodes;
using Applicazione.Biz.ImpiantiDrawers;
using VectorDraw.Professional.vdFigures;
using Applicazione.Utility;
using Applicazione.Resources;

namespace Applicazione.Draw
{
    /// <summary>
    /// Draw del derivatore addi montante
    /// </summary>
    public class DDivisoreMontante : DrawBase
    {
        public DDivisoreMontante(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) : base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            base.Draw(puntoInserimento);

            // Without a data element there is no code to fit the text to, so the text is left
            // untouched.
            if (Nodo.DataElement != null)
            {
                drawUtility.AdattaTestoAltezza(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice);
            }
        }

        /// <summary>
        /// Punti di inzio rappresentanta le uscite del derivatore orizzontale(sono solo una rappresentazione).
        /// </summary>
        public List<gPoint> Uscite
        {
            get
            {
                List<gPoint> uscite = new List<gPoint>();
                // Same spacing as the tap-offs: one segment per output, the first point half a
                // segment below Top, and a point for every output, as DisegnaDivisoreMontante
                // reads one per output. For example, 2 outputs over height 2 give Top-0.5 and Top-1.5.
                double altezzaSegmento = Height / NodeDivisore.Uscite.Count;
                double listaPartenzaY = Top - altezzaSegmento / 2;
                for (int i = 0; i < NodeDivisore.Uscite.Count; i++)
                {
                    uscite.Add(new gPoint(Right, listaPartenzaY - (i * altezzaSegmento)));
                }
                return uscite;

            }
        }

        /// <summary>
        /// Derivatore associato
        /// </summary>
        public NodeDivisore NodeDivisore
        {
            get
            {
                // Null if the node is not a NodeDivisore, in which case Uscite throws.
                return Nodo as NodeDivisore;
            }
        }
    }
}
