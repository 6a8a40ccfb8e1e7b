/*
 * Collects a fibre-fed satellite distribution design through a fixed sequence of step controls,
 * then either builds the system or restores the earlier one. SetData applies wizard defaults to
 * the Documento, saves a snapshot of its system into an XML node, gives the document to every step
 * control, builds the step sequence and shows the first step. The sequence holds ten steps, or
 * nine when the optical receiver is DCSS, and it is rebuilt whenever the building control raises
 * ModifiedData. Commit runs the fibre SAT manager over the document, while Rollback reloads the
 * snapshot and recalculates.
 */
using System;
using App.Config;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using static Applicazione.Global.Core;
using Applicazione.Biz.ManagersFromWizard;
using DevExpress.Utils;

#pragma warning disable CS1591

namespace Applicazione.UserControls.Wizard.FIBRA.SAT
{
    public class CtrlWizardFibraSAT : App.Config.WizardControl
    {
        #region fields

        protected int lastStepIndex;
        /// <summary>
        /// Set only by SetData, so Commit and Rollback rely on SetData having received a Documento
        /// first.
        /// </summary>
        protected Documento documento;
        /// <summary>
        /// Holds the system snapshot written by SetData and read back by Rollback.
        /// </summary>
        private readonly XmlNode xmlNodeImpianto;

        private IContainer components;
        private CtrlEdificio ctrlEdificio;
        private CtrlLunghezzeCavi ctrlLunghezzeCavi;
        private CtrlCavi ctrlCavi;
        private CtrlSplitter ctrlSplitter;
        private CtrlFibraTxRx ctrlFibraTxRx;
        private CtrlParabole ctrlParabole;
        private Common.CtrlPrese ctrlPrese;
        private Common.CtrlDivisori ctrlDivisori;
        private Applicazione.UserControls.Wizard.SAT.CtrlElencoMultiswitch ctrlElencoMultiswitch;
        private CtrlBretelle ctrlBretelle;

        #endregion

        #region initialization and disposing

        public CtrlWizardFibraSAT()
        {
            InitializeComponent();

            this.LogoBox.Image = Global.Core.ResourceContainer.GetImmagine(Global.Core.ResourceContainer.ResExternal, "TV_Wizard.gif");

            // Edits on the building step rebuild the step sequence through CreateSequence.
            this.ctrlEdificio.ModifiedData += new EventHandler<ModifiedDataEventArgs>(ctrlImpiantoWizard_ModifiedData);

            // Adds every step control to the container. Order here does not set the step order,
            // which CreateSequence decides.
            this.PageControls.Add(this.ctrlEdificio);
            this.PageControls.Add(this.ctrlParabole);
            this.PageControls.Add(this.ctrlLunghezzeCavi);
            this.PageControls.Add(this.ctrlBretelle);
            this.PageControls.Add(this.ctrlCavi);
            this.PageControls.Add(this.ctrlFibraTxRx);
            this.PageControls.Add(this.ctrlSplitter);
            this.PageControls.Add(this.ctrlElencoMultiswitch);
            this.PageControls.Add(this.ctrlDivisori);
            this.PageControls.Add(this.ctrlPrese);

            XmlDocument doc = new XmlDocument();
            // The node is never appended to its XmlDocument. It only serves as an in-memory holder
            // for the saved system.
            this.xmlNodeImpianto = doc.CreateNode(XmlNodeType.Element, "Impianto", "");
        }

        #endregion

        #region methods

        public void SetData(Object obj)
        {
            // Any argument that is not a Documento is ignored, leaving the wizard with no data and
            // no sequence.
            if (obj is Documento)
            {
                this.documento = obj as Documento;
                // SAT distribution and the defaults are applied before the Save below. Rollback
                // therefore restores this defaulted state, not the state the document had before
                // SetData.
                this.documento.Impianto.TipoDistribuzione = Applicazione.Common.Impianto.TipiDistribuzione.SAT;
                this.documento.Impianto.ImpiantoWizard.ApplyDefaultData();
                this.documento.Impianto.Save(this.xmlNodeImpianto);

                this.ctrlEdificio.SetData(documento);
                this.ctrlParabole.SetData(documento);
                this.ctrlLunghezzeCavi.SetData(documento.Impianto);
                this.ctrlBretelle.SetData(documento);
                this.ctrlCavi.SetData(documento);
                this.ctrlFibraTxRx.SetData(documento);
                this.ctrlSplitter.SetData(documento);
                this.ctrlElencoMultiswitch.SetData(documento);
                this.ctrlDivisori.SetData(documento);
                this.ctrlPrese.SetData(documento);

                // Runs after every control has the document, because CreateSequence reads the
                // optical receiver's IsDCSS flag.
                this.InitSequences();
                StartFirstStep();
            }
        }

        public override void Commit()
        {
            // The manager builds the system from the wizard data and refreshes the document's
            // elements. Only after that are the wizard defaults applied and the wizard closed
            // down.
            ManagerFromWizardFibraTVSAT m = new ManagerFromWizardFibraTVSAT(this.documento);
            m.CostruisciImpianto();
            m.RefreshDataElementDocumento();

            this.documento.Impianto.ImpostaDefaultDaWizard();
            this.documento.Impianto.ImpiantoWizard.Closedown();
        }

        public override void Rollback()
        {
            // Restores the system saved in SetData, then recalculates it so derived values match
            // the reloaded data.
            this.documento.Impianto.Load(this.xmlNodeImpianto, this.documento);
            this.documento.Impianto.Calcola();
        }

        public override void InitSequences()
        {
            // Replaces the list. CreateSequence then clears it again before adding the single
            // sequence.
            this.StepHistory = new System.Collections.Generic.List<WizardStep[]>();

            CreateSequence();
        }

        /// <summary>
        /// in base a seleziono RX fibra o Canalizzato cambiano i passaggi della wizard
        /// </summary>
        private void CreateSequence()
        {
            this.StepHistory.Clear();

            int index = 0;
            // With a non-DCSS receiver the array has 10 slots and all ten steps fill it. With DCSS
            // it has 9 slots and the multiswitch step is skipped, so index again ends equal to the
            // length.
            int numberOfSteps = 10;
            if (this.documento != null)
            {
                if (this.documento.Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS)
                {
                    // DCSS non ha il singlolo elemento multiswitch
                    numberOfSteps -= 1;
                }
            }
            WizardStep[] sequence = new WizardStep[numberOfSteps];

            // Step order is transmitter/receiver, dividers, building, cable lengths, patch cords,
            // cables, dishes, splitters, multiswitches when present, and outlets.
            sequence[index++] = NewStepFibraTxRx();
            sequence[index++] = NewStepDivisori();

            sequence[index++] = NewStepEdificio();
            sequence[index++] = NewStepLunghezzeCavi();
            sequence[index++] = NewStepBretelle();
            sequence[index++] = NewStepCavi();
            sequence[index++] = NewStepParabole();
            sequence[index++] = NewStepSplitter();

            if (this.documento != null)
            {
                // This test must agree with the one that sized the array. Otherwise the step count
                // and the slot count would differ.
                if (!this.documento.Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS)
                {
                    sequence[index++] = NewStepElencoMultiswitch();
                }
            }

            sequence[index++] = NewStepPrese();

            // Only one sequence exists, and it is also stored as the main sequence the base class
            // navigates.
            this.StepHistory.Add(sequence);
            this.Steps = sequence;

        }

        private WizardStep NewStepEdificio()
        {
            // Each step pairs its control with that control's LoadData, bound as a LoadDelegate.
            // Every NewStep method below follows the same pattern.
            return new WizardStep() { Ctrl = this.ctrlEdificio, LoadData = new Action(this.ctrlEdificio.LoadData) };
        }

        private WizardStep NewStepParabole()
        {
            return new WizardStep() { Ctrl = this.ctrlParabole, LoadData = new Action(this.ctrlParabole.LoadData) };
        }

        private WizardStep NewStepLunghezzeCavi()
        {
            return new WizardStep() { Ctrl = this.ctrlLunghezzeCavi, LoadData = new Action(this.ctrlLunghezzeCavi.LoadData) };
        }

        private WizardStep NewStepCavi()
        {
            return new WizardStep() { Ctrl = this.ctrlCavi, LoadData = new Action(this.ctrlCavi.LoadData) };
        }

        private WizardStep NewStepBretelle()
        {
            return new WizardStep() { Ctrl = this.ctrlBretelle, LoadData = new Action(this.ctrlBretelle.LoadData) };
        }

        private WizardStep NewStepFibraTxRx()
        {
            return new WizardStep() { Ctrl = this.ctrlFibraTxRx, LoadData = new Action(this.ctrlFibraTxRx.LoadData) };
        }

        private WizardStep NewStepSplitter()
        {
            return new WizardStep() { Ctrl = this.ctrlSplitter, LoadData = new Action(this.ctrlSplitter.LoadData) };
        }

        private WizardStep NewStepElencoMultiswitch()
        {
            return new WizardStep() { Ctrl = this.ctrlElencoMultiswitch, LoadData = new Action(this.ctrlElencoMultiswitch.LoadData) };
        }

        private WizardStep NewStepDivisori()
        {
            return new WizardStep() { Ctrl = this.ctrlDivisori, LoadData = new Action(this.ctrlDivisori.LoadData) };
        }

        private WizardStep NewStepPrese()
        {
            return new WizardStep() { Ctrl = this.ctrlPrese, LoadData = new Action(this.ctrlPrese.LoadData) };
        }

        private void ctrlImpiantoWizard_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Rebuilding recomputes the step count from the current receiver. A change of DCSS
            // type therefore adds or drops the multiswitch step.
            this.CreateSequence();
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here. The child step controls
            // are handled by the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWizardFibraSAT));
            this.ctrlEdificio = new CtrlEdificio();
            this.ctrlLunghezzeCavi = new CtrlLunghezzeCavi();
            this.ctrlCavi = new CtrlCavi();
            this.ctrlParabole = new CtrlParabole();
            this.ctrlFibraTxRx = new CtrlFibraTxRx();
            this.ctrlSplitter = new CtrlSplitter();
            this.ctrlDivisori = new Common.CtrlDivisori();
            this.ctrlPrese = new Common.CtrlPrese();
            this.ctrlElencoMultiswitch = new Applicazione.UserControls.Wizard.SAT.CtrlElencoMultiswitch();
            this.ctrlBretelle = new CtrlBretelle();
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
            this.TitleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TitleLabel.Size = new System.Drawing.Size(259, 19);
            // 
            // LogoBox
            // 
            this.LogoBox.Image = ((System.Drawing.Image)(resources.GetObject("LogoBox.Image")));
            // 
            // FooterPanel
            // 
            this.FooterPanel.Controls.Add(this.ctrlBretelle);
            this.FooterPanel.Controls.Add(this.ctrlEdificio);
            this.FooterPanel.Controls.Add(this.ctrlParabole);
            this.FooterPanel.Controls.Add(this.ctrlLunghezzeCavi);
            this.FooterPanel.Controls.Add(this.ctrlCavi);
            this.FooterPanel.Controls.Add(this.ctrlFibraTxRx);
            this.FooterPanel.Controls.Add(this.ctrlSplitter);
            this.FooterPanel.Controls.Add(this.ctrlElencoMultiswitch);
            this.FooterPanel.Controls.Add(this.ctrlDivisori);
            this.FooterPanel.Controls.Add(this.ctrlPrese);
            this.FooterPanel.Size = new System.Drawing.Size(590, 468);
            this.FooterPanel.TabIndex = 4;
            // 
            // ctrlEdificio
            // 
            this.ctrlEdificio.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificio.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ctrlEdificio.Appearance.Options.UseBackColor = true;
            this.ctrlEdificio.Appearance.Options.UseFont = true;
            this.ctrlEdificio.AutoScroll = true;
            this.ctrlEdificio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlEdificio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlEdificio.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificio.Name = "ctrlEdificio";
            this.ctrlEdificio.Size = new System.Drawing.Size(590, 468);
            this.ctrlEdificio.TabIndex = 0;
            // 
            // ctrlLunghezzeCavi
            // 
            this.ctrlLunghezzeCavi.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlLunghezzeCavi.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ctrlLunghezzeCavi.Appearance.Options.UseBackColor = true;
            this.ctrlLunghezzeCavi.Appearance.Options.UseFont = true;
            this.ctrlLunghezzeCavi.AutoScroll = true;
            this.ctrlLunghezzeCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlLunghezzeCavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLunghezzeCavi.Location = new System.Drawing.Point(0, 0);
            this.ctrlLunghezzeCavi.Name = "ctrlLunghezzeCavi";
            this.ctrlLunghezzeCavi.Size = new System.Drawing.Size(590, 468);
            this.ctrlLunghezzeCavi.TabIndex = 15;
            // 
            // ctrlCavi
            // 
            this.ctrlCavi.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCavi.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ctrlCavi.Appearance.Options.UseBackColor = true;
            this.ctrlCavi.Appearance.Options.UseFont = true;
            this.ctrlCavi.AutoScroll = true;
            this.ctrlCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCavi.Location = new System.Drawing.Point(0, 0);
            this.ctrlCavi.Name = "ctrlCavi";
            this.ctrlCavi.Size = new System.Drawing.Size(590, 468);
            this.ctrlCavi.TabIndex = 19;
            // 
            // ctrlParabole
            // 
            this.ctrlParabole.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlParabole.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ctrlParabole.Appearance.Options.UseBackColor = true;
            this.ctrlParabole.Appearance.Options.UseFont = true;
            this.ctrlParabole.AutoScroll = true;
            this.ctrlParabole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlParabole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlParabole.Location = new System.Drawing.Point(0, 0);
            this.ctrlParabole.Name = "ctrlParabole";
            this.ctrlParabole.Size = new System.Drawing.Size(590, 468);
            this.ctrlParabole.TabIndex = 16;
            // 
            // ctrlFibraTxRx
            // 
            this.ctrlFibraTxRx.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlFibraTxRx.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ctrlFibraTxRx.Appearance.Options.UseBackColor = true;
            this.ctrlFibraTxRx.Appearance.Options.UseFont = true;
            this.ctrlFibraTxRx.AutoScroll = true;
            this.ctrlFibraTxRx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlFibraTxRx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlFibraTxRx.Location = new System.Drawing.Point(0, 0);
            this.ctrlFibraTxRx.Name = "ctrlFibraTxRx";
            this.ctrlFibraTxRx.Size = new System.Drawing.Size(590, 468);
            this.ctrlFibraTxRx.TabIndex = 22;
            // 
            // ctrlSplitter
            // 
            this.ctrlSplitter.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlSplitter.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ctrlSplitter.Appearance.Options.UseBackColor = true;
            this.ctrlSplitter.Appearance.Options.UseFont = true;
            this.ctrlSplitter.AutoScroll = true;
            this.ctrlSplitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSplitter.Location = new System.Drawing.Point(0, 0);
            this.ctrlSplitter.Name = "ctrlSplitter";
            this.ctrlSplitter.Size = new System.Drawing.Size(590, 468);
            this.ctrlSplitter.TabIndex = 17;
            // 
            // ctrlDivisori
            // 
            this.ctrlDivisori.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDivisori.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ctrlDivisori.Appearance.Options.UseBackColor = true;
            this.ctrlDivisori.Appearance.Options.UseFont = true;
            this.ctrlDivisori.AutoScroll = true;
            this.ctrlDivisori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDivisori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDivisori.Location = new System.Drawing.Point(0, 0);
            this.ctrlDivisori.Name = "ctrlDivisori";
            this.ctrlDivisori.Size = new System.Drawing.Size(590, 468);
            this.ctrlDivisori.TabIndex = 24;
            // 
            // ctrlPrese
            // 
            this.ctrlPrese.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlPrese.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ctrlPrese.Appearance.Options.UseBackColor = true;
            this.ctrlPrese.Appearance.Options.UseFont = true;
            this.ctrlPrese.AutoScroll = true;
            this.ctrlPrese.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlPrese.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPrese.Location = new System.Drawing.Point(0, 0);
            this.ctrlPrese.Name = "ctrlPrese";
            this.ctrlPrese.Size = new System.Drawing.Size(590, 468);
            this.ctrlPrese.TabIndex = 18;
            // 
            // ctrlElencoMultiswitch
            // 
            this.ctrlElencoMultiswitch.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlElencoMultiswitch.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ctrlElencoMultiswitch.Appearance.Options.UseBackColor = true;
            this.ctrlElencoMultiswitch.Appearance.Options.UseFont = true;
            this.ctrlElencoMultiswitch.AutoScroll = true;
            this.ctrlElencoMultiswitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlElencoMultiswitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlElencoMultiswitch.Location = new System.Drawing.Point(0, 0);
            this.ctrlElencoMultiswitch.Name = "ctrlElencoMultiswitch";
            this.ctrlElencoMultiswitch.Size = new System.Drawing.Size(590, 468);
            this.ctrlElencoMultiswitch.TabIndex = 25;
            // 
            // ctrlBretelle
            // 
            this.ctrlBretelle.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlBretelle.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ctrlBretelle.Appearance.Options.UseBackColor = true;
            this.ctrlBretelle.Appearance.Options.UseFont = true;
            this.ctrlBretelle.AutoScroll = true;
            this.ctrlBretelle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlBretelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBretelle.Location = new System.Drawing.Point(0, 0);
            this.ctrlBretelle.Name = "ctrlBretelle";
            this.ctrlBretelle.Size = new System.Drawing.Size(590, 468);
            this.ctrlBretelle.TabIndex = 27;
            // 
            // CtrlWizardFibraSAT
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "CtrlWizardFibraSAT";
            this.Size = new System.Drawing.Size(836, 468);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).EndInit();
            this.FooterPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
