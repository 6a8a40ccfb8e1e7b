/*
 * Search filter of the catalogue lists: IsSAT, IsTV, CompareCriteriaNumeroUscite, NumeroUscite, TipoDivisore.
 */
using Applicazione.Archivi.Common;

namespace Applicazione.Archivi.Filtri
{
    public class FiltroDivisori : Filtro
    {
        public bool IsSAT { get; set; }
        public bool IsTV { get; set; }
        public CompareValue CompareCriteriaNumeroUscite { get; set; }
        public int NumeroUscite { get; set; }
        public TipologieDivisore TipoDivisore { get; set; }
    }
}
