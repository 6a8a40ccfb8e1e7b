/*
 * Checks and obtains the program's license through a remote activation service. EnsureLicensed and
 * RefreshLicense both start from the shared VersionInfo.ActivationSettings. The first falls back
 * to an interactive activation form. The second retries activation using stored credentials and up
 * to three hardware codes. Both routes end in Activate, which calls the service, fills a
 * LicenseInfo from its '@'-separated reply, updates VersionInfo.DefaultSettings and persists the
 * result through RegistrySettings. Deactivate is the reverse call and clears the saved activation.
 */
namespace Installation
{
    using System;
    using System.ServiceModel;
    using System.Windows.Forms;

    public static class LicenseActivator
    {
        /// <summary>
        /// Returns true at once, with no UI, when the current settings are active and not
        /// trial-expired. Otherwise it shows the activation form with the shared settings object.
        /// Cancelling or closing the form yields false, even when the license was active but
        /// expired.
        /// </summary>
        public static bool EnsureLicensed()
        {
            LicenseInfo licenza = VersionInfo.ActivationSettings;
            bool isActive = licenza.IsActive;
            if (!isActive || licenza.IsTrialExpired)
            {

                using (LicenseActivationForm attivazione = new LicenseActivationForm())
                {
                    attivazione.AssegnaLicenza(licenza);
                    if (attivazione.ShowDialog() == DialogResult.OK)
                    {
                        // The form gives no result value here, so IsActive is read back from the
                        // same LicenseInfo that was handed to AssegnaLicenza.
                        isActive = licenza.IsActive;
                    }
                    else
                    {
                        isActive = false;
                    }
                }
            }
            return isActive;
        }

        /// <summary>
        /// Reactivation is only tried when the settings are inactive or trial-expired and all three
        /// stored credentials are non-empty. Any other case falls through to copying the current
        /// settings back into LicenseStore.
        /// </summary>
        public static void RefreshLicense()
        {
            if (!VersionInfo.ActivationSettings.IsActive || VersionInfo.ActivationSettings.IsTrialExpired)
            {
                if (!string.IsNullOrEmpty(VersionInfo.LicenseStore.LicenzaRagioneSociale) &&
                    !string.IsNullOrEmpty(VersionInfo.LicenseStore.LicenzaPartitaIVA) &&
                    !string.IsNullOrEmpty(VersionInfo.LicenseStore.LicenzaChiave)
                    )
                {
                    // The reply is written into this fresh object, so ActivationSettings is only
                    // changed below after an attempt succeeds.
                    LicenseInfo licenza = new LicenseInfo()
                    {
                        RagioneSociale = VersionInfo.LicenseStore.LicenzaRagioneSociale,
                        PartitaIva = VersionInfo.LicenseStore.LicenzaPartitaIVA,
                        Chiave = VersionInfo.LicenseStore.LicenzaChiave,
                        HardwareCode = new HardwareCodeReader().GetHardwareCode(),
                        SoftwareIdForActivation = VersionInfo.ActivationSettings.SoftwareIdForActivation
                    };

                    // Each attempt passes true for both message flags, so a user can see up to
                    // three error messages before the method gives up.
                    Activate(licenza, true, true);

                    if (!licenza.IsActive)
                    {
                        // A second hardware code source is tried only if the first attempt did not
                        // activate; the third reader follows the same rule.
                        licenza.HardwareCode = new FallbackHardwareCodeReader().GetHardwareCode();
                        Activate(licenza, true, true);
                    }
                    if (!licenza.IsActive)
                    {
                        licenza.HardwareCode = new SecondFallbackHardwareCodeReader().GetHardwareCode();
                        Activate(licenza, true, true);
                    }

                    // Copies the server-filled fields into the shared settings, then mirrors the
                    // credentials into LicenseStore so the next refresh finds them.
                    if (licenza.IsActive)
                    {
                        VersionInfo.ActivationSettings.RagioneSociale = licenza.RagioneSociale;
                        VersionInfo.ActivationSettings.PartitaIva = licenza.PartitaIva;
                        VersionInfo.ActivationSettings.Chiave = licenza.Chiave;
                        VersionInfo.ActivationSettings.DataScadenza = licenza.DataScadenza;
                        VersionInfo.ActivationSettings.GiorniTrial = licenza.GiorniTrial;
                        VersionInfo.ActivationSettings.HardwareCode = licenza.HardwareCode;
                        VersionInfo.ActivationSettings.IsActive = licenza.IsActive;
                        VersionInfo.ActivationSettings.Version = licenza.Version;
                        VersionInfo.LicenseStore.LicenzaChiave = VersionInfo.ActivationSettings.Chiave;
                        VersionInfo.LicenseStore.LicenzaPartitaIVA = VersionInfo.ActivationSettings.PartitaIva;
                        VersionInfo.LicenseStore.LicenzaRagioneSociale = VersionInfo.ActivationSettings.RagioneSociale;

                        return;
                    }

                    // A failed reactivation returns here and leaves LicenseStore as it was.
                    return;
                }
            }


            // Reached when the license is already valid or the stored credentials are incomplete.
            // In the latter case the store is overwritten with whatever ActivationSettings holds.
            VersionInfo.LicenseStore.LicenzaChiave = VersionInfo.ActivationSettings.Chiave;
            VersionInfo.LicenseStore.LicenzaPartitaIVA = VersionInfo.ActivationSettings.PartitaIva;
            VersionInfo.LicenseStore.LicenzaRagioneSociale = VersionInfo.ActivationSettings.RagioneSociale;



        }

        /// <summary>
        /// Calls the service and splits its reply on '@'. Field 0 must be "OK" and field 1 is an
        /// integer edition; for the one special value below, field 3 is a day count. Every failure
        /// lands in the catch blocks and shows a message only when showMessagesOnError is set. This
        /// includes a malformed reply that makes int.Parse or the indexing throw. The passed
        /// LicenseInfo is the output.
        /// </summary>
        internal static void Activate(LicenseInfo licenza, bool showMessagesOnError, bool showMessagesOnSuccess)
        {
            try
            {
                ActivationClient manager = new ActivationClient();
                string s = manager.Activate(licenza.Chiave, licenza.HardwareCode, licenza.RagioneSociale, licenza.PartitaIva, licenza.SoftwareIdForActivation);
                string[] strArray = s.Split('@');
                if (strArray[0] == "OK")
                {
                    licenza.IsActive = true;
                    int num = int.Parse(strArray[1]);
                    if (num <= 0x7fffffff)
                    {
                        licenza.Version = (LicenseInfo.LicenseEdition)num;
                        // Example: the reply "OK@2147483646@x@30" sets GiorniTrial to int.MaxValue
                        // and the expiry to today plus 30 days. Any other edition number, such as
                        // in "OK@3", gets DateTime.MaxValue as its expiry.
                        if (num == 0x7ffffffe)
                        {
                            licenza.GiorniTrial = 0x7fffffff;
                            int num2 = int.Parse(strArray[3]);
                            licenza.DataScadenza = DateTime.Today.AddDays(num2);
                        }
                        else
                        {
                            licenza.DataScadenza = DateTime.MaxValue;
                        }
                    }
                    else
                    {
                        licenza.Version = (LicenseInfo.LicenseEdition)0x7fffffff;
                        licenza.GiorniTrial = num;
                        int days = int.Parse(strArray[3]);
                        licenza.DataScadenza = (DateTime.Today.AddDays(days));
                    }
                    VersionInfo.DefaultSettings.IsInternalVersion = licenza.IsVersioneProduttore;
                    // Depending on this DefaultSettings flag, trial status comes either from the
                    // stored LicenseVersion equalling 2 or from the license itself.
                    if (VersionInfo.DefaultSettings.IsCyvelia)
                    {
                        VersionInfo.DefaultSettings.IsTrialVersion = ((int)VersionInfo.DefaultSettings.LicenseVersion) == 2;
                    }
                    else
                    {
                        VersionInfo.DefaultSettings.IsTrialVersion = licenza.IsVersioneTrial;
                    }
                    // A negative SoftwareIdForActivation saves under an empty-string identifier;
                    // otherwise its decimal text is used, the same rule Deactivate follows.
                    if (licenza.SoftwareIdForActivation < 0)
                    {
                        RegistrySettings.SaveActivationInfo(licenza, string.Empty);
                    }
                    else
                    {
                        RegistrySettings.SaveActivationInfo(licenza, licenza.SoftwareIdForActivation.ToString());
                    }
                    // Trial licenses show a message with the remaining days and return early, so
                    // the plain success message appears only for non-trial licenses.
                    if (licenza.IsVersioneTrial)
                    {
                        if (showMessagesOnSuccess)
                        {
                            Notifier.ShowMessage(
                                string.Format(UserMessages.SoftwareAttivatoDemo, licenza.DaysLeft));
                        }

                        return;
                    }
                    if (showMessagesOnSuccess)
                    {
                        Notifier.ShowMessage(UserMessages.SoftwareAttivato);
                    }
                }
                else
                {
                    // A reply whose first field is not "OK" is reported as an invalid key rather
                    // than as a communication error.
                    if (showMessagesOnError)
                    {
                        Notifier.ShowErrorMessage(UserMessages.ChiaveNonValida);

                    }
                }
            }
            catch (FaultException)
            {
                // FaultException, CommunicationException, TimeoutException and every other
                // exception all produce the same communication message.
                if (showMessagesOnError)
                {
                    Notifier.ShowErrorMessage(UserMessages.ComunicazioneNonRiuscita);

                }
            }
            catch (CommunicationException)
            {
                if (showMessagesOnError)
                {
                    Notifier.ShowErrorMessage(UserMessages.ComunicazioneNonRiuscita);

                }
            }
            catch (TimeoutException)
            {
                if (showMessagesOnError)
                {
                    Notifier.ShowErrorMessage(UserMessages.ComunicazioneNonRiuscita);

                }
            }
            catch (Exception)
            {
                if (showMessagesOnError)
                {
                    Notifier.ShowErrorMessage(UserMessages.ComunicazioneNonRiuscita);

                }
            }
        }

        /// <summary>
        /// Asks the service to deactivate the key and ignores the reply text. It then clears the
        /// saved activation under the same identifier rule Activate uses. Messages are always shown
        /// here, since there are no flags to suppress them. The method returns true only if no
        /// exception was thrown, including one from the registry step.
        /// </summary>
        internal static bool Deactivate(LicenseInfo licenza)
        {
            bool licenzaOk = false;
            try
            {
                ActivationClient manager = new ActivationClient();
                string s = manager.Deactivate(licenza.Chiave);
                if (licenza.SoftwareIdForActivation < 0)
                {
                    RegistrySettings.ClearActivation(string.Empty);
                }
                else
                {
                    RegistrySettings.ClearActivation(licenza.SoftwareIdForActivation.ToString());
                }
                Notifier.ShowMessage(UserMessages.SoftwareDisattivato);

                licenzaOk = true;

            }
            catch (FaultException)
            {
                Notifier.ShowErrorMessage(UserMessages.ComunicazioneNonRiuscita);

            }
            catch (CommunicationException)
            {
                Notifier.ShowErrorMessage(UserMessages.ComunicazioneNonRiuscita);

            }
            catch (TimeoutException)
            {
                Notifier.ShowErrorMessage(UserMessages.ComunicazioneNonRiuscita);

            }
            catch (Exception)
            {
                Notifier.ShowErrorMessage(UserMessages.ComunicazioneNonRiuscita);

            }
            return licenzaOk;
        }


    }
}
