/*
 * Search filter of the catalogue lists: CompareCriteriaNumeroUscite, NumeroUscite.
 */

namespace Applicazione.Archivi.Filtri
{
    public class FiltroDerivatoriOttici : Filtro
    {
        public CompareValue CompareCriteriaNumeroUscite { get; set; }
        public int NumeroUscite { get; set; }
    }
}
