/*
 * Places the text labels around a four-way parallel splitter symbol. Draw first hands the
 * insertion point to the base drawer and fits the node code into the description attribute. It
 * then writes one side label at each of four input points on the top edge and at eight output
 * points, four on the left edge and four on the right. Every point property is recomputed on each
 * read from the inherited bounds (InsertionPoint, InsertionPointX, Top, Left, Right, Height), so
 * each one follows whatever position those bounds hold when it is read.
 */
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.Nodes;
using Applicazione.Resources;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Draw
{
    /// <summary>
    /// Holds no fields of its own; every position it exposes is derived from the inherited bounds.
    /// </summary>
    public class DDivisorePAR4 : DrawBase
    {
        #region costructor

        /// <summary>
        /// Passes the document, node and legend list straight to the base; nothing else is set up
        /// here.
        /// </summary>
        public DDivisorePAR4(vdDocument vdDocument, Node node, List<DescrizioneLegenda> listaDescrizioneLegenda) 
            : base(vdDocument, node, listaDescrizioneLegenda)
        { }

        #endregion costructor

        #region methods

        public override void Draw(gPoint puntoInserimento)
        {
            // Kept first, so VdInsert and the bounds read by the point properties reflect this
            // insertion point before any text is fitted or placed.
            base.Draw(puntoInserimento);

            drawUtility.AdattaTestoLarghezza(VdInsert, ResImpiantoDrawer.AttribDescrizione, Nodo.DataElement.Codice);

            // Input labels sit KStemmaOffSetY below their input point and are anchored on their
            // bottom edge. A right-justified label ends at the point's X, while the left-justified
            // one at IngressoHL starts there.
            drawUtility.DrawTestoNode(Nodo,
                       new gPoint(IngressoVL.x, IngressoVL.y - Background.KStemmaOffSetY),
                       ResImpiantoDrawer.DivisorePAR4SideVL,
                       Background.KStemmaSideTextHeight,
                       VdConstHorJust.VdTextHorRight,
                       VdConstVerJust.VdTextVerBottom);

            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(IngressoHL.x, IngressoHL.y - Background.KStemmaOffSetY),
                        ResImpiantoDrawer.DivisorePAR4SideHL,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorLeft,
                        VdConstVerJust.VdTextVerBottom);

            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(IngressoVH.x, IngressoVH.y - Background.KStemmaOffSetY),
                        ResImpiantoDrawer.DivisorePAR4SideVH,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorRight,
                        VdConstVerJust.VdTextVerBottom);

            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(IngressoHH.x, IngressoHH.y - Background.KStemmaOffSetY),
                        ResImpiantoDrawer.DivisorePAR4SideHH,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorRight,
                        VdConstVerJust.VdTextVerBottom);

            // Left-edge output labels are moved KStemmaOffSetX right of their point and
            // left-justified, so the text runs rightward from just inside the left edge. Top
            // justification makes it hang down from the point's Y.
            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(UscitaVL1.x + Background.KStemmaOffSetX, UscitaVL1.y),
                        ResImpiantoDrawer.DivisorePAR4SideVL,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorLeft,
                        VdConstVerJust.VdTextVerTop);

            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(UscitaHL1.x + Background.KStemmaOffSetX, UscitaHL1.y),
                        ResImpiantoDrawer.DivisorePAR4SideHL,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorLeft,
                        VdConstVerJust.VdTextVerTop);

            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(UscitaVH1.x + Background.KStemmaOffSetX, UscitaVH1.y),
                        ResImpiantoDrawer.DivisorePAR4SideVH,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorLeft,
                        VdConstVerJust.VdTextVerTop);

            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(UscitaHH1.x + Background.KStemmaOffSetX, UscitaHH1.y),
                        ResImpiantoDrawer.DivisorePAR4SideHH,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorLeft,
                        VdConstVerJust.VdTextVerTop);

            // Right-edge output labels mirror the left ones: they are moved KStemmaOffSetX left of
            // their point and right-justified, so the text ends just inside the right edge.
            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(UscitaHH2.x - Background.KStemmaOffSetX, UscitaHH2.y),
                        ResImpiantoDrawer.DivisorePAR4SideHH,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorRight,
                        VdConstVerJust.VdTextVerTop);

            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(UscitaVH2.x - Background.KStemmaOffSetX, UscitaVH2.y),
                        ResImpiantoDrawer.DivisorePAR4SideVH,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorRight,
                        VdConstVerJust.VdTextVerTop);

            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(UscitaHL2.x - Background.KStemmaOffSetX, UscitaHL2.y),
                        ResImpiantoDrawer.DivisorePAR4SideHL,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorRight,
                        VdConstVerJust.VdTextVerTop);

            drawUtility.DrawTestoNode(Nodo,
                        new gPoint(UscitaVL2.x - Background.KStemmaOffSetX, UscitaVL2.y),
                        ResImpiantoDrawer.DivisorePAR4SideVL,
                        Background.KStemmaSideTextHeight,
                        VdConstHorJust.VdTextHorRight,
                        VdConstVerJust.VdTextVerTop);
        }

        #endregion methods

        #region properties

        /// <summary>
        /// Built fresh on every read from InsertionPoint, the only input placed directly on the
        /// insertion point.
        /// </summary>
        public gPoint IngressoVL
        {
            get
            {
                return new gPoint(InsertionPoint);
            }
        }

        /// <summary>
        /// Lies KStemmaOffSetX right of the insertion X, on the top edge; IngressoVH and IngressoHH
        /// are computed with the same formula.
        /// </summary>
        public gPoint IngressoHL
        {
            get
            {
                return new gPoint(InsertionPointX + Background.KStemmaOffSetX, Top);
            }
        }

        public gPoint IngressoVH
        {
            get
            {
                return new gPoint(InsertionPointX + Background.KStemmaOffSetX, Top);
            }
        }

        public gPoint IngressoHH
        {
            get
            {
                return new gPoint(InsertionPointX + Background.KStemmaOffSetX, Top);
            }
        }

        /// <summary>
        /// Left-edge outputs sit at quarter-height steps below Top. With Top 100 and Height 80,
        /// factor 1 gives y 80, factor 2 gives 60 and factor 3 gives 40. UscitaVL1 and UscitaVH1
        /// use factor 1, UscitaHH1 factor 2 and UscitaHL1 factor 3.
        /// </summary>
        public gPoint UscitaVL1
        {
            get
            {
                return new gPoint(Left, Top - Height / 4);
            }
        }

        public gPoint UscitaHL1
        {
            get
            {
                return new gPoint(Left, Top - 3 * (Height / 4));
            }
        }

        public gPoint UscitaVH1
        {
            get
            {
                return new gPoint(Left, Top - 1 * (Height / 4));
            }
        }

        public gPoint UscitaHH1
        {
            get
            {
                return new gPoint(Left, Top - 2 * (Height / 4));
            }
        }

        /// <summary>
        /// Right-edge outputs use the same quarter steps on the Right edge. With Top 100 and Height
        /// 80, UscitaHH2 and UscitaVH2 fall at y 80, UscitaVL2 at 60 and UscitaHL2 at 40.
        /// </summary>
        public gPoint UscitaHH2
        {
            get
            {
                return new gPoint(Right, Top - Height / 4);
            }
        }

        public gPoint UscitaVH2
        {
            get
            {
                return new gPoint(Right, Top - 1 * (Height / 4));
            }
        }

        public gPoint UscitaHL2
        {
            get
            {
                return new gPoint(Right, Top - 3 * (Height / 4));
            }
        }

        public gPoint UscitaVL2
        {
            get
            {
                return new gPoint(Right, Top - 2 * (Height / 4));
            }
        }


        #endregion properties
    }
}
