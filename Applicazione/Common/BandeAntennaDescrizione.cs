/*
 * Display names of the antenna bands (BandeAntenna), as a head-end input shows its band.
 */
namespace Applicazione.Common
{
    public static class BandeAntennaDescrizione
    {
        public const string III_IV_V = "III-IV-V";
        public const string III_IV = "III-IV";
        public const string III = "III";
        public const string IV_V = "IV-V";
        public const string IV = "IV";
        public const string V = "V";
        public const string PROGRAMMABILE = "Programmabile";
    }
}
