/*
 * Search filter of the catalogue lists: FiltraPerTipo, Tipo.
 */
using Applicazione.Archivi.Common;

namespace Applicazione.Archivi.Filtri
{
    public class FiltroTrasmettitoriOttici : Filtro
    {
        public bool FiltraPerTipo { get; set; }
        public DeTrasmettitoreOttico.TipiTrasmettitore Tipo { get; set; }
    }
}
