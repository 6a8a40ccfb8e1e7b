/*
 * Search filter of the catalogue lists: Banda, UsaFiltroBanda.
 */
using Applicazione.Common;

namespace Applicazione.Archivi.Filtri
{
    public class FiltroAntenne : Filtro
    {
        public BandeAntenna Banda { get; set; }
        public bool UsaFiltroBanda { get; set; }
    }
}
