/*
 * Wizard page where the user chooses how many satellites and dishes the plant has and picks the
 * LNB and dish components, storing each choice in the quote document's plant wizard data.
 * SetContext must run first with a QuoteDocument. RefreshView then copies the stored values into
 * the combo boxes and pickers. The change handlers write user edits back to the same wizard
 * object, and Componenti1SAT_EnabledChanged recomputes read-only and visibility state after each
 * count change. ValidateInput checks that the required components were chosen before the wizard
 * moves on.
 */
using System;
using System.Windows.Forms;
using Installation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Installation
{
    /// <summary>
    /// Componenti 1SAT Step Component
    /// </summary>
    public partial class SatelliteSetupPage : WizardPageBase, IWizardStep
    {
        QuoteDocument CurrentDocument;
        /// <summary>
        /// Holds the same plant object as CurrentDocument.Impianto at the time SetContext ran, so
        /// reads through either field see the same wizard data.
        /// </summary>
        Plant Installation2;

        #region Costruttore

        public SatelliteSetupPage()
        {
            InitializeComponent();

            pageName = UiStrings.CtrlComponenti1SATWB;

            uscTopicParabola1.DataChanged += new EventHandler<ChangedEventArgs>(UscTopicParabola1_DataChanged);
            uscTopicParabola2.DataChanged += new EventHandler<ChangedEventArgs>(UscTopicParabola2_DataChanged);
            uscTopicLNB.DataChanged += new EventHandler<ChangedEventArgs>(UscTopicLNB_DataChanged);
        }

        #endregion Costruttore


        #region Override of WizardStep

        public override void SetContext(object context)
        {
            // Any other context type is ignored and the earlier document stays in place.
            // RefreshView and ValidateInput dereference these fields, so a QuoteDocument must be
            // set before either is called.
            if (context is QuoteDocument)
            {
                CurrentDocument = context as QuoteDocument;
                Installation2 = CurrentDocument.Impianto;
            }
        }


        public override void RefreshView()
        {
            CablePicker uscTopic = uscTopicParabola2;

            if (Installation2.ImpiantoWizard.NumeroSatelliti == 1 && Installation2.ImpiantoWizard.NumeroParabole == 1)
                uscTopic.Visible = true;
            else
                uscTopic.Visible = false;


            if (Installation2.ImpiantoWizard.NumeroParabole == 1)
                uscTopicParabola1.Title = "";
            else
                uscTopicParabola1.Title = "Parabola 1";

            uscTopicParabola1.SetContext(CurrentDocument, CurrentDocument.Impianto.ImpiantoWizard.Parabola1Hospitality, CatalogItem2.ItemType.Parabola, null);

            uscTopicParabola2.SetContext(CurrentDocument, CurrentDocument.Impianto.ImpiantoWizard.Parabola2Hospitality, CatalogItem2.ItemType.Parabola, null);

            uscTopicLNB.SetContext(CurrentDocument, CurrentDocument.Impianto.ImpiantoWizard.LNBHospitality, CatalogItem2.ItemType.LNB, null);

            cdNumeroSatelliti.EditValue = CurrentDocument.Impianto.ImpiantoWizard.NumeroSatelliti;

            // The stored count is one-based and the combo index zero-based: two dishes selects
            // index 1, the second item.
            cdTipoImpianto2.SelectedIndex = CurrentDocument.Impianto.ImpiantoWizard.NumeroParabole - 1;

            // Runs last so the read-only flag and the second dish picker's visibility follow the
            // values just loaded.
            Componenti1SAT_EnabledChanged();
        }

        public override bool ValidateInput()
        {
            bool result = true;
            // The separator starts empty and becomes a newline after the first error, so messages
            // appear one per line with no leading break.
            string msg = string.Empty;
            string separator = string.Empty;

            if (Installation2.ImpiantoWizard.LNBHospitality == null)
            {
                result = false;
                msg += (separator + ErrorMessages.LNBErrMsg);
                separator = Environment.NewLine;
            }

            if (Installation2.ImpiantoWizard.Parabola1Hospitality == null)
            {
                result = false;
                msg += (separator + ErrorMessages.ParabolaErrMsg);
                separator = Environment.NewLine;
            }
            // The second dish is required only with one satellite and two dishes, the same case in
            // which its picker is shown.
            if (Installation2.ImpiantoWizard.NumeroSatelliti == 1 && Installation2.ImpiantoWizard.NumeroParabole == 2)
            {
                if (Installation2.ImpiantoWizard.Parabola2Hospitality == null)
                {
                    result = false;
                    msg += (separator + ErrorMessages.ParabolaErrMsg);
                }
            }

            if (msg.Length > 0)
                Notifier.ShowMessage(msg);

            return result;
        }

        void Componenti1SAT_EnabledChanged()
        {
            cdTipoImpianto2.Properties.ReadOnly = (CurrentDocument.Impianto.ImpiantoWizard.NumeroSatelliti < 1);

            // With no satellites the dish count is forced back to the first item, one dish.
            if (CurrentDocument.Impianto.ImpiantoWizard.NumeroSatelliti == 0)
                cdTipoImpianto2.SelectedIndex = 0;

            uscTopicParabola2.Visible = (Installation2.ImpiantoWizard.NumeroSatelliti == 1 && Installation2.ImpiantoWizard.NumeroParabole == 2);

        }

        void cdNumeroSatelliti_EditValueChanged(object sender, EventArgs e)
        {
            CurrentDocument.Impianto.ImpiantoWizard.NumeroSatelliti = int.Parse(cdNumeroSatelliti.EditValue.ToString());
            Componenti1SAT_EnabledChanged();
        }
        void cdTipoImpianto2_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentDocument.Impianto.ImpiantoWizard.NumeroParabole = cdTipoImpianto2.SelectedIndex + 1;
            Componenti1SAT_EnabledChanged();
        }

        void UscTopicLNB_DataChanged(object sender, ChangedEventArgs e)
        {
            // The null check covers picker events raised before SetContext. The `as` cast stores
            // null when the element is not an LnbSettings, and ValidateInput then reports the LNB
            // as missing.
            if (CurrentDocument != null)
                CurrentDocument.Impianto.ImpiantoWizard.LNBHospitality = uscTopicLNB.DataElement as LnbSettings;
        }

        void UscTopicParabola1_DataChanged(object sender, ChangedEventArgs e)
        {
            if (CurrentDocument != null)
                CurrentDocument.Impianto.ImpiantoWizard.Parabola1Hospitality = uscTopicParabola1.DataElement as AntennaSpec;
        }

        void UscTopicParabola2_DataChanged(object sender, ChangedEventArgs e)
        {
            if (CurrentDocument != null)
                CurrentDocument.Impianto.ImpiantoWizard.Parabola2Hospitality = uscTopicParabola2.DataElement as AntennaSpec;
        }

        public string GetHeader()
        {
            return CaptionStrings.StepComponenti1SATIntestazione;
        }

        public string GetDescription()
        {
            return UiStrings.Componenti1SATDescr;
        }

        public string GetPageName()
        {
            return pageName;
        }
        #endregion
    }
}
