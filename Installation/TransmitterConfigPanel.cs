/*
 * Lets the user edit an optical power supply record. LoadConfiguration keeps the caller's object
 * in originalSupply, works on a clone in editedSupply, and passes that clone to the embedded
 * common panel. Each change handler writes one editor's value into the clone and raises a
 * state-changed notification. OnAfterInitialize copies the clone back into the caller's object.
 * LoadConfiguration must therefore run before OnAfterInitialize, because originalSupply has no
 * initial value and stays null until it is loaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;

using VectorDraw.Geometry;

namespace Installation
{
    public partial class TransmitterConfigPanel : StyledUserControl, IEditableView
    {
        #region Costruttori

        public TransmitterConfigPanel()
        {
            // The designer code builds every control, style and event subscription here, so this
            // call must come before any code that touches a control.
            InitializeComponent();

            HelpTopic = UiStrings.CtrlTrasmettitoreOttico;
        }

        #endregion

        #region Metodi pubblici

        /// <summary>
        /// Restituisce il titolo della proprietà
        /// </summary>
        public string GetTitle()
        {
            // Returns the header caption, which the designer sets to a fixed text.
            return this.headerControl.Titolo;
        }

        /// <summary>
        /// Salvataggio dei dati
        /// </summary>
        public override void OnAfterInitialize()
        {
            // The common panel finishes its own work first; then the edited clone's values are
            // written into the object the caller passed to LoadConfiguration, so the caller sees
            // the edits.
            this.commonPanel.OnAfterInitialize();
            this.originalSupply.CopyFrom(this.editedSupply);            
        }

        /// <summary>
        /// Controllo formale sui dati
        /// </summary>
        public override bool IsStyleEnabled()
        {
            // The answer comes only from the common panel; the fields edited in this control are
            // not checked here.
            return this.commonPanel.IsStyleEnabled();
        }

        public void LoadConfiguration(QuoteDocument _blkRef, OpticalPowerSupply _dato, bool _edit)
        {
            // The caller's reference is kept so OnAfterInitialize can later write the edits into
            // that same object.
            this.originalSupply = _dato;
            // Edits go to a clone, so the caller's object keeps its old values until
            // OnAfterInitialize runs. The common panel is given this clone, not the caller's
            // object, so its edits follow the same path.
            this.editedSupply = originalSupply.Clone() as OpticalPowerSupply;
            this.commonPanel.LoadConfiguration(_blkRef, this.editedSupply, _edit);

            // ApplyReadOnlyState reads this flag to lock or unlock the editors.
            this.Initialized = _edit;
        }

        #endregion

        #region attributi privati

        /// <summary>
        /// Holds designer-created components; Dispose releases them when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TitledPanel2 headerControl;
        private DimensionsPanel commonPanel;
        private TitledPanel dataPanel;
        private LabelControl attenuatorsLabel;
        private DevExpress.XtraGrid.GridControl attenuatorsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView attenuatorsView;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuatorName;
        private DevExpress.XtraGrid.Columns.GridColumn colAttenuation;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit attenuationSpinEdit;
        private DevExpress.XtraEditors.SimpleButton removeAttenuatorButton;
        private DevExpress.XtraEditors.SimpleButton addAttenuatorButton;
        private LabelControl connectorLabel;
        private ComboBoxEdit connectorCombo;
        private SpinEdit referenceAttenuationEdit;
        private LabelControl infoLabel;
        private SpinEdit minInputPowerEdit;
        private LabelControl maxPowerLabel;
        private LabelControl referenceInputLabel;
        private ComboBoxEdit typeCombo;
        private SpinEdit outputPowerEdit;
        private LabelControl typeLabel;
        private SpinEdit outputsCountEdit;
        private LabelControl outputsCountLabel;
        private SpinEdit nodesCountEdit;
        private LabelControl nodesCountLabel;
        private SpinEdit consumptionEdit;
        private LabelControl consumptionLabel;
        DevExpress.XtraGrid.Views.BandedGrid.GridBand attenuatorsBand;
        private TextEdit powerSupplyEdit;
        private LabelControl powerSupplyLabel;

        #endregion

        #region gestori eventi

        /// <summary>
        /// While Initialized is true, every data editor becomes read-only and both attenuator
        /// buttons are disabled. When it is false, the remove button is enabled only if the
        /// attenuator list has at least one entry.
        /// </summary>
        private void ApplyReadOnlyState()
        {
            this.typeCombo.Properties.ReadOnly = this.Initialized;
            this.outputsCountEdit.Properties.ReadOnly = this.Initialized;
            this.outputPowerEdit.Properties.ReadOnly = this.Initialized;
            this.consumptionEdit.Properties.ReadOnly = this.Initialized;
            this.nodesCountEdit.Properties.ReadOnly = this.Initialized;
            this.minInputPowerEdit.Properties.ReadOnly = this.Initialized;            
            this.referenceAttenuationEdit.Properties.ReadOnly = this.Initialized;
            this.connectorCombo.Properties.ReadOnly = this.Initialized;
            this.powerSupplyEdit.Properties.ReadOnly = this.Initialized;
            this.addAttenuatorButton.Enabled = !this.Initialized;
            this.removeAttenuatorButton.Enabled = !this.Initialized && this.editedSupply.AttenuatoriCompatibili.Count > 0;

            // Grid cells are locked per column, because the buttons alone do not stop a user from
            // editing existing rows.
            this.colAttenuatorName.OptionsColumn.AllowEdit = !this.Initialized;
            this.colAttenuation.OptionsColumn.AllowEdit = !this.Initialized;
        }

        /// <summary>
        /// Delegato evento sul connettore selezionato
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConnectorChanged(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that value is stored unchanged.
            this.editedSupply.ConnettoreIdx = this.connectorCombo.SelectedIndex;
            this.OnStateChanged(new ChangedEventArgs(false));
        }

        /// <summary>
        /// Delegato evento sulla tipologia ottica del terminale selezionato
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTypeChanged(object sender, System.EventArgs e)
        {
            // The combo index is cast straight to the enum, so the order of the combo items must
            // match the enum's values.
            editedSupply.Tipo = (OpticalPowerSupply.PowerSupplyType)this.typeCombo.SelectedIndex;
            this.OnStateChanged(new ChangedEventArgs(false));
        }

        /// <summary>
        /// Rilancia la notifica di modifica del pannello comune
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCommonPanelChanged(object sender, ChangedEventArgs e)
        {
            // Any change in the common panel is reported through this control's own notification.
            this.OnStateChanged(new ChangedEventArgs(false));
        }

        private void OnOutputsCountChanged(object sender, System.EventArgs e)
        {
            // Converting the decimal to int truncates toward zero, so a value of 3.7 is stored as
            // 3.
            editedSupply.NumeroUsciteOttiche = (int)this.outputsCountEdit.Value;
            this.OnStateChanged(new ChangedEventArgs(false));
        }

        private void OnOutputPowerChanged(object sender, System.EventArgs e)
        {
            // The decimal is converted to double before it is stored.
            editedSupply.PotenzaOttica = (System.Double)this.outputPowerEdit.Value;
            this.OnStateChanged(new ChangedEventArgs(false));
        }

        private void OnConsumptionChanged(object sender, System.EventArgs e)
        {
            editedSupply.Consumo = (System.Double)this.consumptionEdit.Value;
            this.OnStateChanged(new ChangedEventArgs(false));
        }

        private void OnNodesCountChanged(object sender, System.EventArgs e)
        {
            editedSupply.NumeroNodiOtticiSupportati = (int)this.nodesCountEdit.Value;
            this.OnStateChanged(new ChangedEventArgs(false));
        }

        private void OnMaxInputPowerChanged(object sender, System.EventArgs e)
        {
            // The maximum input power is read from referenceAttenuationEdit.
            editedSupply.PotenzaMassimaIngresso = (System.Double)this.referenceAttenuationEdit.Value;
            this.OnStateChanged(new ChangedEventArgs(false));
        }

        private void OnMinInputPowerChanged(object sender, System.EventArgs e)
        {
            editedSupply.PotenzaMinimaIngresso = (System.Double)this.minInputPowerEdit.Value;
            this.OnStateChanged(new ChangedEventArgs(false));
        }

        private void OnAddAttenuatorClick(object sender, System.EventArgs e)
        {
            // A new Attenuator is appended with the default values from its parameterless
            // constructor.
            Attenuator att=new Attenuator();
            this.editedSupply.AttenuatoriCompatibili.Add(att);

            // The grid is refreshed so it re-reads its data and shows the new row.
            this.attenuatorsGrid.RefreshDataSource();
            // After an add, the count is at least 1, so the remove button becomes enabled.
            this.removeAttenuatorButton.Enabled = this.editedSupply.AttenuatoriCompatibili.Count > 0;

            // Focus moves to the last row, which is normally the one just added.
            this.attenuatorsView.MoveLastVisible();
        }

        private void OnRemoveAttenuatorClick(object sender, System.EventArgs e)
        {
            // The cast yields null when no row has focus or when the focused row is not an
            // Attenuator; in that case nothing is removed.
            Attenuator att = this.attenuatorsView.GetFocusedRow() as Attenuator;

            if (att != null)
            {
                var rimosso=this.editedSupply.AttenuatoriCompatibili.Remove(att);
                this.attenuatorsGrid.RefreshDataSource();
            }

            // The button state is checked again on both paths, so it becomes disabled when the
            // last attenuator is removed.
            this.removeAttenuatorButton.Enabled = this.editedSupply.AttenuatoriCompatibili.Count > 0;
        }

        /// <summary>
        /// Delegate evento per il cambio testo del nome dell'alimentatore
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPowerSupplyTextChanged(object sender, System.EventArgs e)
        {
            // The free text goes straight into the record; the designer caps its length at 255
            // characters.
            editedSupply.Alimentatore = powerSupplyEdit.Text;
            OnStateChanged(new ChangedEventArgs(false));
        }

        #endregion
    }
}
