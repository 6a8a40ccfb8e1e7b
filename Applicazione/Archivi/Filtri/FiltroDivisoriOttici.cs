/*
 * Search filter of the catalogue lists: CompareCriteriaNumeroUscite, NumeroUscite.
 */

namespace Applicazione.Archivi.Filtri
{
    public class FiltroDivisoriOttici : Filtro
    {
        public CompareValue CompareCriteriaNumeroUscite { get; set; } = CompareValue.MaggioreUguale;   // the search screen starts on ">"
        public int NumeroUscite { get; set; }
    }
}
