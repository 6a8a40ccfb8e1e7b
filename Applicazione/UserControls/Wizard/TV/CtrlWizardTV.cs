/*
 * Hosts the TV distribution wizard. It holds ten page controls, arranges them into one ordered
 * sequence of steps, and binds every page to the same Documento. SetData must run first: it
 * switches the installation to TV distribution, applies the wizard defaults, snapshots the
 * installation into a detached XML node, binds the pages and starts the first step. Commit turns
 * the wizard data into the installation through ManagerFromWizardTV, while Rollback reloads the
 * snapshot. The step sequence is rebuilt whenever the building page reports a change, because the
 * hospitality flag adds two steps.
 */
using System;
using App.Config;
using System.Xml;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common;
using static Applicazione.Common.Impianto;
using Applicazione.Global;
using static Applicazione.Global.Core;
using Applicazione.UserControls.Wizard.Common;
using DevExpress.Utils;

namespace Applicazione.UserControls.Wizard.TV {
    public partial class CtrlWizardTV : App.Config.WizardControl {
        protected int lastStepIndex;
        /// <summary>
        /// Document being edited. It is null until SetData receives a Documento, and Commit and
        /// Rollback dereference it, so they require SetData to have run.
        /// </summary>
        protected Documento documento;
        /// <summary>
        /// Detached element that holds the installation snapshot written in SetData and read back
        /// in Rollback. It is created once per wizard instance.
        /// </summary>
        private readonly XmlNode xmlNodeImpianto;

        public CtrlWizardTV() {
            InitializeComponent();

            // Immagine del wizard
            LogoBox.Image = Core.ResourceContainer.GetImmagine(Core.ResourceContainer.ResExternal, "TV_Wizard.gif");
            

            //-------------------------------
            // Aggiornamento sequenza degli step
            //-------------------------------
            this.ctrlEdificioTV.ModifiedData += ctrlImpiantoWizard_ModifiedData;

            //------
            // Pagine
            //------


            this.PageControls.Add(this.ctrlEdificioTV);
            // The pages are listed here in a different order from the step sequence built in
            // CreateSequence. For example, the taps and splitters pages swap places, and the
            // outlet splitters page comes before the splitters page here but after it in the
            // sequence.
            this.PageControls.Add(this.ctrlLunghezzeCaviTV);
            this.PageControls.Add(this.ctrlCavi);
            this.PageControls.Add(this.ctrlDivisoriPreseTV);
            this.PageControls.Add(this.ctrlDivisori);
            this.PageControls.Add(this.ctrlDerivatori);
            this.PageControls.Add(this.ctrlAntenneTV);
            this.PageControls.Add(this.ctrlCentralinoTV);
            this.PageControls.Add(this.ctrlComponentiSAT);
            this.PageControls.Add(this.ctrlHospitality);

            
            // Crea nodo 'ImpiantoWizard'
            var xmlDoc = new XmlDocument();
            // The node is never appended to its owner document. It only serves as the container
            // passed to Impianto.Save and Impianto.Load.
            this.xmlNodeImpianto = xmlDoc.CreateNode(XmlNodeType.Element, nameof(Impianto.ImpiantoWizard), "");

        }


        /// <summary>
        /// Any argument that is not a Documento is ignored, which leaves the pages unbound and no
        /// step started.
        /// </summary>
        public void SetData(object obj) {
            if (obj is Documento) {
                documento = (Documento)obj;
                documento.Impianto.TipoDistribuzione = Impianto.TipiDistribuzione.CASCATA;



                // The snapshot below is taken after the TV type and the wizard defaults are set,
                // so Rollback reloads exactly this state.
                documento.Impianto.ImpiantoWizard.ApplyDefaultData();

                // Salva allo stato iniziale
                documento.Impianto.Save(this.xmlNodeImpianto);
            

                //-------------------
                // Associa i controlli 
                //-------------------
                this.ctrlEdificioTV.SetData(documento.Impianto);
                this.ctrlLunghezzeCaviTV.SetData(documento.Impianto);
                this.ctrlCavi.SetData(documento);
                ctrlDivisoriPreseTV.SetData(documento);
                this.ctrlDivisori.SetData(documento);
                this.ctrlDerivatori.SetData(documento);
                this.ctrlAntenneTV.SetData(documento);
                this.ctrlCentralinoTV.SetData(documento);
                ctrlComponentiSAT.SetData(documento);
                ctrlHospitality.SetData(documento);

                // Sequences are built only after documento is set, because CreateSequence reads
                // ForHospitality from it to decide the step count.
                InitSequences();

                // Runs after every page is bound and the sequence exists.
                this.StartFirstStep();
            }
        }

        /// <summary>
        /// Conferma le modifiche apportate dal wizard
        /// </summary>
        public override void Commit() {
            // Converti wizard TV in dati TV
            ManagerFromWizardTV manager = new ManagerFromWizardTV(documento);
            // The installation is built from the wizard data first. The document elements are then
            // refreshed, the parameters are stored as defaults, and Closedown runs last.
            manager.CostruisciImpianto();
            manager.RefreshDataElementDocumento();


            // Imposta tutti i parametri dell'impianto (gli stessi di prima) come default
            documento.Impianto.ImpostaDefaultDaWizard();

            // Chiudi il wizard, per pulire le associazioni ad ordini e fornitori, 
            // in modo che non vengano ritrovate se il wizard viene riapplicato
            documento.Impianto.ImpiantoWizard.Closedown();
        }


        /// <summary>
        /// Annulla le modifiche apportate dal wizard
        /// </summary>
        public override void Rollback() {
            // Ripristina i parametri (quelli precedenti all'esecuzione del wizard)
            documento.Impianto.Load(xmlNodeImpianto, documento);
            // Calcola runs here on the reloaded installation, so the caller does not need to run
            // it after a rollback.
            documento.Impianto.Calcola();
        }


        #region SequenceCreation

        /// <summary>
        /// Replaces the sequence list with a new one holding a single sequence, which also becomes
        /// the current one.
        /// </summary>
        public override void InitSequences() {
            StepHistory = new System.Collections.Generic.List<WizardStep[]>();
            CreateSequence();
        }

        private void CreateSequence() {
            StepHistory.Clear();

            int numSteps = 0;
            // Base count for the eight steps every installation gets. Hospitality adds the
            // ComponentiSAT and Hospitality steps, giving 10. While documento is null, as before
            // SetData, the count stays 8.
            int numStepsTotal = 8;

            // Step aggiuntivi per gli impianti hospitality
            if (this.documento != null) {
                if (this.documento.Impianto.ForHospitality) {
                    numStepsTotal += 2;
                }
            }


            // The array size must equal the number of assignments below. Both checks read the same
            // ForHospitality flag, so a plain run fills indices 0 to 7 and a hospitality run fills
            // 0 to 9.
            WizardStep[] sequence = new WizardStep[numStepsTotal];

            // Primo step
            sequence[numSteps++] = NewStepEdificioTV();

            // Plani con lunghezze cavi (e margine sicurezza)
            sequence[numSteps++] = NewStepLunghezzeCaviTV();

            // Cavi
            sequence[numSteps++] = NewStepCaviTV();

            // Derivatori
            sequence[numSteps++] = NewStepDerivatoriTV();

            // Divisori
            sequence[numSteps++] = NewStepDivisoriTV();

            // Divisori per le prese
            sequence[numSteps++] = NewStepDivisoriPreseTV();

            // The hospitality steps go between the outlet splitters and the antennas. For a
            // hospitality installation this moves the antennas from index 6 to 8 and the headend
            // from 7 to 9.
            if (this.documento != null) {
                if (documento.Impianto.ForHospitality) {
                    // Step Componenti SAT
                    sequence[numSteps++] = NewStepComponentiSAT();

                    // Step Hospitality
                    sequence[numSteps++] = NewStepHospitality();
                }
            }

            // Antenne TV/SAT
            sequence[numSteps++] = NewStepAntenneTV();

            // Centralino
            sequence[numSteps++] = NewStepCentralinoTV();
            


            // Only one sequence ever exists. It is both the single entry in StepHistory and the
            // current sequence.
            StepHistory.Add(sequence);
            Steps = sequence;
        }


        #region NewSteps
        

   

        /// <summary>
        /// Each NewStep method pairs a page control with that page's LoadData method as the step's
        /// delegate. A new WizardStep object is made on every rebuild.
        /// </summary>
        private WizardStep NewStepHospitality() {
            return new WizardStep {
                Ctrl = this.ctrlHospitality,
                LoadData = this.ctrlHospitality.LoadData
            };
        }

        private WizardStep NewStepComponentiSAT() {
            return new WizardStep {
                Ctrl = this.ctrlComponentiSAT,
                LoadData = this.ctrlComponentiSAT.LoadData
            };
        }

        private WizardStep NewStepEdificioTV() {
            return new WizardStep {
                Ctrl = this.ctrlEdificioTV,
                LoadData = this.ctrlEdificioTV.LoadData
            };
        }

        private WizardStep NewStepLunghezzeCaviTV() {
            return new WizardStep {
                Ctrl = this.ctrlLunghezzeCaviTV,
                LoadData = this.ctrlLunghezzeCaviTV.LoadData
            };
        }

        private WizardStep NewStepCaviTV() {
            return new WizardStep {
                Ctrl = this.ctrlCavi,
                LoadData = this.ctrlCavi.LoadData
            };
        }

        private WizardStep NewStepDerivatoriTV() {
            return new WizardStep {
                Ctrl = this.ctrlDerivatori, 
                LoadData = this.ctrlDerivatori.LoadData
            };
        }

        private WizardStep NewStepDivisoriPreseTV() {
            return new WizardStep {
                Ctrl = this.ctrlDivisoriPreseTV, 
                LoadData = this.ctrlDivisoriPreseTV.LoadData
            };
        }

        private WizardStep NewStepDivisoriTV() {
            return new WizardStep {
                Ctrl = this.ctrlDivisori,
                LoadData = this.ctrlDivisori.LoadData
            };
        }

        private WizardStep NewStepAntenneTV() {
            return new WizardStep {
                Ctrl = this.ctrlAntenneTV, 
                LoadData = this.ctrlAntenneTV.LoadData
            };
        }

        private WizardStep NewStepCentralinoTV() {
            return new WizardStep {
                Ctrl = this.ctrlCentralinoTV, 
                LoadData = this.ctrlCentralinoTV.LoadData
            };
        }


        #endregion




        #endregion



        #region Event Handlers

        /// <summary>
        /// Only ctrlEdificioTV is subscribed, so changes on other pages never alter the step count.
        /// The rebuild clears and refills the existing StepHistory list rather than creating a new
        /// one.
        /// </summary>
        private void ctrlImpiantoWizard_ModifiedData(object sender, EventArgs e) {
            // Ricrea sequenza dato che è cambiato il numero di step possibili
            CreateSequence();
        }

        #endregion Event Handlers
    }
}
