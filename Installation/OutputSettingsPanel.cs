/*
 * Edits the settings of an output node in a property grid and lets the user pick or create the
 * apartment unit the output is assigned to. The constructor builds the unit combo editor once, and
 * SetOwner wraps an OutputNode in an OutputViewModel, which becomes the grid's state for the rest
 * of the panel. It then sets captions, shows only the signal-level rows whose levels are present,
 * and fills the unit list from the node's floor. Choosing the extra "add unit" item opens a
 * dialog, assigns the new unit, refills the list and rebinds the grid through ApplyDefaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Installation
{
    public partial class OutputSettingsPanel : GridSettingsControl
    {
        /// <summary>
        /// Stays null until SetOwner receives an OutputNode, and the other private methods read it
        /// without a null check.
        /// </summary>
        private OutputViewModel viewModel;               // Variabile in comune all'intera classe

        // Costruttore
        public OutputSettingsPanel()
        {
            // crea_Editor attaches the new editor to unitRow, so it runs after
            // InitializeComponent.
            InitializeComponent();

            // Crea l'editor degli elenchi
            crea_Editor();
        }

        // Metodi della classe base
        public override void SetOwner(object owner)
        {
            // Chiama il metodo della classe base
            base.SetOwner(owner);

            // Any other owner type leaves viewModel and the rows as they were.
            if (owner is OutputNode)
            {
                // Creo l'oggetto confezionato
                viewModel = new OutputViewModel((OutputNode)owner);
                // Any property change on the view model goes to HandleChildChanged.
                viewModel.PropertyValueChanged += new EventHandler<PropertyValueEventArgs>(HandleChildChanged);

                // The captions of these three rows depend on whether the building is a hotel.
                SetCaptions(viewModel.NodeUscita.Impianto.Edificio.IsHotel, codeRow, nameRow, unitRow);

                // These calls read the new view model, so they run after it is created.
                UpdateSignalRows();
                FillUnitEditor();

                // Livello 650 visibile solo se è presente la III banda
                level650Row.Visible = viewModel.IIIBandaPresente;
            }
        }

        /// <summary>
        /// Clearing the selection before setting it again makes the grid rebind and show current
        /// values, even though the object is the same.
        /// </summary>
        public override void ApplyDefaults()
        {
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = viewModel;
        }

        public override void SetEnabledState(bool enabled)
        {
            generalRow.Enabled = (enabled == true);
            unitRow.Enabled = (enabled == true);
        }

        // Metodi della classe
        private void crea_Editor()
        {
            new EditorFactory();

            // Double-click opens the list instead of cycling through the items.
            this.unitEditor = new RepositoryItemImageComboBox
            {
                AutoHeight = true,
                CycleOnDblClick = false,
                ShowDropDown = ShowDropDown.DoubleClick
            };

            this.unitEditor.Appearance.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.unitEditor.Appearance.Options.UseFont = true;
            this.unitEditor.AppearanceDisabled.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.unitEditor.AppearanceDisabled.Options.UseFont = true;
            this.unitEditor.AppearanceDropDown.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.unitEditor.AppearanceDropDown.Options.UseFont = true;
            this.unitEditor.AppearanceFocused.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.unitEditor.AppearanceFocused.Options.UseFont = true;
            this.unitEditor.AppearanceReadOnly.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.unitEditor.AppearanceReadOnly.Options.UseFont = true;
            this.unitEditor.Appearance.Options.UseTextOptions = true;
            this.unitEditor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The default buttons are replaced by a single combo drop-down button.
            this.unitEditor.Buttons.Clear();
            this.unitEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // Both handlers are attached once here and work on whatever items FillUnitEditor loads
            // later.
            this.unitEditor.EditValueChanged += new EventHandler(OnUnitEditValueChanged);
            this.unitEditor.EditValueChanging += new ChangingEventHandler(OnUnitEditValueChanging);

            this.unitRow.Properties.RowEdit = this.unitEditor;
        }

        /// <summary>
        /// With no floor the list stays empty, and the add item is not offered.
        /// </summary>
        private void FillUnitEditor()
        {
            // Riempie l'editor
            this.unitEditor.Items.Clear();

            Floor piano = viewModel.NodeUscita.Piano;

            if (piano != null)
            {
                foreach (Apartment UI in piano.UnitaImmobiliari)
                {
                    // Shows each unit's name and stores its Id as the value, with image index -1.
                    this.unitEditor.Items.Add(new ImageComboBoxItem(UI.Nome, UI.Id, -1));
                }

                // This last item's value is a fixed packed resource string that
                // OnUnitEditValueChanging recognises as the request to add a unit.
                this.unitEditor.Items.Add(new ImageComboBoxItem(CommonLabels.AggiungiUI, ResourceDataReader.ReadPackedString(10398), -1));
            }
        }

        private void UpdateSignalRows()
        {
            // Mostra i livelli presenti nel segnale OUT
            level950Row.Visible = viewModel.NodeUscita.SegnaleOUT.Livello950.Presente;
            level1350Row.Visible = viewModel.NodeUscita.SegnaleOUT.Livello1350.Presente;
            level1750Row.Visible = viewModel.NodeUscita.SegnaleOUT.Livello1750.Presente;
            level2150Row.Visible = viewModel.NodeUscita.SegnaleOUT.Livello2150.Presente;
        }

        private void OnUnitEditValueChanging(Object sender, ChangingEventArgs e)
        {
            // Only the add item's value opens the dialog; picking a real unit passes through
            // unchanged.
            if (e.NewValue != null && e.NewValue.ToString() == ResourceDataReader.ReadPackedString(10398))
            {
                Floor piano = viewModel.NodeUscita.Piano;

                if (piano != null)
                {
                    // Eseguo l'istanza
                    using (AddUnitDialog f = new AddUnitDialog())
                    {
                        // Passo i dati al dialog
                        f.SetBuilding(piano);

                        // Eseguo il dialog
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The unit created in the dialog is assigned to the node by its Id.
                            viewModel.NodeUscita.AssignUnit(f.Unit.Id);

                            // Riempio l'editor con i dati del piano
                            FillUnitEditor();

                            // Aggiorna i dati in griglia
                            ApplyDefaults();
                        }

                        // The change is always cancelled, so the add item never becomes the edit
                        // value; after OK the rebound grid shows the new unit.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void OnUnitEditValueChanged(Object sender, EventArgs e)
        {
            // Commits the selection to the view model as soon as it changes, without waiting for
            // the editor to lose focus.
            propertyGrid.PostEditor();
        }
    }
}
