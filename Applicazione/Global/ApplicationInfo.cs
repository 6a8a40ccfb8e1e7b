/*
 * Dati della versione del programma letti da Core.ApplicationInfo: nome, versioni, estensione e
 * filtro dei documenti, lingua e i flag di versione (interna, trial, test) che Core.Initialise e
 * RegistryManager impostano all'avvio.
 */
using A;

namespace Applicazione.Global
{
    public class ApplicationInfo
    {
        public string ApplicationName { get; set; } = "Impianti";
        public string InternalApplicationName { get; set; } = "Impianti";
        public string CompanyNameForRegistry { get; set; } = "PrilaZo";
        public string ApplicationBaseVersion { get; set; } = "6.1";
        public int ApplicationBaseVersionNum { get; set; } = 61;
        public string ApplicationFullVersion { get; set; } = "6.1.0";
        public string ApplicationLanguage { get; set; } = "it-IT";

        /// <summary>
        /// Versione del formato dei documenti: quelli salvati con una versione minore passano da
        /// DocConverter all'apertura.
        /// </summary>
        public decimal FileVersion { get; set; } = 6.1m;
        public string FileExtension { get; set; } = ".imp";
        public string FileTypeFilterString => string.Format("{0} (*{1})|*{1}", ApplicationName, FileExtension);

        public bool IsCyvelia { get; set; }
        public bool IsInternalVersion { get; set; }
        public bool IsTrialVersion { get; set; }
        public bool IsVTVersion { get; set; }
        public bool IsTestVersion { get; set; }
        public License.LicenseVersions LicenseVersion { get; set; } = License.LicenseVersions.TRIAL;

        public Activation.ActivationInfo ActivationInfo => Core.ActivationInfo;
    }
}
