/*
 * Nomi dei layer dei due piani del disegno, che CtrlStampaImpianto distingue quando scala il
 * disegno intorno al contenuto del piano inferiore.
 */
namespace Applicazione.Common
{
    public static class LayerN
    {
        public const string PianoSuperiore = "PianoSuperiore";
        public const string PianoInferiore = "PianoInferiore";
    }
}
