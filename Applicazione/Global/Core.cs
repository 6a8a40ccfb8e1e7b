/*
 * Sets up and tears down the program's shared state. Initialise loads the default language, then
 * takes one of two paths chosen by ApplicationInfo.IsCyvelia: one reads activation data from the
 * registry, the other takes the supplied License. Both paths set the trial flag, load the chosen
 * language and then initialise the registry, file system and data store managers in that order.
 * Closedown releases those managers in reverse order and then the default language. The static
 * fields are shared across the program, so Initialise must run before anything reads them.
 */
using System;
using A;
using Applicazione.Activation;
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Forms;
using Applicazione.Language;

namespace Applicazione.Global
{
    public static partial class Core
    {
		#region Fields (8)

		/// <summary>
		/// Only assigned on the IsCyvelia path of Initialise; on the activation path it stays
		/// null.
		/// </summary>
		public static License License = null;

		public static ApplicationInfoExt ApplicationInfo = new ApplicationInfoExt();
		public static readonly ApplicationData ApplicationData = new ApplicationData();
		public static readonly ApplicationOptions ApplicationOptions = new ApplicationOptions();
		public static readonly ActivationInfo ActivationInfo = new ActivationInfo();
		/// <summary>
		/// Kept from Initialise so Closedown can hand the same archive paths back to
		/// FileSystemManager.
		/// </summary>
		private static string FilePathArchivioProgramma;
		private static string FilePathArchivioUtente;

		public static ResourceContainer ResourceContainer = new ResourceContainer();
        #endregion Fields

        #region Properties (4)
        public static bool UseCodiceTariffaInPreventivo { get; private set; } = false;
		public static bool ShowMessageLicenzaTrial { get; private set; } = true;
		/// <summary>
		/// On the activation path Initialise copies IsVersioneProduttore into
		/// ApplicationInfo.IsInternalVersion, so after start-up both branches report the same
		/// value.
		/// </summary>
		public static bool IsVersioneInterna
		{
			get 
			{
                if (!ApplicationInfo.IsCyvelia)
                    return Core.ActivationInfo.IsVersioneProduttore;
                else
                    return Core.ApplicationInfo.IsInternalVersion;
			}
		}
		public static bool IsCyvelia
		{
			get { return ApplicationInfo.IsCyvelia; }
		}
        #endregion Properties

        #region Methods (5)

        public static void Initialise(License license, string filePathZendaro, string filePathArchivioProgramma, string filePathArchivioUtente,
            int softwareIdForActivation, bool useCodiceTariffaInPreventivo, bool showMessageLicenzaTrial)
		{
			try
			{
				Applicazione.Language.LanguageUtil.CaricaLinguaggioDefault(Core.ApplicationInfo);
                ActivationInfo.SoftwareIdForActivation = softwareIdForActivation;
				Core.FilePathArchivioProgramma = filePathArchivioProgramma;
				Core.FilePathArchivioUtente = filePathArchivioUtente;
				Core.UseCodiceTariffaInPreventivo = useCodiceTariffaInPreventivo;
				Core.ShowMessageLicenzaTrial = showMessageLicenzaTrial;

                if (!Core.ApplicationInfo.IsCyvelia)
                {
                    // Any id below Int32.MaxValue loads activation data with an empty key; only
                    // Int32.MaxValue itself is passed, as its decimal text "2147483647".
                    if (softwareIdForActivation < Int32.MaxValue)
                        Applicazione.Biz.RegistryManager.LoadActivationInfo(Core.ActivationInfo, "");
                    else
                        Applicazione.Biz.RegistryManager.LoadActivationInfo(Core.ActivationInfo, softwareIdForActivation.ToString());

					// Copies the activation's internal and trial flags into ApplicationInfo before
					// the language and managers are set up.
					Core.ApplicationInfo.IsInternalVersion = ActivationInfo.IsVersioneProduttore;
					Core.ApplicationInfo.IsTrialVersion = ActivationInfo.IsVersioneTrial;
					Applicazione.Language.LanguageUtil.CaricaLinguaggio(Core.ApplicationInfo.ApplicationLanguage);

                    Biz.RegistryManager.Initialise();
                    FileSystemManager.Initialise(filePathZendaro, FilePathArchivioProgramma, FilePathArchivioUtente);
                    DataStoreManager.Initialise(filePathArchivioProgramma, FilePathArchivioUtente);
                    Applicazione.Activation.ActivationHelper.CheckAndRestoreActivation();
                }
                else
                {
					Core.License = license;
                    Core.License.PrintLicenseInformation(
						Core.ApplicationInfo.ApplicationBaseVersionNum, 
						Core.ApplicationInfo.ApplicationFullVersion, 
						PathManager.FolderPathApplication + @"\Licenza.txt", 
						string.Empty);

                    // Any licence version other than TRIAL clears the trial flag, so a repeated
                    // Initialise cannot leave it set.
                    if (Core.ApplicationInfo.LicenseVersion == License.LicenseVersions.TRIAL)
                        Core.ApplicationInfo.IsTrialVersion = true;
                    else
                        Core.ApplicationInfo.IsTrialVersion = false;
					Applicazione.Language.LanguageUtil.CaricaLinguaggio(Core.ApplicationInfo.ApplicationLanguage);

					Biz.RegistryManager.Initialise();
                    FileSystemManager.Initialise(filePathZendaro, FilePathArchivioProgramma, FilePathArchivioUtente);
                    DataStoreManager.Initialise(filePathArchivioProgramma, FilePathArchivioUtente);
                }
			}
			catch (Exception ex)
			{
                // The error is shown to the user and then rethrown, so start-up still fails for
                // the caller.
                Message.Error(ResErrorMessages.NelCaricamentoApplicazione);
				throw ex;
			}
		}

		public static void Closedown()
		{
			// Reverses the start-up order, with data stores first and registry last, then frees
			// the default language loaded at the start of Initialise.
			DataStoreManager.Closedown();
			FileSystemManager.Closedown(FilePathArchivioProgramma, FilePathArchivioUtente);
			Biz.RegistryManager.Closedown();
			Applicazione.Language.LanguageUtil.DistruggiLinguaggioDefault();
		}
        #endregion Methods
    }
}
