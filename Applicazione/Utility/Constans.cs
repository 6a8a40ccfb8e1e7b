/*
 * Separators of the catalogue records: SEPARATORE splits a multiswitch's power-supply field
 * ("2 x CODE") into its pieces.
 */
namespace Applicazione
{
    public static class Constans
    {
        public const char SEPARATORE = 'x';
    }
}
