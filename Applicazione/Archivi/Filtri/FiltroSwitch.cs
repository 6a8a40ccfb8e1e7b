/*
 * Search filter of the catalogue lists: CompareCriteriaNumeroUscite, NumeroUscite, SoloPassanti, SoloTerminali, SoloConTV, FiltraPerTipo, TipoUscita, FrequenzeMinimeSCR, Configurazione.
 */
using Applicazione.Archivi.Common;

namespace Applicazione.Archivi.Filtri
{
    public class FiltroSwitch : Filtro
    {
        public CompareValue CompareCriteriaNumeroUscite { get; set; }
        public int NumeroUscite { get; set; }
        public bool SoloPassanti { get; set; }
        public bool SoloTerminali { get; set; }
        public bool SoloConTV { get; set; }
        public bool FiltraPerTipo { get; set; }
        public DeSwitch.TipiUscita TipoUscita { get; set; }
        public int FrequenzeMinimeSCR { get; set; }
        public DeSwitch.TipiConfigurazione Configurazione { get; set; }
    }
}
