/*
 * Licenza passata a Core.Initialise dal programma che ospita l'applicazione (percorso IsCyvelia):
 * tipo di licenza, descrizione e collegamenti alle pagine di servizio. Sul percorso con
 * attivazione Core.License resta null.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace A
{
    public class License
    {
        public enum LicenseVersions
        {
            TRIAL = 0,
            DEMO = 1,
            Educational = 2,
            Edicola = 3,
            Completa = 4,
        }

        public LicenseVersions LicenseVersion { get; set; } = LicenseVersions.TRIAL;
        public string Intestatario { get; set; } = string.Empty;

        public string DescrizioneLicenza => string.Format("{0} - {1}", LicenseVersion, Intestatario);

        public string UrlIndispensabili { get; set; } = string.Empty;
        public string UrlForum { get; set; } = string.Empty;
        public string UrlWiki { get; set; } = string.Empty;
        public string UrlBiblioteca { get; set; } = string.Empty;
        public string UrlAggiornamenti { get; set; } = string.Empty;
        public string UrlAltriServizi { get; set; } = string.Empty;

        /// <summary>
        /// Scrive in filePath la descrizione della licenza con le versioni del programma.
        /// </summary>
        public void PrintLicenseInformation(int baseVersionNum, string fullVersion, string filePath, string note)
        {
            try
            {
                File.WriteAllLines(filePath, new[] { DescrizioneLicenza, string.Format("{0} ({1})", fullVersion, baseVersionNum), note });
            }
            catch (Exception) { }
        }

        public void OpenIndispensabili() { TryOpenBrowser(UrlIndispensabili); }
        public void OpenForum() { TryOpenBrowser(UrlForum); }
        public void OpenWikiAircad() { TryOpenBrowser(UrlWiki); }
        public void OpenBiblioteca() { TryOpenBrowser(UrlBiblioteca); }
        public void AggiornamentiInternet() { TryOpenBrowser(UrlAggiornamenti); }
        public void OpenAltriServizi() { TryOpenBrowser(UrlAltriServizi); }

        /// <summary>
        /// Apre il collegamento con il programma predefinito; un collegamento vuoto o non apribile
        /// è ignorato.
        /// </summary>
        public static bool TryOpenBrowser(string link)
        {
            if (string.IsNullOrEmpty(link))
                return false;
            try
            {
                Process.Start(link);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
