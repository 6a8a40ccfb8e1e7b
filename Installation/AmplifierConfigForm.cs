/*
 * Edits a Switch through a cloned working copy, so the caller's object changes only when the edits
 * are committed. BindConfiguration must run first: it keeps the caller's Switch, clones it into
 * the working copy and passes that copy to the embedded DimensionsPanel. OnBeforeInitialize then
 * fills the SAT, GAC and TV controls from the copy and parses the gain string into a list that
 * feeds the grid. OnAfterInitialize turns the list back into a string on the copy and copies the
 * whole copy onto the caller's Switch.
 */
using System;

namespace Installation
{
    public partial class AmplifierConfigForm : StyledUserControl, IEditableView
    {
        public AmplifierConfigForm()
        {
            InitializeComponent();
            HelpTopic = UiStrings.CtrlSwitch;
        }

        /// <summary>
        /// The Switch passed to BindConfiguration; it receives the edited values only through
        /// CopyFrom in OnAfterInitialize. It stays null until binding, so OnAfterInitialize before
        /// BindConfiguration would throw a NullReferenceException.
        /// </summary>
        private Switch configurationService;

        private System.ComponentModel.IContainer components;

        private TitledPanel2 titleSource;

        /// <summary>
        /// Receives the same working copy as this control, and each lifecycle override forwards to
        /// it first.
        /// </summary>
        private DimensionsPanel viewModel;

        private DevExpress.XtraEditors.LabelControl labelTitle;

        private DevExpress.XtraEditors.LabelControl labelSatInput;

        private DevExpress.XtraEditors.LabelControl labelSatOutput;

        private DevExpress.XtraEditors.ComboBoxEdit configTypeCombo;

        private DevExpress.XtraEditors.ComboBoxEdit tvInputCombo;

        private DevExpress.XtraEditors.ComboBoxEdit terminalCombo;

        private DevExpress.XtraEditors.LabelControl labelTerminal;

        private DevExpress.XtraGrid.GridControl gainGrid;

        private DevExpress.XtraGrid.Views.Grid.GridView gainGridView;

        private DevExpress.XtraGrid.Columns.GridColumn gainColumn;

        private DevExpress.XtraEditors.LabelControl labelSatMaxOutput;

        private DevExpress.XtraEditors.SpinEdit satPassThroughSpin;

        private DevExpress.XtraEditors.LabelControl labelSatOutputs;

        private DevExpress.XtraEditors.SpinEdit satOutputsSpin;

        private DevExpress.XtraEditors.LabelControl labelScrFrequencies;

        private DevExpress.XtraEditors.SpinEdit scrFrequenciesSpin;

        private DevExpress.XtraEditors.ComboBoxEdit outputTypeCombo;

        private DevExpress.XtraEditors.LabelControl labelGacLevel;

        private DevExpress.XtraEditors.LabelControl labelSatInputGain;

        private DevExpress.XtraEditors.ComboBoxEdit satInputsCombo;

        private DevExpress.XtraEditors.LabelControl labelSatInputs;

        private DevExpress.XtraEditors.SpinEdit consumptionSpin;

        private DevExpress.XtraEditors.LabelControl labelConsumption;

        private DevExpress.XtraEditors.SpinEdit tvDerivationSpin;

        private DevExpress.XtraEditors.LabelControl labelTvDerivation;

        private DevExpress.XtraEditors.SpinEdit tvPassThroughSpin;

        private DevExpress.XtraEditors.PopupContainerEdit gainPopupEdit;

        private DevExpress.XtraEditors.SpinEdit satMaxOutputSpin;

        private DevExpress.XtraEditors.LabelControl labelSatMaxOutputLevel;

        private DevExpress.XtraEditors.SpinEdit satMinInputSpin;

        private DevExpress.XtraEditors.LabelControl labelSatMinInput;

        private DevExpress.XtraEditors.LabelControl labelGacType;

        private DevExpress.XtraEditors.ComboBoxEdit gacTypeCombo;

        private DevExpress.XtraEditors.SpinEdit satMaxInputSpin;

        private DevExpress.XtraEditors.LabelControl labelSatMaxInput;

        private DevExpress.XtraEditors.SpinEdit tvMaxOutputSpin;

        private DevExpress.XtraEditors.LabelControl labelTvMaxOutput;

        private DevExpress.XtraEditors.SpinEdit tvMaxInputSpin;

        private DevExpress.XtraEditors.LabelControl labelTvMaxInput;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinRepository;

        private DevExpress.XtraEditors.LabelControl labelOperatingMode;

        private DevExpress.XtraEditors.ComboBoxEdit operatingModeCombo;

        private TitledPanel satLayout;

        private TitledPanel tvLayout;

        private TitledPanel gacLayout;

        private DevExpress.XtraEditors.PopupContainerControl gainPopupControl;

        private DevExpress.XtraEditors.SimpleButton okButton;

        private DevExpress.XtraEditors.SimpleButton cancelButton;

        private DevExpress.XtraEditors.PanelControl satOutputPanel;

        private DevExpress.XtraEditors.PanelControl gacLevelPanel;

        private DevExpress.XtraEditors.PanelControl tvPanel;

        private DevExpress.XtraEditors.PanelControl terminalPanel;

        private DevExpress.XtraEditors.PanelControl tvGroupPanel;

        private DevExpress.XtraEditors.TextEdit powerSupplyEdit;

        private DevExpress.XtraEditors.LabelControl labelPowerSupply;

        /// <summary>
        /// Working copy that every control is loaded from; BindConfiguration replaces this default
        /// instance with a clone of the caller's Switch.
        /// </summary>
        private Switch configuration = new Switch();

        /// <summary>
        /// Gain values parsed from GuadagnoDiDerivazione; this same list instance is the grid's
        /// data source and is turned back into a string by BuildGainString.
        /// </summary>
        private System.Collections.Generic.List<GainEntry> gainList = new System.Collections.Generic.List<GainEntry>();

        public string GetTitle()
        {
            return titleSource.Titolo;
        }

        /// <summary>
        /// The three load methods must follow the panel's own setup, and UpdateControlStates runs
        /// last so it sees the freshly loaded values. LoadSatSettings and LoadTvSettings both
        /// remove and re-add the tvInputCombo handler, which still leaves exactly one subscription.
        /// </summary>
        public override void OnBeforeInitialize()
        {
            viewModel.OnBeforeInitialize();
            LoadSatSettings();
            LoadGacSettings();
            LoadTvSettings();
            UpdateControlStates();
        }

        public override bool IsStyleEnabled()
        {
            return viewModel.IsStyleEnabled();
        }

        /// <summary>
        /// The gain string is rebuilt before CopyFrom so the committed copy carries the grid's
        /// current values rather than the string loaded at bind time.
        /// </summary>
        public override void OnAfterInitialize()
        {
            viewModel.OnAfterInitialize();
            configuration.GuadagnoDiDerivazione = BuildGainString();
            configurationService.CopyFrom(configuration);
        }

        /// <summary>
        /// Uses an "as" cast, so if Clone returned anything other than a Switch the working copy
        /// would become null and the later loads would fail. The panel is bound to the clone, never
        /// to the caller's object.
        /// </summary>
        public void BindConfiguration(QuoteDocument document, Switch source, bool isInitialized)
        {
            configurationService = source;
            configuration = configurationService.Clone() as Switch;
            viewModel.BindConfiguration(document, configuration, isInitialized);
            Initialized = isInitialized;
        }

        /// <summary>
        /// Removing a handler that was never added is a no-op in .NET, so this works on the first
        /// call; removing before adding keeps each handler subscribed once however often the
        /// settings are reloaded.
        /// </summary>
        private void LoadSatSettings()
        {
            // Deregister event to not trigger them when the linked object is changed
            configTypeCombo.SelectedIndexChanged -= new System.EventHandler(this.OnConfigurationTypeChanged);
            terminalCombo.SelectedIndexChanged -= new System.EventHandler(this.OnTerminaleChanged);
            satInputsCombo.SelectedIndexChanged -= new System.EventHandler(this.OnSatInputCountChanged);
            tvInputCombo.SelectedIndexChanged -= new System.EventHandler(this.OnTvInputPresenceChanged);
            satOutputsSpin.EditValueChanged -= new System.EventHandler(this.OnDerivedOutputCountChanged);
            outputTypeCombo.SelectedIndexChanged -= new System.EventHandler(this.OnOutputTypeChanged);
            scrFrequenciesSpin.EditValueChanged -= new System.EventHandler(this.OnScrFrequencyCountChanged);
            operatingModeCombo.SelectedIndexChanged -= new System.EventHandler(this.OnOperatingTypeChanged);
            consumptionSpin.EditValueChanged -= new System.EventHandler(this.OnConsumptionChanged);
            powerSupplyEdit.EditValueChanged -= new System.EventHandler(this.OnPowerSupplyChanged);

            // Set the control infos from the linked object
            configTypeCombo.SelectedIndex = (int)configuration.TipoConfigurazione;
            // The index comes from one of two stored constants depending on IsTerminale, not from
            // a direct bool-to-int conversion.
            terminalCombo.SelectedIndex = configuration.IsTerminale ? EmbeddedData2.ReadInt32(174743) : EmbeddedData2.ReadInt32(174739);
            satInputsCombo.EditValue = configuration.NumeroIngressiSAT;
            satOutputsSpin.EditValue = configuration.NumeroUsciteDerivate;
            outputTypeCombo.SelectedIndex = (int)configuration.TipoUscita;
            scrFrequenciesSpin.EditValue = configuration.NumeroFrequenzeSCR;
            consumptionSpin.EditValue = configuration.Consumo;
            operatingModeCombo.SelectedIndex = (int)configuration.TipoFunzionamento;
            powerSupplyEdit.Text = configuration.Alimentatore;

            // Register event to know when the user changed something, so that we throw events
            configTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnConfigurationTypeChanged);
            terminalCombo.SelectedIndexChanged += new System.EventHandler(this.OnTerminaleChanged);
            satInputsCombo.SelectedIndexChanged += new System.EventHandler(this.OnSatInputCountChanged);
            tvInputCombo.SelectedIndexChanged += new System.EventHandler(this.OnTvInputPresenceChanged);
            satOutputsSpin.EditValueChanged += new System.EventHandler(this.OnDerivedOutputCountChanged);
            outputTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnOutputTypeChanged);
            scrFrequenciesSpin.EditValueChanged += new System.EventHandler(this.OnScrFrequencyCountChanged);
            operatingModeCombo.SelectedIndexChanged += new System.EventHandler(this.OnOperatingTypeChanged);
            consumptionSpin.EditValueChanged += new System.EventHandler(this.OnConsumptionChanged);
            powerSupplyEdit.EditValueChanged += new System.EventHandler(this.OnPowerSupplyChanged);

            // Panel visibility depends only on the working copy, so it is safe to compute after
            // the handlers are back on.
            UpdateTvGroupVisibility();

            // The nested conditional reduces to a nonzero test: when TipoUscita is zero, the
            // stored constant alone decides visibility; otherwise the panel shows only when
            // TipoUscita equals the other stored constant.
            satOutputPanel.Visible = (configuration.TipoUscita == 0 ? EmbeddedData2.ReadInt32(174751) : ((int)configuration.TipoUscita == EmbeddedData2.ReadInt32(174747) ? 1 : 0)) != 0;
            // The output type can't be edited while the configuration type equals the stored
            // value; any other type leaves it editable.
            outputTypeCombo.Properties.ReadOnly = (int)configuration.TipoConfigurazione == EmbeddedData2.ReadInt32(174755);
        }

        private void UpdateTvGroupVisibility()
        {
            // Both sides are compared as unsigned, so a negative TipoConfigurazione counts as
            // larger than the threshold, for example -1 becomes 4294967295 and shows the panel.
            if ((uint)configuration.TipoConfigurazione > (uint)EmbeddedData2.ReadInt32(174759))
                tvGroupPanel.Visible = true;
            else
                tvGroupPanel.Visible = false;
        }

        private void LoadGacSettings()
        {
            // Deregister event to not trigger them when the linked object is changed
            gacTypeCombo.SelectedIndexChanged -= new System.EventHandler(this.OnGacTypeChanged);
            satMaxInputSpin.EditValueChanged -= new System.EventHandler(this.OnSatMaxInputLevelChanged);
            satMinInputSpin.EditValueChanged -= new System.EventHandler(this.OnSatMinInputLevelChanged);
            satMaxOutputSpin.EditValueChanged -= new System.EventHandler(this.OnSatMaxOutputLevelChanged);
            satPassThroughSpin.EditValueChanged -= new System.EventHandler(this.OnSatPassThroughAttenuationChanged);

            // Set the control infos from the linked object
            gacTypeCombo.SelectedIndex = (int)configuration.TipoGAC;
            gainPopupEdit.Text = configuration.GuadagnoDiDerivazioneTxt;
            satMaxInputSpin.EditValue = configuration.LivelloMaxIngressoSAT;
            satMinInputSpin.EditValue = configuration.LivelloMinIngressoSAT;
            satMaxOutputSpin.EditValue = configuration.LivelloMaxUscitaSAT;
            satPassThroughSpin.EditValue = configuration.AttenuazioneDiPassaggioSAT;

            // Register event to know when the user changed something, so that we throw events
            gacTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnGacTypeChanged);
            satMaxInputSpin.EditValueChanged += new System.EventHandler(this.OnSatMaxInputLevelChanged);
            satMinInputSpin.EditValueChanged += new System.EventHandler(this.OnSatMinInputLevelChanged);
            satMaxOutputSpin.EditValueChanged += new System.EventHandler(this.OnSatMaxOutputLevelChanged);
            satPassThroughSpin.EditValueChanged += new System.EventHandler(this.OnSatPassThroughAttenuationChanged);

            // Only the label and tooltip texts depend on whether TipoGAC matches; in both branches
            // the panel's visibility comes from a stored constant.
            if ((int)configuration.TipoGAC == EmbeddedData2.ReadInt32(174763))
            {
                labelGacLevel.Text = Strings.LabelLivelloUscitaGAC;
                gainPopupEdit.ToolTip = Strings.TooltipLivelloUscitaGAC;
                gacLevelPanel.Visible = EmbeddedData2.ReadInt32(174767) != 0;
            }
            else
            {
                labelGacLevel.Text = Strings.LabelLivelloUscitaNOGAC;
                gainPopupEdit.ToolTip = Strings.TooltipLivelloUscitaNOGAC;
                gacLevelPanel.Visible = EmbeddedData2.ReadInt32(174771) != 0;
            }

            // IsTerminale is turned into 0 or 1 and compared with a stored value, so the panel
            // shows for only one of the two states.
            terminalPanel.Visible = (configuration.IsTerminale ? 1 : 0) == EmbeddedData2.ReadInt32(174775);

            // Parsing comes last and rebinds the grid, so the list shown always matches the string
            // just loaded from the working copy.
            ParseGainList();
        }

        private void LoadTvSettings()
        {
            // Deregister event to not trigger them when the linked object is changed
            tvInputCombo.SelectedIndexChanged -= new System.EventHandler(this.OnTvInputPresenceChanged);
            tvDerivationSpin.EditValueChanged -= new System.EventHandler(this.OnTvTapGainChanged);
            tvMaxInputSpin.EditValueChanged -= new System.EventHandler(this.OnTvMaxInputLevelChanged);
            tvMaxOutputSpin.EditValueChanged -= new System.EventHandler(this.OnTvMaxOutputLevelChanged);
            tvPassThroughSpin.EditValueChanged -= new System.EventHandler(this.OnTvPassThroughAttenuationChanged);

            // Set the control infos from the linked object
            tvInputCombo.SelectedIndex = configuration.IngressoTVPresente == true ? EmbeddedData2.ReadInt32(174783) : EmbeddedData2.ReadInt32(174779);
            tvDerivationSpin.EditValue = configuration.GuadagnoDerivazioneTV;
            tvMaxInputSpin.EditValue = configuration.LivelloMaxIngressoTV;
            tvMaxOutputSpin.EditValue = configuration.LivelloMaxUscitaTV;
            tvPassThroughSpin.EditValue = configuration.AttenuazioneDiPassaggioTV;

            // Register event to know when the user changed something, so that we throw events
            tvInputCombo.SelectedIndexChanged += new System.EventHandler(this.OnTvInputPresenceChanged);
            tvDerivationSpin.EditValueChanged += new System.EventHandler(this.OnTvTapGainChanged);
            tvMaxInputSpin.EditValueChanged += new System.EventHandler(this.OnTvMaxInputLevelChanged);
            tvMaxOutputSpin.EditValueChanged += new System.EventHandler(this.OnTvMaxOutputLevelChanged);
            tvPassThroughSpin.EditValueChanged += new System.EventHandler(this.OnTvPassThroughAttenuationChanged);

            // The four TV spins follow the TV input flag, so their values stay visible but can't
            // be edited when no TV input is present.
            tvDerivationSpin.Enabled = configuration.IngressoTVPresente;
            tvMaxInputSpin.Enabled = configuration.IngressoTVPresente;
            tvMaxOutputSpin.Enabled = configuration.IngressoTVPresente;
            tvPassThroughSpin.Enabled = configuration.IngressoTVPresente;

            // Same 0/1 comparison as terminalPanel in LoadGacSettings, against its own stored
            // value.
            tvPanel.Visible = (configuration.IsTerminale ? 1 : 0) == EmbeddedData2.ReadInt32(174787);
        }

        /// <summary>
        /// Clearing first keeps repeated loads from appending duplicates. Because the grid holds
        /// this same list instance, clearing also empties what the grid shows until it is rebound
        /// below.
        /// </summary>
        private void ParseGainList()
        {
            gainList.Clear();
            // An empty string skips parsing and leaves an empty list. A null string passes this
            // test, but Split then throws inside the try, which also leaves the list empty.
            if (configuration.GuadagnoDiDerivazione != string.Empty)
            {
                try
                {
                    // The separator set, the loop's start index and its step all come from stored
                    // values, so which split pieces become gains is decided by that data.
                    char[] separators = new char[EmbeddedData2.ReadInt32(174791)];
                    separators[EmbeddedData2.ReadInt32(174795)] = (char)EmbeddedData2.ReadInt32(174799);
                    string[] arr = configuration.GuadagnoDiDerivazione.Split(separators);
                    for (int i = EmbeddedData2.ReadInt32(174803); i < arr.Length; i += EmbeddedData2.ReadInt32(174807))
                    {
                        string val = arr[i];
                        // Parsing with the invariant culture matches BuildGainString, so a value
                        // written as 1.5 reads back as 1.5 under any user locale.
                        gainList.Add(new GainEntry(Double.Parse(val, System.Globalization.CultureInfo.InvariantCulture)));
                    }
                }
                catch
                {
                }
            }
            // Runs even after a failed parse, so the grid always shows whatever part of the list
            // was built.
            gainGrid.DataSource = gainList;
        }

        /// <summary>
        /// Joins the gains in list order with a stored separator, each formatted with a stored
        /// format string in the invariant culture. An empty list yields an empty string, which
        /// ParseGainList then skips on the next load.
        /// </summary>
        private string BuildGainString()
        {
            string attenuazioniStr = string.Empty;
            string spaziatore = string.Empty;
            foreach (var attenuazioneItem in gainList)
            {
                attenuazioniStr += $"{spaziatore}{attenuazioneItem.Guadagno.ToString(ResourceDataReader.ReadPackedString(61589), System.Globalization.CultureInfo.InvariantCulture)}";
                // The separator is set only after the first item is written, so the result has no
                // leading separator: two gains give gain, separator, gain.
                spaziatore = ResourceDataReader.ReadPackedString(43185);
            }
            return attenuazioniStr;
        }
    }
}
