/*
 * Search filter of the catalogue lists: FiltraTipoBretella, TipoBretella, FiltraConnettore, Connettore, Is4STOA, Is4STOM.
 */
using Applicazione.Common;

namespace Applicazione.Archivi.Filtri
{
    public class FiltroFibreOttiche : Filtro
    {
        public bool FiltraTipoBretella { get; set; }
        public TipiBretellaFibra TipoBretella { get; set; }
        public bool FiltraConnettore { get; set; }
        public ConnettoriFibra Connettore { get; set; }
        public bool Is4STOA { get; set; }
        public bool Is4STOM { get; set; }
    }
}
