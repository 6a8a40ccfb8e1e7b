/*
 * Search filter of the catalogue lists: FiltroAttivo, SATWideband, SATNoWideband, SoloTV.
 */

namespace Applicazione.Archivi.Filtri
{
    public class FiltroRicevitoriOtticiOld : Filtro
    {
        public bool FiltroAttivo { get; set; }
        public bool SATWideband { get; set; }
        public bool SATNoWideband { get; set; }
        public bool SoloTV { get; set; }
    }
}
