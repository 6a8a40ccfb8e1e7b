/*
 * Search filter of the catalogue lists: TipoElementoDaCercare, SelezioneLibera, Serie.
 */
using Applicazione.Archivi.Common;

namespace Applicazione.Archivi.Filtri
{
    public class FiltroDataElement : Filtro
    {
        public DataElement.Tipi TipoElementoDaCercare { get; set; }
        public bool SelezioneLibera { get; set; }
        public string Serie { get; set; } = string.Empty;
    }
}
