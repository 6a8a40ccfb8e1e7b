/*
 * Hosts the fibre TV wizard pages and drives them as one fixed sequence of steps over a shared
 * Documento. SetData forces star distribution, applies wizard defaults, snapshots the Impianto to
 * XML, hands the document to every page and starts the sequence. Commit turns the wizard data into
 * the system through ManagerFromWizardFibraTV, while Rollback reloads the snapshot and
 * recalculates. Any change on the building page rebuilds the sequence from its first step.
 */
using System;
using Action = System.Action;
using App.Config;
using System.Collections.Generic;
using System.Windows.Forms;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using Applicazione.Global;
using static Applicazione.Global.Core;
using Applicazione.UserControls.Wizard.Common;
using DevExpress.XtraBars;

namespace Applicazione.UserControls.Wizard.FIBRA.TV
{
    public class CtrlWizardFibraTV : App.Config.WizardControl
    {
        protected int lastStepIndex;
        protected Documento documento;
        /// <summary>
        /// Holds the Impianto as it was after defaults were applied in SetData; Rollback reads it
        /// back, so SetData must run before Rollback.
        /// </summary>
        private System.Xml.XmlNode xmlNodeImpianto;
        private System.ComponentModel.IContainer components;
        private CtrlEdificio ctrlEdificio;
        private CtrlLunghezzeCavi ctrlLunghezzeCavi;
        private CtrlCavi ctrlCavi;
        private CtrlAntenneTV ctrlAntenneTV;
        private CtrlSplitter ctrlSplitter;
        private CtrlFibraTxRx ctrlFibraTxRx;
        private CtrlPrese ctrlPrese;
        private CtrlDivisori ctrlDivisori;
        private CtrlDerivatori ctrlDerivatori;
        private CtrlCentralini ctrlCentralini;
        private CtrlBretelle ctrlBretelle;

        public CtrlWizardFibraTV()
            : base()
        {
            this.InitializeComponent();

            // Replaces the designer image with the one picked from the wizard image table by the
            // FibraTV network type.
            this.LogoBox.Image = Core.ResourceContainer.GetImmagine(Core.ResourceContainer.ResExternal, "TV_Wizard.gif");

            // Building data drives the rest of the wizard, so its changes rebuild the step
            // sequence.
            this.ctrlEdificio.ModifiedData += ctrlImpiantoWizard_ModifiedData;

            this.PageControls.Add(this.ctrlEdificio);
            this.PageControls.Add(this.ctrlLunghezzeCavi);
            //inserire controlli specifici
            this.PageControls.Add(this.ctrlBretelle);
            this.PageControls.Add(this.ctrlCavi);
            this.PageControls.Add(this.ctrlFibraTxRx);
            this.PageControls.Add(this.ctrlSplitter);
            this.PageControls.Add(this.ctrlDivisori);
            this.PageControls.Add(this.ctrlPrese);
            this.PageControls.Add(this.ctrlAntenneTV);
            this.PageControls.Add(this.ctrlDerivatori);
            this.PageControls.Add(this.ctrlCentralini);

            // The node is detached from any saved file and only serves as an in-memory store for
            // the snapshot.
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            this.xmlNodeImpianto = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "", "");
        }

        public void SetData(object obj)
        {

            // Any argument that is not a Documento is ignored, leaving documento unset and the
            // pages without data.
            if (obj is Documento) {
                this.documento = obj as Documento;
                this.documento.Impianto.TipoDistribuzione = Impianto.TipiDistribuzione.Stella;

                documento.Impianto.ImpiantoWizard.ApplyDefaultData();

                // Saved after the star setting and the defaults, so a cancel restores those values
                // rather than the state before the wizard opened.
                this.documento.Impianto.Save(this.xmlNodeImpianto);

                this.ctrlEdificio.SetData(this.documento);
                // Unlike the other pages, the cable-length page receives only the Impianto.
                this.ctrlLunghezzeCavi.SetData(this.documento.Impianto);
                //inserire controlli specifici
                this.ctrlBretelle.SetData(this.documento);
                this.ctrlCavi.SetData(this.documento);
                this.ctrlFibraTxRx.SetData(this.documento);
                this.ctrlSplitter.SetData(this.documento);
                this.ctrlDivisori.SetData(this.documento);
                this.ctrlPrese.SetData(this.documento);
                this.ctrlAntenneTV.SetData(this.documento);
                this.ctrlDerivatori.SetData(this.documento);
                this.ctrlCentralini.SetData(this.documento);
                // The sequence is built only once every page has its data, because each step's
                // LoadData reads from its page.
                this.InitSequences();
                this.StartFirstStep();
            }

        }

        public override void Commit()
        {
            // Relies on documento set by SetData; the manager builds the system first, and the
            // wizard defaults are applied and the wizard closed only after that.
            ManagerFromWizardFibraTV manager = new ManagerFromWizardFibraTV(this.documento);

            manager.CostruisciImpianto();
            manager.RefreshDataElementDocumento();

            documento.Impianto.ImpostaDefaultDaWizard();
            documento.Impianto.ImpiantoWizard.Closedown();
        }

        public override void Rollback()
        {
            // Reloads the Impianto from the snapshot, then recalculates it so derived values match
            // the restored data.
            this.documento.Impianto.Load(this.xmlNodeImpianto, this.documento);
            this.documento.Impianto.Calcola();
        }

        public override void InitSequences()
        {
            this.StepHistory = new System.Collections.Generic.List<WizardStep[]>();

            this.CreateSequence();
        }

        private void CreateSequence()
        {
            this.StepHistory.Clear();
            int indice = 0;
            // The array has 17 slots, but only eleven steps are filled, so the last six stay null;
            // a new step takes the next free slot.
            WizardStep[] steps = new WizardStep[17];
            steps[indice++] = NewStepEdificio();
            steps[indice++] = NewStepLunghezzeCavi();
            steps[indice++] = NewStepBretelle();
            steps[indice++] = NewStepCavi();
            steps[indice++] = NewStepFibraTxRx();
            steps[indice++] = NewStepSplitter();
            steps[indice++] = NewStepDivisori();
            steps[indice++] = NewStepDerivatori();
            steps[indice++] = NewStepPrese();
            steps[indice++] = NewStepAntenneTV();
            steps[indice++] = NewCentralini();
            this.StepHistory.Add(steps);
            // The single sequence becomes the current one and the position returns to the first
            // step, so a rebuild from the building page restarts the wizard.
            this.Steps = steps;
            this.CurrentIndex = 0;
        }

        /// <summary>
        /// Each NewStep method pairs a page with its own LoadData delegate; the order of calls in
        /// CreateSequence alone sets the step order.
        /// </summary>
        private WizardStep NewCentralini()
        {
            return new WizardStep { Ctrl = this.ctrlCentralini, LoadData = new Action(ctrlCentralini.LoadData) };
        }
        private WizardStep NewStepEdificio()
        {
            return new WizardStep { Ctrl = this.ctrlEdificio, LoadData = new Action(ctrlEdificio.LoadData) };
        }

        private WizardStep NewStepLunghezzeCavi()
        {
            return new WizardStep { Ctrl = this.ctrlLunghezzeCavi, LoadData = new Action(ctrlLunghezzeCavi.LoadData) };
        }

        private WizardStep NewStepCavi()
        {
            return new WizardStep { Ctrl = this.ctrlCavi, LoadData = new Action(ctrlCavi.LoadData) };
        }

        private WizardStep NewStepBretelle()
        {
            return new WizardStep { Ctrl = this.ctrlBretelle, LoadData = new Action(ctrlBretelle.LoadData) };
        }

        private WizardStep NewStepFibraTxRx()
        {
            return new WizardStep { Ctrl = this.ctrlFibraTxRx, LoadData = new Action(ctrlFibraTxRx.LoadData) };
        }

        private WizardStep NewStepSplitter()
        {
            return new WizardStep { Ctrl = this.ctrlSplitter, LoadData = new Action(ctrlSplitter.LoadData) };
        }

        private WizardStep NewStepDivisori()
        {
            return new WizardStep { Ctrl = this.ctrlDivisori, LoadData = new Action(ctrlDivisori.LoadData) };
        }

        private WizardStep NewStepDerivatori()
        {
            return new WizardStep { Ctrl = this.ctrlDerivatori, LoadData = new Action(ctrlDerivatori.LoadData) };
        }

        private WizardStep NewStepPrese()
        {
            return new WizardStep { Ctrl = this.ctrlPrese, LoadData = new Action(ctrlPrese.LoadData) };
        }

        private WizardStep NewStepAntenneTV()
        {
            return new WizardStep { Ctrl = this.ctrlAntenneTV, LoadData = new Action(ctrlAntenneTV.LoadData) };
        }

        /// <summary>
        /// Evento sulla modifica dei dati dell'edificio.
        /// </summary>
        void ctrlImpiantoWizard_ModifiedData(object sender, EventArgs e)
        {
            // Rebuilding here discards the position reached so far and starts again from the
            // building page.
            this.CreateSequence();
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

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Every page is docked to fill the main panel at the same place, one on top of another,
        /// and is added to the panel in no particular step order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWizardFibraTV));
            this.ctrlDerivatori = new Applicazione.UserControls.Wizard.Common.CtrlDerivatori();
            this.ctrlEdificio = new Applicazione.UserControls.Wizard.FIBRA.TV.CtrlEdificio();
            this.ctrlLunghezzeCavi = new Applicazione.UserControls.Wizard.FIBRA.TV.CtrlLunghezzeCavi();
            this.ctrlCavi = new Applicazione.UserControls.Wizard.CtrlCavi();
            this.ctrlFibraTxRx = new Applicazione.UserControls.Wizard.FIBRA.CtrlFibraTxRx();
            this.ctrlSplitter = new CtrlSplitter();
            this.ctrlDivisori = new Applicazione.UserControls.Wizard.Common.CtrlDivisori();
            this.ctrlPrese = new Applicazione.UserControls.Wizard.Common.CtrlPrese();
            this.ctrlAntenneTV = new Applicazione.UserControls.Wizard.CtrlAntenneTV();
            this.ctrlCentralini = new Applicazione.UserControls.Wizard.FIBRA.CtrlCentralini();
            this.ctrlBretelle = new Applicazione.UserControls.Wizard.FIBRA.CtrlBretelle();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).BeginInit();
            this.FooterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.Appearance.Options.UseBackColor = true;
            this.TitleLabel.Appearance.Options.UseTextOptions = true;
            this.TitleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TitleLabel.Size = new System.Drawing.Size(330, 40);
            // 
            // LogoBox
            // 
            this.LogoBox.Image = ((System.Drawing.Image)(resources.GetObject("LogoBox.Image")));
            // 
            // FooterPanel
            // 
            this.FooterPanel.Controls.Add(this.ctrlBretelle);
            this.FooterPanel.Controls.Add(this.ctrlCentralini);
            this.FooterPanel.Controls.Add(this.ctrlDerivatori);
            this.FooterPanel.Controls.Add(this.ctrlEdificio);
            this.FooterPanel.Controls.Add(this.ctrlLunghezzeCavi);
            this.FooterPanel.Controls.Add(this.ctrlCavi);
            this.FooterPanel.Controls.Add(this.ctrlFibraTxRx);
            this.FooterPanel.Controls.Add(this.ctrlSplitter);
            this.FooterPanel.Controls.Add(this.ctrlDivisori);
            this.FooterPanel.Controls.Add(this.ctrlPrese);
            this.FooterPanel.Controls.Add(this.ctrlAntenneTV);
            this.FooterPanel.Size = new System.Drawing.Size(330, 446);
            this.FooterPanel.TabIndex = 5;
            // 
            // ctrlDerivatori
            // 
            this.ctrlDerivatori.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDerivatori.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlDerivatori.Appearance.Options.UseBackColor = true;
            this.ctrlDerivatori.Appearance.Options.UseFont = true;
            this.ctrlDerivatori.AutoScroll = false;
            this.ctrlDerivatori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDerivatori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDerivatori.Location = new System.Drawing.Point(0, 0);
            this.ctrlDerivatori.Name = "ctrlDerivatori";
            this.ctrlDerivatori.Size = new System.Drawing.Size(330, 446);
            this.ctrlDerivatori.TabIndex = 10;
            // 
            // ctrlEdificio
            // 
            this.ctrlEdificio.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificio.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlEdificio.Appearance.Options.UseBackColor = true;
            this.ctrlEdificio.Appearance.Options.UseFont = true;
            this.ctrlEdificio.AutoScroll = false;
            this.ctrlEdificio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlEdificio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlEdificio.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificio.Name = "ctrlEdificio";
            this.ctrlEdificio.Size = new System.Drawing.Size(330, 446);
            this.ctrlEdificio.TabIndex = 2;
            // 
            // ctrlLunghezzeCavi
            // 
            this.ctrlLunghezzeCavi.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlLunghezzeCavi.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlLunghezzeCavi.Appearance.Options.UseBackColor = true;
            this.ctrlLunghezzeCavi.Appearance.Options.UseFont = true;
            this.ctrlLunghezzeCavi.AutoScroll = false;
            this.ctrlLunghezzeCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlLunghezzeCavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLunghezzeCavi.Location = new System.Drawing.Point(0, 0);
            this.ctrlLunghezzeCavi.Name = "ctrlLunghezzeCavi";
            this.ctrlLunghezzeCavi.Size = new System.Drawing.Size(330, 446);
            this.ctrlLunghezzeCavi.TabIndex = 3;
            // 
            // ctrlCavi
            // 
            this.ctrlCavi.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCavi.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlCavi.Appearance.Options.UseBackColor = true;
            this.ctrlCavi.Appearance.Options.UseFont = true;
            this.ctrlCavi.AutoScroll = false;
            this.ctrlCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCavi.Location = new System.Drawing.Point(0, 0);
            this.ctrlCavi.Name = "ctrlCavi";
            this.ctrlCavi.Size = new System.Drawing.Size(330, 446);
            this.ctrlCavi.TabIndex = 7;
            // 
            // ctrlFibraTxRx
            // 
            this.ctrlFibraTxRx.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlFibraTxRx.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlFibraTxRx.Appearance.Options.UseBackColor = true;
            this.ctrlFibraTxRx.Appearance.Options.UseFont = true;
            this.ctrlFibraTxRx.AutoScroll = false;
            this.ctrlFibraTxRx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlFibraTxRx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlFibraTxRx.Location = new System.Drawing.Point(0, 0);
            this.ctrlFibraTxRx.Name = "ctrlFibraTxRx";
            this.ctrlFibraTxRx.Size = new System.Drawing.Size(330, 446);
            this.ctrlFibraTxRx.TabIndex = 8;
            // 
            // ctrlSplitter
            // 
            this.ctrlSplitter.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlSplitter.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlSplitter.Appearance.Options.UseBackColor = true;
            this.ctrlSplitter.Appearance.Options.UseFont = true;
            this.ctrlSplitter.AutoScroll = false;
            this.ctrlSplitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSplitter.Location = new System.Drawing.Point(0, 0);
            this.ctrlSplitter.Name = "ctrlSplitter";
            this.ctrlSplitter.Size = new System.Drawing.Size(330, 446);
            this.ctrlSplitter.TabIndex = 9;
            // 
            // ctrlDivisori
            // 
            this.ctrlDivisori.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDivisori.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlDivisori.Appearance.Options.UseBackColor = true;
            this.ctrlDivisori.Appearance.Options.UseFont = true;
            this.ctrlDivisori.AutoScroll = false;
            this.ctrlDivisori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDivisori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDivisori.Location = new System.Drawing.Point(0, 0);
            this.ctrlDivisori.Name = "ctrlDivisori";
            this.ctrlDivisori.Size = new System.Drawing.Size(330, 446);
            this.ctrlDivisori.TabIndex = 11;
            // 
            // ctrlPrese
            // 
            this.ctrlPrese.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlPrese.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlPrese.Appearance.Options.UseBackColor = true;
            this.ctrlPrese.Appearance.Options.UseFont = true;
            this.ctrlPrese.AutoScroll = false;
            this.ctrlPrese.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlPrese.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPrese.Location = new System.Drawing.Point(0, 0);
            this.ctrlPrese.Name = "ctrlPrese";
            this.ctrlPrese.Size = new System.Drawing.Size(330, 446);
            this.ctrlPrese.TabIndex = 12;
            // 
            // ctrlAntenneTV
            // 
            this.ctrlAntenneTV.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlAntenneTV.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlAntenneTV.Appearance.Options.UseBackColor = true;
            this.ctrlAntenneTV.Appearance.Options.UseFont = true;
            this.ctrlAntenneTV.AutoScroll = false;
            this.ctrlAntenneTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlAntenneTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAntenneTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlAntenneTV.Name = "ctrlAntenneTV";
            this.ctrlAntenneTV.Size = new System.Drawing.Size(330, 446);
            this.ctrlAntenneTV.TabIndex = 13;
            // 
            // ctrlCentralini
            // 
            this.ctrlCentralini.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCentralini.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlCentralini.Appearance.Options.UseBackColor = true;
            this.ctrlCentralini.Appearance.Options.UseFont = true;
            this.ctrlCentralini.AutoScroll = false;
            this.ctrlCentralini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCentralini.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCentralini.Location = new System.Drawing.Point(0, 0);
            this.ctrlCentralini.Name = "ctrlCentralini";
            this.ctrlCentralini.Size = new System.Drawing.Size(330, 446);
            this.ctrlCentralini.TabIndex = 5;
            // 
            // ctrlBretelle
            // 
            this.ctrlBretelle.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlBretelle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ctrlBretelle.Appearance.Options.UseBackColor = true;
            this.ctrlBretelle.Appearance.Options.UseFont = true;
            this.ctrlBretelle.AutoScroll = false;
            this.ctrlBretelle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlBretelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBretelle.Location = new System.Drawing.Point(0, 0);
            this.ctrlBretelle.Name = "ctrlBretelle";
            this.ctrlBretelle.Size = new System.Drawing.Size(330, 446);
            this.ctrlBretelle.TabIndex = 16;
            // 
            // CtrlWizardFibraTV
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlWizardFibraTV";
            this.Size = new System.Drawing.Size(336, 540);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).EndInit();
            this.FooterPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
