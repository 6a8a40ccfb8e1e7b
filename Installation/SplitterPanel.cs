/*
 * Edits a working copy of a splitter unit. Bind keeps the caller's unit, clones it into
 * editedSplitter and hands the clone to the dimensions panel. OnBeforeInitialize fills the editors
 * from the clone with change handlers detached, then reattaches them and applies the read-only and
 * enabled states. Each handler writes one field of the clone and raises a state change.
 * OnAfterInitialize copies the clone back into the caller's unit, so Bind must run first.
 */
using System;
using System.Windows.Forms;

namespace Installation
{
    public partial class SplitterPanel : StyledUserControl, IEditableView
    {
        /// <summary>
        /// The caller's unit, set in Bind. Edits reach it only through CopyFrom in
        /// OnAfterInitialize.
        /// </summary>
        private SplitterUnit originalSplitter;

        /// <summary>
        /// Working copy that every handler writes to. Bind replaces it with a clone, and this
        /// default instance keeps it non-null before then.
        /// </summary>
        private SplitterUnit editedSplitter = new SplitterUnit();

        public SplitterPanel()
        {
            InitializeComponent();
            HelpTopic = UiStrings.CtrlDivisore;
        }

        public string GetTitle()
        {
            return headerControl.Titolo;
        }

        /// <summary>
        /// Handlers are detached so the assignments below neither write back into the clone nor
        /// raise state changes. The type combo handler is not attached by the designer; removing it
        /// is a no-op, and the re-add below wires it for the first time.
        /// </summary>
        public override void OnBeforeInitialize()
        {
            dimensionsPanel.OnBeforeInitialize();
            modelCombo.SelectedIndexChanged -= new EventHandler(ModelCombo_SelectedIndexChanged);
            outputsSpin.EditValueChanged -= new EventHandler(OutputsSpin_EditValueChanged);
            outputsCombo.SelectedIndexChanged -= new EventHandler(OutputsCombo_SelectedIndexChanged);
            connectorCombo.SelectedIndexChanged -=
                new EventHandler(ConnectorCombo_SelectedIndexChanged);
            typeCombo.SelectedIndexChanged -=
                new EventHandler(TypeCombo_SelectedIndexChanged);
            modelCombo.SelectedIndex = (int)editedSplitter.TipoDivisore;
            typeCombo.SelectedIndex = (int)editedSplitter.Tipo;
            // With more than one input, the output count is picked from the fixed list 1, 2 and 4.
            // Otherwise the spin edit is used, which has a maximum of 7. Both editors sit at the
            // same position, so only one is visible.
            if (editedSplitter.NumeroIngressi > 1)
            {
                outputsCombo.EditValue = editedSplitter.NumeroUscite;
                outputsSpin.Visible = false;
                outputsCombo.Visible = true;
            }
            else
            {
                outputsSpin.EditValue = editedSplitter.NumeroUscite;
                outputsSpin.Visible = true;
                outputsCombo.Visible = false;
            }

            connectorCombo.SelectedIndex = (int)editedSplitter.TipoConnettore;
            modelCombo.SelectedIndexChanged += new EventHandler(ModelCombo_SelectedIndexChanged);
            outputsSpin.EditValueChanged += new EventHandler(OutputsSpin_EditValueChanged);
            outputsCombo.SelectedIndexChanged += new EventHandler(OutputsCombo_SelectedIndexChanged);
            connectorCombo.SelectedIndexChanged += new EventHandler(ConnectorCombo_SelectedIndexChanged);
            typeCombo.SelectedIndexChanged += new EventHandler(TypeCombo_SelectedIndexChanged);
            // LoadLossValues detaches its own handlers, so it can run after the handlers above are
            // reattached.
            LoadLossValues();
            UpdateReadOnlyState();
        }

        public override void OnAfterInitialize()
        {
            dimensionsPanel.OnAfterInitialize();
            // Writes the edited clone back into the unit passed to Bind.
            originalSplitter.CopyFrom(editedSplitter);
        }

        public override bool IsStyleEnabled()
        {
            return dimensionsPanel.IsStyleEnabled();
        }

        public void Bind(QuoteDocument document,
            SplitterUnit splitter, bool readOnly)
        {
            originalSplitter = splitter;
            // Editing works on a clone, so the caller's unit is unchanged until OnAfterInitialize.
            editedSplitter = originalSplitter.Clone() as
                SplitterUnit;
            dimensionsPanel.Bind(document, editedSplitter,
                readOnly);
            // Initialized is used as the read-only flag: UpdateReadOnlyState locks every editor
            // while it is true.
            Initialized = readOnly;
        }

        /// <summary>
        /// Pushes the four loss values into their spins with the handlers detached, so a reload
        /// does not write each value back or raise one state change per field.
        /// </summary>
        private void LoadLossValues()
        {
            tvAttenuationSpin.EditValueChanged -= new EventHandler(TvAttenuationSpin_EditValueChanged);
            satAttenuationSpin.EditValueChanged -= new EventHandler(SatAttenuationSpin_EditValueChanged);
            tvSeparationSpin.EditValueChanged -= new EventHandler(TvSeparationSpin_EditValueChanged);
            satSeparationSpin.EditValueChanged -= new EventHandler(SatSeparationSpin_EditValueChanged);
            tvAttenuationSpin.EditValue = editedSplitter.AttenuazioneTV;
            satAttenuationSpin.EditValue = editedSplitter.AttenuazioneSAT;
            tvSeparationSpin.EditValue = editedSplitter.SeparazioneTV;
            satSeparationSpin.EditValue = editedSplitter.SeparazioneSAT;
            tvAttenuationSpin.EditValueChanged += new EventHandler(TvAttenuationSpin_EditValueChanged);
            satAttenuationSpin.EditValueChanged += new EventHandler(SatAttenuationSpin_EditValueChanged);
            tvSeparationSpin.EditValueChanged += new EventHandler(TvSeparationSpin_EditValueChanged);
            satSeparationSpin.EditValueChanged += new EventHandler(SatSeparationSpin_EditValueChanged);
        }

        private void UpdateReadOnlyState()
        {
            modelCombo.Properties.ReadOnly = Initialized;
            tvAttenuationSpin.Properties.ReadOnly = Initialized;
            satAttenuationSpin.Properties.ReadOnly = Initialized;
            tvSeparationSpin.Properties.ReadOnly = Initialized;
            satSeparationSpin.Properties.ReadOnly = Initialized;
            outputsSpin.Properties.ReadOnly = Initialized;
            outputsCombo.Properties.ReadOnly = Initialized;
            typeCombo.Properties.ReadOnly = Initialized;
            // The loss editors are enabled according to the bands the clone uses, separately from
            // the read-only lock. A read-only panel can still show enabled spins.
            bool flag = editedSplitter.IsUsoSAT;
            bool flag2 = editedSplitter.IsUsoTV;
            tvAttenuationSpin.Enabled = flag2;
            tvSeparationSpin.Enabled = flag2;
            satAttenuationSpin.Enabled = flag;
            satSeparationSpin.Enabled = flag;
            connectorCombo.Properties.ReadOnly = Initialized;
        }

        private void TypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index is cast straight to the enum, so the combo items must stay in the
            // enum's order.
            editedSplitter.Tipo = (DeviceKind)typeCombo
                .SelectedIndex;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void DimensionsPanel_Changed(object sender, ChangedEventArgs e)
        {
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void ModelCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the model can drop a band. For example, if IsUsoSAT becomes false, the SAT
            // attenuation and separation are set to 0.0. LoadLossValues then shows the zeros, and
            // one state change is raised.
            editedSplitter.TipoDivisore = (SplitterUnit.SplitterKind)modelCombo
                .SelectedIndex;
            bool flag = editedSplitter.IsUsoSAT;
            bool flag2 = editedSplitter.IsUsoTV;
            tvAttenuationSpin.Enabled = flag2;
            tvSeparationSpin.Enabled = flag2;
            satAttenuationSpin.Enabled = flag;
            satSeparationSpin.Enabled = flag;
            if (!flag)
            {
                editedSplitter.AttenuazioneSAT = 0.0;
                editedSplitter.SeparazioneSAT = 0.0;
            }

            if (!flag2)
            {
                editedSplitter.AttenuazioneTV = 0.0;
                editedSplitter.SeparazioneTV = 0.0;
            }

            LoadLossValues();
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void TvAttenuationSpin_EditValueChanged(object sender, EventArgs e)
        {
            // Value is a decimal and is cast to the double the unit stores.
            editedSplitter.AttenuazioneTV = (double)tvAttenuationSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void SatAttenuationSpin_EditValueChanged(object sender, EventArgs e)
        {
            editedSplitter.AttenuazioneSAT = (double)satAttenuationSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void TvSeparationSpin_EditValueChanged(object sender, EventArgs e)
        {
            editedSplitter.SeparazioneTV = (double)tvSeparationSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void SatSeparationSpin_EditValueChanged(object sender, EventArgs e)
        {
            editedSplitter.SeparazioneSAT = (double)satSeparationSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OutputsSpin_EditValueChanged(object sender, EventArgs e)
        {
            // The cast to int drops any fractional part of the spin's value.
            editedSplitter.NumeroUscite = (int)outputsSpin.Value;
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void OutputsCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the shown text rather than using the index, so the unit gets the output count
            // itself. For example, index 2 yields 4.
            editedSplitter.NumeroUscite = int.Parse(outputsCombo.Text);
            OnStateChanged(new ChangedEventArgs(true));
        }

        private void ConnectorCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with the other combos, the index maps by position onto the enum: "default" gives
            // value 0 and "F-Connector" gives value 1.
            editedSplitter.TipoConnettore = (ActiveState)connectorCombo
                .SelectedIndex;
            OnStateChanged(new ChangedEventArgs(true));
        }
    }
}
