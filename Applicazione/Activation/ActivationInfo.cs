/*
 * Holds a license's activation state for this machine and talks to a remote key-management SOAP
 * service to activate or deactivate it. ActivationInfo carries the licensee data, key, hardware
 * code, version and expiry, and persists them as XML attributes. It reports itself active only
 * when the stored hardware code matches one of three machine fingerprints. ActivationHelper.Attiva
 * sends this data to the service, parses the reply into version and expiry, updates global
 * application flags and saves the result to the registry, while Disattiva releases the key and
 * removes that entry. CheckLicense and CheckAndRestoreActivation both work on the shared
 * Global.Core.ActivationInfo: the first prompts the user, the second silently retries activation
 * with credentials kept in the options.
 */
using System;
using System.Xml;
using Applicazione.Global.Tools.XMLStorage;
using Applicazione.Activation.Language;

namespace Applicazione.Activation
{
    public class ActivationInfo
    {
        /// <summary>
        /// Stored in XML as its integer value, so the numbers must stay stable; Attiva maps the
        /// service's numeric version onto these three values.
        /// </summary>
        public enum Versions
        {
            UTENTE = 0,
            PRODUTTORE = 1,
            TRIAL = 2
        }

        /// <summary>
        /// Raw flag set by the setter or by Load; IsActive combines it with the hardware check, so
        /// reading IsActive can give false even right after setting it to true.
        /// </summary>
        private bool isActive = false;

        /// <summary>
        /// Zero and one both select the unsuffixed registry entry in Attiva and Disattiva; values
        /// from 2 up become the registry suffix.
        /// </summary>
        public int SoftwareIdForActivation { get; set; } = 0;
        /// <summary>
        /// MaxValue means no expiry; DaysLeft then yields a very large positive number.
        /// </summary>
        public DateTime DataScadenza { get; set; } = DateTime.MaxValue;

        public ActivationInfo()
        {
        }

        public int GiorniTrial { get; set; }

        public string RagioneSociale { get; set; }

        public string PartitaIva { get; set; }

        public string DescrizioneLicenza
        {
            get
            {
                return "Ragione Sociale:" + RagioneSociale + " - Partita Iva: " + PartitaIva;
            }
        }

        public string Chiave { get; set; }

        public string HardwareCode { get; set; }

        /// <summary>
        /// True only when the stored flag is set and HardwareCode equals the value of FingerPrint,
        /// FingerPrintOnlyHW or FingerPrint3 as computed now. An activation therefore reads as
        /// inactive on a machine where none of the three values match. Each read builds new
        /// fingerprint objects.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (isActive)
                {
                    if (new Biz.FingerPrint().Value().Equals(HardwareCode))
                        return true;
                    if (new Biz.FingerPrintOnlyHW().Value().Equals(HardwareCode))
                        return true;
                    if (new Biz.FingerPrint3().Value().Equals(HardwareCode))
                        return true;

                    return false;
                }

                return false;
            }
            set
            {
                isActive = value;
            }
        }

        public Versions Version { get; set; }

        public bool IsVersioneProduttore
        {
            get
            {
                return Version == Versions.PRODUTTORE;
            }
        }

        public bool IsVersioneTrial
        {
            get
            {
                return Version == Versions.TRIAL;
            }
        }

        public bool IsVersioneAScadenza
        {
            get
            {
                return Version == Versions.UTENTE;
            }
        }

        /// <summary>
        /// Only the UTENTE version can expire here, and it counts as expired when DaysLeft is zero
        /// or negative, so already on the expiry date itself; TRIAL and PRODUTTORE always give
        /// false.
        /// </summary>
        public bool IsTrialExpired
        {
            get
            {
                if (IsVersioneAScadenza)
                {
                    return DaysLeft <= 0;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Example: GiorniTrial 60 with 45 days left gives 15 days used.
        /// </summary>
        public int UsageDays
        {
            get
            {
                return GiorniTrial - DaysLeft;
            }
        }

        /// <summary>
        /// Whole days from today's midnight to DataScadenza; an expiry ten days ahead gives 10, one
        /// that was yesterday gives -1.
        /// </summary>
        public int DaysLeft
        {
            get
            {
                return (DataScadenza - DateTime.Today).Days;
            }
        }

        /// <summary>
        /// Writes each property as an attribute of the given node. IsActive is written through its
        /// getter, so the saved flag is false whenever no current fingerprint matches; Version is
        /// stored as its integer.
        /// </summary>
        public void Save(XmlNode xmlNode)
        {
            XMLBase.AddAttribute(xmlNode, "RagioneSociale", RagioneSociale);
            XMLBase.AddAttribute(xmlNode, "PartitaIva", PartitaIva);
            XMLBase.AddAttribute(xmlNode, "Chiave", Chiave);
            XMLBase.AddAttribute(xmlNode, "HardwareCode", HardwareCode);
            XMLBase.AddAttribute(xmlNode, "IsActive", IsActive);
            XMLBase.AddAttribute(xmlNode, "Version", (int)Version);
            XMLBase.AddAttribute(xmlNode, "GiorniTrial", GiorniTrial);
            XMLBase.AddAttribute(xmlNode, "SoftwareIdForActivation", SoftwareIdForActivation);
            XMLBase.AddAttribute(xmlNode, "DataScadenza", DataScadenza);
        }

        /// <summary>
        /// Reads back what Save writes. Missing attributes fall back to false, version 0 (UTENTE),
        /// trial days 0, a MaxValue expiry, and the current SoftwareIdForActivation, which then
        /// stays unchanged.
        /// </summary>
        public void Load(XmlNode xmlNode)
        {
            RagioneSociale = XMLBase.GetAttribute(xmlNode, "RagioneSociale");
            PartitaIva = XMLBase.GetAttribute(xmlNode, "PartitaIva");
            Chiave = XMLBase.GetAttribute(xmlNode, "Chiave");
            HardwareCode = XMLBase.GetAttribute(xmlNode, "HardwareCode");
            IsActive = XMLBase.GetAttribute(xmlNode, "IsActive", false);
            Version = (Versions)XMLBase.GetAttribute(xmlNode, "Version", 0);
            GiorniTrial = XMLBase.GetAttribute(xmlNode, "GiorniTrial", 0);
            SoftwareIdForActivation = XMLBase.GetAttribute(xmlNode, "SoftwareIdForActivation", SoftwareIdForActivation);
            DataScadenza = XMLBase.GetAttribute(xmlNode, "DataScadenza", DateTime.MaxValue);
        }
    }

    public static class ActivationHelper
    {
        /// <summary>
        /// Builds a new SOAP client on every call, using transport-level security (HTTPS) and the
        /// address from the application settings.
        /// </summary>
        private static Applicazione.WebServiceHttps.GestioneChiaviSoapClient CreateSecureClient()
		{
            System.ServiceModel.BasicHttpBinding b = new System.ServiceModel.BasicHttpBinding();
            b.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            System.ServiceModel.EndpointAddress ea = new System.ServiceModel.EndpointAddress(Properties.Settings.Default.IndirizzoGestioneChiavi);
            return new Applicazione.WebServiceHttps.GestioneChiaviSoapClient(b, ea);
        }
        /// <summary>
        /// Sends the key, hardware code, licensee data and software id to the service. The reply is
        /// split on character 0x1F: field 0 must be OK, field 1 is a number that selects the
        /// version, and field 3 gives the days until expiry. On failure the object keeps its
        /// previous state, and a message appears only when showPopup is true.
        /// </summary>
        internal static void Attiva(ActivationInfo activationInfo, bool showPopup, bool resetAlCambioTrial)
        {
            try
            {
                string response = CreateSecureClient().Attiva(activationInfo.Chiave, activationInfo.HardwareCode, activationInfo.RagioneSociale, activationInfo.PartitaIva, activationInfo.SoftwareIdForActivation);
                string[] par = response.Split((char)0X1F);

                if (par[0] == "OK")
                {
                    activationInfo.IsActive = true;
                    int intVersion = Convert.ToInt32(par[1]);

                    // Example: 30 gives TRIAL with GiorniTrial 30, 110 gives PRODUTTORE with no
                    // expiry, and 365 gives UTENTE with GiorniTrial 365. In the TRIAL and UTENTE
                    // cases the expiry is today plus field 3.
                    if (intVersion <= 100)
                    { // era una versione trial

                        activationInfo.Version = ActivationInfo.Versions.TRIAL;
                        activationInfo.GiorniTrial = intVersion;

                        int GiorniScad = Convert.ToInt32(par[3]);
                        activationInfo.DataScadenza = DateTime.Today.AddDays(GiorniScad);
                    }
                    else if (intVersion <= 120)
                    {
                        activationInfo.Version = ActivationInfo.Versions.PRODUTTORE;
                        activationInfo.DataScadenza = DateTime.MaxValue;
                    }
                    else
                    {
                        activationInfo.Version = ActivationInfo.Versions.UTENTE;
                        activationInfo.GiorniTrial = Convert.ToInt32(par[1]);

                        int GiorniScad = Convert.ToInt32(par[3]);
                        activationInfo.DataScadenza = DateTime.Today.AddDays(GiorniScad);
                    }

                    // Publishes the outcome to the global application flags. When IsCyvelia is
                    // set, the trial flag follows the global LicenseVersion instead of this
                    // activation.
                    Global.Core.ApplicationInfo.IsInternalVersion = activationInfo.IsVersioneProduttore;


                    if (Global.Core.ApplicationInfo.IsCyvelia)
                    {
                        Global.Core.ApplicationInfo.IsTrialVersion = Global.Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.TRIAL;
                    }
                    else
                    {
                        Global.Core.ApplicationInfo.IsTrialVersion = activationInfo.IsVersioneTrial;
                    }

                    // The registry entry is chosen by software id: ids below 2 use the empty
                    // suffix and others use their number as text, the same rule Disattiva uses.
                    if (activationInfo.SoftwareIdForActivation < 2)
                        Biz.RegistryManager.SaveActivationInfo(activationInfo, string.Empty);
                    else
                        Biz.RegistryManager.SaveActivationInfo(activationInfo, activationInfo.SoftwareIdForActivation.ToString());

                    if (activationInfo.IsVersioneTrial)
                    {
                        if (showPopup)
                        {
                            // The trial message shows the remaining days, computed from the expiry
                            // just set.
                            Global.Utility.MessageBoxInformation(String.Format(ResActivationHelper.SoftwareAttivatoDemo, activationInfo.DaysLeft));
                        }
                    }
                    else
                    {
                        if (showPopup)
                        {
                            Global.Utility.MessageBoxInformation(ResActivationHelper.SoftwareAttivato);
                        }
                    }
                }
                else
                {
                    // A reply other than OK leaves IsActive as it was.
                    if (showPopup)
                        Global.Utility.MessageBoxInformation(ResActivationHelper.ChiaveNonValida);
                }


            }
            catch (System.ServiceModel.FaultException)
            {
                if (showPopup)
                    Global.Utility.MessageBoxInformation(ResActivationHelper.ComunicazioneNonRiuscita);
            }
            catch (System.ServiceModel.CommunicationException)
            {
                if (showPopup)
                    Global.Utility.MessageBoxInformation(ResActivationHelper.ComunicazioneNonRiuscita);
            }
            catch (System.TimeoutException)
            {
                if (showPopup)
                    Global.Utility.MessageBoxInformation(ResActivationHelper.ComunicazioneNonRiuscita);
            }
            catch (System.Exception)
            {
                // This catch-all also covers a malformed reply, such as missing fields or
                // non-numeric text, which is reported the same way as a communication failure.
                if (showPopup)
                    Global.Utility.MessageBoxInformation(ResActivationHelper.ComunicazioneNonRiuscita);
            }
        }

        /// <summary>
        /// Asks the service to release the key, ignores the reply text, then removes the registry
        /// entry chosen as in Attiva. Returns true only if all of this succeeds. Any exception
        /// shows the communication message and returns false, and if the service call itself fails
        /// the registry is left untouched. Unlike Attiva, messages are always shown.
        /// </summary>
        internal static bool Disattiva(ActivationInfo activationInfo)
        {
            bool retVal = false;
            try
            {
                string response = CreateSecureClient().Disattiva(activationInfo.Chiave);
                if (activationInfo.SoftwareIdForActivation < 2)
                    Biz.RegistryManager.RemoveActivationInfo(string.Empty);
                else
                    Biz.RegistryManager.RemoveActivationInfo(activationInfo.SoftwareIdForActivation.ToString());

                Global.Utility.MessageBoxInformation(ResActivationHelper.SoftwareDisattivato);
                retVal = true;
            }
            catch (System.ServiceModel.FaultException)
            {
                Global.Utility.MessageBoxInformation(ResActivationHelper.ComunicazioneNonRiuscita);
            }
            catch (System.ServiceModel.CommunicationException)
            {
                Global.Utility.MessageBoxInformation(ResActivationHelper.ComunicazioneNonRiuscita);
            }
            catch (System.TimeoutException)
            {
                Global.Utility.MessageBoxInformation(ResActivationHelper.ComunicazioneNonRiuscita);
            }
            catch (System.Exception)
            {
                Global.Utility.MessageBoxInformation(ResActivationHelper.ComunicazioneNonRiuscita);
            }

            return retVal;
        }

        /// <summary>
        /// Returns true at once when the shared info is active and not expired. Otherwise it opens
        /// the activation form on that same object. After OK the result is the object's IsActive,
        /// evaluated again; after any other dialog result it is false.
        /// </summary>
        public static bool CheckLicense()
        {
            ActivationInfo info = Global.Core.ActivationInfo;
            bool retVal = info.IsActive;

            if ((!info.IsActive) || (info.IsTrialExpired))
            {
                using (FrmActivation frmActivation = new FrmActivation())
                {
                    frmActivation.SetActivationInfo(info);
                    if (frmActivation.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        retVal = info.IsActive;
                    }
                    else
                    {
                        retVal = false;
                    }
                }
            }
            return retVal;
        }

        public static void CheckAndRestoreActivation()
        {
            // Retries only when the shared info is inactive or expired and the options hold a
            // non-empty RagioneSociale, PartitaIVA and key.
            if ((!Global.Core.ActivationInfo.IsActive) || (Global.Core.ActivationInfo.IsTrialExpired))
            {
                string ragioneSociale = Global.Core.ApplicationOptions.LicenzaRagioneSociale;
                string partitaIVA = Global.Core.ApplicationOptions.LicenzaPartitaIVA;
                string chiave = Global.Core.ApplicationOptions.LicenzaChiave;

                if (!string.IsNullOrEmpty(ragioneSociale))
                {
                    if (!string.IsNullOrEmpty(partitaIVA))
                    {
                        if (!string.IsNullOrEmpty(chiave))
                        {
                            // A fresh object is used, so failed attempts leave the shared info
                            // untouched.
                            ActivationInfo info = new ActivationInfo()
                            {
                                RagioneSociale = ragioneSociale,
                                PartitaIva = partitaIVA,
                                Chiave = chiave,
                                HardwareCode = new Biz.FingerPrint3().Value(),
                                SoftwareIdForActivation = Global.Core.ActivationInfo.SoftwareIdForActivation
                            };

                            // Retries silently, without popups, using FingerPrint3, then
                            // FingerPrintOnlyHW, then FingerPrint as the hardware code, and stops
                            // at the first success.
                            ActivationHelper.Attiva(info, false, false);
                            if (!info.IsActive)
                            {
                                info.HardwareCode = new Biz.FingerPrintOnlyHW().Value();
                                ActivationHelper.Attiva(info, false, false);
                            }
                            if (!info.IsActive)
                            {
                                info.HardwareCode = new Biz.FingerPrint().Value();
                                ActivationHelper.Attiva(info, false, false);
                            }

                            // On success the result is copied field by field into the shared info
                            // and written back to the options; SoftwareIdForActivation needs no
                            // copy because it came from the shared info.
                            if (info.IsActive)
                            {
                                Global.Core.ActivationInfo.RagioneSociale = info.RagioneSociale;
                                Global.Core.ActivationInfo.PartitaIva = info.PartitaIva;
                                Global.Core.ActivationInfo.Chiave = info.Chiave;
                                Global.Core.ActivationInfo.DataScadenza = info.DataScadenza;
                                Global.Core.ActivationInfo.GiorniTrial = info.GiorniTrial;
                                Global.Core.ActivationInfo.HardwareCode = info.HardwareCode;
                                Global.Core.ActivationInfo.IsActive = info.IsActive;
                                Global.Core.ActivationInfo.Version = info.Version;

                                Global.Core.ApplicationOptions.LicenzaChiave = Global.Core.ActivationInfo.Chiave;
                                Global.Core.ApplicationOptions.LicenzaPartitaIVA = Global.Core.ActivationInfo.PartitaIva;
                                Global.Core.ApplicationOptions.LicenzaRagioneSociale = Global.Core.ActivationInfo.RagioneSociale;
                            }
                            // Returning here skips the final sync, so after a failed retry the
                            // options keep their credentials for a later attempt.
                            return;
                        }
                    }
                }
            }
            // Reached when the license is already valid or a credential is missing: the options
            // are overwritten with the shared info's values, which clears them if those values are
            // empty.
            Global.Core.ApplicationOptions.LicenzaChiave = Global.Core.ActivationInfo.Chiave;
            Global.Core.ApplicationOptions.LicenzaPartitaIVA = Global.Core.ActivationInfo.PartitaIva;
            Global.Core.ApplicationOptions.LicenzaRagioneSociale = Global.Core.ActivationInfo.RagioneSociale;
        }
    }
}
