/*
 * Keeps application settings under the current user's registry hive and moves them to and from
 * option objects, the default folder and the recent file and folder lists. Every read and write
 * goes through GetRegistryValue or the object overload of SetRegistryValue, and each call opens
 * and closes its own key. A read creates a missing key and tries to store the default it returns.
 * Values are written as strings, so the typed getters cast to string before parsing. Registry
 * failures are swallowed, and callers fall back to the defaults they passed in.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Globalization;
using ApplicationOptions = A.ApplicationOptionsBase;

namespace App.Config
{
	public class RegistrySettings
	{
		protected static string ApplicationRootKey;

		/// <summary>
		/// Built once at type initialization from the formats and application info; every key path
		/// in this class is relative to HKEY_CURRENT_USER.
		/// </summary>
		protected static string CompanyAppKey = string.Format(ResourceStrings.ApplicationKeyFormat, AppInfoProvider.ApplicationInfo.CompanyNameForRegistry, AppInfoProvider.ApplicationInfo.InternalApplicationName);

		/// <summary>
		/// Includes the base version, so the default folder and the recent lists start from
		/// defaults under a new base version.
		/// </summary>
		protected static string VersionKey = string.Format(ResourceStrings.ApplicationVersionKeyFormat, AppInfoProvider.ApplicationInfo.CompanyNameForRegistry, AppInfoProvider.ApplicationInfo.InternalApplicationName, AppInfoProvider.ApplicationInfo.ApplicationBaseVersion);

		/// <summary>
		/// Also version-specific, so each base version keeps its own options.
		/// </summary>
		protected static string OptionsKey = string.Format(ResourceStrings.ApplicationOptionsFormat, AppInfoProvider.ApplicationInfo.CompanyNameForRegistry, AppInfoProvider.ApplicationInfo.InternalApplicationName, AppInfoProvider.ApplicationInfo.ApplicationBaseVersion);

		public RegistrySettings()
		{
		}

		protected static void LoadDefaultFolder(FolderSettings folderSettings)
		{
			folderSettings.DefaultFolder = (string)GetRegistryValue(VersionKey, ResourceStrings.DefaultFolderValue, string.Empty);
		}

		protected static void SaveDefaultFolder(FolderSettings folderSettings)
		{
			SetRegistryValue(VersionKey, ResourceStrings.DefaultFolderValue, folderSettings.DefaultFolder);
		}

		/// <summary>
		/// The key opened here is only closed; each read opens its own key through
		/// GetRegistryValue. The current option values act as defaults, and are written back only
		/// when the value is missing and the key is created in that call. If a parse throws, later
		/// fields keep their current values and earlier ones stay assigned.
		/// </summary>
		protected static void LoadApplicationOptions(ApplicationOptions options)
		{
			RegistryKey registryKey = null;
			try
			{
				registryKey = Registry.CurrentUser.OpenSubKey(OptionsKey);
				if (registryKey == null)
				{
					registryKey = Registry.CurrentUser.CreateSubKey(OptionsKey);
				}
				options.NumeroMaxDocAperti = int.Parse(GetRegistryValue(OptionsKey, "MaxOpenDocuments", options.NumeroMaxDocAperti).ToString());
				options.BackupAttivo = bool.Parse(GetRegistryValue(OptionsKey, "BackupEnabled", options.BackupAttivo).ToString());
				options.CartellaBackup = GetRegistryValue(OptionsKey, "BackupFolder", options.CartellaBackup).ToString();
				options.NumeroStoricoBackup = int.Parse(GetRegistryValue(OptionsKey, "MaxBackupHistory", options.NumeroStoricoBackup).ToString());
				options.AvvisoSalvataggioAttivo = bool.Parse(GetRegistryValue(OptionsKey, "SaveReminderEnabled", options.AvvisoSalvataggioAttivo).ToString());
				options.AvvisoSalvataggioIntervallo = int.Parse(GetRegistryValue(OptionsKey, "SaveReminderInterval", options.AvvisoSalvataggioIntervallo).ToString());
				// X and Y are both parsed before WindowLocation is replaced, so a failure leaves
				// the old location intact.
				int x = int.Parse(GetRegistryValue(OptionsKey, "WindowPositionX", options.WindowLocation.X).ToString());
				int y = int.Parse(GetRegistryValue(OptionsKey, "WindowPositionY", options.WindowLocation.Y).ToString());
				options.WindowLocation = new System.Drawing.Point(x, y);
				int height = int.Parse(GetRegistryValue(OptionsKey, "WindowSizeHeight", options.WindowSize.Height).ToString());
				int width = int.Parse(GetRegistryValue(OptionsKey, "WindowSizeWidth", options.WindowSize.Width).ToString());
				options.WindowSize = new System.Drawing.Size(width, height);
				options.LicenzaRagioneSociale = GetRegistryValue(OptionsKey, "LicenseCompanyName", options.LicenzaRagioneSociale).ToString();
				options.LicenzaPartitaIVA = GetRegistryValue(OptionsKey, "LicenseCompanyVATNumber", options.LicenzaPartitaIVA).ToString();
				options.LicenzaChiave = GetRegistryValue(OptionsKey, "LicenseKey", options.LicenzaChiave).ToString();
			}
			catch
			{
			}
			if (registryKey != null)
            {
				registryKey.Close();
			}
		}

		/// <summary>
		/// CreateSubKey makes sure the options key exists; each value is then written as a string,
		/// which LoadApplicationOptions turns back with ToString and Parse, e.g. true is stored as
		/// "True" and bool.Parse accepts it.
		/// </summary>
		protected static void SaveApplicationOptions(ApplicationOptions options)
		{
			RegistryKey registryKey = null;
			try
			{
				registryKey = Registry.CurrentUser.CreateSubKey(OptionsKey);
				SetRegistryValue(OptionsKey, "MaxOpenDocuments", options.NumeroMaxDocAperti.ToString());
				SetRegistryValue(OptionsKey, "BackupEnabled", options.BackupAttivo.ToString());
				SetRegistryValue(OptionsKey, "BackupFolder", options.CartellaBackup);
				SetRegistryValue(OptionsKey, "MaxBackupHistory", options.NumeroStoricoBackup.ToString());
				SetRegistryValue(OptionsKey, "SaveReminderEnabled", options.AvvisoSalvataggioAttivo.ToString());
				SetRegistryValue(OptionsKey, "SaveReminderInterval", options.AvvisoSalvataggioIntervallo.ToString());
				SetRegistryValue(OptionsKey, "WindowSizeHeight", options.WindowSize.Height.ToString());
				SetRegistryValue(OptionsKey, "WindowSizeWidth", options.WindowSize.Width.ToString());
				SetRegistryValue(OptionsKey, "WindowPositionX", options.WindowLocation.X.ToString());
				SetRegistryValue(OptionsKey, "WindowPositionY", options.WindowLocation.Y.ToString());
				SetRegistryValue(OptionsKey, "LicenseCompanyName", options.LicenzaRagioneSociale);
				SetRegistryValue(OptionsKey, "LicenseCompanyVATNumber", options.LicenzaPartitaIVA);
				SetRegistryValue(OptionsKey, "LicenseKey", options.LicenzaChiave);
			}
			catch
			{
			}
			if (registryKey != null)
            {
				registryKey.Close();
			}
		}

		/// <summary>
		/// Writes two keys in separate try blocks, so a failure on the first does not stop the
		/// second.
		/// </summary>
		protected static void RegisterApplication()
		{
			RegistryKey registryKey = null;
			try
			{
				registryKey = Registry.CurrentUser.OpenSubKey(CompanyAppKey, true);
				if (registryKey == null)
				{
					registryKey = Registry.CurrentUser.CreateSubKey(CompanyAppKey);
				}
				registryKey.SetValue(ResourceStrings.CurrentVersionValue, AppInfoProvider.ApplicationInfo.ApplicationBaseVersion);
			}
			catch
			{

			}
			if (registryKey != null)
			{
				registryKey.Close();
			}
			// The version is appended with no separator of its own, so any separator must come
			// from the key format.
			string versionedKey = string.Concat(CompanyAppKey, AppInfoProvider.ApplicationInfo.ApplicationBaseVersion);
			registryKey = null;
			try
			{
				registryKey = Registry.CurrentUser.OpenSubKey(versionedKey, true);
				if (registryKey == null)
				{
					registryKey = Registry.CurrentUser.CreateSubKey(versionedKey);
				}
				// An empty value name sets the key's default value.
				registryKey.SetValue(string.Empty, AppInfoProvider.ApplicationInfo.InternalApplicationName);
				registryKey.SetValue(ResourceStrings.ExeFolderValue, System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath));
			}
			catch
			{

			}
			if (registryKey != null)
			{
				registryKey.Close();
			}
		}

		/// <summary>
		/// Expects entries separated by '|' and fields by ';', e.g. "a.doc;True|b.doc" gives a.doc
		/// flagged and b.doc unflagged. Entries are appended without clearing the list, so calling
		/// it twice duplicates them.
		/// </summary>
		protected static void LoadRecentFiles(RecentFilesState recentFilesState)
		{
			try
			{
				string storedList = (string)GetRegistryValue(VersionKey, "RecentFiles", string.Empty);
				if (storedList != string.Empty)
				{
                    string[] entries = storedList.Split('|');
					for (int i = 0; i < entries.Length; i++)
					{
                        string[] parts = entries[i].Split(';');
						// Each entry has its own try, so an entry whose constructor throws is
						// skipped and the others still load.
						try
						{
							bool flag = false;
							if (parts.Length > 1)
							{
								// The comparison is case-insensitive because of ToLower; any other
								// text, or a missing second field, leaves the flag false.
								flag = parts[1].ToLower().Equals("true");
							}
							recentFilesState.RecentFiles.Add(new RecentFileEntry(parts[0], flag));
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Joins each entry's ToString with '|'. An empty list stores an empty string, which the
		/// load methods read as no entries.
		/// </summary>
		protected static void SaveRecentFiles(RecentFilesState recentFilesState)
		{
			try
			{
				string storedList = string.Empty;
				foreach (RecentFileEntry recentFile in recentFilesState.RecentFiles)
				{
					if (!string.IsNullOrEmpty(storedList))
					{
						storedList += "|";
					}
					storedList += recentFile.ToString();
				}
				SetRegistryValue(VersionKey, "RecentFiles", storedList);
			}
			catch
			{
			}
			
		}

		/// <summary>
		/// Same format and per-entry handling as LoadRecentFiles, applied to folders.
		/// </summary>
		protected static void LoadRecentFolders(RecentFoldersState recentFoldersState)
		{
			try
			{
				string storedList = (string)GetRegistryValue(VersionKey, "RecentFolders", string.Empty);
				if (!string.IsNullOrEmpty(storedList))
				{
                    string[] entries = storedList.Split('|');
					for (int i = 0; i < entries.Length; i++)
					{
                        string[] parts = entries[i].Split(';');
						try
						{
							bool flag = false;
							if (parts.Length > 1)
							{
								flag = parts[1].ToLower().Equals("true");
							}
							recentFoldersState.RecentFolders.Add(new RecentFolderEntry(parts[0], flag));
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
			}
			
		}

		protected static void SaveRecentFolders(RecentFoldersState recentFoldersState)
		{
			try
			{
				string storedList = string.Empty;
				foreach (RecentFolderEntry recentFolder in recentFoldersState.RecentFolders)
				{
					if (!string.IsNullOrEmpty(storedList))
					{
						storedList += "|";
					}
					storedList += recentFolder.ToString();
				}
				SetRegistryValue(VersionKey, "RecentFolders", storedList);
			}
			catch
			{
			}
			
		}

		/// <summary>
		/// The default is passed as an invariant string so that a missing value is created as a
		/// string. The cast and int.Parse throw to the caller if the stored value is not numeric
		/// text.
		/// </summary>
		protected static int GetIntValue(string keyPath, string valueName, int defaultValue)
		{
			return int.Parse((string)GetRegistryValue(keyPath, valueName, defaultValue.ToString(CultureInfo.InvariantCulture)));
		}

		protected static Color GetColorValue(string keyPath, string valueName, Color defaultValue)
		{
			// Colors travel as their ARGB integer, e.g. opaque red is ToArgb -65536, stored as
			// "-65536".
			return Color.FromArgb(GetIntValue(keyPath, valueName, defaultValue.ToArgb()));
		}

		protected static double GetDoubleValue(string keyPath, string valueName, double defaultValue)
		{
			// Both directions use the invariant culture, so 1.5 is stored as "1.5" even where the
			// local decimal separator is a comma.
			return double.Parse((string)GetRegistryValue(keyPath, valueName, defaultValue.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
		}

		protected static bool GetBoolValue(string keyPath, string valueName, bool defaultValue)
		{
			return bool.Parse((string)GetRegistryValue(keyPath, valueName, defaultValue.ToString(CultureInfo.InvariantCulture)));
		}

		/// <summary>
		/// Opens the key read-only. When the key is missing, CreateSubKey returns a writable key,
		/// so the default is stored. On an existing read-only key the SetValue call throws, the
		/// catch returns the default, and nothing is written.
		/// </summary>
		protected static object GetRegistryValue(string keyPath, string valueName, object defaultValue)
		{
			object value = defaultValue;
			RegistryKey registryKey = null;
			try
			{
				registryKey = Registry.CurrentUser.OpenSubKey(keyPath, false);
				if (registryKey == null)
				{
					registryKey = Registry.CurrentUser.CreateSubKey(keyPath);
				}
				value = registryKey.GetValue(valueName);
				if (value == null)
				{
					// The registry kind follows the runtime type of the default, e.g. an int
					// becomes a DWORD and a string becomes a string value.
					registryKey.SetValue(valueName, defaultValue);
					value = defaultValue;
				}
			}
			catch (Exception)
			{
				value = defaultValue;
			}
			if (registryKey != null)
			{
				registryKey.Close();
			}
			return value;
		}

		protected static void SetRegistryValue(string keyPath, string valueName, double value)
		{
			SetRegistryValue(keyPath, valueName, value.ToString(CultureInfo.InvariantCulture));
		}

		protected static void SetRegistryValue(string keyPath, string valueName, int value)
		{
			SetRegistryValue(keyPath, valueName, value.ToString(CultureInfo.InvariantCulture));
		}

		protected static void SetRegistryValue(string keyPath, string valueName, Color value)
		{
			SetRegistryValue(keyPath, valueName, value.ToArgb().ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Opens the key writable, creating it if absent. Any failure is ignored and the key is
		/// still closed.
		/// </summary>
		protected static void SetRegistryValue(string keyPath, string valueName, object value)
		{
			RegistryKey registryKey = null;
			try
			{
				registryKey = Registry.CurrentUser.OpenSubKey(keyPath, true);
				if (registryKey == null)
				{
					registryKey = Registry.CurrentUser.CreateSubKey(keyPath);
				}
				registryKey.SetValue(valueName, value);
			}
			catch
			{
			}
			if (registryKey != null)
			{
				registryKey.Close();
			}
		}
	}
}
