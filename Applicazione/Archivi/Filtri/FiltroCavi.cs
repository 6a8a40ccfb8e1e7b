/*
 * Search filter of the catalogue lists: SoloColoreSingolo.
 */

namespace Applicazione.Archivi.Filtri
{
    public class FiltroCavi : Filtro
    {
        public bool SoloColoreSingolo { get; set; }
    }
}
