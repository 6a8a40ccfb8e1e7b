/*
 * Edits an optical derivator node through a vertical property grid bound to a SplitterViewModel.
 * The constructor builds the layout and then attaches custom editors to the grid rows. SetOwner
 * must receive an ISplitterDocument before the other methods run, since they all use viewModel.
 * The selector row's button runs InitializeDefaults, which picks a catalogue model, resizes the
 * node's outputs, rebuilds its signal summary, raises a setting change and rebinds the grid. The
 * floor combo lists the floors of the node's Scala plus a sentinel entry, and picking that entry
 * opens a dialog to add a floor instead of storing the value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
    /// <summary>
    /// Gestione dell'interfaccia con l'utente
    /// </summary>
    public partial class SplitterEditor : GridSettingsControl
    {
        #region Fields

        /// <summary>
        /// Dati del derivatore visualizzati nella griglia
        /// </summary>
        private SplitterViewModel viewModel;

        /// <summary>
        /// Combo dei piani
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemDerivatoreOttico;

        #endregion

        #region Constructor

        public SplitterEditor()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it replaces editors on rows the designer has
            // just created.
            InizializzaTutto();
        }

        #endregion

        #region MyMethods

        /// <summary>
        /// Imposta il documento gestito
        /// </summary>
        public override void SetOwner(object owner)
        {
            base.SetOwner(owner);
            // Any other owner type leaves viewModel unset, so later calls that read it would fail.
            if (owner is ISplitterDocument)
            {
                viewModel = new SplitterViewModel(owner as ISplitterDocument);
                viewModel.ValueChanged += new EventHandler<PropertyValueEventArgs>(HandleChildChanged);
                SetCaptions(viewModel.NodeDerivatoreOttico.Impianto.Edificio.IsHotel, rowDenominazione, rowcl_esecuzione, null);
                UpdateCmbPiani();
            }
        }

        /// <summary>
        /// Inizializza tutto
        /// </summary>
        private void InizializzaTutto()
        {
            EditorFactory editorFactory = new EditorFactory();
            lnbSelectorRow.Properties.FieldName = "Visualizza";
            // Both editor rows share the FieldName "Visualizza"; their buttons, not the bound
            // value, drive the work here.
            lnbSelectorRow.Properties.RowEdit = editorFactory.CreateSearchImageComboBox(new ButtonPressedEventHandler(OnRepositoryItemButtonEditPressed_NumeroUscite));

            lnbButtonRow.Properties.FieldName = "Visualizza";
            lnbButtonRow.Properties.RowEdit = editorFactory.CreateImageComboBoxWithItem(new ButtonPressedEventHandler(OnRepositoryItemButtonEditPressed_BrowseCatalogo), ReceiverAction.Visualizza);

            // The combo holds floors but is attached to rowcl_esecuzione at the end of this
            // method; its list is filled later by UpdateCmbPiani.
            repositoryItemDerivatoreOttico = new RepositoryItemImageComboBox();
            repositoryItemDerivatoreOttico.AutoHeight = false;
            repositoryItemDerivatoreOttico.CycleOnDblClick = false;
            // The list never drops down, so the added Combo button is the visible affordance only.
            repositoryItemDerivatoreOttico.ShowDropDown = ShowDropDown.Never;
            repositoryItemDerivatoreOttico.Appearance.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemDerivatoreOttico.Appearance.Options.UseFont = true;
            repositoryItemDerivatoreOttico.AppearanceDisabled.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemDerivatoreOttico.AppearanceDisabled.Options.UseFont = true;
            repositoryItemDerivatoreOttico.AppearanceDropDown.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemDerivatoreOttico.AppearanceDropDown.Options.UseFont = true;
            repositoryItemDerivatoreOttico.AppearanceFocused.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemDerivatoreOttico.AppearanceFocused.Options.UseFont = true;
            repositoryItemDerivatoreOttico.AppearanceReadOnly.Font = new Font("Segoe UI", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            repositoryItemDerivatoreOttico.AppearanceReadOnly.Options.UseFont = true;
            repositoryItemDerivatoreOttico.Appearance.Options.UseTextOptions = true;
            repositoryItemDerivatoreOttico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            repositoryItemDerivatoreOttico.Buttons.Clear();
            repositoryItemDerivatoreOttico.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            // The Changing handler sees the sentinel value first and can cancel it; the Changed
            // handler only posts accepted values.
            repositoryItemDerivatoreOttico.EditValueChanged += new EventHandler(OnDerivatoreOtticoEditValueChanged);
            repositoryItemDerivatoreOttico.EditValueChanging += new ChangingEventHandler(OnDerivatoreOtticoEditValueChanging);
            rowcl_esecuzione.Properties.RowEdit = repositoryItemDerivatoreOttico;
        }

        /// <summary>
        /// Aggiorna il Combo dei Piani
        /// </summary>
        private void UpdateCmbPiani()
        {
            // Cleared first so repeated calls, such as after adding a floor, never duplicate
            // entries.
            repositoryItemDerivatoreOttico.Items.Clear();

            // Without a Scala the combo stays empty, with no floors and no sentinel.
            if (viewModel.NodeDerivatoreOttico.Scala != null)
            {
                foreach (Floor piano in viewModel.NodeDerivatoreOttico.Scala.Piani)
                {
                    // Each floor shows its Nome and stores its Id as the edit value, with image
                    // index 0.
                    repositoryItemDerivatoreOttico.Items.Add(new ImageComboBoxItem(piano.Nome, piano.Id, 0));
                }

                // The sentinel's value is the literal "<<Nuovo piano>>", which
                // OnDerivatoreOtticoEditValueChanging compares against; the text shown comes from
                // ReceiverAction.AggiungiPiano.
                repositoryItemDerivatoreOttico.Items.Add(new ImageComboBoxItem(ReceiverAction.AggiungiPiano, "<<Nuovo piano>>", 2));
            }
        }

        /// <summary>
        /// Aggiorna la griglia e la descrizione del derivatore
        /// </summary>
        public override void ApplyDefaults()
        {
            RefreshFloorDescription();
        }

        /// <summary>
        /// Aggiorna la griglia e la descrizione del derivatore
        /// </summary>
        public void RefreshFloorDescription()
        {
            // Clearing and reassigning SelectedObject makes the grid rebind to viewModel, so
            // values changed outside the grid show up.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = viewModel;

            (lnbSelectorRow.Properties.RowEdit as RepositoryItemImageComboBox).Items[0].Description = viewModel.Codice;

            propertyGrid.Refresh();
        }

        /// <summary>
        /// Aggiorna le abilitazioni
        /// </summary>
        public override void SetEnabledState(bool isInStatoLibero)
        {
            // Only these three rows follow the state; rows set ReadOnly in the designer stay
            // read-only regardless.
            generalRow.Enabled = isInStatoLibero == true ? true : false;
            rowcl_esecuzione.Enabled = isInStatoLibero == true ? true : false;
            lnbSelectorRow.Enabled = isInStatoLibero == true ? true : false;
        }

        /// <summary>
        /// Seleziona il derivatore dal catalogo e aggiorna le uscite
        /// </summary>
        internal override void InitializeDefaults()
        {
            // The filter asks for models with at least NumeroUsciteUsate outputs, e.g. 3 used
            // outputs lists 3-, 4- and 8-output models.
            OpticalDerivatorFilter CompareCriteria = new OpticalDerivatorFilter { CompareCriteriaNumeroUscite = BrandFilter.CompareCriteria.MaggioreUguale, NumeroUscite = viewModel.NodeDerivatoreOttico.NumeroUsciteUsate };
            OpticalDerivator newDeDerivatoreOttico = OpticalDerivatorDialogs.SelectOpticalDerivator(Owner, viewModel.DeDerivatoreOttico, CompareCriteria, false);

            // Nothing changes when the dialog returns the current model.
            if (newDeDerivatoreOttico != viewModel.DeDerivatoreOttico)
            {
                viewModel.DeDerivatoreOttico = newDeDerivatoreOttico;

                //Se cambiano le uscite
                if (viewModel.DeDerivatoreOttico.NumeroUscite != viewModel.NodeDerivatoreOttico.Uscite.Count)
                {
                    // Only outputs without an outgoing edge are removed, so connected outputs
                    // always survive a model change.
                    viewModel.NodeDerivatoreOttico.Uscite.RemoveAll(i => i.EdgeOut == null);

                    int nUscite = viewModel.NodeDerivatoreOttico.Uscite.Count;
                    // Tops up to the model's count, e.g. 1 connected output kept and a 4-output
                    // model adds outputs numbered 2, 3 and 4, each placed at the node's position.
                    // If connected outputs already exceed the count, none are added and none
                    // removed.
                    while (nUscite < viewModel.DeDerivatoreOttico.NumeroUscite)
                    {
                        OutputPort uscita = new OutputPort(viewModel.NodeDerivatoreOttico.Impianto) { Denominazione = string.Format(NodeLabels.NodeUscita, nUscite + 1) };
                        uscita.Posizione.CopyFrom(viewModel.NodeDerivatoreOttico.Posizione);
                        viewModel.NodeDerivatoreOttico.Uscite.Add(uscita);
                        nUscite += 1;
                    }
                }

                // The signal summary is rebuilt from the input signal after any change of model,
                // so it covers both added and removed outputs and the new model's loss.
                viewModel.NodeDerivatoreOttico.UpdateSinossi(viewModel.NodeDerivatoreOttico.SegnaleIN);
                // The null argument signals a general change rather than one named property.
                OnSettingChanged(new PropertyValueEventArgs(null));
                RefreshFloorDescription();
            }

        }

        #endregion

        #region Events

        /// <summary>
        /// Alla pressione del pulsante per selezionare il derivatore
        /// </summary>
        private void OnRepositoryItemButtonEditPressed_NumeroUscite(object sender, ButtonPressedEventArgs e)
        {
            // The selector row's button starts the whole catalogue selection flow.
            InitializeDefaults();
        }

        /// <summary>
        /// Alla pressione del pulsante per visualizzare il derivatore
        /// </summary>
        private void OnRepositoryItemButtonEditPressed_BrowseCatalogo(object sender, ButtonPressedEventArgs e)
        {
            // With no model chosen yet, an error is shown instead of opening the dialog.
            if (viewModel.DeDerivatoreOttico != null)
            {
                OpticalDerivatorDialogs.EditOpticalDerivator(Owner, viewModel.DeDerivatoreOttico, false);
            }
            else
                Notifier.ShowError(ReceiverAction.ASelezionaDaArchivio);
        }

        /// <summary>
        /// Editor value changed.
        /// </summary>
        private void OnDerivatoreOtticoEditValueChanged(object sender, EventArgs e)
        {
            // Posts the value to viewModel at once instead of waiting for the row to lose focus.
            propertyGrid.PostEditor();
        }

        /// <summary>
        /// Editor value changing
        /// </summary>
        private void OnDerivatoreOtticoEditValueChanging(object sender, ChangingEventArgs e)
        {
            // Nuovo piano
            if (e.NewValue != null && e.NewValue.ToString() == "<<Nuovo piano>>")
            {
                // Without a Scala the sentinel is not intercepted and the change is not cancelled.
                if (viewModel.NodeDerivatoreOttico.Scala != null)
                {
                    using (FloorDialog formAggPiano = new FloorDialog())
                    {
                        formAggPiano.SetBuilding(viewModel.NodeDerivatoreOttico.Scala);
                        if (formAggPiano.ShowDialog() == DialogResult.OK)
                        {
                            // Only on OK is the node moved to the new floor, after which the list
                            // is rebuilt to include it and the grid is rebound.
                            viewModel.NodeDerivatoreOttico.UpdatePiano(formAggPiano.Piano.Id);

                            UpdateCmbPiani();
                            ApplyDefaults();
                        }

                        // Cancelled whether the dialog was accepted or not, so the sentinel string
                        // is never stored as the edit value.
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion
    }
}
