/*
 * Search filter of the catalogue lists: IsSatTV, IsTvOnly.
 */

namespace Applicazione.Archivi.Filtri
{
    public class FiltroRicevitoriOttici : Filtro
    {
        public bool IsSatTV { get; set; }
        public bool IsTvOnly { get; set; }
    }
}
