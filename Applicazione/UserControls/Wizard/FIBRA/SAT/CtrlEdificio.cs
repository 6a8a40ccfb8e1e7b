/*
 * Checks the building layout for a fibre/SAT design wizard step. The step must receive a Documento
 * through SetData before LoadData or ValidateData run, because both read the Impianto through it.
 * LoadData passes the plant to the embedded building editor and sets the receiver-position combo.
 * Changing the combo writes the position back to the plant and reloads the editor. ValidateData
 * walks stairs, floors and units and checks outlet counts against capacities taken from the
 * optical receiver and splitters. It shows one error listing every failed check, or signals that
 * the step is valid.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Applicazione.Common;
using Applicazione.Common.Structural;
using Applicazione.Language;

namespace Applicazione.UserControls.Wizard.FIBRA.SAT
{
    public partial class CtrlEdificio : CtrlBase
    {
        #region Proprietà
        /// <summary>
        /// Set only by SetData and dereferenced by Impianto, so every other member needs SetData to
        /// have been called first with a Documento.
        /// </summary>
        Documento documento;
        private Impianto Impianto
        {
            get { return documento.Impianto; }
        }
        #endregion

        #region Costruttore
        /// <summary>
        /// Questo è il costruttore di default
        /// </summary>
        public CtrlEdificio()
        {
            InitializeComponent();
            HelpFile = Resources.HelpFiles.FibraSATCtrlEdificio;
        }
        #endregion

        #region Eventi
        #endregion

        #region IStrutturaCtrlControl Members

        /// <summary>
        /// Any argument that is not a Documento is ignored and the previous document is kept.
        /// </summary>
        public override void SetData(object obj)
        {
            if (obj is Documento)
                documento = obj as Documento;
        }

        public override void LoadData()
        {
            ctrlEdificioWizard.SetData(Impianto);
            // The combo index is the enum value cast to int, so the combo items must stay in the
            // same order as PosizioniRicevitoreOttico. If the index changes, SelectedIndexChanged
            // fires, writes the same value back and reloads the editor a second time.
            cmbPosizioneRicevitore.SelectedIndex = (int)Impianto.ImpiantoWizard.PosizioneRicevitoreOttico;
        }

        public override bool ValidateData()
        {
            // dcss_ok starts true and only the receiver loops clear it. When the receiver is
            // neither DCSS nor legacy, only the building totals and the floor/unit count decide
            // the result.
            bool data_ok = true;
            bool dcss_ok = true;
            if (Impianto.ImpiantoWizard.RicevitoreOttico.IsDCSS)
            {
                int numUsciteDCSS = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
                // Capacity for the total outlets of one unit is receiver outputs times the largest
                // splitter output count. Max requires GetDivisori to return at least one splitter,
                // because LINQ's Max throws on an empty sequence. Example: 4 outputs and an 8-way
                // splitter give 32, and a default of 2 derived outlets gives a per-unit limit of
                // 8.
                int numPrDemiMaxDCSS = numUsciteDCSS * Impianto.ImpiantoWizard.GetDivisori().Max(x => x.NumeroUscite);
                int numPrDerMaxDCSS = numUsciteDCSS * Impianto.ParametriImpianto.ImpiantoWizardDefaultData.DefaultNumeroPreseDerivata;
                foreach (Scala Scala in Impianto.Edificio.Scale)
                {
                    if (dcss_ok)
                    {
                        foreach (Piano Piano in Scala.Piani)
                        {
                            if (dcss_ok)
                            {
                                foreach (UnitaImmobiliare UI in Piano.UnitaImmobiliari)
                                {
                                    // Tracing the example, 3 demixed plus 2 SAT plus 1 TV gives
                                    // numPrDemi 5, which is within 8, and a total of 6, which is
                                    // within 32, so the unit passes.
                                    int numPrDemi = UI.NumeroPreseDemiscelate + UI.NumeroPreseSAT;
                                    int numPrTV = UI.NumeroPreseTV;
                                    if (numPrDemi > numPrDerMaxDCSS || numPrDemi + numPrTV > numPrDemiMaxDCSS)
                                    {
                                        dcss_ok = false;
                                        // break leaves only the unit loop. The dcss_ok checks on
                                        // the outer loops stop the remaining floors and stairs.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                data_ok = dcss_ok;
            }
            else if (Impianto.ImpiantoWizard.RicevitoreOttico.IsLegacy)
            {
                int numUsciteDCSS = Impianto.ImpiantoWizard.RicevitoreOttico.NumeroUscite;
                int numPrDemiMaxDCSS = numUsciteDCSS * Impianto.ImpiantoWizard.GetDivisori().Max(x => x.NumeroUscite);
                // A legacy receiver allows one demixed or SAT outlet per receiver output, with no
                // per-output multiplier.
                int numPrDerMaxDCSS = numUsciteDCSS;
                if (Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == PosizioniRicevitoreOttico.Scala)
                {
                    foreach (Scala Scala in Impianto.Edificio.Scale)
                    {
                        if (dcss_ok)
                        {
                            foreach (Piano Piano in Scala.Piani)
                            {
                                if (dcss_ok)
                                {
                                    foreach (UnitaImmobiliare UI in Piano.UnitaImmobiliari)
                                    {
                                        int numPrDemi = UI.NumeroPreseDemiscelate + UI.NumeroPreseSAT;
                                        int numPrTV = UI.NumeroPreseTV;
                                        if (numPrDemi > numPrDerMaxDCSS || numPrDemi + numPrTV > numPrDemiMaxDCSS)
                                        {
                                            dcss_ok = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // When the receiver is not at stair level, the same limits are applied to each
                    // floor's totals instead of to each unit.
                    foreach (Scala Scala in Impianto.Edificio.Scale)
                    {
                        if (dcss_ok)
                        {
                            foreach (Piano Piano in Scala.Piani)
                            {
                                int numPrDemi = Piano.NumeroPreseDemiscelate + Piano.NumeroPreseSAT;
                                int numPrTV = Piano.NumeroPreseTV;
                                if (numPrDemi > numPrDerMaxDCSS || numPrDemi + numPrTV > numPrDemiMaxDCSS)
                                {
                                    dcss_ok = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                data_ok = dcss_ok;
            }
            // Each flag is true only when the building-wide sum does not exceed 8. The TV flag counts only
            // for TV plants.
            bool numPrSAT_OK = (Impianto.Edificio.NumeroPreseDemiscelate + Impianto.Edificio.NumeroPreseSAT) <= 8;
            bool numPrTV_OK = (Impianto.Edificio.NumeroPreseTV + Impianto.Edificio.NumeroPreseDemiscelate) <= 8;
            int piani = 0;
            bool piani_OK = true;
            // piani counts floors when the receiver sits at stair level, and counts units
            // otherwise. The limit below applies to whichever was counted.
            if (Impianto.ImpiantoWizard.PosizioneRicevitoreOttico == PosizioniRicevitoreOttico.Scala)
            {
                foreach (Scala scala in Impianto.Edificio.Scale)
                {
                    foreach (Piano piano in scala.Piani)
                    {
                        piani++;
                    }
                }
            }
            else
            {
                foreach (Scala scala in Impianto.Edificio.Scale)
                {
                    foreach (Piano piano in scala.Piani)
                    {
                        foreach (UnitaImmobiliare ui in piano.UnitaImmobiliari)
                        {
                            piani++;
                        }
                    }
                }
            }
            piani_OK = piani <= DefaultConstants.FIBRA_SAT_MAX_NUM_UI ? true : false;
            data_ok = data_ok && piani_OK;
            data_ok = data_ok && numPrSAT_OK;
            if (Impianto.IsTV)
                data_ok = data_ok && numPrTV_OK;

            if (!data_ok)
            {
                // ritornoACapo is empty before the first message and a newline after it, so failed
                // checks are joined by newlines with no leading blank line. The message order is
                // receiver, SAT, TV, then the floor/unit count.
                string strValidazione = String.Empty;
                string ritornoACapo = String.Empty;
                if (!dcss_ok)
                {
                    strValidazione += ritornoACapo + ResStringheFactory.MsgInvalidDCSS;
                    ritornoACapo = Environment.NewLine;
                }
                if (!numPrSAT_OK)
                {
                    strValidazione += ritornoACapo + ResStringheFactory.MsgNumeroMassimoPreseSAT;
                    ritornoACapo = Environment.NewLine;
                }
                if (Impianto.IsTV && !numPrTV_OK)
                {
                    strValidazione += ritornoACapo + ResStringheFactory.MsgNumeroMassimoPreseTV;
                    ritornoACapo = Environment.NewLine;
                }
                if (!piani_OK)
                {
                    strValidazione += ritornoACapo + String.Format(ResStringheFactory.MsgNumeroMassimoPiani, piani);
                    ritornoACapo = Environment.NewLine;
                }
                // On failure only the error is shown. The wizard is notified through
                // OnModifiedData only when every check passes.
                MessageManager.ShowErrorBox(strValidazione);

            }
            else
                OnModifiedData(new ModifiedDataEventArgs(true));

            return data_ok;
        }

        public String GetIntestazione()
        {
            return ResStringheWizard.StepEdificioIntestazione;
        }

        public String GetDidascalia()
        {
            return ResStringheWizard.StepEdificioDidascalia;
        }

        public string GetHelpFile()
        {
            return HelpFile;
        }
        #endregion

        #region Eventi Controlli Locali
        private void cmbPosizioneRicevitore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selected position on the plant before reloading the editor, which can
            // then lay out the building according to the new position.
            Impianto.ImpiantoWizard.PosizioneRicevitoreOttico = (PosizioniRicevitoreOttico)cmbPosizioneRicevitore.SelectedIndex;
            ctrlEdificioWizard.LoadData();
            OnModifiedData(new ModifiedDataEventArgs(true));
        }
        #endregion
    }
}
