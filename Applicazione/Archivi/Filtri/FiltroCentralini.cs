/*
 * Search filter of the catalogue lists: IsFibra, CheckProgrammabile, PerditeFinoAlTrasmettitore, PerditeMigliorePresa, PerditePeggiorePresa, AntenneDaCollegare.
 */
using System.Collections.Generic;
using Applicazione.Common;

namespace Applicazione.Archivi.Filtri
{
    public class FiltroCentralini : Filtro
    {
        /// <summary>
        /// The flags start false and the LivelliTV values at their type's default.
        /// </summary>
        public bool IsFibra { get; set; }
        public bool CheckProgrammabile { get; set; }
        public LivelliTV PerditeFinoAlTrasmettitore { get; set; }
        public LivelliTV PerditeMigliorePresa { get; set; }
        public LivelliTV PerditePeggiorePresa { get; set; }
        /// <summary>
        /// There is no initializer, so the list stays null until a caller assigns one.
        /// </summary>
        public List<IngressoAntennaWizard> AntenneDaCollegare { get; set; }
    }
}
