/*
 * Wizard page where the user picks how a plant's signal is distributed: directly (cascade picture)
 * or through a reflector (wideband picture). BindInstallation stores the Plant and draws the
 * pictures, and InitializeStep snapshots the current distribution and syncs the two check boxes.
 * Changes to the check boxes and clicks on the pictures write the choice back into the Plant and
 * redraw. ValidateStep compares the choice with the snapshot and, when it changed, rebuilds the
 * plant's wizard defaults and building layout before raising the workflow event. BindInstallation
 * must run before the other methods, since they all read wtf.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Installation
{
	/// <summary>
	/// Tab del wizard con selezione tipo impianto
	/// </summary>
	public partial class DistributionTypeControl: WizardPageBase, IWizardStep
    {
        /// <summary>
        /// Plant being edited; it is set only by BindInstallation and read by every other method,
        /// so it must be bound first.
        /// </summary>
        Plant wtf;
        /// <summary>
        /// Distribution the plant had when InitializeStep last ran; ValidateStep compares the
        /// current value against it.
        /// </summary>
        Plant.DistributionType wtf_sat;
		private System.ComponentModel.IContainer components;
        #region Viste
        private DevExpress.XtraEditors.PanelControl PageContainer;
        private DevExpress.XtraEditors.PanelControl gridPanel;
        private DevExpress.XtraEditors.LabelControl lblCascata;
        private DevExpress.XtraEditors.CheckEdit radDistRiflettore;
        private DevExpress.XtraEditors.LabelControl lblWideband;
        private DevExpress.XtraEditors.CheckEdit radDistDirette;
        #endregion

        #region COSTRUTTORE
        /// <summary>
        /// Costruttore pannello
        /// </summary>
        public DistributionTypeControl()
		{
			InitializeComponent();
            // The title is kept in the base-class field stepTitle and returned by GetTitle.
            stepTitle = UiStrings.CtrlTipoImpianto;
        }
		#endregion
			
        #region OVERRIDE

        /// <summary>
        /// Settaggio della busta dati in ingresso
        /// </summary>
        /// <param name="O">oggetto in ingresso</param>
        public override void BindInstallation(object O)
        {
            // Objects that are not a Plant are ignored, leaving wtf and the pictures unchanged.
            if (O is Plant)
            {
                wtf = O as Plant;
                LoadData();
            }
        }
        /// <summary>
        /// Workflow click next
        /// </summary>
        public override void InitializeStep()
        {
            SkipNextSteps(wtf.TipoImpianto == Plant.InstallationType.Satellitare);
            // The snapshot is taken before the check boxes are synced, so ValidateStep can detect
            // any later change.
            wtf_sat = wtf.TipoDistribuzione;
            OperazioniGuidate();
            SkipNextSteps(wtf.TipoImpianto != Plant.InstallationType.Satellitare);
        }

        void OperazioniGuidate()
        {
            // Handlers are detached while Checked is set from the model. Otherwise each assignment
            // would raise CheckedChanged and call OnClickDistribuzioneSat, which calls this method
            // again and overwrites TipoDistribuzione with the handler's fixed value.
            radDistRiflettore.CheckedChanged -= OnClickDistribuzione;   // disabilito temporaneamente gli eventuali eventi su click
            radDistDirette.CheckedChanged -= OnClickRad2selezionato;
            // Example: Diretto checks radDistDirette and unchecks radDistRiflettore; a value
            // matching neither unchecks both.
            radDistRiflettore.Checked = (wtf.TipoDistribuzione == Plant.DistributionType.Riflettore);   // simulo il click sui due radio button
            radDistDirette.Checked = (wtf.TipoDistribuzione == Plant.DistributionType.Diretto);
            radDistRiflettore.CheckedChanged += OnClickDistribuzione;  
            radDistDirette.CheckedChanged += OnClickRad2selezionato;
            
        }
        /// <summary>
        /// Workflow click back
        /// </summary>
        /// <returns>Esito operazione</returns>
        public override bool ValidateStep()
        {
            // Example: the step is entered with Diretto, then the user clicks the wideband
            // picture, so TipoDistribuzione becomes Riflettore. The mismatch triggers the reset
            // and a ChangedEventArgs(true) workflow event. The method returns true in every case.
            if (wtf.TipoDistribuzione != wtf_sat)    //devo resettare i parametri delle distribuzioni satellitari
            {
                ResetParametriDiDefaultProgetto();
                base.WorkFlowStep(new ChangedEventArgs(true));
            }

         return true;
        }
        #endregion

        /// <summary>
        /// caricamento dati iniziali da effettuare dopo il setting della busta data
        /// </summary>
        private void LoadData()
        {
            Plant.InstallationType xtn = wtf.TipoImpianto;
            Plant.DistributionType xts;

            switch (xtn)
            {
                case Plant.InstallationType.Satellitare:
                    {
                        xts = wtf.TipoDistribuzione;
                        // The wideband picture is lit only when the distribution equals Riflettore
                        // and is not 0. Any other value, 0 included, lights the cascade picture
                        // and dims the wideband one.
                        if ((xts == 0) || (xts != Plant.DistributionType.Riflettore))
                        {
                            lblCascata.Appearance.Image = ImageResources.CascataSAT;
                            lblWideband.Appearance.Image = ImageResources.WidebandSATOff;
                        }
                        else
                        {                                        
                            lblCascata.Appearance.Image = ImageResources.CascataSATOff;
                            lblWideband.Appearance.Image = ImageResources.WidebandSAT;
                        }
                        return;
                    }
                // Same rule as the satellite case but with the SAT+DTT pictures.
                case Plant.InstallationType.Combinato:
                    {
                        xts = wtf.TipoDistribuzione;
                        if ((xts == 0) || (xts != Plant.DistributionType.Riflettore))
                        {
                            lblCascata.Appearance.Image = ImageResources.CascataSATDTT;
                            lblWideband.Appearance.Image = ImageResources.WidebandSATDTTOff;
                        }
                        else
                        {
                            lblCascata.Appearance.Image = ImageResources.CascataSATDTTOff;
                            lblWideband.Appearance.Image = ImageResources.WidebandSATDTT;
                        }
                        break;
                    }
                // Other installation types leave the pictures as they are, which at first are the
                // SAT+DTT ones set in the designer.
                default:
                    break;
            }
        }

        private void SkipNextSteps(bool skip)
        {
        }

        void ResetParametriDiDefaultProgetto()
        {
            // A new ArchiveEnums is built from the plant before its defaults are reset, then the
            // building layout is replaced with a new BuildingLayout instance.
            wtf.ImpiantoWizard = new ArchiveEnums(wtf);
            wtf.ImpiantoWizard.ResetParametriDifault();
            wtf.Edificio = new BuildingLayout();
        }

        /// <summary>
        /// Gestione click sui check button delle distribuzioni satellitari
        /// </summary>
        /// <param name="dist">distribuzione impostata</param>
        void OnClickDistribuzioneSat(Plant.DistributionType dist)
        {
            // The value is stored first because OperazioniGuidate and LoadData both read it back
            // from the plant to set the check boxes and pictures.
            wtf.TipoDistribuzione = dist;
            OperazioniGuidate();
            LoadData();
        }

        private void CascataLabel_Click(object sender, System.EventArgs e)
        {
            // The cascade picture stands for direct distribution, the same value that the
            // radDistDirette box sets.
            OnClickDistribuzioneSat(Plant.DistributionType.Diretto);
        }

        private void WidebandLabel_Click(object sender, System.EventArgs e)
        {
            // The wideband picture maps to Riflettore, matching radDistRiflettore.
            OnClickDistribuzioneSat(Plant.DistributionType.Riflettore);
        }

        private void label_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_MouseHover(object sender, System.EventArgs e)
        {
            // A hand cursor over either picture label shows that it can be clicked; MouseLeave
            // restores the default.
            this.Cursor = Cursors.Hand;
        }

        private void OnClickDistribuzione(object sender, EventArgs e)
        {
            OnClickDistribuzioneSat(Plant.DistributionType.Riflettore);
        }

        private void OnClickRad2selezionato(object sender, EventArgs e)
        {
            OnClickDistribuzioneSat(Plant.DistributionType.Diretto);
        }

        #region IWizardStep Membri di

        public string GetHeader()
        {
            // Header and caption come from resource strings; the title is the one set in the
            // constructor.
            return CaptionStrings.StepTipoImpiantoIntestazione;
        }

        public string GetCaption()
        {
            return CaptionStrings.StepTipoImpiantoDidascalia;
        }

        public string GetTitle()
        {
            return stepTitle;
        }

        #endregion
    }
}
