/*
 * Drives a fixed set of step controls that edit one Documento's Impianto for the fibre TV/SAT
 * wizard. SetData applies defaults, saves the Impianto into a detached XML node, hands the
 * document to every step control and builds the step sequence. Edits in the building step rebuild
 * that sequence. Commit passes the edited document to ManagerFromWizardFibraTVSAT to build the
 * system, while Rollback reloads the saved node and recalculates. SetData must run before Commit
 * or Rollback, because both read documento and the node it fills.
 */
namespace Applicazione.UserControls.Wizard.FIBRA.TVSAT
{
    using App.Config;
    using Applicazione.Biz.ManagersFromWizard;
    using static Applicazione.Global.Core;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// A WizardControl subclass that supplies its own Commit, Rollback and InitSequences, and keeps
    /// one Step sequence that is rebuilt whenever the building step reports a change.
    /// </summary>
    public class CtrlWizardFibraStandard : App.Config.WizardControl
    {
        protected int lastStepIndex;
        /// <summary>
        /// Set only by SetData and null until then.
        /// </summary>
        protected Documento documento;
        /// <summary>
        /// Holds the Impianto as saved right after ApplyDefaultData, so Rollback returns to the
        /// defaulted state rather than to the state before SetData. The node comes from a throwaway
        /// XmlDocument and is never attached to a tree.
        /// </summary>
        private XmlNode xmlNodeImpianto;
        private IContainer components = null;
        /// <summary>
        /// Each of the twelve controls from here on is added once to PageControls, gets one SetData
        /// call and has one NewStep helper that puts it in the Step array, so adding a step means
        /// touching all four places.
        /// </summary>
        private CtrlEdificio ctrlEdificio;
        private CtrlLunghezzeCavi ctrlLunghezzeCavi;
        private CtrlCavi ctrlCavi;
        private CtrlAntenneTV ctrlAntenneTV;
        private CtrlSplitter ctrlSplitter;
        private CtrlFibraTxRx ctrlFibraTxRx;
        private CtrlParabole ctrlParabole;
        private Applicazione.UserControls.Wizard.Common.CtrlPrese ctrlPrese;
        private Applicazione.UserControls.Wizard.Common.CtrlDivisori ctrlDivisori;
        private Applicazione.UserControls.Wizard.SAT.CtrlElencoMultiswitch ctrlElencoMultiswitch;
        private CtrlCentralini ctrlCentralini;
        private CtrlBretelle ctrlBretelle;

        public CtrlWizardFibraStandard()
        {
            // This must run first because the step fields stay null until InitializeComponent
            // creates them, and every later line in the constructor dereferences them.
            this.InitializeComponent();
            // Runs after InitializeComponent, so this image replaces the one the designer loads
            // from the resources.
            this.LogoBox.Image = Applicazione.Global.Core.ResourceContainer.GetImmagine(Applicazione.Global.Core.ResourceContainer.ResExternal, "Misc\\DelClImpiantoTVFibra_3_scudo.png");
            // Only the building step is subscribed, and each change it reports calls
            // CreateSequence, rebuilding the sequence with fresh Step objects.
            this.ctrlEdificio.ModifiedData += new EventHandler<ModifiedDataEventArgs>(this.ctrlImpiantoWizard_ModifiedData);
            // This list starts with the building step, while the Step array in CreateSequence puts
            // FibraTxRx and Divisori first, so the two orders differ.
            PageControls.Add(this.ctrlEdificio);
            PageControls.Add(this.ctrlParabole);
            PageControls.Add(this.ctrlLunghezzeCavi);
            PageControls.Add(this.ctrlBretelle);
            PageControls.Add(this.ctrlCavi);
            PageControls.Add(this.ctrlFibraTxRx);
            PageControls.Add(this.ctrlSplitter);
            PageControls.Add(this.ctrlElencoMultiswitch);
            PageControls.Add(this.ctrlDivisori);
            PageControls.Add(this.ctrlPrese);
            PageControls.Add(this.ctrlAntenneTV);
            // Twelve controls are registered here, the same twelve that CreateSequence places in
            // the Step array.
            PageControls.Add(this.ctrlCentralini);
            // The node is created once per wizard instance, and every SetData call saves into this
            // same node.
            this.xmlNodeImpianto = new XmlDocument().CreateNode(XmlNodeType.Element, "Impianto", "");
        }

        public void SetData(object obj)
        {
            // Anything that is not a Documento, including null, is ignored and leaves the wizard
            // unchanged.
            if (obj is Documento)
            {
                // The cast cannot give null here, because the is check above has already passed.
                this.documento = obj as Documento;
                // Defaults are applied before Save so that the saved XML already contains them.
                this.documento.Impianto.ImpiantoWizard.ApplyDefaultData();
                // This snapshot is what Rollback later reads; Commit never touches it, so it stays
                // the restore point for the whole wizard session.
                this.documento.Impianto.Save(this.xmlNodeImpianto);
                // All controls except the cable-length one receive the same Documento reference
                // that Commit and Rollback later use.
                this.ctrlEdificio.SetData(this.documento);
                this.ctrlParabole.SetData(this.documento);
                // The cable-length step is the only one given the Impianto rather than the whole
                // document.
                this.ctrlLunghezzeCavi.SetData(this.documento.Impianto);
                this.ctrlBretelle.SetData(this.documento);
                this.ctrlCavi.SetData(this.documento);
                this.ctrlFibraTxRx.SetData(this.documento);
                this.ctrlSplitter.SetData(this.documento);
                this.ctrlElencoMultiswitch.SetData(this.documento);
                this.ctrlDivisori.SetData(this.documento);
                this.ctrlPrese.SetData(this.documento);
                this.ctrlAntenneTV.SetData(this.documento);
                this.ctrlCentralini.SetData(this.documento);
                // Sequences are built only after every control has its data, and ResetSequence
                // then starts from the newly set current sequence.
                this.InitSequences();
                // This runs only after InitSequences has set Steps, so the wizard starts from the
                // freshly built sequence rather than from an earlier one.
                this.StartFirstStep();
            }
        }

        /// <summary>
        /// Commit works on whatever state the step controls left in documento; it does not reload
        /// the saved XML node.
        /// </summary>
        public override void Commit()
        {
            // The order matters: build the system, refresh the document's elements, copy the
            // wizard defaults into the Impianto, then close the wizard data.
            ManagerFromWizardFibraTVSAT manager = new ManagerFromWizardFibraTVSAT(this.documento);
            manager.CostruisciImpianto();
            manager.RefreshDataElementDocumento();
            this.documento.Impianto.ImpostaDefaultDaWizard();
            // Closedown comes last, after the line above has used the wizard data.
            this.documento.Impianto.ImpiantoWizard.Closedown();
        }

        /// <summary>
        /// Only the document is restored here; the Step sequence and the step controls are not
        /// rebuilt or reloaded.
        /// </summary>
        public override void Rollback()
        {
            // Load replaces the Impianto with the saved node, and Calcola follows so that values
            // derived from it match the restored data.
            this.documento.Impianto.Load(this.xmlNodeImpianto, this.documento);
            this.documento.Impianto.Calcola();
        }

        /// <summary>
        /// The base class can call this to reset the sequences, and it ends in the same state as a
        /// ModifiedData rebuild: one array in StepHistory, assigned to Steps.
        /// </summary>
        public override void InitSequences()
        {
            // A new list is created on every call, and CreateSequence then clears it and fills it
            // with the single sequence this wizard has.
            StepHistory = new List<WizardStep[]>();
            this.CreateSequence();
        }

        /// <summary>
        /// For example, after SetData and then two edits in the building step, StepHistory still
        /// holds exactly one array of twelve steps, and Steps refers to the array built by the
        /// second edit.
        /// </summary>
        private void CreateSequence()
        {
            // This Clear is needed because the ModifiedData handler calls CreateSequence directly
            // without going through InitSequences; without it, every building edit would add one
            // more twelve-step array to StepHistory.
            StepHistory.Clear();
            // Every NewStep call creates a new WizardStep, so a rebuild never reuses Step objects from
            // an earlier sequence.
            WizardStep[] steps = new WizardStep[] { this.NewStepFibraTxRx(), this.NewStepDivisori(), this.NewStepEdificio(), this.NewStepLunghezzeCavi(), this.NewStepBretelle(), this.NewStepCavi(), this.NewStepParabole(), this.NewStepSplitter(), this.NewStepElencoMultiswitch(), this.NewStepPrese(), this.NewStepAntenneTV(), this.NewStepCentralini() };
            // The array begins with the FibraTxRx and Divisori steps, so the building step that
            // triggers rebuilds is the third entry and not the first.
            StepHistory.Add(steps);
            // The current sequence always points at the array just added, since it is the only
            // one.
            Steps = steps;
        }

        /// <summary>
        /// Each NewStep helper pairs a control with a delegate to that same control's LoadData.
        /// </summary>
        private WizardStep NewStepCentralini() => 
            new WizardStep { Ctrl = this.ctrlCentralini, LoadData = new Action(this.ctrlCentralini.LoadData) };

        /// <summary>
        /// The delegate is bound to this control instance, so invoking the step's LoadData runs
        /// that control's LoadData on whatever document it received in SetData.
        /// </summary>
        private WizardStep NewStepEdificio() => 
            new WizardStep { Ctrl = this.ctrlEdificio, LoadData = new Action(this.ctrlEdificio.LoadData) };

        private WizardStep NewStepParabole() => 
            new WizardStep { Ctrl = this.ctrlParabole, LoadData = new Action(this.ctrlParabole.LoadData) };

        private WizardStep NewStepLunghezzeCavi() => 
            new WizardStep { Ctrl = this.ctrlLunghezzeCavi, LoadData = new Action(this.ctrlLunghezzeCavi.LoadData) };

        private WizardStep NewStepCavi() => 
            new WizardStep { Ctrl = this.ctrlCavi, LoadData = new Action(this.ctrlCavi.LoadData) };

        private WizardStep NewStepBretelle() => 
            new WizardStep { Ctrl = this.ctrlBretelle, LoadData = new Action(this.ctrlBretelle.LoadData) };

        private WizardStep NewStepFibraTxRx() => 
            new WizardStep { Ctrl = this.ctrlFibraTxRx, LoadData = new Action(this.ctrlFibraTxRx.LoadData) };

        private WizardStep NewStepSplitter() => 
            new WizardStep { Ctrl = this.ctrlSplitter, LoadData = new Action(this.ctrlSplitter.LoadData) };

        private WizardStep NewStepElencoMultiswitch() => 
            new WizardStep { Ctrl = this.ctrlElencoMultiswitch, LoadData = new Action(this.ctrlElencoMultiswitch.LoadData) };

        private WizardStep NewStepDivisori() => 
            new WizardStep { Ctrl = this.ctrlDivisori, LoadData = new Action(this.ctrlDivisori.LoadData) };

        private WizardStep NewStepPrese() => 
            new WizardStep { Ctrl = this.ctrlPrese, LoadData = new Action(this.ctrlPrese.LoadData) };

        private WizardStep NewStepAntenneTV() => 
            new WizardStep { Ctrl = this.ctrlAntenneTV, LoadData = new Action(this.ctrlAntenneTV.LoadData) };

        /// <summary>
        /// The sender and event arguments are ignored, so any change the building step reports
        /// causes a full rebuild, whatever was edited.
        /// </summary>
        private void ctrlImpiantoWizard_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // The rebuild replaces Steps with new WizardStep objects; a step that the base class
            // still holds from the old array is not one of them.
            this.CreateSequence();
        }

        /// <summary>
        /// The components container is released only when disposing is true and the container
        /// exists; finalizer calls skip it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // base.Dispose runs on both paths, and WinForms disposes child controls through it,
            // including the step controls hosted on FooterPanel.
            base.Dispose(disposing);
        }

        /// <summary>
        /// All twelve step controls are added to the same panel, docked Fill at point 0,0, so they
        /// occupy the same area. The hex sizes are plain pixel dimensions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Applicazione.UserControls.Wizard.FIBRA.TVSAT.CtrlWizardFibraStandard));
            this.ctrlEdificio = new Applicazione.UserControls.Wizard.FIBRA.TVSAT.CtrlEdificio();
            this.ctrlLunghezzeCavi = new Applicazione.UserControls.Wizard.FIBRA.TVSAT.CtrlLunghezzeCavi();
            this.ctrlCavi = new Applicazione.UserControls.Wizard.CtrlCavi();
            this.ctrlAntenneTV = new Applicazione.UserControls.Wizard.CtrlAntenneTV();
            this.ctrlParabole = new Applicazione.UserControls.Wizard.FIBRA.CtrlParabole();
            this.ctrlFibraTxRx = new Applicazione.UserControls.Wizard.FIBRA.CtrlFibraTxRx();
            this.ctrlSplitter = new CtrlSplitter();
            this.ctrlDivisori = new Applicazione.UserControls.Wizard.Common.CtrlDivisori();
            this.ctrlPrese = new Applicazione.UserControls.Wizard.Common.CtrlPrese();
            this.ctrlElencoMultiswitch = new Applicazione.UserControls.Wizard.SAT.CtrlElencoMultiswitch();
            this.ctrlCentralini = new Applicazione.UserControls.Wizard.FIBRA.CtrlCentralini();
            this.ctrlBretelle = new Applicazione.UserControls.Wizard.FIBRA.CtrlBretelle();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).BeginInit();
            this.FooterPanel.SuspendLayout();
            base.SuspendLayout();
            this.TitleLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.Appearance.Options.UseBackColor = true;
            this.TitleLabel.Appearance.Options.UseTextOptions = true;
            this.TitleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TitleLabel.Size = new System.Drawing.Size(0x63, 0x4f);
            this.LogoBox.Image = ((System.Drawing.Image)(resources.GetObject("LogoBox.Image")));
            this.FooterPanel.Controls.Add(this.ctrlBretelle);
            this.FooterPanel.Controls.Add(this.ctrlCentralini);
            this.FooterPanel.Controls.Add(this.ctrlEdificio);
            this.FooterPanel.Controls.Add(this.ctrlParabole);
            this.FooterPanel.Controls.Add(this.ctrlLunghezzeCavi);
            this.FooterPanel.Controls.Add(this.ctrlCavi);
            this.FooterPanel.Controls.Add(this.ctrlFibraTxRx);
            this.FooterPanel.Controls.Add(this.ctrlSplitter);
            this.FooterPanel.Controls.Add(this.ctrlElencoMultiswitch);
            this.FooterPanel.Controls.Add(this.ctrlDivisori);
            this.FooterPanel.Controls.Add(this.ctrlPrese);
            this.FooterPanel.Controls.Add(this.ctrlAntenneTV);
            this.FooterPanel.Size = new System.Drawing.Size(0xb1, 0x73);
            this.FooterPanel.TabIndex = 12;
            this.ctrlEdificio.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlEdificio.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlEdificio.Appearance.Options.UseBackColor = true;
            this.ctrlEdificio.Appearance.Options.UseFont = true;
            this.ctrlEdificio.AutoScroll = false;
            this.ctrlEdificio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlEdificio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlEdificio.Location = new System.Drawing.Point(0, 0);
            this.ctrlEdificio.Name = "ctrlEdificio";
            this.ctrlEdificio.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlEdificio.TabIndex = 1;
            this.ctrlLunghezzeCavi.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlLunghezzeCavi.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlLunghezzeCavi.Appearance.Options.UseBackColor = true;
            this.ctrlLunghezzeCavi.Appearance.Options.UseFont = true;
            this.ctrlLunghezzeCavi.AutoScroll = false;
            this.ctrlLunghezzeCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlLunghezzeCavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlLunghezzeCavi.Location = new System.Drawing.Point(0, 0);
            this.ctrlLunghezzeCavi.Name = "ctrlLunghezzeCavi";
            this.ctrlLunghezzeCavi.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlLunghezzeCavi.TabIndex = 8;
            this.ctrlCavi.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCavi.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlCavi.Appearance.Options.UseBackColor = true;
            this.ctrlCavi.Appearance.Options.UseFont = true;
            this.ctrlCavi.AutoScroll = false;
            this.ctrlCavi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCavi.Location = new System.Drawing.Point(0, 0);
            this.ctrlCavi.Name = "ctrlCavi";
            this.ctrlCavi.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlCavi.TabIndex = 4;
            this.ctrlAntenneTV.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlAntenneTV.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlAntenneTV.Appearance.Options.UseBackColor = true;
            this.ctrlAntenneTV.Appearance.Options.UseFont = true;
            this.ctrlAntenneTV.AutoScroll = false;
            this.ctrlAntenneTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlAntenneTV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAntenneTV.Location = new System.Drawing.Point(0, 0);
            this.ctrlAntenneTV.Name = "ctrlAntenneTV";
            this.ctrlAntenneTV.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlAntenneTV.TabIndex = 0;
            this.ctrlParabole.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlParabole.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlParabole.Appearance.Options.UseBackColor = true;
            this.ctrlParabole.Appearance.Options.UseFont = true;
            this.ctrlParabole.AutoScroll = false;
            this.ctrlParabole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlParabole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlParabole.Location = new System.Drawing.Point(0, 0);
            this.ctrlParabole.Name = "ctrlParabole";
            this.ctrlParabole.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlParabole.TabIndex = 2;
            this.ctrlFibraTxRx.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlFibraTxRx.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlFibraTxRx.Appearance.Options.UseBackColor = true;
            this.ctrlFibraTxRx.Appearance.Options.UseFont = true;
            this.ctrlFibraTxRx.AutoScroll = false;
            this.ctrlFibraTxRx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlFibraTxRx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlFibraTxRx.Location = new System.Drawing.Point(0, 0);
            this.ctrlFibraTxRx.Name = "ctrlFibraTxRx";
            this.ctrlFibraTxRx.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlFibraTxRx.TabIndex = 7;
            this.ctrlSplitter.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlSplitter.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlSplitter.Appearance.Options.UseBackColor = true;
            this.ctrlSplitter.Appearance.Options.UseFont = true;
            this.ctrlSplitter.AutoScroll = false;
            this.ctrlSplitter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlSplitter.Location = new System.Drawing.Point(0, 0);
            this.ctrlSplitter.Name = "ctrlSplitter";
            this.ctrlSplitter.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlSplitter.TabIndex = 5;
            this.ctrlDivisori.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlDivisori.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlDivisori.Appearance.Options.UseBackColor = true;
            this.ctrlDivisori.Appearance.Options.UseFont = true;
            this.ctrlDivisori.AutoScroll = false;
            this.ctrlDivisori.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlDivisori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlDivisori.Location = new System.Drawing.Point(0, 0);
            this.ctrlDivisori.Name = "ctrlDivisori";
            this.ctrlDivisori.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlDivisori.TabIndex = 6;
            this.ctrlPrese.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlPrese.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlPrese.Appearance.Options.UseBackColor = true;
            this.ctrlPrese.Appearance.Options.UseFont = true;
            this.ctrlPrese.AutoScroll = false;
            this.ctrlPrese.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlPrese.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPrese.Location = new System.Drawing.Point(0, 0);
            this.ctrlPrese.Name = "ctrlPrese";
            this.ctrlPrese.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlPrese.TabIndex = 3;
            this.ctrlElencoMultiswitch.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlElencoMultiswitch.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlElencoMultiswitch.Appearance.Options.UseBackColor = true;
            this.ctrlElencoMultiswitch.Appearance.Options.UseFont = true;
            this.ctrlElencoMultiswitch.AutoScroll = false;
            this.ctrlElencoMultiswitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlElencoMultiswitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlElencoMultiswitch.Location = new System.Drawing.Point(0, 0);
            this.ctrlElencoMultiswitch.Name = "ctrlElencoMultiswitch";
            this.ctrlElencoMultiswitch.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlElencoMultiswitch.TabIndex = 9;
            this.ctrlCentralini.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlCentralini.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlCentralini.Appearance.Options.UseBackColor = true;
            this.ctrlCentralini.Appearance.Options.UseFont = true;
            this.ctrlCentralini.AutoScroll = false;
            this.ctrlCentralini.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlCentralini.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCentralini.Location = new System.Drawing.Point(0, 0);
            this.ctrlCentralini.Name = "ctrlCentralini";
            this.ctrlCentralini.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlCentralini.TabIndex = 11;
            this.ctrlBretelle.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlBretelle.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.ctrlBretelle.Appearance.Options.UseBackColor = true;
            this.ctrlBretelle.Appearance.Options.UseFont = true;
            this.ctrlBretelle.AutoScroll = false;
            this.ctrlBretelle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ctrlBretelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBretelle.Location = new System.Drawing.Point(0, 0);
            this.ctrlBretelle.Name = "ctrlBretelle";
            this.ctrlBretelle.Size = new System.Drawing.Size(0xb1, 0x73);
            this.ctrlBretelle.TabIndex = 10;
            base.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0xee);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            base.Name = "CtrlWizardFibraStandard";
            base.Size = new System.Drawing.Size(0x11b, 0x93);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterPanel)).EndInit();
            this.FooterPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
