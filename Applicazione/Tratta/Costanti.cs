/*
 * Constants of a cable run: AttDefault is the attenuation a new Attenuazione record starts with
 * at every frequency, before Load or Copy sets the real figures.
 */
namespace Applicazione.Tratta
{
    public static class Costanti
    {
        public const double AttDefault = 0.0;
    }
}
