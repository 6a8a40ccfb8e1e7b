/*
 * Places the apartment box block in the drawing, tags it with the box's id and apartment name, and
 * records it for the legend. It stands apart from DrawBase but repeats the same geometry helpers,
 * all read from the insert's bounding box, and adds fixed cable exit points along the bottom edge.
 * Draw must run before any point or size property is read, because they all go through VdInsert,
 * which is null until then.
 */
using Applicazione.Biz.ImpiantiDrawers;
using Applicazione.Common.FTTH;
using Applicazione.Language;
using Applicazione.Resources;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Applicazione.Draw
{
    public class DBoxAppartamento
    {
        /// <summary>
        /// The same legend list is handed to the DrawUtility and kept here, so entries added by
        /// either end up in one list.
        /// </summary>
        public DBoxAppartamento(vdDocument vdDocument, BoxAppartamento boxAppartamento, List<DescrizioneLegenda> listaDescrizioneLegenda)
        {
            this.VdDocument = vdDocument;
            this.BoxAppartamento = boxAppartamento;
            this.drawUtility = new Applicazione.Biz.ImpiantiDrawers.DrawUtility(vdDocument, listaDescrizioneLegenda);
            this.listaDescrizioneLegenda = listaDescrizioneLegenda;
        }

        public vdDocument VdDocument { get; private set; }
        public vdInsert VdInsert { get; protected set; }

        protected Applicazione.Biz.ImpiantiDrawers.DrawUtility drawUtility;

        public BoxAppartamento BoxAppartamento { get; private set; }

        protected Box limitiExt = new Box();
        private List<DescrizioneLegenda> listaDescrizioneLegenda;

        /// <summary>
        /// Built fresh from the insert's bounding box on every read, so each edge and midpoint
        /// property reflects the insert as it is at that moment.
        /// </summary>
        public Box Limiti
        {
            get
            {
                return new Box(VdInsert.BoundingBox);
            }
        }

        public void Draw(gPoint puntoInserimento)
        {
            vdBlock block = VdDocument.Blocks.FindName(BlockNames.BoxAppartemento);
            //Impostazione Insert
            VdInsert = this.drawUtility.DrawInsert(puntoInserimento, block);
            //Attributi XProp
            this.VdInsert.XProperties.Add(ResImpiantoDrawer.XPropId).PropValue = BoxAppartamento.Id;
            //Colore nero
            this.drawUtility.AssegnaColore(VdInsert, System.Drawing.Color.Black);
            // The extents start as the bare symbol box, replacing the empty box from the field
            // initializer.
            this.limitiExt = Limiti;
            this.VdInsert.XProperties[ResImpiantoDrawer.XPropId] = BoxAppartamento.Id;
            vdAttrib attrib = VdInsert.Attributes.FindTagName(ResImpiantoDrawer.AttribNome);
            // A block without a name attribute is left untouched. Otherwise the attribute and then
            // the insert are updated so the new name is shown.
            if (attrib != null)
            {
                attrib.ValueString = BoxAppartamento.Appartamento.Nome;
                attrib.Update();
                VdInsert.Update();
            }

            //Descrizione
            DescrizioneLegenda dl = new DescrizioneLegenda() { Descrizione = ResDescrizioneLegenda.BoxAppartamento, VdFigure = VdInsert };
            // No legend entry is added when the list is null.
            listaDescrizioneLegenda?.Add(dl);
        }

        public gPoint Ingresso
        {
            get
            {
                return new gPoint(this.InsertionPoint);
            }
        }
        /// <summary>
        /// Exit points sit on the bottom edge at fixed offsets in drawing units. V1, H1, V2 and H2
        /// are 30, 50, 70 and 90 from the left, TV is 40 in from the right, and the optical exit is
        /// at the midpoint. For a box spanning x 0 to 200 they fall at 30, 50, 70, 90, 160 and 100.
        /// </summary>
        public gPoint UscitaV1
        {
            get
            {
                //sotto, a sinistra come centro
                return new gPoint(this.Left + 30, Bottom);
            }
        }
        public gPoint UscitaH1
        {
            get
            {
                //a sinistra, basso come centro
                return new gPoint(this.Left + 50, Bottom);
            }
        }
        public gPoint UscitaV2
        {
            get
            {
                //sotto, a sinistra come centro
                return new gPoint(this.Left + 70, Bottom);
            }
        }
        public gPoint UscitaH2
        {
            get
            {
                //a sinistra, basso come centro
                return new gPoint(this.Left + 90, Bottom);
            }
        }
        public gPoint UscitaTV
        {
            get
            {
                //a destra, basso come centro
                return new gPoint(this.Right - 40, Bottom);
            }
        }
        public gPoint UscitaOttica
        {
            get
            {
                //sotto in mezzo
                return new gPoint(this.MidPointX, Bottom);
            }
        }

        public double Top
        {
            get
            {
                return this.Limiti.Top;
            }
        }

        public double Bottom
        {
            get
            {
                return this.Limiti.Bottom;
            }
        }

        public double Left
        {
            get
            {
                return this.Limiti.Left;
            }
        }

        public double Right
        {
            get
            {
                return this.Limiti.Right;
            }
        }

        public double MidPointX
        {
            get
            {
                return this.Limiti.MidPoint.x;
            }
        }

        public double MidPointY
        {
            get
            {
                return this.Limiti.MidPoint.y;
            }
        }

        public double Height
        {
            get
            {
                return this.Limiti.Height;
            }
        }

        public double Width
        {
            get
            {
                return this.Limiti.Width;
            }
        }

        /// <summary>
        /// The insert's own point object is returned here, while Ingresso returns a new gPoint
        /// built from it.
        /// </summary>
        public gPoint InsertionPoint
        {
            get
            {
                return this.VdInsert.InsertionPoint;
            }
        }

        public double InsertionPointX
        {
            get
            {
                return this.InsertionPoint.x;
            }
        }
        public double InsertionPointY
        {
            get
            {
                return this.InsertionPoint.y;
            }
        }

    }
}
