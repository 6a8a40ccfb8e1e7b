/*
 * Edits a TV amplifier's electrical values on a working copy. LoadAmplifier clones the given
 * amplifier, and OnBeforeInitialize fills the editors from that copy. Each editor change writes
 * back into the copy and raises a state change, and OnAfterInitialize copies the edited values
 * into the original amplifier. The image panel gets the same copy and passes on its own changes as
 * state changes. LoadAmplifier must run before OnAfterInitialize, since the original amplifier
 * field is set only there.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Installation
{
	public partial class AmplifierSettingsControl : StyledUserControl, IEditableView
		{

		public AmplifierSettingsControl()
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent();
            base.HelpTopic = UiStrings.CtrlAmplificatoreTV;
		}

        public string GetTitle()
        {
            return this.headerControl.Titolo;
        }

		public override void OnBeforeInitialize()
		{
			this.imagePanel.OnBeforeInitialize();

			//spinedit
			this.minGainEdit.EditValueChanged -= OnMinGainChanged;
			this.maxGainEdit.EditValueChanged -= OnMaxGainChanged;
			this.maxOutputEdit.EditValueChanged -= OnMaxOutputChanged;
			this.consumptionEdit.EditValueChanged -= OnConsumptionChanged;
			this.maxInputEdit.EditValueChanged -= OnMaxInputChanged;
            this.powerSupplyEdit.EditValueChanged -= OnPowerSupplyChanged;

            this.minGainEdit.EditValue = editedAmplifier.GuadagnoMin;
			this.maxGainEdit.EditValue = editedAmplifier.GuadagnoMax;
			this.maxOutputEdit.EditValue = editedAmplifier.UscitaMax;
			this.consumptionEdit.EditValue = editedAmplifier.Consumo;
			this.maxInputEdit.EditValue = editedAmplifier.IngressoMax;
            this.powerSupplyEdit.Text = editedAmplifier.Alimentatore;

			// The two gain editors get their handlers only here, because the designer wires only
			// the other four.
			this.minGainEdit.EditValueChanged += this.OnMinGainChanged;
			this.maxGainEdit.EditValueChanged += this.OnMaxGainChanged;
			this.maxOutputEdit.EditValueChanged += this.OnMaxOutputChanged;
			this.consumptionEdit.EditValueChanged += this.OnConsumptionChanged;
			this.maxInputEdit.EditValueChanged += this.OnMaxInputChanged;
            this.powerSupplyEdit.EditValueChanged += this.OnPowerSupplyChanged;
            UpdateReadOnly();
		}

		public override bool IsStyleEnabled()
		{
			return this.imagePanel.IsStyleEnabled();
		}

		public override void OnAfterInitialize()
		{
            this.imagePanel.OnAfterInitialize();

            this.amplifier.CopyFrom(this.editedAmplifier);
		}

		public void LoadAmplifier(QuoteDocument document, TvAmplifier amplifier, bool readOnly)
		{
            this.amplifier = amplifier;
            // Editors and image panel change only this copy, so the caller's amplifier stays
            // untouched until OnAfterInitialize copies the edits back.
            this.editedAmplifier = this.amplifier.Clone() as TvAmplifier;
            this.imagePanel.LoadAmplifier(document, this.editedAmplifier, readOnly);
            this.Initialized = readOnly;
		}

		private void UpdateReadOnly()
		{
            // Initialized holds the readOnly flag passed to LoadAmplifier, so a read-only load
            // locks all six editors.
            this.minGainEdit.Properties.ReadOnly = this.Initialized;
			this.maxGainEdit.Properties.ReadOnly = this.Initialized;
			this.maxOutputEdit.Properties.ReadOnly = this.Initialized;
			this.consumptionEdit.Properties.ReadOnly = this.Initialized;
			this.maxInputEdit.Properties.ReadOnly = this.Initialized;
            this.powerSupplyEdit.Properties.ReadOnly = this.Initialized;
		}

        private void OnImagePanelChanged(object sender, ChangedEventArgs e)
		{
			// No value is written here; only the state change is raised.
			OnStateChanged(new ChangedEventArgs(true));
		}

		private void OnMinGainChanged(object sender, System.EventArgs e)
		{
			// The spin editor's decimal value is converted to double, as in the other numeric
			// handlers.
			this.editedAmplifier.GuadagnoMin = (double)this.minGainEdit.Value;
			OnStateChanged(new ChangedEventArgs(true));
		}

		private void OnMaxGainChanged(object sender, System.EventArgs e)
		{
			this.editedAmplifier.GuadagnoMax = (double)this.maxGainEdit.Value;
			OnStateChanged(new ChangedEventArgs(true));
		}

		private void OnMaxOutputChanged(object sender, System.EventArgs e)
		{
			this.editedAmplifier.UscitaMax = (double)this.maxOutputEdit.Value;
			OnStateChanged(new ChangedEventArgs(true));
		}

		private void OnConsumptionChanged(object sender, System.EventArgs e)
		{
			this.editedAmplifier.Consumo = (double)this.consumptionEdit.Value;
			OnStateChanged(new ChangedEventArgs(true));
		}

		private void OnMaxInputChanged(object sender, System.EventArgs e)
		{
			this.editedAmplifier.IngressoMax = (double)this.maxInputEdit.Value;
			OnStateChanged(new ChangedEventArgs(true));
		}

        private void OnPowerSupplyChanged(object sender, System.EventArgs e)
        {
            this.editedAmplifier.Alimentatore = this.powerSupplyEdit.Text;
            OnStateChanged(new ChangedEventArgs(true));
        }
	}
}
