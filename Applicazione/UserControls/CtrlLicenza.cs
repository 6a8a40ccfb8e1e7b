/*
 * Shows the current licence and lets the user deactivate or replace it. LoadData passes the shared
 * Global.Core.ActivationInfo to RefreshCtrl. RefreshCtrl fills the holder, VAT number and
 * activation code labels and decides which buttons and trial labels are visible. Deactivation asks
 * for confirmation and ends the process if it succeeds. Activation hands the same licence object
 * to FrmActivation, then redraws the panel and raises LicenseDataModified if it comes back active.
 */
using Applicazione.Activation;
using Applicazione.Language;
using System;
using System.Windows.Forms;

namespace Applicazione.UserControls
{
    public partial class CtrlLicenza : CtrlBase
    {
        public CtrlLicenza()
        {
            InitializeComponent();
            HelpFile = Resources.HelpFiles.CtrlLicenza;
        }

        public event EventHandler<EventArgs> LicenseDataModified;

        public void OnLicenseDataModified(EventArgs e)
        {
            LicenseDataModified?.Invoke(this, e);
        }

        public override void LoadData()
        {
            RefreshCtrl(Global.Core.ActivationInfo);
        }

        private void RefreshCtrl(ActivationInfo activationInfo)
        {
            lblDenominazioneValore.Text = activationInfo.RagioneSociale;
            lblPartitaIVAValore.Text = activationInfo.PartitaIva;
            lblCodiceAttivazioneValore.Text = activationInfo.Chiave;
            // Deactivation is offered only for time-limited licences bound to a computer, while
            // the activate button below needs only the time-limited flag.
            btnAnnullaRegistrazione.Visible = activationInfo.IsVersioneAScadenza && !string.IsNullOrEmpty(activationInfo.HardwareCode);
            btnAttivaLicenzaUtente.Visible = activationInfo.IsVersioneAScadenza;
            // Both trial labels show only when the licence is a trial and the global trial-message
            // flag is set. Every other case hides them, so a refresh clears trial text left from
            // an earlier load.
            if (activationInfo.IsVersioneTrial)
            {
                if (Global.Core.ShowMessageLicenzaTrial)
                {
                    lblLicenzaTrial.Visible = true;
                    lblLicenzaTrial.Text = string.Format(ResCtrlLicenza.TestoLicenzaTrial, activationInfo.DaysLeft);

                    lblInfoTrial.Visible = true;
                    lblInfoTrial.Text = string.Format(ResCtrlLicenza.TestoTrialInfo, activationInfo.GiorniTrial);
                }
                else
                {
                    lblLicenzaTrial.Visible = false;
                    lblInfoTrial.Visible = false;
                }
            }
            else
            {
                lblLicenzaTrial.Visible = false;
                lblInfoTrial.Visible = false;
            }
        }
        private void btnAnnullaRegistrazione_Click(object sender, EventArgs e)
        {
            if (MessageManager.ShowQuestionBox(ResQuestions.DisattivaLicenza) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                // On success the process exits at once with code 0, so the cursor is reset only
                // when deactivation reports failure.
                if (ActivationHelper.Disattiva(Global.Core.ActivationInfo))
                {
                    Environment.Exit(0);
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnAttivaLicenzaUtente_Click(object sender, EventArgs e)
        {
            using (FrmActivation frm = new FrmActivation())
            {
                ActivationInfo ai = Global.Core.ActivationInfo;
                frm.SetActivationInfo(ai);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // IsActive is read on the object that was passed to the dialog, so pressing OK
                    // alone does not trigger the refresh or the event.
                    if (ai.IsActive)
                    {
                        RefreshCtrl(ai);
                        OnLicenseDataModified(new EventArgs());
                    }
                }
            }
        }
    }
}
