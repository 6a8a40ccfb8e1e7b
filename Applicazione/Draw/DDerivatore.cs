/*
 * Draws a vertical tap-off. After the base drawing it sets the node's text with the vertical
 * layout, and when no edge leaves the node it caps the pass output at the bottom centre. Its other
 * members derive output, pass and input points from the current bounds and read the node as a
 * NodeDerivatore.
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
using Applicazione.Resources;

namespace Applicazione.Draw
{
    /// <summary>
    /// Draw del derivatore
    /// </summary>
    public class DDerivatore:DrawBase
    {
        /// <summary>
        /// Costruttore del derivatore(classe che estende DrawBase).
        /// </summary>
        /// <param name="vdDocument">Documento vector draw</param>
        /// <param name="node">Nodo</param>
        /// <param name="listaDescrizioneLegenda">Lista delle descrizioni che apparteranno alla legenda</param>
        public DDerivatore(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda): base(vdDocument, node, listaDescrizioneLegenda)
        {
        }

        public override void Draw(gPoint puntoInserimento)
        {
            base.Draw(puntoInserimento);

            // Uses the vertical text routine with the same 0.003 value that the horizontal tap-off
            // passes for its label.
            drawUtility.SetTestiNodoVert(Nodo, VdInsert, ResImpiantoDrawer.AttribDescrizione, 0);

            if (Nodo.EdgeOut == null)
            {
                // The cap is placed on UscitaPass, the bottom centre of the body.
                drawUtility.DisegnaTappo(UscitaPass, BlockDirection.OrarioPositivo);
            }
        }

        /// <summary>
        /// Punti di inzio rappresentanta le uscite del derivatore orizzontale(sono solo una rappresentazione).
        /// </summary>
        public List<gPoint> UsciteDerivate
        {
            get
            {
                List<gPoint> usciteDerivate = new List<gPoint>();
                // One segment of height per entry in Uscite, starting half a segment below Top,
                // with a point for every entry, as DisegnaDerivatore reads one per output. For
                // example, 3 outputs over height 3 give y values of Top-0.5, Top-1.5 and Top-2.5,
                // all on the Right edge.
                double altezzaSegmento = Height / NodeDerivatore.Uscite.Count;
                double listaPartenzaY = Top - altezzaSegmento / 2;
                for (int i = 0; i < NodeDerivatore.Uscite.Count; i++)
                {
                    usciteDerivate.Add(new gPoint(Right, listaPartenzaY - (i * altezzaSegmento)));
                }
                return usciteDerivate;

            }
        }

        /// <summary>
        /// Derivatore associato
        /// </summary>
        public NodeDerivatore NodeDerivatore
        {
            get
            {
                // Null when the node is of another type, in which case the getters above throw.
                return Nodo as NodeDerivatore;
            }
        }

        /// <summary>
        /// Posizione rappresantate l'uscita pass del derivatore.
        /// </summary>
        public gPoint UscitaPass
        {
            get
            {
                // Rebuilt from the current bounds on each read.
                return new gPoint(MidPointX, Bottom);
            }
        }

        /// <summary>
        /// Posizione rappresantate l'ingesso del nodo.
        /// </summary>
        public gPoint Ingresso
        {
            get
            {
                return new gPoint(MidPointX, Top);
            }
        }
    }
}
