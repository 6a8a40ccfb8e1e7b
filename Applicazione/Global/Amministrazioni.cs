/*
 * Company names that ApplicationInfo.CompanyNameForRegistry is compared with where a brand has its
 * own rules (DeCentralino: programmable head-end inputs).
 */
namespace Applicazione.Global
{
    public static class Amministrazioni
    {
        public const string SelroDex = "SelroDex";
    }
}
