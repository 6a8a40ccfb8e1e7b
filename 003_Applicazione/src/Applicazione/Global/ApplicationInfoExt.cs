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
        public string CanaleDati => InternalApplicationName + "_Dati";
        public string CanaleFinestra => InternalApplicationName + "_Finestra";
        public string ApplicationNameForLabel => ApplicationName + " " + ApplicationBaseVersion;
        public string ApplicationFormTitle => ApplicationName + " " + ApplicationFullVersion;
    }
}
