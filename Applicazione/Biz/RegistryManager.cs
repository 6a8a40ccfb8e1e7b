/*
 * Reads and writes application settings in the current user's registry through the base ReadValue
 * and WriteValue helpers under _applicationKey and _applicationKeyOptions. Initialise opens the
 * application key and loads the info, the options, the recent lists and the internal flags.
 * Closedown saves the same data except the internal flags, which are only read. Objects such as
 * Tecnico and ParametriImpianto are serialised to an XML string value. Activation info is
 * additionally encrypted and kept under its own fixed sub-key.
 */
using System;
using System.Xml;
using Microsoft.Win32;

using Applicazione.Common;
using Applicazione.Global;
using Applicazione.Resources;
using Applicazione.Activation;
using Applicazione.Language;

namespace Applicazione.Biz
{
    public class RegistryManager : Applicazione.Common.RegistryManager
    {
        static string ApplicationKeyActivation;

        internal static void Initialise()
        {
            OpenApplicationKey();
            LoadApplicationInfo(Core.ApplicationData);
            LoadApplicationOptions(Core.ApplicationOptions);
            LoadRecentFilesInfo(Global.ApplicationData.RecentFilesManager);
            LoadRecentFoldersInfo(Global.ApplicationData.RecentFoldersManager);
            LoadParametriInterni();
        }

        internal static void Closedown()
        {
            OpenApplicationKey();
            SaveApplicationInfo(Core.ApplicationData);
            SaveApplicationOptions(Core.ApplicationOptions);
            SaveRecentFilesInfo(Global.ApplicationData.RecentFilesManager);
            SaveRecentFoldersInfo(Global.ApplicationData.RecentFoldersManager);
        }

        /// <summary>
        /// A null argument or an empty stored string leaves the object unchanged. The stored value
        /// is inner XML, so a wrapper element is rebuilt around it before tecnico.Load.
        /// </summary>
        public static void LoadTecnico(Tecnico tecnico)
        {
            if (tecnico != null)
            {
                XmlNode node = new XmlDocument().CreateNode(XmlNodeType.Element, ResRegistry.Tecnico, "");
                node.InnerXml = (string)ReadValue(_applicationKey, ResRegistry.Tecnico, string.Empty);
                if (node.InnerXml != string.Empty)
                    tecnico.Load(node);
            }
        }

        public static void SaveTecnico(Tecnico tecnico)
        {
            XmlNode node = new XmlDocument().CreateNode(XmlNodeType.Element, ResRegistry.Tecnico, "");
            tecnico.Save(node);
            // Stores only the inner XML, matching what LoadTecnico rebuilds.
            WriteValue(_applicationKey, ResRegistry.Tecnico, node.InnerXml);
        }

        /// <summary>
        /// The value is saved as outer XML, so FirstChild is the saved element. It is loaded only
        /// if its Versione attribute equals the running full version, so stored parameters are
        /// discarded after any software update.
        /// </summary>
        public static void LoadParametriImpianto(ParametriImpianto parametri)
        {
            if (parametri != null)
            {
                XmlNode node = new XmlDocument().CreateNode(XmlNodeType.Element, @"ParametriImpianto", "");
                node.InnerXml = (string)ReadValue(_applicationKeyOptions, @"ParametriImpianto", string.Empty);
                if (node.InnerXml != string.Empty)
                {
                    if (XmlNodeHelper.GetAttributeString(node.FirstChild, @"Versione") == Core.ApplicationInfo.ApplicationFullVersion)
                        parametri.Load(node.FirstChild);
                }
            }
        }

        /// <summary>
        /// Choices stored under the options key; Scollega lets a receiver take an incompatible
        /// model by dropping its connections.
        /// </summary>
        public enum Opzioni { NonScollegare, Scollega }

        /// <summary>
        /// A missing value falls back to the default, so Opzioni.Scollega yields 1.
        /// </summary>
        public static int LoadOpzione(string nome, Opzioni valoreDefault)
        {
            return Convert.ToInt32(ReadValue(_applicationKeyOptions, nome, (int)valoreDefault));
        }

        public static void SaveParametriImpianto(ParametriImpianto parametri)
        {
            XmlNode node = new XmlDocument().CreateNode(XmlNodeType.Element, @"ParametriImpianto", string.Empty);
            parametri.Save(node);
            WriteValue(_applicationKeyOptions, @"ParametriImpianto", node.OuterXml);
        }

        // ActivationInfo
        public static void LoadActivationInfo(ActivationInfo activationInfo, string softwareIdString)
        {
            if (activationInfo != null)
            {
                XmlNode node = new XmlDocument().CreateNode(XmlNodeType.Element, ResRegistry.ActivationInfo, string.Empty);

                string activationString = (string)ReadValue(@"SOFTWARE\PrilaZo\SOLSTATICA\ActivationInfo", @"RegKey" + softwareIdString, string.Empty);

                if (activationString != string.Empty)
                    node.InnerXml = CriptoHelper.DecryptStringAES(activationString, CriptoHelper.GetRandom(1010101));
                if (node.InnerXml != string.Empty)
                    activationInfo.Load(node);
            }
        }

        public static void SaveActivationInfo(ActivationInfo activationInfo, string softwareIdString)
        {
            XmlNode node = new XmlDocument().CreateNode(XmlNodeType.Element, ResRegistry.ActivationInfo, string.Empty);
            activationInfo.Save(node);

            string activationString = CriptoHelper.EncryptStringAES(node.InnerXml, CriptoHelper.GetRandom(1010101));

            WriteValue(@"SOFTWARE\PrilaZo\SOLSTATICA\ActivationInfo", @"RegKey" + softwareIdString, activationString);
            // RagioneSociale, PartitaIva and Chiave are also written unencrypted under the options
            // key.
            WriteValue(_applicationKeyOptions, @"RagioneSociale", activationInfo.RagioneSociale);
            WriteValue(_applicationKeyOptions, @"PartitaIva", activationInfo.PartitaIva);
            WriteValue(_applicationKeyOptions, @"Chiave", activationInfo.Chiave);
        }

        /// <summary>
        /// Errors are swallowed, and the finally block always closes the key it opened.
        /// </summary>
        public static void RemoveActivationInfo(string softwareIdString)
        {
            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\PrilaZo\SOLSTATICA\ActivationInfo", true);
                if (key != null)
                    key.DeleteValue(@"RegKey" + softwareIdString);
                WriteValue(_applicationKeyOptions, @"RagioneSociale", string.Empty);
                WriteValue(_applicationKeyOptions, @"PartitaIva", string.Empty);
                WriteValue(_applicationKeyOptions, @"Chiave", string.Empty);
            }
            catch { }
            finally
            {
                if (key != null)
                    key.Close();
            }
        }

        #region Metodi Privati
        // ApplicationOptions
        private static void LoadApplicationOptions(Global.ApplicationOptions applicationOptions)
        {
            LoadApplicationInfo(applicationOptions);

            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(_applicationKeyOptions);
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(_applicationKeyOptions);

                LoadParametriImpianto(applicationOptions.ParametriImpianto);
            }
            catch { }
            finally
            {
                if (key != null)
                    key.Close();
            }
        }

        private static void SaveApplicationOptions(Global.ApplicationOptions applicationOptions)
        {
            SaveApplicationInfo(applicationOptions);

            RegistryKey key = null;
            try
            {
                // CreateSubKey opens the key or creates it if missing.
                key = Registry.CurrentUser.CreateSubKey(_applicationKeyOptions);
                SaveParametriImpianto(applicationOptions.ParametriImpianto);
            }
            catch { }
            finally
            {
                if (key != null)
                    key.Close();
            }
        }
        


        // Parametri costanti interni
        private static void LoadParametriInterni()
        {
            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(_applicationKey);
                if (key != null)
                {
                    object o;
                    o = key.GetValue(@"IsVTVersion");
                    if (o != null) Core.ApplicationInfo.IsVTVersion = (int)o > 0;
                    o = key.GetValue(@"IsTestVersion");
                    if (o != null) Core.ApplicationInfo.IsTestVersion = (int)o > 0;
                    o = key.GetValue(@"IsInternalVersion");
                    if (o != null) Core.ApplicationInfo.IsInternalVersion = (int)o > 0;
                }
            }
            catch { }
            finally
            {
                if (key != null)
                    key.Close();
            }
        }
        #endregion Metodi Privati
    }
}
