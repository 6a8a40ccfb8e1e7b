/*
 * Extends the core application info with a MarcaDefault string that starts empty.
 */
using Applicazione.Global;

namespace Applicazione.Global
{
    public class ApplicationInfoExt:ApplicationInfo
    {
        public ApplicationInfoExt()
        {
           
        }

        public string MarcaDefault { get; set; } = string.Empty;
        /// <summary>
        /// Both channel names are recomputed on every read from InternalApplicationName, so they
        /// follow later changes to it; for "App" they give "App_Dati" and "App_Finestra".
        /// </summary>
        public string CanaleDati => InternalApplicationName + "_Dati";
        public string CanaleFinestra => InternalApplicationName + "_Finestra";
        /// <summary>
        /// The label joins the name and the base version, and the title joins the name and the full
        /// version, each with one space between; a null part adds nothing to the result.
        /// </summary>
        public string ApplicationNameForLabel => ApplicationName + " " + ApplicationBaseVersion;
        public string ApplicationFormTitle => ApplicationName + " " + ApplicationFullVersion;

        // Filled by App.Documents' ProductSettings; NomeApplicazione is the application name.
        public string NomeApplicazione { get => ApplicationName; set => ApplicationName = value; }
        /// <summary>
        /// These strings have no initialiser and stay null until assigned; Avviamenti starts at
        /// zero.
        /// </summary>
        public string VersioneAttuale { get; set; }
        public string VersioneVersion { get; set; }
        public string VersioneBuild { get; set; }
        public string Posizione { get; set; }
        public string NomeProduttoreAttuale { get; set; }
        public decimal Avviamenti { get; set; }
        public string MarcaApplicazione { get; set; }
    }
}
