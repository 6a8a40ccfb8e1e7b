/*
 * Search filter of the catalogue lists: IngressoTVNecessario, TipologiaAmplificatore.
 */
using Applicazione.Archivi.Common;

namespace Applicazione.Archivi.Filtri
{
    public class FiltroAmplificatoriSAT : Filtro
    {
        public bool IngressoTVNecessario { get; set; }
        public DeAmplificatoreSAT.TipologieAmplificatore TipologiaAmplificatore { get; set; }
    }
}
