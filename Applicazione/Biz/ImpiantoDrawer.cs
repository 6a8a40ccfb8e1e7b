/*
 * Wraps the layout drawer that matches a system's type. The constructor picks one drawer from the
 * type and the multiswitch position, and Draw and the legend list are passed straight to it. The
 * choice is made only once, so later changes to the system's type or multiswitch position do not
 * switch drawers.
 */
namespace Applicazione.Biz
{
    using System.Collections.Generic;
    using VectorDraw.Professional.vdObjects;
    using ImpiantiDrawers;
    using Applicazione.Common;

    public class ImpiantoDrawer
    {

        #region Campi

        /// <summary>
        /// Set only in the constructor. Types outside the switch leave it null, so Draw and the
        /// legend need one of the listed types.
        /// </summary>
        private DrawerBase drawer;
        private readonly Impianto impianto;

        #endregion

        #region Costruttori

        public ImpiantoDrawer(Impianto impianto)
        {
            this.impianto = impianto;
            CreateInstanceDrawerBase();
        }

        private void CreateInstanceDrawerBase()
        {
            // SAT and SAT_TV share the same rule: IN_TESTA gets DrawerTVSAT, and any other
            // multiswitch position gets the radial drawer. FIBRA_TV_SAT and FIBRA_SAT share
            // DrawerFibraStandard, while FIBRA_TV and FIBRA_MULTISERVIZI each have their own
            // drawer.
            switch (impianto.TipoImpianto)
            {
                case Impianto.TipiImpianto.TV:
                    this.drawer = new DrawerTV(impianto);
                    break;
                case Impianto.TipiImpianto.SAT:
                    if (impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.PIANO)
                        this.drawer = new DrawerTVSAT(impianto);
                    else
                        this.drawer = new DrawerTVSATRadiale(impianto);
                    break;
                case Impianto.TipiImpianto.SAT_TV:
                    if (impianto.PosizioneMultiswitch == Impianto.PosizioniMultiswitch.PIANO)
                        this.drawer = new DrawerTVSAT(impianto);
                    else
                        this.drawer = new DrawerTVSATRadiale(impianto);
                    break;
                case Impianto.TipiImpianto.FIBRA_TV_SAT: 
                    this.drawer = new DrawerFibraStandard(impianto);
                    break;
                case Impianto.TipiImpianto.FIBRA_SAT: 
                    this.drawer = new DrawerFibraStandard(impianto);
                    break;
                case Impianto.TipiImpianto.FIBRA_TV: 
                    this.drawer = new DrawerFibraTV(impianto);
                    break;
                case Impianto.TipiImpianto.FIBRA_MULTISERVIZI:
                    this.drawer = new DrawerFibraMultiservizi(impianto);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Metodi

        public void Draw(vdDocument vdDocument)
        {
            // Draws into the given VectorDraw document through the drawer chosen at construction.
            this.drawer.Draw(vdDocument);
        }

        #endregion

        #region Proprietà

        public List<DescrizioneLegenda> ListaDescrizioneLegenda
        {
            get
            {
                // Read from the chosen drawer each time, so it holds whatever that drawer's list
                // holds at the moment of reading.
                return this.drawer.ListaDescrizioneLegenda;
            }
        }

        #endregion
    }
}
