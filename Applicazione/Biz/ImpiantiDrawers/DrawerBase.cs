/*
 * Base for the plant schematic drawers. Draw resets the legend list and binds the target
 * vdDocument together with a DrawUtility that fills that same list. It then makes sure the
 * document has a selection, empties the active layout and calls the overridable Disegna, which
 * does nothing in this base class. Callers read the legend entries gathered during drawing through
 * ListaDescrizioneLegenda.
 */
using Applicazione.Common;
using System.Collections.Generic;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;

namespace Applicazione.Biz.ImpiantiDrawers
{
    public class DrawerBase
    {
        protected vdDocument vDrawDocument;
        protected Impianto impianto;
        protected DrawUtility drawUtility;
        /// <summary>
        /// The same list instance lives for the whole life of the drawer and is only cleared, so a
        /// reference taken from ListaDescrizioneLegenda picks up each new drawing's entries.
        /// </summary>
        protected List<DescrizioneLegenda> listaDescrizioneLegenda = new List<DescrizioneLegenda>();

        public DrawerBase(Impianto impianto)
        {
            this.impianto = impianto;
            this.listaDescrizioneLegenda.Clear();
        }

        public List<DescrizioneLegenda> ListaDescrizioneLegenda
        {
            get { return listaDescrizioneLegenda; }
        }

        /// <summary>
        /// Esegue il draw dell'impianto di interesse su document
        /// </summary>
        /// <param name="vdDocument"></param>
        public void Draw(vdDocument vdDocument)
        {
            listaDescrizioneLegenda.Clear();
            this.vDrawDocument = vdDocument;
            // A new DrawUtility is made on every Draw and is given this list, so legend entries
            // added while drawing end up in ListaDescrizioneLegenda.
            drawUtility = new DrawUtility(vDrawDocument, listaDescrizioneLegenda);
            // A selection is added only when the collection is empty, so calling Draw again does
            // not pile up selections.
            if(vDrawDocument.Selections.Count == 0)
            {
                vdSelection sel = new vdSelection();
                vDrawDocument.Selections.Add(sel);
            }
            // All entities of the active layout are removed before Disegna runs, so each Draw
            // starts from a blank sheet instead of drawing over the previous result.
            vDrawDocument.ActiveLayOut.Entities.RemoveAll();
            vDrawDocument.Update();
            vDrawDocument.Invalidate();
            this.Disegna(this.vDrawDocument);
        }

        /// <summary>
        ///  Metodo virtuale, da sovrascrivere negli Impianti Drawers costruiti ad hoc 
        /// </summary>
        /// <param name="vdDocument"></param>
        protected virtual void Disegna(vdDocument vdDocument)
        {
           
        }

        /// <summary>
        /// Reads the flag through impianto.Edificio, so both must be set when this is called.
        /// </summary>
        internal bool IsHotel
        {
            get
            {
                return this.impianto.Edificio.IsHotel;
            }
        }
    }
}
