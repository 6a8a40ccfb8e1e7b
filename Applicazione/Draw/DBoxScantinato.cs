/*
 * Draws the basement fibre box block, tags it with the box Id and colours it black. It blanks its
 * name attribute and adds a legend entry. It then spaces one connection point per apartment box
 * down the upper third of its left edge. Callers take those points one at a time through
 * GetNextPuntoIngresso, checking AttacchiLiberi first. Draw must come before any bounds property,
 * since they all read VdInsert.
 */
using System.Collections.Generic;
using System.Drawing;
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.FTTH;
using Applicazione.Language;
using Applicazione.Resources;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    public class DBoxScantinato
    {
        protected DrawUtility drawUtility;
        protected Box limitiExt = new Box();

        private List<DescrizioneLegenda> listaDescrizioneLegenda;

        // ------------------------------------------------------------------
        public DBoxScantinato(vdDocument vdDocument, BoxScantinato boxScantinato,
            List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            VdDocument = vdDocument;
            BoxScantinato = boxScantinato;
            drawUtility = new DrawUtility(vdDocument, listaDescrizioneLegenda);
            this.listaDescrizioneLegenda = listaDescrizioneLegenda;
        }


        // ------------------------------------------------------------------
        public vdDocument VdDocument { get; private set; }
        public vdInsert VdInsert { get; protected set; }
        public BoxScantinato BoxScantinato { get; private set; }


        // ------------------------------------------------------------------
        public Box Limiti
        {
            // Builds a new Box from the insert's current bounding box on every call.
            get { return new Box(VdInsert.BoundingBox); }
        }


        // ------------------------------------------------------------------
        public void Draw(gPoint puntoInserimento)
        {
            vdBlock blkScantinato = VdDocument.Blocks.FindName(BlockNames.Scantinato);
            VdInsert = drawUtility.DrawInsert(puntoInserimento, blkScantinato);
            VdInsert.XProperties.Add(ResImpiantoDrawer.XPropId).PropValue = BoxScantinato.Id;
            drawUtility.AssegnaColore(VdInsert, Color.Black);
            limitiExt = Limiti;
            VdInsert.XProperties[ResImpiantoDrawer.XPropId] = BoxScantinato.Id;
            vdAttrib attrib = VdInsert.Attributes.FindTagName(ResImpiantoDrawer.AttribNome);
            if (attrib != null)
            {
                // Blanks the name so the block shows no name text. Both updates are needed so the
                // attribute and the insert are redrawn.
                attrib.ValueString = "";
                attrib.Update();
                VdInsert.Update();
            }

            // Aggiugi Legenda
            DescrizioneLegenda descrizioneLegenda =
                new DescrizioneLegenda {Descrizione = ResDescrizioneLegenda.BoxScantinato, VdFigure = VdInsert};
            // A null legend list is tolerated here; the entry is then simply dropped.
            listaDescrizioneLegenda?.Add(descrizioneLegenda);


            // Ricerca gli attacchi negli appartementi
            AggiungiAttacchi(BoxScantinato.Impianto.ComponentiFTTH.ListaBoxAppartamenti.Count);
        }
        
        /// <summary>
        /// Appends, not replaces: calling it again after Draw adds a second set of points.
        /// </summary>
        public void AggiungiAttacchi(int numeroAttacchi)
        {
            // Points share the top third of the height in numeroAttacchi + 1 steps. Example:
            // Height 3000 and 2 apartments give spaceY 500, so points at Top−500 and Top−1000, all
            // at Left. Zero apartments adds no points.
            double spaceY = Height/3/(numeroAttacchi + 1);
            int offsetRighe = 1;
            for (int i = 0; i < numeroAttacchi; i++)
            {
                AttacchiAppartamenti.Add(new gPoint(Left, Top - offsetRighe*spaceY));
                offsetRighe++;
            }
        }

        // ------------------------------------------------------------------
        public List<gPoint> AttacchiAppartamenti = new List<gPoint>();
        private int indexIngressoCorrente;

        public gPoint GetNextPuntoIngresso()
        {
            // Hands out points in order and never resets. Past the last point the list indexer
            // throws, hence the AttacchiLiberi check.
            return AttacchiAppartamenti[indexIngressoCorrente++];
        }

        // ------------------------------------------------------------------
        public double Top
        {
            get { return Limiti.Top; }
        }

        public double Bottom
        {
            get { return Limiti.Bottom; }
        }

        public double Left
        {
            get { return Limiti.Left; }
        }

        public double Right
        {
            get { return Limiti.Right; }
        }

        public double MidPointX
        {
            get { return Limiti.MidPoint.x; }
        }

        public double MidPointY
        {
            get { return Limiti.MidPoint.y; }
        }

        public double Height
        {
            get { return Limiti.Height; }
        }

        public double Width
        {
            get { return Limiti.Width; }
        }

        public gPoint InsertionPoint
        {
            get { return VdInsert.InsertionPoint; }
        }

        public double InsertionPointX
        {
            get { return InsertionPoint.x; }
        }

        public double InsertionPointY
        {
            get { return InsertionPoint.y; }
        }


        public bool AttacchiLiberi
        {
            // True while at least one point has not been handed out.
            get { return indexIngressoCorrente < AttacchiAppartamenti.Count; }
        }
    }
}
