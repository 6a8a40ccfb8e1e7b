/*
 * Filter of the antenna list screen: the brand and band of FiltroAntenne.
 */

namespace Applicazione.Archivi.Filtri
{
    public class FiltroListaAntenne : FiltroAntenne
    {
    }
}
