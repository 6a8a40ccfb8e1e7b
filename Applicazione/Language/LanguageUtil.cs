/*
 * Lingua dei testi: Core.Initialise carica quella predefinita del programma e poi quella scelta,
 * Core.Closedown ripristina la lingua che il thread aveva prima.
 */
using System.Globalization;
using System.Threading;

namespace Applicazione.Language
{
    public static class LanguageUtil
    {
        /// <summary>
        /// The UI culture the thread had before the first default load; null means nothing is
        /// saved, so repeated loads keep the first one and a restore without a load does nothing.
        /// </summary>
        private static CultureInfo linguaPrecedente;

        public static void CaricaLinguaggioDefault(Global.ApplicationInfo applicationInfo)
        {
            if (linguaPrecedente == null)
                linguaPrecedente = Thread.CurrentThread.CurrentUICulture;
            CaricaLinguaggio(applicationInfo.ApplicationLanguage);
        }

        public static void CaricaLinguaggio(string lingua)
        {
            // A null or empty name gives the invariant culture; an unknown name makes the
            // CultureInfo constructor throw.
            CultureInfo cultura = string.IsNullOrEmpty(lingua) ? CultureInfo.InvariantCulture : new CultureInfo(lingua);
            Thread.CurrentThread.CurrentUICulture = cultura;
            CultureInfo.DefaultThreadCurrentUICulture = cultura;
        }

        public static void DistruggiLinguaggioDefault()
        {
            if (linguaPrecedente == null)
                return;
            Thread.CurrentThread.CurrentUICulture = linguaPrecedente;
            // Null returns threads created later to the system's own UI culture.
            CultureInfo.DefaultThreadCurrentUICulture = null;
            linguaPrecedente = null;
        }
    }
}
