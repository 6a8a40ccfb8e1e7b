/*
 * Default figures of new catalogue records: a new multiswitch's branch gain, as the
 * semicolon-separated steps DeSwitch.GetGuadagni parses ("0": one step of 0 dB).
 */
namespace Applicazione
{
    public static class Configurazioni
    {
        public static class Values
        {
            public const string CostGuadagnoDiDerivazioneSwitch = "0";
        }
    }
}
