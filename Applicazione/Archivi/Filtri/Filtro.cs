/*
 * Search filter of the catalogue lists: the brand every search screen reads and writes, and the comparison the output-count filters use (its values follow the compare combos: 0 the exact count, 1 the other bound).
 */

namespace Applicazione.Archivi.Filtri
{
    public class Filtro
    {
        public enum CompareValue
        {
            Uguale = 0,
            MaggioreUguale = 1,
            Equal = Uguale, EqualTo = Uguale, Equals = Uguale, EQ = Uguale, EsattamenteUguale = Uguale, Eugale = Uguale, cmpEqual = Uguale,
            GreaterOrEqual = MaggioreUguale, GreaterThanOrEqualTo = MaggioreUguale, GE = MaggioreUguale, Maggiore = MaggioreUguale, Minor = MaggioreUguale, LT = MaggioreUguale, minoreuguale = MaggioreUguale,
        }

        public string Marca { get; set; }
    }
}
