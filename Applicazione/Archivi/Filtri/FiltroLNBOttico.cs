/*
 * Search filter of the catalogue lists: UsaFiltro, Tipo.
 */
using Applicazione.Common;

namespace Applicazione.Archivi.Filtri
{
    public class FiltroLNBOttico : Filtro
    {
        public bool UsaFiltro { get; set; }
        public TipiLNBOttici Tipo { get; set; }
    }
}
