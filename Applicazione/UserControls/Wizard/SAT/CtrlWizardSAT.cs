/*
 * Hosts the step controls of the TV/SAT system wizard and decides which of them are shown and in
 * what order. SetData must run first: it applies wizard defaults, saves the system to an XML node,
 * hands the document to every step control, then builds the step sequence and shows the first
 * step. Whenever the system type or a building step reports a change, the sequence is rebuilt,
 * since its length and content depend on the TV flag, the wideband flag and the distribution type.
 * Commit turns the wizard data into the system, while Rollback reloads the saved node and
 * recalculates.
 */
using System;
using App.Config;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using static Applicazione.Global.Core;
using Applicazione.Biz.ManagersFromWizard;

namespace Applicazione.UserControls.Wizard.SAT
{
    public partial class CtrlWizardSAT : App.Config.WizardControl
    {
        protected int lastStepIndex;
        /// <summary>
        /// Set only by SetData and null until a Documento is passed; Commit and Rollback expect
        /// SetData to have run first.
        /// </summary>
        protected Documento documento;

        /// <summary>
        /// Detached element holding the system as saved by SetData; Rollback reloads the system
        /// from it.
        /// </summary>
        private XmlNode xmlNodeImpianto;

        public CtrlWizardSAT()
        {
            InitializeComponent();
            // Replaces the image assigned in InitializeComponent, so this wizard shows its own
            // picture.
            this.LogoBox.Image = Global.Core.ResourceContainer.GetImmagine(Global.Core.ResourceContainer.ResExternal, "TV_Wizard.gif"); ;

            // aggancio degli eventi di modificaData per l'aggiornamento della sequenza della wizard
            ctrlTipoImpianto.ModifiedData += new EventHandler<ModifiedDataEventArgs>(ctrlStep_ModifiedData);
            // Like the system type step above, the building steps can change what follows, so any
            // change they report rebuilds the step sequence.
            ctrlEdificioCascata.ModifiedData += new EventHandler<ModifiedDataEventArgs>(ctrlStep_ModifiedData);
            ctrlEdificioRadiale.ModifiedData += new EventHandler<ModifiedDataEventArgs>(ctrlStep_ModifiedData);
            ctrlEdificioWideband.ModifiedData += new EventHandler<ModifiedDataEventArgs>(ctrlStep_ModifiedData);

            // Registers every step control with the base wizard, including ones a given sequence
            // may leave out; CreateSequence picks which are shown.
            PageControls.Add(ctrlTipoImpianto);
            PageControls.Add(ctrlEdificioCascata);
            PageControls.Add(ctrlLunghezzeCaviCascata);
            PageControls.Add(ctrlCavi);
            PageControls.Add(ctrlComponenti1SAT);
            PageControls.Add(ctrlAntenneTV);
            PageControls.Add(ctrlCentralinoSATDTT);
            PageControls.Add(ctrlPrese);
            PageControls.Add(ctrlElencoMultiswitch);
            PageControls.Add(ctrlDivisoriSAT);
            PageControls.Add(ctrlWizardAmplificatoreSAT);
            PageControls.Add(ctrlEdificioRadiale);
            PageControls.Add(ctrlLunghezzeCaviRadiale);
            PageControls.Add(ctrlEdificioWideband);
            PageControls.Add(ctrlComponenti1SATWB1LNB);


            // The document only creates the element; the node is never appended to it and serves
            // as a standalone container for the saved system.
            XmlDocument doc = new XmlDocument();
            xmlNodeImpianto = doc.CreateNode(XmlNodeType.Element, "Impianto", "");
        }

        public void SetData(object obj)
        {
            // Any other object is ignored, leaving the wizard without data or sequence.
            if (obj is Documento)
            {
                documento = obj as Documento;


                // Defaults are applied before the save, so a rollback returns to the defaulted
                // state rather than the state the system had before the wizard opened.
                documento.Impianto.ImpiantoWizard.ApplyDefaultData();
                documento.Impianto.Save(xmlNodeImpianto);

                // Some steps receive only the system, others the whole document.
                ctrlTipoImpianto.SetData(documento.Impianto);
                ctrlEdificioCascata.SetData(documento);
                ctrlLunghezzeCaviCascata.SetData(documento.Impianto);
                ctrlCavi.SetData(documento);
                ctrlComponenti1SAT.SetData(documento);
                ctrlComponenti1SATWB1LNB.SetData(documento);
                ctrlAntenneTV.SetData(documento);
                ctrlCentralinoSATDTT.SetData(documento);
                ctrlPrese.SetData(documento);
                ctrlElencoMultiswitch.SetData(documento);
                ctrlDivisoriSAT.SetData(documento);
                ctrlWizardAmplificatoreSAT.SetData(documento);
                ctrlEdificioRadiale.SetData(documento.Impianto);
                ctrlLunghezzeCaviRadiale.SetData(documento.Impianto);
                ctrlEdificioWideband.SetData(documento);

                // The sequence must exist before ShowFirstStep can pick its first control.
                InitSequences();
                StartFirstStep();
            }
        }

        public override void Commit()
        {
            ManagerFromWizardTVSAT managerFromWizard = new ManagerFromWizardTVSAT(documento);
            // The flag tells the builder whether the terrestrial TV part is included.
            managerFromWizard.CostruisciImpianto(documento.Impianto.IsTV == true);

            //impostazione del guadagno ottimale dell'amplificatore
            Applicazione.Common.Nodes.NodeAmplificatoreSAT amplificatore = documento.Impianto.ImpiantoWizard.NodeAmplificatoreSAT;
            // Gain is set only when the wizard holds an amplifier node, and only after the system
            // has been built.
            if (null != amplificatore)
                amplificatore.ImpostaGuadagnoOttimale();
            //scrittura dei dati dell'elemento documento

            managerFromWizard.RefreshDataElementDocumento();

            //impostazione dei default per i dati inseriti
            documento.Impianto.ImpostaDefaultDaWizard();

            // Runs after every other commit step that reads the wizard data.
            documento.Impianto.ImpiantoWizard.Closedown();

        }

        public override void Rollback()
        {
            // Restores the system saved in SetData, then recalculates it so derived values match
            // the reloaded data.
            documento.Impianto.Load(xmlNodeImpianto, documento);
            documento.Impianto.Calcola();
        }

        #region **** Steps ****
        /// <summary>
        /// Inizializzazione della lista degli step da visualizzare
        /// </summary>
        public override void InitSequences()
        {
            // Replaces any earlier list; CreateSequence then fills it with a single sequence.
            StepHistory = new List<WizardStep[]>();

            CreateSequence();

        }

        private void CreateSequence()
        {
            StepHistory.Clear();
            if (documento != null && documento.Impianto != null)
            {
                // The array length must equal the number of steps added below. The base count of 9
                // covers type, building, cable lengths, cables, components, splitters, outlets,
                // multiswitches and amplifier. TV adds antennas and control unit, wideband drops
                // the amplifier; for example, a wideband TV system gets 9 + 2 - 1 = 10 steps.
                int d = 9;
                d += (documento.Impianto.IsTV == true) ? 2 : 0;
                d -= documento.Impianto.IsWideband ? 1 : 0;
                WizardStep[] stepSequence = new WizardStep[d];
                int t = 0;

                stepSequence[t++] = NewStepTipoImpianto();

                // Every distribution type adds the building and cable-length steps; Cascata and
                // WideBand both use the cascade cable-length control, the radial type its own.
                switch (documento.Impianto.TipoDistribuzione)
                { 
                    case Applicazione.Common.Impianto.TipiDistribuzione.CASCATA:
                        stepSequence[t++] = NewStepEdificioCascata();
                        stepSequence[t++] = NewStepLunghezzeCaviCascata();
                        break;
                    case Applicazione.Common.Impianto.TipiDistribuzione.WIDEBAND:
                        stepSequence[t++] = NewStepEdificioWideband();
                        stepSequence[t++] = NewStepLunghezzeCaviCascata();
                        break;
                    default:
                        stepSequence[t++] = NewStepEdificioRadiale();
                        stepSequence[t++] = NewStepLunghezzeCaviRadiale();
                        break;
                }
                stepSequence[t++] = NewStepCavi();
                // The components step follows the distribution type, while the amplifier step
                // below follows the IsWideband flag.
                if ((documento.Impianto.TipoDistribuzione == Applicazione.Common.Impianto.TipiDistribuzione.WIDEBAND))
                    stepSequence[t++] = NewStepComponenti1SATWB1LNB();
                else
                    stepSequence[t++] = NewStepComponenti1SAT();
                stepSequence[t++] = NewStepDivisoriSAT();
                stepSequence[t++] = NewStepPrese();
                stepSequence[t++] = NewStepElencoMultiswitch();
                if (!documento.Impianto.IsWideband)
                     stepSequence[t++] = NewStepAmplificatore();
                
                if (documento.Impianto.IsTV)
                {
                    stepSequence[t++] = NewStepAntenneTV();
                    stepSequence[t++] = NewStepCentralinoTV();
                }
                StepHistory.Add(stepSequence);

                // The base wizard navigates through Steps, so it is pointed at the
                // freshly built array.
                Steps = stepSequence;
            }
        }

        private WizardStep NewStepTipoImpianto()
        {
            return new WizardStep { Ctrl = ctrlTipoImpianto, LoadData = this.ctrlTipoImpianto.LoadData };
        }

        private WizardStep NewStepElencoMultiswitch()
        {
            return new WizardStep { Ctrl = ctrlElencoMultiswitch, LoadData = this.ctrlElencoMultiswitch.LoadData };
        }

        private WizardStep NewStepEdificioCascata()
        {
            return new WizardStep { Ctrl = ctrlEdificioCascata, LoadData = this.ctrlEdificioCascata.LoadData };
        }

        private WizardStep NewStepEdificioWideband()
        {
            return new WizardStep { Ctrl = ctrlEdificioWideband, LoadData = this.ctrlEdificioWideband.LoadData };
        }

        private WizardStep NewStepLunghezzeCaviCascata()
        {
            return new WizardStep { Ctrl = ctrlLunghezzeCaviCascata, LoadData = this.ctrlLunghezzeCaviCascata.LoadData };
        }

        private WizardStep NewStepCavi()
        {
            return new WizardStep { Ctrl = ctrlCavi, LoadData = this.ctrlCavi.LoadData };
        }

        private WizardStep NewStepComponenti1SAT()
        {
            return new WizardStep { Ctrl = ctrlComponenti1SAT, LoadData = this.ctrlComponenti1SAT.LoadData };
        }

        private WizardStep NewStepComponenti1SATWB1LNB()
        {
            return new WizardStep { Ctrl = ctrlComponenti1SATWB1LNB, LoadData = this.ctrlComponenti1SATWB1LNB.LoadData };
        }

        private WizardStep NewStepPrese()
        {
            return new WizardStep { Ctrl = ctrlPrese, LoadData = this.ctrlPrese.LoadData };
        }

        private WizardStep NewStepAntenneTV()
        {
            return new WizardStep { Ctrl = ctrlAntenneTV, LoadData = this.ctrlAntenneTV.LoadData };
        }

        private WizardStep NewStepCentralinoTV()
        {
            return new WizardStep { Ctrl = ctrlCentralinoSATDTT, LoadData = this.ctrlCentralinoSATDTT.LoadData };
        }

        private WizardStep NewStepEdificioRadiale()
        {
            return new WizardStep { Ctrl = ctrlEdificioRadiale, LoadData = this.ctrlEdificioRadiale.LoadData };
        }

        private WizardStep NewStepLunghezzeCaviRadiale()
        {
            return new WizardStep { Ctrl = ctrlLunghezzeCaviRadiale, LoadData = this.ctrlLunghezzeCaviRadiale.LoadData };
        }

        private WizardStep NewStepDivisoriSAT()
        {
            return new WizardStep { Ctrl = ctrlDivisoriSAT, LoadData = this.ctrlDivisoriSAT.LoadData };
        }

        private WizardStep NewStepAmplificatore()
        {
            return new WizardStep { Ctrl = ctrlWizardAmplificatoreSAT, LoadData = this.ctrlWizardAmplificatoreSAT.LoadData };
        }


        private void ctrlStep_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Rebuilds from the current IsTV, IsWideband and distribution type values, so the
            // steps that follow match the choice just made.
            CreateSequence();
        }

        #endregion

    }
}
