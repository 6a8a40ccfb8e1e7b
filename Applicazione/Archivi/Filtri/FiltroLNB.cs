/*
 * Search filter of the catalogue lists: TipoLNB.
 */
using Applicazione.Archivi.Common;

namespace Applicazione.Archivi.Filtri
{
    public class FiltroLNB : Filtro
    {
        public TipiLNB TipoLNB { get; set; }
    }
}
