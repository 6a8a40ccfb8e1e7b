/*
 * Utilità sui nomi del programma.
 */
using System.IO;

namespace Applicazione.Global
{
    public static class UtilityStringhe
    {
        /// <summary>
        /// Il nome dell'eseguibile senza cartella né estensione.
        /// </summary>
        public static string GetNomeProgrammaSenzaEstensioni()
        {
            return Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath);
        }
    }
}
