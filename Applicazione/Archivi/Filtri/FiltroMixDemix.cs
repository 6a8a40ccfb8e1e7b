/*
 * Search filter of the catalogue lists: the brand alone.
 */

namespace Applicazione.Archivi.Filtri
{
    public class FiltroMixDemix : Filtro
    {
    }
}
