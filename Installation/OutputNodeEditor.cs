/*
 * Shows one amplifier output node as rows of a vertical property grid and keeps those rows matched
 * to the node's plant. The constructor builds the rows and the editors that need no node. SetOwner
 * then creates the view model for an AmplifierNode3 and sets captions, signal-row visibility and
 * the unit list. ApplyDefaults fills the level list, reshapes the attenuation row and rebinds the
 * grid. The unit and attenuator combos feed edits back through their handlers, which can reload
 * units, reapply defaults or refresh the grid, so SetOwner must have run with a node before
 * ApplyDefaults or any of these handlers.
 */
using System;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;

namespace Installation
{
    /// <summary>
    /// Property-grid editor for one amplifier output node. It binds a view model to fixed rows for
    /// placement, level, TV/SAT signals and attenuator, and it reconfigures those rows for the
    /// current plant and node.
    /// </summary>
    public class OutputNodeEditor : GridSettingsControl
    {
        /// <summary>
        /// Null until SetOwner receives an AmplifierNode3. LoadUnits, LoadLevels,
        /// UpdateAttenuationRow, ConfigureSignalRows and the unit-changing handler all read the
        /// node through it, so they fail with a null reference if SetOwner has not yet run with a
        /// node.
        /// </summary>
        private OutputNodeViewModel viewModel;
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow generalCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow buildingRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow floorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow unitRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow levelRow;
        /// <summary>
        /// Created once in InitializeEditors and refilled by LoadLevels on every ApplyDefaults. It
        /// remains the level row's editor for the life of the control.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox levelComboBox;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow tvRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow tvRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow tvRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow satRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow satRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow satRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow satRow4;
        /// <summary>
        /// InitializeEditors sets this combo's appearance, button and handlers once, and LoadUnits
        /// refills its items. The instance is never replaced, so the handlers stay attached.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox unitComboBox;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow attenuatorCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow attenuatorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow attenuationRow;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One factory instance builds the spin and list-combo items for the level, attenuator and
        /// attenuation rows.
        /// </summary>
        private EditorFactory editorFactory = new EditorFactory();

        /// <summary>
        /// InitializeComponent must run first because InitializeEditors assigns editors to row
        /// objects that it creates. No object is selected in the grid until ApplyDefaults runs.
        /// </summary>
        public OutputNodeEditor()
        {
            InitializeComponent();
            InitializeEditors();
        }

        /// <summary>
        /// Only an AmplifierNode3 owner configures the panel. For any other owner the view model
        /// and rows are left as they were.
        /// </summary>
        public override void SetOwner(object owner)
        {
            // The base call runs for every owner, including ones that are not AmplifierNode3.
            base.SetOwner(owner);
            AmplifierNode3 node = owner as AmplifierNode3;
            if (node != null)
            {
                // The attenuation spin editor takes its range from the document's wizard defaults,
                // so it follows the current plant's limits rather than fixed numbers.
                this.attenuationRow.Properties.RowEdit = (RepositoryItem)this.editorFactory.CreateSpinEdit(ResourceDataReader.ReadPackedString(12224), EmbeddedData2.ReadInt32(77556) != 0, CurrentDocument.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuationRange.ValoreMin, CurrentDocument.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuationRange.ValoreMax, EmbeddedData2.ReadDouble(77560), null);
                // Each call with a node builds a fresh view model around that node. The grid does
                // not show it until ApplyDefaults assigns it as SelectedObject.
                viewModel = new OutputNodeViewModel(node);
                // Child value changes are routed through HandleChildChanged, so edits made in the
                // grid reach the owner.
                viewModel.ValueChanged += new EventHandler<PropertyValueEventArgs>(this.HandleChildChanged);
                // SetCaptions receives the hotel flag of the node's building together with the
                // building, floor and unit rows, so those three captions can follow the kind of
                // building.
                this.SetCaptions(viewModel.NodeUscita.Impianto.Edificio.IsHotel, this.buildingRow, this.floorRow, this.unitRow);
                this.ConfigureSignalRows();
                // The unit list depends only on the node's floor, so it is built here and not on
                // every ApplyDefaults. It is rebuilt again only after a unit is added.
                this.LoadUnits();
                // This must run after ConfigureSignalRows. It overrides the IsTV visibility set
                // there, so tvRow1 shows only when the view model reports the band as present.
                this.tvRow1.Visible = viewModel.IIIBandaPresente;
            }
        }

        /// <summary>
        /// LoadLevels runs before rebinding so the level combo already holds the node's levels when
        /// the grid reads the value.
        /// </summary>
        public override void ApplyDefaults()
        {
            this.LoadLevels();
            // Clearing SelectedObject first forces the grid to rebind and re-read every row, even
            // when the view model instance is unchanged.
            this.propertyGrid.SelectedObject = null;
            this.propertyGrid.SelectedObject = viewModel;
        }

        public override void SetEnabledState(bool enabled)
        {
            // Each row is enabled only when the flag, as 0 or 1, equals its configured value. A
            // row can therefore be inverted relative to the argument. The two attenuator rows follow
            // the flag itself.
            this.generalRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(77568);
            this.unitRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(77572);
            this.levelRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(77576);
            this.attenuatorRow.Enabled = enabled;
            this.attenuationRow.Enabled = enabled;
        }

        /// <summary>
        /// Called once from the constructor. It sets editors that do not need a node, while the
        /// attenuation editor is assigned later in SetOwner and UpdateAttenuationRow from the
        /// document range.
        /// </summary>
        private void InitializeEditors()
        {
            this.levelRow.Properties.RowEdit = (RepositoryItem)this.editorFactory.CreateSpinEdit(ResourceDataReader.ReadPackedString(61589), EmbeddedData2.ReadInt32(77580) != 0, EmbeddedData2.ReadDouble(77584), EmbeddedData2.ReadDouble(77592), EmbeddedData2.ReadDouble(77600), null);
            // This combo replaces the spin editor assigned just above as the level row's editor.
            this.levelComboBox = this.editorFactory.CreateListImageComboBox("", null, "", EmbeddedData2.ReadInt32(77608) != 0);
            this.levelRow.Properties.RowEdit = this.levelComboBox;
            // The unit combo is created directly here, not through editorFactory, and its fonts,
            // alignment, button and both change events are all set on it below.
            this.unitComboBox = new RepositoryItemImageComboBox
            {
                AutoHeight = (EmbeddedData2.ReadInt32(77612) != 0),
                CycleOnDblClick = (EmbeddedData2.ReadInt32(77616) != 0),
                ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown)EmbeddedData2.ReadInt32(77620)
            };
            // Each appearance state gets its own Font built from the same family string. The
            // matching UseFont flag on the next line decides whether that font is applied.
            this.unitComboBox.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(77624), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(77628), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(77632), (byte)EmbeddedData2.ReadInt32(77636));
            this.unitComboBox.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(77640) != 0);
            this.unitComboBox.AppearanceDisabled.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(77644), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(77648), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(77652), (byte)EmbeddedData2.ReadInt32(77656));
            this.unitComboBox.AppearanceDisabled.Options.UseFont = (EmbeddedData2.ReadInt32(77660) != 0);
            this.unitComboBox.AppearanceDropDown.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(77664), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(77668), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(77672), (byte)EmbeddedData2.ReadInt32(77676));
            this.unitComboBox.AppearanceDropDown.Options.UseFont = (EmbeddedData2.ReadInt32(77680) != 0);
            this.unitComboBox.AppearanceFocused.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(77684), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(77688), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(77692), (byte)EmbeddedData2.ReadInt32(77696));
            this.unitComboBox.AppearanceFocused.Options.UseFont = (EmbeddedData2.ReadInt32(77700) != 0);
            this.unitComboBox.AppearanceReadOnly.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(77704), (System.Drawing.FontStyle)EmbeddedData2.ReadInt32(77708), (System.Drawing.GraphicsUnit)EmbeddedData2.ReadInt32(77712), (byte)EmbeddedData2.ReadInt32(77716));
            this.unitComboBox.AppearanceReadOnly.Options.UseFont = (EmbeddedData2.ReadInt32(77720) != 0);

            this.unitComboBox.Appearance.Options.UseTextOptions = (EmbeddedData2.ReadInt32(77724) != 0);
            this.unitComboBox.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)EmbeddedData2.ReadInt32(77728);

            // The default buttons are removed first, so the array added below makes up the combo's
            // whole button set.
            this.unitComboBox.Buttons.Clear();
            DevExpress.XtraEditors.Controls.EditorButton[] buttons = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(77732)];
            buttons[EmbeddedData2.ReadInt32(77736)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)EmbeddedData2.ReadInt32(77740));
            this.unitComboBox.Buttons.AddRange(buttons);
            // EditValueChanging handles the "add unit" entry before the value is committed.
            // EditValueChanged then posts ordinary selections.
            this.unitComboBox.EditValueChanged += new EventHandler(this.UnitComboBox_EditValueChanged);
            this.unitComboBox.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.UnitComboBox_EditValueChanging);
            this.unitRow.Properties.RowEdit = this.unitComboBox;
            // The attenuator choices come from AttenuatorOption.ComboAttenuatore.
            // AttenuatorComboBox_Changed is passed as the change handler, so each new choice
            // reshapes the attenuation row.
            this.attenuatorRow.Properties.RowEdit = this.editorFactory.CreateListImageComboBox(AttenuatorOption.ComboAttenuatore, new EventHandler(this.AttenuatorComboBox_Changed), "", EmbeddedData2.ReadInt32(77744) != 0);
        }

        /// <summary>
        /// The list is cleared first so repeated calls, such as after adding a unit, do not
        /// duplicate entries. With no floor the list stays empty.
        /// </summary>
        private void LoadUnits()
        {
            this.unitComboBox.Items.Clear();
            Floor floor = this.viewModel.NodeUscita.Piano;
            if (floor != null)
            {
                // Each apartment becomes one item that shows its name and stores its Id. The bound
                // unit property therefore receives the id and not the name.
                foreach (Apartment apartment in floor.UnitaImmobiliari)
                {
                    this.unitComboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(apartment.Nome, apartment.Id, EmbeddedData2.ReadInt32(77748)));
                }
                // The final item is a sentinel whose value is the packed string 10398.
                // UnitComboBox_EditValueChanging recognises it by that same string, so the two
                // reads must stay identical.
                this.unitComboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CommonLabels.AggiungiUI, ResourceDataReader.ReadPackedString(10398), EmbeddedData2.ReadInt32(77752)));
            }
        }

        /// <summary>
        /// Called only from ApplyDefaults. It ends with UpdateAttenuationRow, so every rebind also
        /// reshapes the attenuation row.
        /// </summary>
        private void LoadLevels()
        {
            // The caption depends on automatic gain control, so it is recomputed on every
            // ApplyDefaults rather than set once.
            this.levelRow.Properties.Caption = (this.viewModel.NodeUscita.ControlloAutomaticoGuadagno ? ResourceDataReader.ReadPackedString(68169) : ResourceDataReader.ReadPackedString(62075));
            this.levelComboBox.Items.Clear();
            // Items carry the raw double as value and a formatted string as text, so the bound
            // property receives a number.
            foreach (double level in this.viewModel.NodeUscita.Livelli)
            {
                // For example, a node whose Livelli holds 90 and 95 gets two items with the
                // doubles 90 and 95 as values, shown as text through the packed format string.
                // This is the same format string InitializeEditors passes to the level spin
                // editor.
                this.levelComboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(level.ToString(ResourceDataReader.ReadPackedString(61589)), level, EmbeddedData2.ReadInt32(77756)));
            }
            this.UpdateAttenuationRow();
        }

        /// <summary>
        /// Called from LoadLevels and from the attenuator combo handler. It reads
        /// AttenuatorePresente on each call, so the row follows the node's current attenuator state
        /// rather than the state at SetOwner.
        /// </summary>
        private void UpdateAttenuationRow()
        {
            // With an attenuator present the row is rebound to its field and gets a fresh spin
            // editor using the current document range.
            if (this.viewModel.NodeUscita.AttenuatorePresente)
            {
                // A new spin item is created on each call, so a change to the document's
                // attenuation range between calls is picked up.
                this.attenuationRow.Properties.RowEdit = (RepositoryItem)this.editorFactory.CreateSpinEdit(ResourceDataReader.ReadPackedString(12224), EmbeddedData2.ReadInt32(77760) != 0, CurrentDocument.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuationRange.ValoreMin, CurrentDocument.Impianto.ParametriImpianto.ImpiantoWizardDefaultData.AttenuationRange.ValoreMax, EmbeddedData2.ReadDouble(77764), null);
                this.attenuationRow.Visible = (EmbeddedData2.ReadInt32(77772) != 0);
                this.attenuationRow.Properties.FieldName = ResourceDataReader.ReadPackedString(67834);
                return;
            }
            // Clearing FieldName unbinds the row, so the grid does not read or write the
            // attenuation value while no attenuator exists.
            this.attenuationRow.Properties.FieldName = null;
            this.attenuationRow.Visible = (EmbeddedData2.ReadInt32(77776) != 0);
        }

        /// <summary>
        /// Example: on a wideband SAT plant whose satellite count matches the embedded value,
        /// satRow3 and satRow4 are relabelled and stay visible. On any non-SAT plant, all four
        /// satellite rows end up hidden whatever happened in the wideband branch.
        /// </summary>
        private void ConfigureSignalRows()
        {
            Plant plant = this.viewModel.NodeUscita.Impianto;
            // Wideband plants relabel the satellite rows. The third and fourth rows are shown
            // again first, and keep their labels only for the matching satellite count; otherwise
            // their visibility is set from data.
            this.satRow3.Visible = true;
            this.satRow4.Visible = true;
            if (plant.IsWideband)
            {
                this.satRow1.Properties.Caption = ResourceDataReader.ReadPackedString(67209);
                this.satRow2.Properties.Caption = ResourceDataReader.ReadPackedString(67234);
                if (plant.ImpiantoWizard.NumeroSatelliti == EmbeddedData2.ReadInt32(77780))
                {
                    this.satRow3.Properties.Caption = ResourceDataReader.ReadPackedString(67261);
                    this.satRow4.Properties.Caption = ResourceDataReader.ReadPackedString(67286);
                }
                else
                {
                    this.satRow3.Visible = (EmbeddedData2.ReadInt32(77784) != 0);
                    this.satRow4.Visible = (EmbeddedData2.ReadInt32(77788) != 0);
                }
            }
            // The TV and SAT flags are independent. A plant with both shows both groups, and a
            // plant with neither hides all seven signal rows, until SetOwner overrides tvRow1
            // afterwards.
            bool isTV = plant.IsTV;
            bool isSAT = plant.IsSAT;
            this.tvRow1.Visible = isTV;
            this.tvRow2.Visible = isTV;
            this.tvRow3.Visible = isTV;
            this.satRow1.Visible = isSAT;
            this.satRow2.Visible = isSAT;
            // The existing visibility is ANDed in so that a row hidden by the satellite count
            // above stays hidden on SAT plants.
            this.satRow3.Visible = (this.satRow3.Visible && isSAT);
            this.satRow4.Visible = (this.satRow4.Visible && isSAT);
        }

        /// <summary>
        /// Runs before the combo commits its value, so it can stop the sentinel from being stored
        /// as the unit. If the node has no floor the event is left untouched.
        /// </summary>
        private void UnitComboBox_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Only the sentinel "add unit" entry opens the dialog. Ordinary unit ids pass through
            // unchanged.
            if (e.NewValue != null && e.NewValue.ToString() == ResourceDataReader.ReadPackedString(10398))
            {
                Floor floor = this.viewModel.NodeUscita.Piano;
                if (floor != null)
                {
                    using (AddUnitDialog dialog = new AddUnitDialog())
                    {
                        // The dialog receives the node's floor through SetBuilding before it is
                        // shown.
                        dialog.SetBuilding(floor);
                        // On acceptance the new unit is assigned to the node first. The list is
                        // then reloaded so the new id exists as an item before the grid rebinds
                        // and displays it.
                        if (dialog.ShowDialog() == (System.Windows.Forms.DialogResult)EmbeddedData2.ReadInt32(77792))
                        {
                            this.viewModel.NodeUscita.AssignUnit(dialog.Unit.Id);
                            this.LoadUnits();
                            this.ApplyDefaults();
                        }
                        // The cancel flag is set whether or not the dialog was accepted, so the
                        // sentinel value is handled here in both cases.
                        e.Cancel = (EmbeddedData2.ReadInt32(77796) != 0);
                    }
                }
            }
        }

        private void UnitComboBox_EditValueChanged(object sender, EventArgs e)
        {
            // Posting immediately pushes the chosen unit into the view model instead of waiting
            // for the row to lose focus.
            this.propertyGrid.PostEditor();
        }

        /// <summary>
        /// Attached through editorFactory to the attenuator combo in InitializeEditors.
        /// </summary>
        private void AttenuatorComboBox_Changed(object sender, EventArgs e)
        {
            this.UpdateAttenuationRow();
            // A refresh is needed because UpdateAttenuationRow changes the row's binding and
            // visibility, which the grid does not pick up by itself.
            this.propertyGrid.Refresh();
        }

        /// <summary>
        /// Only the components container is disposed here, and only on the disposing path. The base
        /// control is disposed on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates both labels, the grid and every row, sets their appearance from embedded data,
        /// adds the three categories at the grid root with their rows beneath them, and binds each
        /// editor row to a view model property by FieldName. BeginInit and SuspendLayout bracket
        /// the setup, so the grid and layout update once at the end. The attenuation FieldName set
        /// here is the same string UpdateAttenuationRow restores, and the level caption is the same
        /// string LoadLevels uses when automatic gain control is off. Each of those pairs must
        /// change together.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.generalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.buildingRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.floorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.unitRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.levelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.tvRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.tvRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.tvRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.satRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.satRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.satRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.satRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.attenuatorCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.attenuatorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.attenuationRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();

            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(77800), EmbeddedData2.ReadInt32(77804), EmbeddedData2.ReadInt32(77808));

            this.lnbLabel.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(77812));
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(77816), EmbeddedData2.ReadInt32(77820), EmbeddedData2.ReadInt32(77824));

            this.lnbLabel.Appearance.Image = ToolbarImages.Visualizza;
            this.lnbLabel.Appearance.Options.UseBorderColor = (EmbeddedData2.ReadInt32(77828) != 0);
            this.lnbLabel.Appearance.Options.UseFont = (EmbeddedData2.ReadInt32(77832) != 0);
            this.lnbLabel.Appearance.Options.UseForeColor = (EmbeddedData2.ReadInt32(77836) != 0);
            this.lnbLabel.Appearance.Options.UseImage = (EmbeddedData2.ReadInt32(77840) != 0);
            this.lnbLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(77844);
            this.lnbLabel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(77848);
            this.lnbLabel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(77852);
            this.lnbLabel.ImageAlignToText = (DevExpress.XtraEditors.ImageAlignToText)EmbeddedData2.ReadInt32(77856);
            this.lnbLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(77860), EmbeddedData2.ReadInt32(77864));
            this.lnbLabel.Name = ResourceDataReader.ReadPackedString(59185);
            this.lnbLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(77868), EmbeddedData2.ReadInt32(77872));
            this.lnbLabel.TabIndex = EmbeddedData2.ReadInt32(77876);
            this.lnbLabel.Text = ResourceDataReader.ReadPackedString(66326);

            this.footerLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)EmbeddedData2.ReadInt32(77880);
            this.footerLabel.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(77884);
            this.footerLabel.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(77888), EmbeddedData2.ReadInt32(77892));
            this.footerLabel.Name = ResourceDataReader.ReadPackedString(59243);
            this.footerLabel.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(77896), EmbeddedData2.ReadInt32(77900));
            this.footerLabel.TabIndex = EmbeddedData2.ReadInt32(77904);

            this.propertyGrid.Appearance.BandBorder.Options.UseFont = (EmbeddedData2.ReadInt32(77908) != 0);
            this.propertyGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.Category.Options.UseBackColor = (EmbeddedData2.ReadInt32(77912) != 0);
            this.propertyGrid.Appearance.Category.Options.UseFont = (EmbeddedData2.ReadInt32(77916) != 0);
            this.propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = (EmbeddedData2.ReadInt32(77920) != 0);
            this.propertyGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = (EmbeddedData2.ReadInt32(77924) != 0);
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = (EmbeddedData2.ReadInt32(77928) != 0);
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = (EmbeddedData2.ReadInt32(77932) != 0);
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(77936), EmbeddedData2.ReadInt32(77940), EmbeddedData2.ReadInt32(77944));
            this.propertyGrid.Appearance.DisabledRow.Options.UseFont = (EmbeddedData2.ReadInt32(77948) != 0);
            this.propertyGrid.Appearance.DisabledRow.Options.UseForeColor = (EmbeddedData2.ReadInt32(77952) != 0);
            this.propertyGrid.Appearance.Empty.Options.UseFont = (EmbeddedData2.ReadInt32(77956) != 0);
            this.propertyGrid.Appearance.ExpandButton.Options.UseFont = (EmbeddedData2.ReadInt32(77960) != 0);
            this.propertyGrid.Appearance.FixedLine.Options.UseFont = (EmbeddedData2.ReadInt32(77964) != 0);
            this.propertyGrid.Appearance.FocusedCell.Options.UseFont = (EmbeddedData2.ReadInt32(77968) != 0);
            this.propertyGrid.Appearance.FocusedRecord.Options.UseFont = (EmbeddedData2.ReadInt32(77972) != 0);
            this.propertyGrid.Appearance.FocusedRow.Options.UseFont = (EmbeddedData2.ReadInt32(77976) != 0);
            this.propertyGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = (EmbeddedData2.ReadInt32(77980) != 0);
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseFont = (EmbeddedData2.ReadInt32(77984) != 0);
            this.propertyGrid.Appearance.HorzLine.Options.UseFont = (EmbeddedData2.ReadInt32(77988) != 0);
            this.propertyGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = (EmbeddedData2.ReadInt32(77992) != 0);
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = (EmbeddedData2.ReadInt32(77996) != 0);
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(78000), EmbeddedData2.ReadInt32(78004), EmbeddedData2.ReadInt32(78008));
            this.propertyGrid.Appearance.ModifiedRow.Options.UseFont = (EmbeddedData2.ReadInt32(78012) != 0);
            this.propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = (EmbeddedData2.ReadInt32(78016) != 0);
            this.propertyGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.PressedRow.Options.UseBackColor = (EmbeddedData2.ReadInt32(78020) != 0);
            this.propertyGrid.Appearance.PressedRow.Options.UseFont = (EmbeddedData2.ReadInt32(78024) != 0);
            this.propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = (EmbeddedData2.ReadInt32(78028) != 0);
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = (EmbeddedData2.ReadInt32(78032) != 0);
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = (EmbeddedData2.ReadInt32(78036) != 0);
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(78040), EmbeddedData2.ReadInt32(78044), EmbeddedData2.ReadInt32(78048));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = (EmbeddedData2.ReadInt32(78052) != 0);
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = (EmbeddedData2.ReadInt32(78056) != 0);
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = (EmbeddedData2.ReadInt32(78060) != 0);
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = (EmbeddedData2.ReadInt32(78064) != 0);
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(78068), EmbeddedData2.ReadInt32(78072), EmbeddedData2.ReadInt32(78076));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = (EmbeddedData2.ReadInt32(78080) != 0);
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = (EmbeddedData2.ReadInt32(78084) != 0);
            this.propertyGrid.Appearance.VertLine.Options.UseFont = (EmbeddedData2.ReadInt32(78088) != 0);
            this.propertyGrid.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)EmbeddedData2.ReadInt32(78092);
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.propertyGrid.Dock = (System.Windows.Forms.DockStyle)EmbeddedData2.ReadInt32(78096);
            this.propertyGrid.Location = new System.Drawing.Point(EmbeddedData2.ReadInt32(78100), EmbeddedData2.ReadInt32(78104));
            this.propertyGrid.Name = ResourceDataReader.ReadPackedString(59262);
            this.propertyGrid.OptionsBehavior.PropertySort = (DevExpress.XtraVerticalGrid.PropertySort)EmbeddedData2.ReadInt32(78108);
            this.propertyGrid.OptionsView.LevelIndent = EmbeddedData2.ReadInt32(78112);
            DevExpress.XtraVerticalGrid.Rows.BaseRow[] rootRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(78116)];
            rootRows[EmbeddedData2.ReadInt32(78120)] = this.generalCategory;
            rootRows[EmbeddedData2.ReadInt32(78124)] = this.signalCategory;
            rootRows[EmbeddedData2.ReadInt32(78128)] = this.attenuatorCategory;
            this.propertyGrid.Rows.AddRange(rootRows);
            this.propertyGrid.ShowButtonMode = (DevExpress.XtraVerticalGrid.ShowButtonModeEnum)EmbeddedData2.ReadInt32(78132);
            this.propertyGrid.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(78136), EmbeddedData2.ReadInt32(78140));
            this.propertyGrid.TabIndex = EmbeddedData2.ReadInt32(78144);

            DevExpress.XtraVerticalGrid.Rows.BaseRow[] generalRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(78148)];
            generalRows[EmbeddedData2.ReadInt32(78152)] = this.generalRow;
            generalRows[EmbeddedData2.ReadInt32(78156)] = this.buildingRow;
            generalRows[EmbeddedData2.ReadInt32(78160)] = this.floorRow;
            generalRows[EmbeddedData2.ReadInt32(78164)] = this.unitRow;
            generalRows[EmbeddedData2.ReadInt32(78168)] = this.levelRow;
            this.generalCategory.ChildRows.AddRange(generalRows);
            this.generalCategory.Height = EmbeddedData2.ReadInt32(78172);
            this.generalCategory.Name = ResourceDataReader.ReadPackedString(61594);
            this.generalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(17584);

            this.generalRow.Name = ResourceDataReader.ReadPackedString(59304);
            this.generalRow.Properties.Caption = ResourceDataReader.ReadPackedString(59335);
            this.generalRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59335);

            this.buildingRow.Name = ResourceDataReader.ReadPackedString(61623);
            this.buildingRow.Properties.Caption = ResourceDataReader.ReadPackedString(8604);
            this.buildingRow.Properties.FieldName = ResourceDataReader.ReadPackedString(8604);
            this.buildingRow.Properties.ReadOnly = new System.Nullable<bool>(EmbeddedData2.ReadInt32(78176) != 0);

            this.floorRow.Name = ResourceDataReader.ReadPackedString(61638);
            this.floorRow.Properties.Caption = ResourceDataReader.ReadPackedString(8470);
            this.floorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(8470);
            this.floorRow.Properties.ReadOnly = new System.Nullable<bool>(EmbeddedData2.ReadInt32(78180) != 0);

            this.unitRow.Name = ResourceDataReader.ReadPackedString(64792);
            this.unitRow.Properties.Caption = ResourceDataReader.ReadPackedString(12003);
            this.unitRow.Properties.FieldName = ResourceDataReader.ReadPackedString(66339);

            this.levelRow.Name = ResourceDataReader.ReadPackedString(68198);
            this.levelRow.Properties.Caption = ResourceDataReader.ReadPackedString(62075);
            this.levelRow.Properties.FieldName = ResourceDataReader.ReadPackedString(62075);

            DevExpress.XtraVerticalGrid.Rows.BaseRow[] signalRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(78184)];
            signalRows[EmbeddedData2.ReadInt32(78188)] = this.tvRow1;
            signalRows[EmbeddedData2.ReadInt32(78192)] = this.tvRow2;
            signalRows[EmbeddedData2.ReadInt32(78196)] = this.tvRow3;
            signalRows[EmbeddedData2.ReadInt32(78200)] = this.satRow1;
            signalRows[EmbeddedData2.ReadInt32(78204)] = this.satRow2;
            signalRows[EmbeddedData2.ReadInt32(78208)] = this.satRow3;
            signalRows[EmbeddedData2.ReadInt32(78212)] = this.satRow4;
            this.signalCategory.ChildRows.AddRange(signalRows);

            this.signalCategory.Name = ResourceDataReader.ReadPackedString(61880);
            this.signalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(61905);

            this.tvRow1.Name = ResourceDataReader.ReadPackedString(63551);
            this.tvRow1.Properties.Caption = ResourceDataReader.ReadPackedString(10668);
            this.tvRow1.Properties.FieldName = ResourceDataReader.ReadPackedString(10687);
            this.tvRow1.Properties.ReadOnly = new System.Nullable<bool>(EmbeddedData2.ReadInt32(78216) != 0);

            this.tvRow2.Name = ResourceDataReader.ReadPackedString(63582);
            this.tvRow2.Properties.Caption = ResourceDataReader.ReadPackedString(10824);
            this.tvRow2.Properties.FieldName = ResourceDataReader.ReadPackedString(10841);
            this.tvRow2.Properties.ReadOnly = new System.Nullable<bool>(EmbeddedData2.ReadInt32(78220) != 0);

            this.tvRow3.Name = ResourceDataReader.ReadPackedString(63613);
            this.tvRow3.Properties.Caption = ResourceDataReader.ReadPackedString(10976);
            this.tvRow3.Properties.FieldName = ResourceDataReader.ReadPackedString(10991);
            this.tvRow3.Properties.ReadOnly = new System.Nullable<bool>(EmbeddedData2.ReadInt32(78224) != 0);

            this.satRow1.Name = ResourceDataReader.ReadPackedString(63421);
            this.satRow1.Properties.Caption = ResourceDataReader.ReadPackedString(11124);
            this.satRow1.Properties.FieldName = ResourceDataReader.ReadPackedString(11139);
            this.satRow1.Properties.ReadOnly = new System.Nullable<bool>(EmbeddedData2.ReadInt32(78228) != 0);

            this.satRow2.Name = ResourceDataReader.ReadPackedString(63452);
            this.satRow2.Properties.Caption = ResourceDataReader.ReadPackedString(11270);
            this.satRow2.Properties.FieldName = ResourceDataReader.ReadPackedString(11287);
            this.satRow2.Properties.ReadOnly = new System.Nullable<bool>(EmbeddedData2.ReadInt32(78232) != 0);

            this.satRow3.Name = ResourceDataReader.ReadPackedString(63485);
            this.satRow3.Properties.Caption = ResourceDataReader.ReadPackedString(11424);
            this.satRow3.Properties.FieldName = ResourceDataReader.ReadPackedString(11441);
            this.satRow3.Properties.ReadOnly = new System.Nullable<bool>(EmbeddedData2.ReadInt32(78236) != 0);

            this.satRow4.Name = ResourceDataReader.ReadPackedString(63518);
            this.satRow4.Properties.Caption = ResourceDataReader.ReadPackedString(11578);
            this.satRow4.Properties.FieldName = ResourceDataReader.ReadPackedString(11595);
            this.satRow4.Properties.ReadOnly = new System.Nullable<bool>(EmbeddedData2.ReadInt32(78240) != 0);

            DevExpress.XtraVerticalGrid.Rows.BaseRow[] attenuatorRows = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(78244)];
            attenuatorRows[EmbeddedData2.ReadInt32(78248)] = this.attenuatorRow;
            attenuatorRows[EmbeddedData2.ReadInt32(78252)] = this.attenuationRow;
            this.attenuatorCategory.ChildRows.AddRange(attenuatorRows);
            this.attenuatorCategory.Name = ResourceDataReader.ReadPackedString(64590);
            this.attenuatorCategory.Properties.Caption = ResourceDataReader.ReadPackedString(64617);

            this.attenuatorRow.Name = ResourceDataReader.ReadPackedString(68219);
            this.attenuatorRow.Properties.Caption = ResourceDataReader.ReadPackedString(64677);
            this.attenuatorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(68007);

            this.attenuationRow.Name = ResourceDataReader.ReadPackedString(68052);
            this.attenuationRow.Properties.Caption = ResourceDataReader.ReadPackedString(68089);
            this.attenuationRow.Properties.FieldName = ResourceDataReader.ReadPackedString(67834);

            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)EmbeddedData2.ReadInt32(78256);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = ResourceDataReader.ReadPackedString(68254);
            this.Size = new System.Drawing.Size(EmbeddedData2.ReadInt32(78260), EmbeddedData2.ReadInt32(78264));
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(EmbeddedData2.ReadInt32(78268) != 0);
        }
    }
}
