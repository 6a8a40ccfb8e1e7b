/*
 * Search filter of the outlet list: the use (SAT, TV, mixed) and the kind (terminal or pass-through) the search screen keeps; the enum values are the items of its combos.
 */

namespace Applicazione.Archivi.Filtri
{
    public class FiltroPrese : Filtro
    {
        public enum TipiUsoFiltro
        {
            TUTTE = 0,
            SAT = 1,
            TV = 2,
            MISCELATE = 3,
            Sat = SAT, sat = SAT, soloSAT = SAT, USO_SAT = SAT, SAT_F = SAT,
            Tv = TV, tv = TV, soloDTT = TV, USO_TV = TV, TV_F = TV,
            SatTv = MISCELATE, miscelati = MISCELATE, USO_SAT_TV = MISCELATE, soloDemiscelate = MISCELATE,
        }

        public enum TipiPrese
        {
            TUTTE = 0,
            TERMINALI = 1,
            PASSANTI = 2,
            lineeaggiuntive = PASSANTI,
        }

        public TipiUsoFiltro TipoUso { get; set; }
        public TipiPrese TipoPrese { get; set; }
        public bool UsaFiltroTipoPrese { get; set; }
    }
}
