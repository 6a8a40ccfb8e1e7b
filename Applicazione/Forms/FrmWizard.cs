/*
 * Hosts six wizard controls in one panel and shows only the one that matches the document's system
 * type. That control becomes the active wizard, and every later call goes through it. The
 * constructor prepares the step sequences and sends every wizard's completed and canceled events
 * to two shared handlers. SetData must run before the form is shown, because Commit, the help
 * handler and the event handlers all use the active wizard without a null check. Completing
 * commits and sets DialogResult to OK; cancelling rolls back and sets Cancel.
 */
#region using

using System;
using Applicazione.Common;
using Applicazione.UserControls.Wizard.SAT;
using Applicazione.UserControls.Wizard.TV;
using static Applicazione.Common.Impianto;
using DevExpress.XtraEditors;
using Applicazione.UserControls.Wizard.FIBRA.TVSAT;
using Applicazione.UserControls.Wizard.FIBRA.TV;
using Applicazione.UserControls.Wizard.FIBRA.SAT;
using Applicazione.UserControls.Wizard.FIBRA.FTTH;
using ResStringhe = Applicazione.Language.ResStringhe;
using static Applicazione.Global.Core;
using IWizardComplessoTecnico = App.Config.WizardControl;

#endregion

namespace Applicazione.Forms
{
    public class FrmWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Data Members

        /// <summary>
        /// The wizard chosen by SetData. It stays null until SetData runs, and every handler below
        /// except Load depends on it being set.
        /// </summary>
        private IWizardComplessoTecnico ctrlWizard = null;

        private System.ComponentModel.IContainer components = null;
        private XtraScrollableControl scrollableControl;
        private PanelControl pnlMain;
        private CtrlWizardSAT ctrlWizardSAT;
        private CtrlWizardTV ctrlWizardTV;
        private CtrlWizardFibraStandard ctrlWizardFIBRAStandard;
        private CtrlWizardFibraTV ctrlWizardFibraTV;
        private CtrlWizardFibraSAT ctrlWizardFibraSAT;
        private CtrlWizardFibraFTTH ctrlWizardFibraFTTH;

        #endregion

        #region Constructors, destructor and finalizers

        public FrmWizard()
        {
            // Designer setup has to come first so the wizard controls exist before their sequences
            // are prepared and their events are hooked.
            InitializeComponent();

            //inizializzazione della sequenza
            ctrlWizardSAT.InitSequences();
            ctrlWizardTV.InitSequences();
            ctrlWizardFIBRAStandard.InitSequences();
            ctrlWizardFibraTV.InitSequences();
            ctrlWizardFibraSAT.InitSequences();

            // All six controls share the same two handlers. The handlers act on ctrlWizard and
            // ignore the sender, so only the wizard selected by SetData is committed or rolled
            // back.
            ctrlWizardSAT.Finished += ctrlWizardSistema_WizardCompleted;
            ctrlWizardSAT.Cancelled += ctrlWizardSistema_WizardCanceled;
            ctrlWizardTV.Finished += ctrlWizardSistema_WizardCompleted;
            ctrlWizardTV.Cancelled += ctrlWizardSistema_WizardCanceled;
            ctrlWizardFIBRAStandard.Finished += ctrlWizardSistema_WizardCompleted;
            ctrlWizardFIBRAStandard.Cancelled += ctrlWizardSistema_WizardCanceled;
            ctrlWizardFibraTV.Finished += ctrlWizardSistema_WizardCompleted;
            ctrlWizardFibraTV.Cancelled += ctrlWizardSistema_WizardCanceled;
            ctrlWizardFibraSAT.Finished += ctrlWizardSistema_WizardCompleted;
            ctrlWizardFibraSAT.Cancelled += ctrlWizardSistema_WizardCanceled;
            ctrlWizardFibraFTTH.Finished += ctrlWizardSistema_WizardCompleted;
            ctrlWizardFibraFTTH.Cancelled += ctrlWizardSistema_WizardCanceled;

            Icon = ResourceContainer.GetIcona(ResourceContainer.ResExternal, AppMain.WIZARD_STEP_0_ICON);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Hides every wizard, then initialises the document's ImpiantoWizard from its Impianto. It
        /// then makes the matching wizard visible and active and hands it the document. For
        /// example, a FIBRA_TV document shows ctrlWizardFibraTV, while any type without its own
        /// case, SAT included, goes to ctrlWizardSAT. Calling it again hides the earlier choice
        /// first.
        /// </summary>
        public void SetData(Documento documento)
        {
            // All six controls are fill-docked at the same spot, so hiding them all first leaves
            // only the chosen one showing.
            ctrlWizardSAT.Visible = false;
            ctrlWizardTV.Visible = false;
            ctrlWizardFIBRAStandard.Visible = false;
            ctrlWizardFibraTV.Visible = false;
            ctrlWizardFibraSAT.Visible = false;
            ctrlWizardFibraFTTH.Visible = false;

            // The initialisation happens before the chosen wizard receives the document.
            documento.Impianto.ImpiantoWizard.Initialise(documento.Impianto);

            switch (documento.Impianto.TipoImpianto)
            {
                case TipiImpianto.TV:
                    ctrlWizard = ctrlWizardTV;
                    ctrlWizardTV.Visible = true;
                    ctrlWizardTV.SetData(documento);
                    break;
                case TipiImpianto.SAT_TV: //ex FIBRA_STANDARD                
                    ctrlWizard = ctrlWizardFIBRAStandard;
                    ctrlWizardFIBRAStandard.Visible = true;
                    ctrlWizardFIBRAStandard.SetData(documento);
                    break;
                case TipiImpianto.FIBRA_TV:
                    ctrlWizard = ctrlWizardFibraTV;
                    ctrlWizardFibraTV.Visible = true;
                    ctrlWizardFibraTV.SetData(documento);
                    break;
                case TipiImpianto.FIBRA_SAT:
                    ctrlWizard = ctrlWizardFibraSAT;
                    ctrlWizardFibraSAT.Visible = true;
                    ctrlWizardFibraSAT.SetData(documento);
                    break;
                case TipiImpianto.FIBRA_MULTISERVIZI:
                    ctrlWizard = ctrlWizardFibraFTTH;
                    ctrlWizardFibraFTTH.Visible = true;
                    ctrlWizardFibraFTTH.SetData(documento);
                    break;
                default:
                    ctrlWizard = ctrlWizardSAT;
                    ctrlWizardSAT.Visible = true;
                    ctrlWizardSAT.SetData(documento);
                    break;
            }

            // The title comes from a separate switch, so the title and the shown wizard are picked
            // independently from the same TipoImpianto.
            Text = GetTitolo(documento);
        }
        
        /// <summary>
        /// Maps the system type to a title from the resource strings. A type with no case gives an
        /// empty title.
        /// </summary>
        private string GetTitolo(Documento documento)
        {
            switch (documento.Impianto.TipoImpianto)
            {
                case TipiImpianto.TV:
                    return ResStringhe.ProgettazioneTV;
                case TipiImpianto.SAT_TV:
                    return ResStringhe.ProgettazioneSAT_TV;
                case TipiImpianto.SAT:
                    return ResStringhe.ProgettazioneSAT;
                case TipiImpianto.FIBRA_TV:
                    return ResStringhe.ProgettazioneFibraTV;                
                case TipiImpianto.FIBRA_TV_SAT:
                    return ResStringhe.ProgettazioneFibraTVSAT;
                case TipiImpianto.FIBRA_SAT:
                    return ResStringhe.ProgettazioneFibraSAT;
                case TipiImpianto.FIBRA_MULTISERVIZI:
                    return ResStringhe.ProgettazioneFibraFTTH;                
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Forwards to the active wizard, so SetData must have run first.
        /// </summary>
        public void Commit()
        {
            ctrlWizard.Commit();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Runs when the form loads. The null check lets the form open even if SetData was never
        /// called; otherwise the active wizard sets its tab order.
        /// </summary>
        private void FrmWizardSistema_Load(object sender, EventArgs e)
        {
            if (ctrlWizard != null)
            {
                ctrlWizard.SetTabIndex();
            }
        }

        /// <summary>
        /// Rolls back the wizard's changes before setting Cancel. On a form opened with ShowDialog,
        /// setting DialogResult ends the dialog.
        /// </summary>
        private void ctrlWizardSistema_WizardCanceled(object sender, EventArgs e)
        {
            ctrlWizard.Rollback();
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Commits before setting OK, so the caller sees the saved choices once ShowDialog returns.
        /// </summary>
        private void ctrlWizardSistema_WizardCompleted(object sender, EventArgs e)
        {
            ctrlWizard.Commit();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Opens the active wizard's help file through AppMain.EseguiFile, but only when the path
        /// is neither null nor empty.
        /// </summary>
        private void FrmWizard_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            if (!String.IsNullOrEmpty(ctrlWizard.HelpFile))
                AppMain.EseguiFile(ctrlWizard.HelpFile);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Every wizard fills the same panel at the same position, so visibility alone decides
        /// which one is seen. ControlBox is false, so the title bar has no close button, and the
        /// wizards end the dialog by setting DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.ctrlWizardFibraTV = new Applicazione.UserControls.Wizard.FIBRA.TV.CtrlWizardFibraTV();
            this.ctrlWizardFIBRAStandard = new Applicazione.UserControls.Wizard.FIBRA.TVSAT.CtrlWizardFibraStandard();
            this.ctrlWizardFibraFTTH = new Applicazione.UserControls.Wizard.FIBRA.FTTH.CtrlWizardFibraFTTH();
            this.ctrlWizardFibraSAT = new Applicazione.UserControls.Wizard.FIBRA.SAT.CtrlWizardFibraSAT();
            this.ctrlWizardTV = new Applicazione.UserControls.Wizard.TV.CtrlWizardTV();
            this.ctrlWizardSAT = new Applicazione.UserControls.Wizard.SAT.CtrlWizardSAT();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlMain);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 0);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(784, 562);
            this.scrollableControl.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.ctrlWizardFibraTV);
            this.pnlMain.Controls.Add(this.ctrlWizardFIBRAStandard);
            this.pnlMain.Controls.Add(this.ctrlWizardFibraFTTH);
            this.pnlMain.Controls.Add(this.ctrlWizardFibraSAT);
            this.pnlMain.Controls.Add(this.ctrlWizardTV);
            this.pnlMain.Controls.Add(this.ctrlWizardSAT);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(784, 562);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlWizardFibraTV
            // 
            this.ctrlWizardFibraTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlWizardFibraTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlWizardFibraTV.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlWizardFibraTV.Name = "ctrlWizardFibraTV";
            this.ctrlWizardFibraTV.Size = new System.Drawing.Size(784, 562);
            this.ctrlWizardFibraTV.TabIndex = 5;
            // 
            // ctrlWizardFIBRAStandard
            // 
            this.ctrlWizardFIBRAStandard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlWizardFIBRAStandard.Location = new System.Drawing.Point(0, 0);
            this.ctrlWizardFIBRAStandard.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlWizardFIBRAStandard.Name = "ctrlWizardFIBRAStandard";
            this.ctrlWizardFIBRAStandard.Size = new System.Drawing.Size(784, 562);
            this.ctrlWizardFIBRAStandard.TabIndex = 4;
            // 
            // ctrlWizardFibraFTTH
            // 
            this.ctrlWizardFibraFTTH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlWizardFibraFTTH.Location = new System.Drawing.Point(0, 0);
            this.ctrlWizardFibraFTTH.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlWizardFibraFTTH.Name = "ctrlWizardFibraFTTH";
            this.ctrlWizardFibraFTTH.Size = new System.Drawing.Size(784, 562);
            this.ctrlWizardFibraFTTH.TabIndex = 3;
            // 
            // ctrlWizardFibraSAT
            // 
            this.ctrlWizardFibraSAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlWizardFibraSAT.Location = new System.Drawing.Point(0, 0);
            this.ctrlWizardFibraSAT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ctrlWizardFibraSAT.Name = "ctrlWizardFibraSAT";
            this.ctrlWizardFibraSAT.Size = new System.Drawing.Size(784, 562);
            this.ctrlWizardFibraSAT.TabIndex = 2;
            // 
            // ctrlWizardTV
            // 
            this.ctrlWizardTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlWizardTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlWizardTV.Name = "ctrlWizardTV";
            this.ctrlWizardTV.Size = new System.Drawing.Size(784, 562);
            this.ctrlWizardTV.TabIndex = 1;
            // 
            // ctrlWizardSAT
            // 
            this.ctrlWizardSAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlWizardSAT.Location = new System.Drawing.Point(0, 0);
            this.ctrlWizardSAT.Name = "ctrlWizardSAT";
            this.ctrlWizardSAT.Size = new System.Drawing.Size(784, 562);
            this.ctrlWizardSAT.TabIndex = 0;
            // 
            // FrmWizard
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.ControlBox = false;
            this.Controls.Add(this.scrollableControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wizard";
            this.Load += new System.EventHandler(this.FrmWizardSistema_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmWizard_HelpRequested);
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
