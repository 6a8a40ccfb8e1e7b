/*
 * Drives product activation from the panel. SetData keeps the ActivationInfo that the panel will
 * update. Attiva checks the name and VAT number through ValidateData, then passes a fresh
 * ActivationInfo with the entered data and the machine fingerprint to ActivationHelper.Attiva. On
 * success it copies the result into the kept object and the application options, so SetData must
 * have supplied an ActivationInfo first.
 */
using System;
using System.Windows.Forms;
using Applicazione.Biz;
using static Applicazione.Global.Core;

using Applicazione.Activation.Language;

namespace Applicazione.Activation
{
    public partial class CtrlActivation : BaseControl
    {
        /// <summary>
        /// Set by SetData and filled in by Attiva on success; anyone holding the same reference
        /// sees the new licence data.
        /// </summary>
        private ActivationInfo activationInfo;
        public CtrlActivation()
        {
            InitializeComponent();
            // Replaces the image from the designer resources with the key icon from the external
            // resource set.
            lblTitolo.Image = ResourceContainer.GetImmagine(ResourceContainer.ResExternal, ImageNames.APP_KEY);
        }

        public override void SetData(object obj)
        {
            // Other argument types are ignored, and any earlier ActivationInfo stays in place.
            if (obj is ActivationInfo)
            {
                activationInfo = (obj as ActivationInfo);
                labelControl1.Visible = activationInfo.IsTrialExpired;
            }
        }

        public override bool ValidateData()
        {
            bool isValid = true;
            string message = string.Empty;
            // Both checks run before anything is shown, so the message lists each missing field on
            // its own line. Only exactly empty text fails this check, so text made of spaces
            // passes.
            if (txtRagioneSociale.Text.Equals(string.Empty))
            {
                message += ResCtrlActivation.SpecificaDenominazione + Environment.NewLine;
                isValid = false;
            }
            if (txtPartitaIVA.Text.Equals(string.Empty))
            {
                message += ResCtrlActivation.SpecificarePIVA + Environment.NewLine;
                isValid = false;
            }

            if (!isValid)
            {
                MessageBox.Show(message);
            }

            return isValid;
        }

        public bool Attiva()
        {
            Cursor.Current = Cursors.WaitCursor;
            ///Verifico che tutti campi siano valorizzati
            if (ValidateData())
            {
                // A separate request object means activationInfo changes only when activation
                // succeeds.
                ActivationInfo a = new ActivationInfo()
                                       {
                                           RagioneSociale = txtRagioneSociale.Text,
                                           PartitaIva = txtPartitaIVA.Text,
                                           Chiave = txtChiave.Text,
                                           HardwareCode = Factory.GetFingerPrint().Value(),
                                           SoftwareIdForActivation = Applicazione.Global.Core.ActivationInfo.SoftwareIdForActivation,
                                       };
                // Success is judged by a.IsActive, read after this call.
                ActivationHelper.Attiva(a, true, false);
                bool isAttivo = a.IsActive;
                
                if (isAttivo)
                {
                    activationInfo.RagioneSociale = a.RagioneSociale;
                    activationInfo.PartitaIva = a.PartitaIva;
                    activationInfo.Chiave = a.Chiave;
                    activationInfo.DataScadenza = a.DataScadenza;
                    activationInfo.GiorniTrial = a.GiorniTrial;
                    activationInfo.HardwareCode = a.HardwareCode;
                    activationInfo.IsActive = a.IsActive;
                    activationInfo.Version = a.Version;
                    // These values come from static members of ActivationInfo, not from a.
                    ApplicationOptions.LicenzaChiave = Applicazione.Global.Core.ActivationInfo.Chiave;
                    ApplicationOptions.LicenzaPartitaIVA = Applicazione.Global.Core.ActivationInfo.PartitaIva;
                    ApplicationOptions.LicenzaRagioneSociale = Applicazione.Global.Core.ActivationInfo.RagioneSociale;
                }

                // The cursor is reset on both return paths. False means the fields failed
                // validation or the licence did not become active.
                Cursor.Current = Cursors.Default;
                return isAttivo;
            }
            Cursor.Current = Cursors.Default;
            return false;
        }

    }
}
