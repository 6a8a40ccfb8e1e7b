/*
 * Valori globali dell'aspetto: il carattere dei controlli che RepositoryManager crea.
 */
namespace Applicazione
{
    public static class RsGlobal
    {
        public static class appplicazione
        {
            public static class Variabile
            {
                public const string FontName = "Tahoma";
            }
        }
    }
}
