/*
 * Runs a step-by-step wizard whose pages are the child controls registered in the constructor.
 * SetData applies the wizard defaults, saves the system's state to an XML node, passes the
 * document to every page and then builds the single step sequence. The sequence's length and
 * content depend on whether the system is TV, TV only or satellite, and on whether its optical
 * receiver is DCSS. The sequence is rebuilt whenever the building page reports a change. Commit
 * builds the system from the wizard data, and Rollback reloads the saved state and recalculates.
 * SetData must run first, because every other path reads the document it stores.
 */
using System;
using App.Config;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Applicazione.Biz;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Global;
using static Applicazione.Global.Core;
using Applicazione.UserControls.Wizard.Common;
using Applicazione.UserControls.Wizard.SAT;
using ImpiantoWizardFibraTradFTTH = Applicazione.Biz.ImpiantoWizardFibraFTTH;

namespace Applicazione.UserControls.Wizard.FIBRA.FTTH
{
    public partial class CtrlWizardFibraFTTH : App.Config.WizardControl
    {
        protected int lastStepIndex = 0;

        /// <summary>
        /// Set only by SetData and null until then, so Commit, Rollback and CreateSequence depend
        /// on SetData having been called with a Documento.
        /// </summary>
        protected Documento documento;

        /// <summary>
        /// Holds the system state that SetData saves and Rollback reads back, stored under an
        /// element named Const.StrDati.
        /// </summary>
        private XmlNode xmlNodeImpianto;

        public CtrlWizardFibraFTTH()
        {
            InitializeComponent();
            LogoBox.Image = Core.ResourceContainer.GetImmagine(Core.ResourceContainer.ResExternal, "TV_Wizard.gif");
            // A change on the building page can change which steps apply, so it triggers a rebuild
            // of the sequence.
            ctrlEdificio.ModifiedData += ctrlImpiantoWizard_ModifiedData;
            // Every page is registered here, including pages that a given sequence leaves out.
            PageControls.Add(ctrlEdificio);
            PageControls.Add(ctrlLunghezzeCavi);
            PageControls.Add(ctrlCavi);
            PageControls.Add(ctrlFibraTxRx);
            PageControls.Add(ctrlSplitter);
            PageControls.Add(ctrlElencoMultiswitch);
            PageControls.Add(ctrlDivisori);

            PageControls.Add(ctrlPrese);
            PageControls.Add(ctrlAntenneTV);
            PageControls.Add(ctrlDerivatori);
            PageControls.Add(ctrlCentralini);
            PageControls.Add(ctrlComponenti1SATWB); //Paraboole

            // The XmlDocument serves only to create the node, which is never appended to it.
            XmlDocument xmlDocument = new XmlDocument();
            xmlNodeImpianto = xmlDocument.CreateNode(XmlNodeType.Element, "Impianto", "");
        }

        public void SetData(object obj)
        {
            // Any argument that is not a Documento is ignored and leaves the wizard uninitialised.
            if(obj is Documento)
            {
                documento = obj as Documento;
                // Defaults are applied before saving, so Rollback restores the defaulted state
                // rather than the state from before the wizard opened.
                documento.Impianto.ImpiantoWizard.ApplyDefaultData();
                documento.Impianto.Save(xmlNodeImpianto);
                
                ctrlEdificio.SetData(documento);
                // Unlike the other pages, the cable-length page receives the system rather than
                // the whole document.
                ctrlLunghezzeCavi.SetData(documento.Impianto);
                ctrlCavi.SetData(documento);
                ctrlFibraTxRx.SetData(documento);
                ctrlSplitter.SetData(documento);
                ctrlElencoMultiswitch.SetData(documento);
                ctrlDivisori.SetData(documento);

                ctrlPrese.SetData(documento);
                ctrlAntenneTV.SetData(documento);
                ctrlDerivatori.SetData(documento);
                ctrlCentralini.SetData(documento);
                ctrlComponenti1SATWB.SetData(documento);

                // The sequence must exist before BuildSequence runs.
                InitSequences();
                StartFirstStep();
            }
        }

        public override void Commit()
        {
            ManagerFromWizardFibraFTTH tradFTTH = new ManagerFromWizardFibraFTTH(documento);

            // The system is built first, and then the document's data elements are refreshed from
            // it.
            tradFTTH.CostruisciImpianto();
            tradFTTH.RefreshDataElementDocumento();

            documento.Impianto.ImpostaDefaultDaWizard();
            documento.Impianto.ImpiantoWizard.Closedown();
        }

        public override void Rollback()
        {
            // Restores the snapshot taken in SetData and recalculates so that derived values match
            // it again.
            documento.Impianto.Load(xmlNodeImpianto, documento);
            documento.Impianto.Calcola();           
        }

        public override void InitSequences()
        {
            StepHistory = new List<WizardStep[]>();
            CreateSequence();
        }

        private void CreateSequence()
        {
            // Rebuilding always replaces the sequence with one fresh sequence at index 0 instead
            // of adding another.
            StepHistory.Clear();

            //2018-06-15 Implementazione degli step dinamici
            int n = 0;
            // The array size is Stopped plus one enum value for each active mode, and it must
            // equal the number of steps filled below. That means seven fixed steps, one for SAT,
            // one more for SAT without a DCSS receiver, one for TV only and two for TV. For
            // example, a TV-only setup with no SAT gives 7 + 2 = 9 entries, ending with AntenneTV
            // and Centralini.
            int lenghtStepSeq = (int)ImpiantoWizardFibraTradFTTH.Enum.StepFtth.Stopped;

            if (documento.Impianto.IsTV)
                lenghtStepSeq += (int)ImpiantoWizardFibraTradFTTH.Enum.StepFtth.TV;
            if (documento.Impianto.IsSoloTV)
                lenghtStepSeq += (int)ImpiantoWizardFibraTradFTTH.Enum.StepFtth.SoloTV;
            if (documento.Impianto.IsSAT)
                lenghtStepSeq += (int)ImpiantoWizardFibraTradFTTH.Enum.StepFtth.SAT;
            // The multiswitch step counts only when the system is SAT and its optical receiver is
            // not DCSS.
            if (documento.Impianto.IsSAT)
            {
                if (!documento.Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS)
                {
                    lenghtStepSeq += (int) ImpiantoWizardFibraTradFTTH.Enum.StepFtth.SubSAT;
                }

            }

            //Seq0
            WizardStep[] seq = new WizardStep[lenghtStepSeq];
            // Steps are appended in the order the user sees them, and n must end equal to the
            // array length.
            seq[n++] = NewStepFibraTxRx();
            seq[n++] = NewStepDivisori();
            seq[n++] = NewStepEdificio();
            seq[n++] = NewStepLunghezzeCavi();
            seq[n++] = NewStepCavi();
            // The dish step sits between the cable and splitter steps.
            if(documento.Impianto.IsSAT)
                seq[n++] = NewStepParabole();
            seq[n++] = NewStepSplitter();
            if (documento.Impianto.IsSAT)
            {
                if (!documento.Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS)
                {
                    seq[n++] = NewStepElencoMultiswitch();
                }
                
            }
            seq[n++] = NewStepPrese();
            // The derivatori step is added for TV-only systems, not for the general TV flag.
            if (documento.Impianto.IsSoloTV)
                seq[n++] = NewStepDerivatori();
            if (documento.Impianto.IsTV)
            {
                seq[n++] = NewStepAntenneTV();
                seq[n++] = NewStepCentralini();
            }

            StepHistory.Add(seq);//0
            // The sequence becomes the current one straight away, replacing any earlier one.
            Steps = seq;
        }

        /// <summary>
        /// Each NewStep method pairs a page with its LoadData method as the step's data-compilation
        /// callback, and a new step object is created on every rebuild.
        /// </summary>
        private WizardStep NewStepCentralini()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlCentralini,
                LoadData = ctrlCentralini.LoadData
            };
            return step;
        }

        private WizardStep NewStepEdificio()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlEdificio,
                LoadData = ctrlEdificio.LoadData
            };
            return step;
        }

        /// <summary>
        /// The dish step uses the satellite components page.
        /// </summary>
        private WizardStep NewStepParabole()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlComponenti1SATWB,
                LoadData = ctrlComponenti1SATWB.LoadData
            };
            return step;
        }

        private WizardStep NewStepLunghezzeCavi()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlLunghezzeCavi,
                LoadData = ctrlLunghezzeCavi.LoadData
            };
            return step;
        }

        private WizardStep NewStepCavi()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlCavi,
                LoadData = ctrlCavi.LoadData
            };
            return step;
        }

        private WizardStep NewStepFibraTxRx()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlFibraTxRx,
                LoadData = ctrlFibraTxRx.LoadData
            };
            return step;
        }

        private WizardStep NewStepSplitter()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlSplitter,
                LoadData = ctrlSplitter.LoadData
            };
            return step;
        }

        
        private WizardStep NewStepElencoMultiswitch()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlElencoMultiswitch,
                LoadData = ctrlElencoMultiswitch.LoadData
            };
            return step;
        }

        private WizardStep NewStepDivisori()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlDivisori,
                LoadData = ctrlDivisori.LoadData
            };
            return step;
        }

        private WizardStep NewStepDerivatori()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlDerivatori,
                LoadData = ctrlDerivatori.LoadData
            };
            return step;
        }

        private WizardStep NewStepPrese()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlPrese,
                LoadData = ctrlPrese.LoadData
            };
            return step;
        }

        private WizardStep NewStepAntenneTV()
        {
            WizardStep step = new WizardStep
            {
                Ctrl = ctrlAntenneTV,
                LoadData = ctrlAntenneTV.LoadData
            };
            return step;
        }

        /// <summary>
        /// Only the step sequence is recreated here, and BuildSequence is not called again.
        /// </summary>
        private void ctrlImpiantoWizard_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            CreateSequence();
        }
    }
}
