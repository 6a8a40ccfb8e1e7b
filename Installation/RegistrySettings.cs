/*
 * Reads and writes the application's per-user settings in the current user's registry hive. The
 * settings cover the startup stage, backup and plant settings, recent files and folders, version
 * flags, a technician profile and encrypted activation data. Objects are turned into XML through
 * their ReadXml/WriteXml methods on a detached XmlNode, and that node's InnerXml is stored as a
 * single string value. LoadSettings and SaveSettings call RegistryBase.Initialize before any other
 * step. Most direct registry-key work sits in try blocks whose empty catch swallows every
 * exception.
 */
using System.Xml;

namespace Installation
{
    public class RegistrySettings : RegistryBase
    {
        #region "Methods"
        private static string keyName;
        public RegistrySettings()
            : base()
        {
        }
        #endregion
        #region "Methods"
        /// <summary>
        /// Initialize runs before any read, then each area loads in turn. The backup step also
        /// pulls in the nested plant settings. Only loading reads the version flags.
        /// </summary>
        internal static void LoadSettings()
        {
            RegistryBase.Initialize();

            RegistryBase.LoadStartupStage((StartupStage)VersionInfo.Stage);
            LoadBackupSettings(VersionInfo.LicenseStore);
            RegistryBase.LoadRecentFiles(AppState.RecentFilesManager);
            RegistryBase.LoadRecentFolders(AppState.RecentFoldersManager);
            LoadVersionFlags();
        }
        /// <summary>
        /// Mirrors LoadSettings step for step, except that the version flags are never written
        /// back, so they can only be changed outside this class.
        /// </summary>
        internal static void SaveSettings()
        {
            RegistryBase.Initialize();

            RegistryBase.SaveStartupStage((StartupStage)VersionInfo.Stage);
            SaveBackupSettings(VersionInfo.LicenseStore);
            RegistryBase.SaveRecentFiles(AppState.RecentFilesManager);
            RegistryBase.SaveRecentFolders(AppState.RecentFoldersManager);
        }
        /// <summary>
        /// A null profile is ignored. A missing stored value comes back as string.Empty through the
        /// ReadValue default, so the profile keeps its current contents.
        /// </summary>
        public static void LoadTechnician(TechnicianProfile profile)
        {
            if (profile != null)
            {
                // The node comes from a throwaway XmlDocument and only serves as a container: its
                // InnerXml receives the stored fragment, and ReadXml then parses that fragment.
                System.Xml.XmlNode node = new System.Xml.XmlDocument().CreateNode((System.Xml.XmlNodeType)EmbeddedData2.ReadInt32(115927), XmlNames.Tecnico, "");                
                node.InnerXml = (string)RegistryBase.ReadValue(RegistryBase.RootKeyPath, XmlNames.Tecnico, string.Empty);
                if (node.InnerXml != string.Empty)
                {
                    profile.ReadXml(node);
                }
            }
        }
        /// <summary>
        /// There is no null check here, unlike the load method. Whatever WriteXml puts into the
        /// node is stored as the InnerXml string under the same key and name that LoadTechnician
        /// reads.
        /// </summary>
        public static void SaveTechnician(TechnicianProfile profile)
        {
            System.Xml.XmlNode node = new System.Xml.XmlDocument().CreateNode((System.Xml.XmlNodeType)EmbeddedData2.ReadInt32(115931), XmlNames.Tecnico, "");
            profile.WriteXml(node);
            RegistryBase.WriteValue(RegistryBase.RootKeyPath, XmlNames.Tecnico, node.InnerXml);
        }
        /// <summary>
        /// Stored plant settings are applied only when the version text saved inside them equals
        /// the running ApplicationFullVersion.
        /// </summary>
        public static void LoadPlantSettings(PlantSettings settings)
        {
            if (settings != null)
            {
                System.Xml.XmlNode node = new System.Xml.XmlDocument().CreateNode((System.Xml.XmlNodeType)EmbeddedData2.ReadInt32(115935), ResourceDataReader.ReadPackedString(144534), "");
                node.InnerXml = (string)RegistryBase.ReadValue(RegistryBase.SettingsKeyPath, ResourceDataReader.ReadPackedString(144534), string.Empty);
                if (node.InnerXml != string.Empty)
                {
                    // For example, text saved by one build and read by a build with a different
                    // full version fails this comparison, so the settings object keeps the values
                    // it had before.
                    if (XmlHelper.ReadText(node, ResourceDataReader.ReadPackedString(134414)) == VersionInfo.DefaultSettings.ApplicationFullVersion)
                    {
                        settings.ReadXml(node);
                    }
                }
            }
        }
        /// <summary>
        /// Writes to the same key and value name that LoadPlantSettings reads, so the two stay
        /// paired.
        /// </summary>
        public static void SavePlantSettings(PlantSettings settings)
        {
            System.Xml.XmlNode node = new System.Xml.XmlDocument().CreateNode((System.Xml.XmlNodeType)EmbeddedData2.ReadInt32(115939), ResourceDataReader.ReadPackedString(144534), string.Empty);
            settings.WriteXml(node);
            RegistryBase.WriteValue(RegistryBase.SettingsKeyPath, ResourceDataReader.ReadPackedString(144534), node.InnerXml);
        }
        /// <summary>
        /// The value name is a fixed prefix plus suffix, so several activation records can live
        /// side by side in one key, one per suffix.
        /// </summary>
        public static void LoadActivationInfo(LicenseInfo info, string suffix)
        {
            if (info != null)
            {
                System.Xml.XmlNode node = new System.Xml.XmlDocument().CreateNode((System.Xml.XmlNodeType)EmbeddedData2.ReadInt32(115943), XmlNames.ActivationInfo, string.Empty);
                string encrypted = (string)RegistryBase.ReadValue(ResourceDataReader.ReadPackedString(144569), ResourceDataReader.ReadPackedString(144618) + suffix, string.Empty);
                if (encrypted != string.Empty)
                {
                    //deserializza l'xml dalla stringa crittografata
                    node.InnerXml = StringEncryptor.Decrypt(encrypted, StringEncryptor.BuildAsciiString(EmbeddedData2.ReadInt32(115947)));
                }
                // This check covers both a missing value and a decryption that yields empty text;
                // in either case info is left unchanged.
                if (node.InnerXml != string.Empty)
                {
                    info.ReadXml(node);
                }
            }
        }
        /// <summary>
        /// The XML is encrypted with the same embedded-integer-derived key string used for
        /// decryption, then stored under the prefix-plus-suffix name. The three follow-up writes
        /// also copy three fields as plain strings under SettingsKeyPath; LoadActivationInfo does
        /// not read them back.
        /// </summary>
        public static void SaveActivationInfo(LicenseInfo info, string suffix)
        {
            System.Xml.XmlNode node = new System.Xml.XmlDocument().CreateNode((System.Xml.XmlNodeType)EmbeddedData2.ReadInt32(115951), XmlNames.ActivationInfo, string.Empty);
            info.WriteXml(node);
            //serializza l'xml e lo crittografa
            string encrypted = StringEncryptor.Encrypt(node.InnerXml, StringEncryptor.BuildAsciiString(EmbeddedData2.ReadInt32(115955)));
            RegistryBase.WriteValue(ResourceDataReader.ReadPackedString(144569), ResourceDataReader.ReadPackedString(144618) + suffix, encrypted);
            RegistryBase.WriteValue(RegistryBase.SettingsKeyPath, ResourceDataReader.ReadPackedString(144637), info.RagioneSociale);
            RegistryBase.WriteValue(RegistryBase.SettingsKeyPath, ResourceDataReader.ReadPackedString(144680), info.PartitaIva);
            RegistryBase.WriteValue(RegistryBase.SettingsKeyPath, ResourceDataReader.ReadPackedString(144715), info.Chiave);
        }
        /// <summary>
        /// Removes the suffixed activation value and blanks the three plain copies.
        /// RegistryKey.DeleteValue(string) throws when the value is absent, and the empty catch
        /// then skips the three blanking writes.
        /// </summary>
        public static void ClearActivation(string suffix)
        {
            Microsoft.Win32.RegistryKey key = null;
            try
            {
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(ResourceDataReader.ReadPackedString(144569), EmbeddedData2.ReadInt32(115959) != 0);
                if (key != null)
                {
                    key.DeleteValue(ResourceDataReader.ReadPackedString(144618) + suffix);
                }
                RegistryBase.WriteValue(RegistryBase.SettingsKeyPath, ResourceDataReader.ReadPackedString(144637), string.Empty);
                RegistryBase.WriteValue(RegistryBase.SettingsKeyPath, ResourceDataReader.ReadPackedString(144680), string.Empty);
                RegistryBase.WriteValue(RegistryBase.SettingsKeyPath, ResourceDataReader.ReadPackedString(144715), string.Empty);
            }
            catch
            {
            }
            finally
            {
                // Runs whether or not an exception was swallowed, so the opened key handle is
                // released.
                if (key != null)
                {
                    key.Close();
                }
            }
        }
        /// <summary>
        /// LoadSetup runs first. The key is opened, or created if absent, only so that
        /// SettingsKeyPath exists before plant settings are read. Any exception, including one from
        /// LoadPlantSettings, is swallowed.
        /// </summary>
        private static void LoadBackupSettings(BackupSettings settings)
        {
            RegistryBase.LoadSetup(settings);
            Microsoft.Win32.RegistryKey key = null;
            try
            {
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryBase.SettingsKeyPath);
                if (key == null)
                {
                    key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryBase.SettingsKeyPath);
                }
                LoadPlantSettings(settings.ParametriImpianto);
            }
            catch
            {
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
        }
        /// <summary>
        /// CreateSubKey opens an existing key or creates a new one, so SettingsKeyPath exists
        /// before SavePlantSettings writes to it.
        /// </summary>
        private static void SaveBackupSettings(BackupSettings settings)
        {
            RegistryBase.SaveSetup(settings);
            Microsoft.Win32.RegistryKey key = null;
            try
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryBase.SettingsKeyPath);
                SavePlantSettings(settings.ParametriImpianto);
            }
            catch
            {
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
        }
        /// <summary>
        /// Each of the three flags changes only when its value exists. A flag is true when the
        /// stored integer exceeds an embedded threshold.
        /// </summary>
        private static void LoadVersionFlags()
        {
            Microsoft.Win32.RegistryKey key = null;
            try
            {
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryBase.RootKeyPath);
                if (key != null)
                {
                    object value = key.GetValue(ResourceDataReader.ReadPackedString(144742));
                    if (value != null)
                    {
                        // The (int) cast throws when the stored value is not an integer. The catch
                        // then ends the method, so the flags that follow keep their earlier
                        // values.
                        VersionInfo.DefaultSettings.IsVTVersion = (int)value > EmbeddedData2.ReadInt32(115963);
                    }

                    value = key.GetValue(ResourceDataReader.ReadPackedString(144747));
                    if (value != null)
                    {
                        VersionInfo.DefaultSettings.IsTestVersion = (int)value > EmbeddedData2.ReadInt32(115967);
                    }

                    value = key.GetValue(ResourceDataReader.ReadPackedString(144756));
                    if (value != null)
                    {
                        VersionInfo.DefaultSettings.IsInternalVersion = (int)value > EmbeddedData2.ReadInt32(115971);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
        }
        #endregion
    }
}
