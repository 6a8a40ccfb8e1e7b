/*
 * Registration page of an installation wizard that collects the customer name, VAT number or tax
 * code, and license key, then activates the license for this machine. BindData must run first with
 * a LicenseInfo, which the page keeps and uses to show or hide the expired-trial notice. Activate
 * calls ValidateInput, then sends a fresh LicenseInfo to LicenseActivator.Activate. That object
 * holds the entered fields plus the hardware code and software id, and IsActive is read back from
 * it. Only on success are the results copied into the bound LicenseInfo and the license store
 * updated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Geometry;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Management;
using DevExpress.XtraEditors;

namespace Installation
{
    public partial class ActivationForm : WizardPageBase
    {
        /// <summary>
        /// Set by BindData; Activate writes the activated values into this same instance, so
        /// whoever passed it in sees the result.
        /// </summary>
        private LicenseInfo licenseInfo;

        public ActivationForm()
        {
            InitializeComponent();
            lblLogo.Image = VersionInfo.ImageLoader.LoadImage(VersionInfo.ImageLoader.ImageSet, "ce3st");
        }

        public override void BindData(System.Object data)
        {
            // Data of any other type is ignored, leaving licenseInfo and the notice visibility
            // unchanged.
            if (data is LicenseInfo)
            {
                licenseInfo = data as LicenseInfo;
                lblTrialScaduto.Visible = licenseInfo.IsTrialExpired;
            }

        }

        public override bool ValidateInput()
        {
            bool isValid = true;

            // Messages accumulate so every missing field is reported in one dialog; with both
            // fields blank the text holds two lines.
            string message = "";

            // Only an exactly empty string fails here, so a name of spaces passes; the key field
            // is not checked at all.
            if (txtRagioneSociale.Text.Equals(string.Empty))
            {
                message += ValidationMessages2.SpecificaDenominazione + Environment.NewLine;
                isValid = false;
            }

            if (txtPartitaIva.Text.Equals(string.Empty))
            {
                message += ValidationMessages2.SpecificarePIVA + Environment.NewLine;
                isValid = false;
            }

            if (!isValid)
            {
                Notifier.MsgINFO(message);
            }

            return isValid;
        }

        public bool Activate()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (ValidateInput())
            {
                // A separate object is sent so that a failed activation leaves the bound
                // licenseInfo untouched.
                var teRRegistraLicenzaInput = new LicenseInfo
                {
                    RagioneSociale = txtRagioneSociale.Text,
                    PartitaIva = txtPartitaIva.Text,
                    Chiave = txtChiave.Text,
                    HardwareCode = HardwareInfo.GetInstance().GetHardwareCode(),
                    SoftwareIdForActivation = VersionInfo.ActivationSettings.SoftwareIdForActivation
                };

                LicenseActivator.Activate(teRRegistraLicenzaInput, true, false);

                // The activator reports its outcome through IsActive on the object it was given,
                // not through a return value.
                var Retval = teRRegistraLicenzaInput.IsActive;
                if (Retval)
                {
                    licenseInfo.RagioneSociale = teRRegistraLicenzaInput.RagioneSociale;
                    licenseInfo.PartitaIva = teRRegistraLicenzaInput.PartitaIva;
                    licenseInfo.Chiave = teRRegistraLicenzaInput.Chiave;
                    licenseInfo.DataScadenza = teRRegistraLicenzaInput.DataScadenza;
                    licenseInfo.GiorniTrial = teRRegistraLicenzaInput.GiorniTrial;
                    licenseInfo.HardwareCode = teRRegistraLicenzaInput.HardwareCode;
                    licenseInfo.IsActive = teRRegistraLicenzaInput.IsActive;
                    licenseInfo.Version = teRRegistraLicenzaInput.Version;

                    // These stored values are taken from ActivationSettings, not from the text
                    // fields just entered.
                    VersionInfo.LicenseStore.LicenzaChiave = VersionInfo.ActivationSettings.Chiave;
                    VersionInfo.LicenseStore.LicenzaPartitaIVA = VersionInfo.ActivationSettings.PartitaIva;
                    VersionInfo.LicenseStore.LicenzaRagioneSociale = VersionInfo.ActivationSettings.RagioneSociale;
                }

                Cursor.Current = Cursors.Default;
                return Retval;
            }
            else
            {
                Cursor.Current = Cursors.Default;
                return false;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
