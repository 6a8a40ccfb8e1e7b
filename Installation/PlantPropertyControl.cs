/*
 * Shows and edits an output port's properties in a DevExpress property grid, whose selected object
 * is a NodePresenter wrapping that port. SetOwner builds the presenter, adjusts the building,
 * floor and unit captions, fills the unit combo box and refreshes the view. The combo box lists
 * the apartments of the port's floor plus one trailing entry that opens a dialog to add a unit
 * instead of being committed. Ordinary picks are posted to the presenter at once. Most layout
 * values, fonts, colours and flags come from EmbeddedData2 and ResourceDataReader lookups rather
 * than literals.
 */
namespace Installation
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraVerticalGrid.Rows;

    public partial class PlantPropertyControl : GridSettingsControl
    {
        /// <summary>
        /// Set only when the owner is an OutputPort; LoadUnits, ApplyDefaults and the combo box
        /// handlers all read it.
        /// </summary>
        private NodePresenter presenter;
        /// <summary>
        /// Editor for unitRow, built in code rather than in InitializeComponent, and refilled by
        /// LoadUnits.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox unitComboBox;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        /// <summary>
        /// Rows are split into two categories: general (general, building, floor, unit) and signal
        /// (four signal rows).
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow generalCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow buildingRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow floorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow unitRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalRow3;
        private EditorRow signalRow4;

        public PlantPropertyControl()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because InitializeUnitEditor attaches its editor to
            // unitRow, which InitializeComponent creates.
            this.InitializeUnitEditor();
        }

        public override void SetOwner(object oggetto)
        {
            base.SetOwner(oggetto);
            // Any other owner type leaves the presenter and the unit list as they were.
            if (oggetto is OutputPort)
            {
                this.presenter = new NodePresenter(oggetto as OutputPort);
                // Each OutputPort owner gets a new presenter with its own subscription to
                // HandleChildChanged.
                this.presenter.PropertyValueChanged += new EventHandler<PropertyValueEventArgs>(this.HandleChildChanged);
                // Captions of the three location rows depend on the IsHotel flag of the port's
                // building.
                this.SetCaptions(this.presenter.NodeUscita.Impianto.Edificio.IsHotel, this.buildingRow, this.floorRow, this.unitRow);
                this.LoadUnits();
                this.RefreshView();
            }
        }

        public override void ApplyDefaults()
        {
            // Clearing the selection first makes the grid bind the presenter again even when the
            // same instance is reassigned, so its rows reload their values.
            this.propertyGrid.SelectedObject = null;
            this.propertyGrid.SelectedObject = this.presenter;
        }

        public override void SetEnabledState(bool lockControlli)
        {
            // A row is enabled only when the lock flag, taken as 0 or 1, equals the embedded
            // value, so true and false give opposite states.
            this.generalRow.Enabled = (lockControlli ? 1 : 0) == EmbeddedData2.ReadInt32(71888);
            this.unitRow.Enabled = (lockControlli ? 1 : 0) == EmbeddedData2.ReadInt32(71892);
        }

        private void InitializeUnitEditor()
        {
            new EditorFactory();
            this.unitComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox
            {
                AutoHeight = EmbeddedData2.ReadInt32(71896) != 0,
                CycleOnDblClick = EmbeddedData2.ReadInt32(71900) != 0,
                ShowDropDown = (DevExpress.XtraEditors.Controls.ShowDropDown) EmbeddedData2.ReadInt32(71904)
            };
            string fontName = ResourceDataReader.ReadPackedString(13150);
            this.unitComboBox.Appearance.Font = new Font(fontName, EmbeddedData2.ReadSingle(71908), (FontStyle) EmbeddedData2.ReadInt32(71912), (GraphicsUnit) EmbeddedData2.ReadInt32(71916), (byte) EmbeddedData2.ReadInt32(71920));
            this.unitComboBox.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(71924) != 0;
            this.unitComboBox.AppearanceDisabled.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(71928), (FontStyle) EmbeddedData2.ReadInt32(71932), (GraphicsUnit) EmbeddedData2.ReadInt32(71936), (byte) EmbeddedData2.ReadInt32(71940));
            this.unitComboBox.AppearanceDisabled.Options.UseFont = EmbeddedData2.ReadInt32(71944) != 0;
            this.unitComboBox.AppearanceDropDown.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(71948), (FontStyle) EmbeddedData2.ReadInt32(71952), (GraphicsUnit) EmbeddedData2.ReadInt32(71956), (byte) EmbeddedData2.ReadInt32(71960));
            this.unitComboBox.AppearanceDropDown.Options.UseFont = EmbeddedData2.ReadInt32(71964) != 0;
            this.unitComboBox.AppearanceFocused.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(71968), (FontStyle) EmbeddedData2.ReadInt32(71972), (GraphicsUnit) EmbeddedData2.ReadInt32(71976), (byte) EmbeddedData2.ReadInt32(71980));
            this.unitComboBox.AppearanceFocused.Options.UseFont = EmbeddedData2.ReadInt32(71984) != 0;
            this.unitComboBox.AppearanceReadOnly.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(71988), (FontStyle) EmbeddedData2.ReadInt32(71992), (GraphicsUnit) EmbeddedData2.ReadInt32(71996), (byte) EmbeddedData2.ReadInt32(72000));
            this.unitComboBox.AppearanceReadOnly.Options.UseFont = EmbeddedData2.ReadInt32(72004) != 0;
            this.unitComboBox.Appearance.Options.UseTextOptions = EmbeddedData2.ReadInt32(72008) != 0;
            this.unitComboBox.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment) EmbeddedData2.ReadInt32(72012);
            // The default buttons are replaced by an array whose length and filled slot both come
            // from embedded data.
            this.unitComboBox.Buttons.Clear();
            DevExpress.XtraEditors.Controls.EditorButton[] buttonArray = new DevExpress.XtraEditors.Controls.EditorButton[EmbeddedData2.ReadInt32(72016)];
            buttonArray[EmbeddedData2.ReadInt32(72020)] = new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) EmbeddedData2.ReadInt32(72024));
            this.unitComboBox.Buttons.AddRange(buttonArray);
            // EditValueChanging can intercept the add-unit entry before it is committed;
            // EditValueChanged posts the other values.
            this.unitComboBox.EditValueChanged += new EventHandler(this.UnitComboBox_EditValueChanged);
            this.unitComboBox.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.UnitComboBox_EditValueChanging);
            this.unitRow.Properties.RowEdit = this.unitComboBox;
        }

        private void LoadUnits()
        {
            // Cleared first so repeated loads do not duplicate items; with no floor the list stays
            // empty.
            this.unitComboBox.Items.Clear();
            Floor edPiano = this.presenter.NodeUscita.Piano;
            if (edPiano != null)
            {
                foreach (Apartment ui in edPiano.UnitaImmobiliari)
                {
                    this.unitComboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ui.Nome, ui.Id, EmbeddedData2.ReadInt32(72028)));
                }
                // The trailing entry uses a fixed string as its value;
                // UnitComboBox_EditValueChanging compares against that same string to recognise
                // it.
                this.unitComboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CommonLabels.AggiungiUI, ResourceDataReader.ReadPackedString(10398), EmbeddedData2.ReadInt32(72032)));
            }
        }

        private void UnitComboBox_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A null NewValue gives null here, which never matches, so clearing the editor passes
            // through.
            if (e.NewValue?.ToString() == ResourceDataReader.ReadPackedString(10398))
            {
                Floor edPiano = this.presenter.NodeUscita.Piano;
                if (edPiano != null)
                {
                    using (AddUnitDialog dialog = new AddUnitDialog())
                    {
                        dialog.SetBuilding(edPiano);
                        // The dialog result is cast to int and compared with an embedded code
                        // before the new unit is used.
                        if ((int) dialog.ShowDialog() == EmbeddedData2.ReadInt32(72036))
                        {
                            // After assigning the new unit, the list is reloaded so it contains
                            // the new apartment, and the grid is bound again to show the assigned
                            // value.
                            this.presenter.NodeUscita.AssignUnit(dialog.Unit.Id);
                            this.LoadUnits();
                            this.ApplyDefaults();
                        }
                        // Set whenever a floor exists, whether or not the dialog was confirmed, so
                        // the sentinel value's fate does not depend on the dialog result.
                        e.Cancel = EmbeddedData2.ReadInt32(72040) != 0;
                    }
                }
            }
        }

        /// <summary>
        /// Posting pushes the chosen value to the presenter right away instead of waiting for the
        /// row to lose focus.
        /// </summary>
        private void UnitComboBox_EditValueChanged(object sender, EventArgs e) => this.propertyGrid.PostEditor();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the labels and the grid between BeginInit or SuspendLayout and EndInit or
        /// ResumeLayout. Rows are attached through arrays whose sizes and slot indices come from
        /// embedded data. Each row's FieldName binds it by name to a presenter property.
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
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.signalRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.propertyGrid.BeginInit();
            base.SuspendLayout();
            this.lnbLabel.Appearance.BorderColor = Color.FromArgb(EmbeddedData2.ReadInt32(72044), EmbeddedData2.ReadInt32(72048), EmbeddedData2.ReadInt32(72052));
            this.lnbLabel.Appearance.Font = new Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(72056));
            this.lnbLabel.Appearance.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(72060), EmbeddedData2.ReadInt32(72064), EmbeddedData2.ReadInt32(72068));
            this.lnbLabel.Appearance.Image = (Image) ToolbarImages.Visualizza;
            this.lnbLabel.Appearance.Options.UseBorderColor = EmbeddedData2.ReadInt32(72072) != 0;
            this.lnbLabel.Appearance.Options.UseFont = EmbeddedData2.ReadInt32(72076) != 0;
            this.lnbLabel.Appearance.Options.UseForeColor = EmbeddedData2.ReadInt32(72080) != 0;
            this.lnbLabel.Appearance.Options.UseImage = EmbeddedData2.ReadInt32(72084) != 0;
            this.lnbLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode) EmbeddedData2.ReadInt32(72088);
            this.lnbLabel.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles) EmbeddedData2.ReadInt32(72092);
            this.lnbLabel.Dock = (DockStyle) EmbeddedData2.ReadInt32(72096);
            this.lnbLabel.ImageAlignToText = (DevExpress.XtraEditors.ImageAlignToText) EmbeddedData2.ReadInt32(72100);
            this.lnbLabel.Location = new Point(EmbeddedData2.ReadInt32(72104), EmbeddedData2.ReadInt32(72108));
            this.lnbLabel.Name = ResourceDataReader.ReadPackedString(59185);
            this.lnbLabel.Size = new Size(EmbeddedData2.ReadInt32(72112), EmbeddedData2.ReadInt32(72116));
            this.lnbLabel.TabIndex = EmbeddedData2.ReadInt32(72120);
            this.lnbLabel.Text = ResourceDataReader.ReadPackedString(66326);
            this.footerLabel.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode) EmbeddedData2.ReadInt32(72124);
            this.footerLabel.Dock = (DockStyle) EmbeddedData2.ReadInt32(72128);
            this.footerLabel.Location = new Point(EmbeddedData2.ReadInt32(72132), EmbeddedData2.ReadInt32(72136));
            this.footerLabel.Name = ResourceDataReader.ReadPackedString(59243);
            this.footerLabel.Size = new Size(EmbeddedData2.ReadInt32(72140), EmbeddedData2.ReadInt32(72144));
            this.footerLabel.TabIndex = EmbeddedData2.ReadInt32(72148);
            this.propertyGrid.Appearance.BandBorder.Options.UseFont = EmbeddedData2.ReadInt32(72152) != 0;
            this.propertyGrid.Appearance.Category.BackColor = Color.WhiteSmoke;
            this.propertyGrid.Appearance.Category.Options.UseBackColor = EmbeddedData2.ReadInt32(72156) != 0;
            this.propertyGrid.Appearance.Category.Options.UseFont = EmbeddedData2.ReadInt32(72160) != 0;
            this.propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = EmbeddedData2.ReadInt32(72164) != 0;
            this.propertyGrid.Appearance.DisabledRecordValue.BackColor = Color.WhiteSmoke;
            this.propertyGrid.Appearance.DisabledRecordValue.ForeColor = Color.Black;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = EmbeddedData2.ReadInt32(72168) != 0;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(72172) != 0;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(72176) != 0;
            this.propertyGrid.Appearance.DisabledRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(72180), EmbeddedData2.ReadInt32(72184), EmbeddedData2.ReadInt32(72188));
            this.propertyGrid.Appearance.DisabledRow.Options.UseFont = EmbeddedData2.ReadInt32(72192) != 0;
            this.propertyGrid.Appearance.DisabledRow.Options.UseForeColor = EmbeddedData2.ReadInt32(72196) != 0;
            this.propertyGrid.Appearance.Empty.Options.UseFont = EmbeddedData2.ReadInt32(72200) != 0;
            this.propertyGrid.Appearance.ExpandButton.Options.UseFont = EmbeddedData2.ReadInt32(72204) != 0;
            this.propertyGrid.Appearance.FixedLine.Options.UseFont = EmbeddedData2.ReadInt32(72208) != 0;
            this.propertyGrid.Appearance.FocusedCell.Options.UseFont = EmbeddedData2.ReadInt32(72212) != 0;
            this.propertyGrid.Appearance.FocusedRecord.Options.UseFont = EmbeddedData2.ReadInt32(72216) != 0;
            this.propertyGrid.Appearance.FocusedRow.Options.UseFont = EmbeddedData2.ReadInt32(72220) != 0;
            this.propertyGrid.Appearance.HideSelectionRow.BackColor = Color.White;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = EmbeddedData2.ReadInt32(72224) != 0;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseFont = EmbeddedData2.ReadInt32(72228) != 0;
            this.propertyGrid.Appearance.HorzLine.Options.UseFont = EmbeddedData2.ReadInt32(72232) != 0;
            this.propertyGrid.Appearance.ModifiedRecordValue.ForeColor = Color.Black;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(72236) != 0;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(72240) != 0;
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(72244), EmbeddedData2.ReadInt32(72248), EmbeddedData2.ReadInt32(72252));
            this.propertyGrid.Appearance.ModifiedRow.Options.UseFont = EmbeddedData2.ReadInt32(72256) != 0;
            this.propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = EmbeddedData2.ReadInt32(72260) != 0;
            this.propertyGrid.Appearance.PressedRow.BackColor = Color.WhiteSmoke;
            this.propertyGrid.Appearance.PressedRow.Options.UseBackColor = EmbeddedData2.ReadInt32(72264) != 0;
            this.propertyGrid.Appearance.PressedRow.Options.UseFont = EmbeddedData2.ReadInt32(72268) != 0;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = Color.WhiteSmoke;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = Color.DimGray;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = EmbeddedData2.ReadInt32(72272) != 0;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = EmbeddedData2.ReadInt32(72276) != 0;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(72280) != 0;
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(72284), EmbeddedData2.ReadInt32(72288), EmbeddedData2.ReadInt32(72292));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = EmbeddedData2.ReadInt32(72296) != 0;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = EmbeddedData2.ReadInt32(72300) != 0;
            this.propertyGrid.Appearance.RecordValue.ForeColor = Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = EmbeddedData2.ReadInt32(72304) != 0;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = EmbeddedData2.ReadInt32(72308) != 0;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = Color.FromArgb(EmbeddedData2.ReadInt32(72312), EmbeddedData2.ReadInt32(72316), EmbeddedData2.ReadInt32(72320));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = EmbeddedData2.ReadInt32(72324) != 0;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = EmbeddedData2.ReadInt32(72328) != 0;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = EmbeddedData2.ReadInt32(72332) != 0;
            this.propertyGrid.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles) EmbeddedData2.ReadInt32(72336);
            this.propertyGrid.Cursor = Cursors.SizeNS;
            this.propertyGrid.Dock = (DockStyle) EmbeddedData2.ReadInt32(72340);
            this.propertyGrid.Location = new Point(EmbeddedData2.ReadInt32(72344), EmbeddedData2.ReadInt32(72348));
            this.propertyGrid.Name = ResourceDataReader.ReadPackedString(59262);
            this.propertyGrid.OptionsBehavior.PropertySort = (DevExpress.XtraVerticalGrid.PropertySort) EmbeddedData2.ReadInt32(72352);
            this.propertyGrid.OptionsView.LevelIndent = EmbeddedData2.ReadInt32(72356);
            DevExpress.XtraVerticalGrid.Rows.VGridRows rows = this.propertyGrid.Rows;
            DevExpress.XtraVerticalGrid.Rows.BaseRow[] rowArray1 = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(72360)];
            rowArray1[EmbeddedData2.ReadInt32(72364)] = this.generalCategory;
            rowArray1[EmbeddedData2.ReadInt32(72368)] = this.signalCategory;
            rows.AddRange(rowArray1);
            this.propertyGrid.ShowButtonMode = (DevExpress.XtraVerticalGrid.ShowButtonModeEnum) EmbeddedData2.ReadInt32(72372);
            this.propertyGrid.Size = new Size(EmbeddedData2.ReadInt32(72376), EmbeddedData2.ReadInt32(72380));
            this.propertyGrid.TabIndex = EmbeddedData2.ReadInt32(72384);
            DevExpress.XtraVerticalGrid.Rows.VGridRows rows2 = this.generalCategory.ChildRows;
            DevExpress.XtraVerticalGrid.Rows.BaseRow[] rowArray2 = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(72388)];
            rowArray2[EmbeddedData2.ReadInt32(72392)] = this.generalRow;
            rowArray2[EmbeddedData2.ReadInt32(72396)] = this.buildingRow;
            rowArray2[EmbeddedData2.ReadInt32(72400)] = this.floorRow;
            rowArray2[EmbeddedData2.ReadInt32(72404)] = this.unitRow;
            rows2.AddRange(rowArray2);
            this.generalCategory.Height = EmbeddedData2.ReadInt32(72408);
            this.generalCategory.Name = ResourceDataReader.ReadPackedString(61594);
            this.generalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(17584);
            this.generalRow.Name = ResourceDataReader.ReadPackedString(59304);
            this.generalRow.Properties.Caption = ResourceDataReader.ReadPackedString(59335);
            this.generalRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59335);
            this.buildingRow.Name = ResourceDataReader.ReadPackedString(61623);
            this.buildingRow.Properties.Caption = ResourceDataReader.ReadPackedString(8604);
            this.buildingRow.Properties.FieldName = ResourceDataReader.ReadPackedString(8604);
            this.buildingRow.Properties.ReadOnly = new bool?(EmbeddedData2.ReadInt32(72412) != 0);
            this.floorRow.Name = ResourceDataReader.ReadPackedString(61638);
            this.floorRow.Properties.Caption = ResourceDataReader.ReadPackedString(8470);
            this.floorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(8470);
            this.floorRow.Properties.ReadOnly = new bool?(EmbeddedData2.ReadInt32(72416) != 0);
            this.unitRow.Name = ResourceDataReader.ReadPackedString(64792);
            this.unitRow.Properties.Caption = ResourceDataReader.ReadPackedString(12003);
            this.unitRow.Properties.FieldName = ResourceDataReader.ReadPackedString(66339);
            DevExpress.XtraVerticalGrid.Rows.VGridRows rows3 = this.signalCategory.ChildRows;
            DevExpress.XtraVerticalGrid.Rows.BaseRow[] rowArray3 = new DevExpress.XtraVerticalGrid.Rows.BaseRow[EmbeddedData2.ReadInt32(72420)];
            rowArray3[EmbeddedData2.ReadInt32(72424)] = this.signalRow1;
            rowArray3[EmbeddedData2.ReadInt32(72428)] = this.signalRow2;
            rowArray3[EmbeddedData2.ReadInt32(72432)] = this.signalRow3;
            rowArray3[EmbeddedData2.ReadInt32(72436)] = this.signalRow4;
            rows3.AddRange(rowArray3);
            this.signalCategory.Name = ResourceDataReader.ReadPackedString(61880);
            this.signalCategory.Properties.Caption = ResourceDataReader.ReadPackedString(61905);
            this.signalRow1.Height = EmbeddedData2.ReadInt32(72440);
            this.signalRow1.Name = ResourceDataReader.ReadPackedString(63551);
            this.signalRow1.Properties.Caption = ResourceDataReader.ReadPackedString(10668);
            this.signalRow1.Properties.FieldName = ResourceDataReader.ReadPackedString(10687);
            this.signalRow1.Properties.ReadOnly = new bool?(EmbeddedData2.ReadInt32(72444) != 0);
            this.signalRow2.Name = ResourceDataReader.ReadPackedString(63582);
            this.signalRow2.Properties.Caption = ResourceDataReader.ReadPackedString(10824);
            this.signalRow2.Properties.FieldName = ResourceDataReader.ReadPackedString(10841);
            this.signalRow2.Properties.ReadOnly = new bool?(EmbeddedData2.ReadInt32(72448) != 0);
            this.signalRow3.Name = ResourceDataReader.ReadPackedString(63613);
            this.signalRow3.Properties.Caption = ResourceDataReader.ReadPackedString(10976);
            this.signalRow3.Properties.FieldName = ResourceDataReader.ReadPackedString(10991);
            this.signalRow3.Properties.ReadOnly = new bool?(EmbeddedData2.ReadInt32(72452) != 0);
            this.signalRow4.Name = ResourceDataReader.ReadPackedString(62282);
            this.signalRow4.Properties.Caption = ResourceDataReader.ReadPackedString(10518);
            this.signalRow4.Properties.FieldName = ResourceDataReader.ReadPackedString(62307);
            this.signalRow4.Properties.ReadOnly = new bool?(EmbeddedData2.ReadInt32(72456) != 0);
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode) EmbeddedData2.ReadInt32(72460);
            base.Controls.Add(this.propertyGrid);
            base.Controls.Add(this.footerLabel);
            base.Controls.Add(this.lnbLabel);
            base.Name = ResourceDataReader.ReadPackedString(66376);
            base.Size = new Size(EmbeddedData2.ReadInt32(72464), EmbeddedData2.ReadInt32(72468));
            this.propertyGrid.EndInit();
            base.ResumeLayout(EmbeddedData2.ReadInt32(72472) != 0);
        }
    }
}
