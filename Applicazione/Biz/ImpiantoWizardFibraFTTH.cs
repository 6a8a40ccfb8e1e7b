/*
 * Steps of the FTTH fibre wizard (CtrlWizardFibraFTTH.CreateSequence sizes its step array with
 * them): seven fixed steps (transmitter/receiver, splitters, building, cable lengths, cables,
 * optical splitters, outlets), one for the dishes when the plant is SAT, one for the multiswitch
 * list when its optical receiver is not DCSS, one for the taps of a TV-only plant and two for TV
 * (antennas, head-ends).
 */
namespace Applicazione.Biz
{
    public static class ImpiantoWizardFibraFTTH
    {
        public static class Enum
        {
            public enum StepFtth
            {
                SAT = 1,
                SubSAT = 1,
                SoloTV = 1,
                TV = 2,
                Stopped = 7
            }
        }
    }
}
