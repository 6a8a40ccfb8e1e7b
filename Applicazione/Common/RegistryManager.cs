/*
 * Base del RegistryManager dell'applicazione: le chiavi, la lettura e la scrittura dei valori, la
 * cartella predefinita e le opzioni sono quelle di App.Config.RegistrySettings, qui con i nomi che
 * Applicazione.Biz.RegistryManager usa; gli elenchi dei file e delle cartelle recenti sono salvati
 * come percorsi separati da '|' sotto la chiave della versione, come fa RegistrySettings.
 */
using System.Linq;
using App.Config;
using Applicazione.Global;

namespace Applicazione.Common
{
    /// <summary>
    /// Gives subclasses static, protected entry points that forward to the RegistrySettings methods
    /// under one set of names. The recent-files and recent-folders lists are the only values it
    /// formats itself: each is saved as one joined string and split again by LoadList when read
    /// back.
    /// </summary>
    public class RegistryManager : RegistrySettings
    {
        /// <summary>
        /// Both keys are read from the base class on every access rather than stored here.
        /// </summary>
        protected static string _applicationKey => VersionKey;
        protected static string _applicationKeyOptions => OptionsKey;

        protected static void OpenApplicationKey()
        {
            RegisterApplication();
        }

        protected static object ReadValue(string keyPath, string valueName, object defaultValue)
        {
            return GetRegistryValue(keyPath, valueName, defaultValue);
        }

        protected static void WriteValue(string keyPath, string valueName, object value)
        {
            SetRegistryValue(keyPath, valueName, value);
        }

        protected static void LoadApplicationInfo(FolderSettings folderSettings)
        {
            LoadDefaultFolder(folderSettings);
        }

        protected static void SaveApplicationInfo(FolderSettings folderSettings)
        {
            SaveDefaultFolder(folderSettings);
        }

        /// <summary>
        /// The overload is chosen by argument type: options go to LoadApplicationOptions, while the
        /// FolderSettings overload above goes to LoadDefaultFolder.
        /// </summary>
        protected static void LoadApplicationInfo(A.ApplicationOptionsBase applicationOptions)
        {
            LoadApplicationOptions(applicationOptions);
        }

        protected static void SaveApplicationInfo(A.ApplicationOptionsBase applicationOptions)
        {
            SaveApplicationOptions(applicationOptions);
        }

        /// <summary>
        /// Saved paths are added from last to first: for a stored value "a|b|c" the manager
        /// receives c, then b, then a.
        /// </summary>
        protected static void LoadRecentFilesInfo(Core.RecentFileManager recentFileManager)
        {
            foreach (string filePath in LoadList("RecentFiles").Reverse())
                recentFileManager.Add(filePath);
        }

        protected static void SaveRecentFilesInfo(Core.RecentFileManager recentFileManager)
        {
            // Paths are joined in the order of RecentFiles; an empty list writes an empty string,
            // which LoadList reads back as no entries.
            WriteValue(_applicationKey, "RecentFiles", string.Join("|", recentFileManager.RecentFiles.Select(x => x.FilePath)));
        }

        protected static void LoadRecentFoldersInfo(Core.RecentFoldersManager recentFoldersManager)
        {
            foreach (string folderPath in LoadList("RecentFolders").Reverse())
                recentFoldersManager.Add(folderPath);
        }

        protected static void SaveRecentFoldersInfo(Core.RecentFoldersManager recentFoldersManager)
        {
            WriteValue(_applicationKey, "RecentFolders", string.Join("|", recentFoldersManager.RecentFolders.Select(x => x.FolderPath)));
        }

        /// <summary>
        /// Empty segments are dropped, so an empty value gives an empty array and "a||b" gives two
        /// paths.
        /// </summary>
        private static string[] LoadList(string valueName)
        {
            // A stored value that is not a string becomes an empty list through as string, not an
            // exception.
            string elenco = ReadValue(_applicationKey, valueName, string.Empty) as string ?? string.Empty;
            return elenco.Split(new[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
