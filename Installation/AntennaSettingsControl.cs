/*
 * Shows one antenna's data in a DevExpress vertical property grid with three categories: codes,
 * main data and specifications. The grid's SelectedObject is an AntennaBinder that SetOwner builds
 * for an AntennaNode owner. The type row's button opens the antenna picker through
 * InitializeDefaults, and a new choice is written back to the binder. The band row's button shows
 * the chosen antenna's details. The gain, R.O.E. and X.P.D. rows are shown or hidden according to
 * the antenna's band.
 */
using ADF.BaseControls.Alarm;
using ADF.BaseControls.Controller;
using ADF.BaseControls.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using VectorDraw.Professional.vdFigures;

namespace Installation {
    /// <summary>
    /// Grid panel that edits one antenna through an AntennaBinder. Call SetOwner before use.
    /// </summary>
    public class AntennaSettingsControl : GridSettingsControl {
        /// <summary>
        /// Null until SetOwner gets an AntennaNode. It is the object the grid reads and writes
        /// through each row's FieldName.
        /// </summary>
        private AntennaBinder antennaBinder;
        /// <summary>
        /// One editor instance is shared by the gain, R.O.E. and X.P.D. rows, so any change to its
        /// settings affects all three.
        /// </summary>
        private RepositoryItemSpinEdit repositorySpinEdit;
        #region Designer

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private LabelControl lnbLabel;
        private LabelControl footerLabel;
        private PropertyGridControl propertyGrid;
        private CategoryRow generalCategory;
        private EditorRow lnbModelRow;
        private EditorRow lnbPowerRow;
        private CategoryRow signalCategory;
        private EditorRow gainRow;
        private EditorRow generalRow;
        private CategoryRow deviceCategory;
        private EditorRow lnbSelectorRow;
        private EditorRow lnbButtonRow;
        private EditorRow roeRow;
        private EditorRow xpdRow;

        /// <summary>
        /// Row FieldNames are property names looked up on the grid's SelectedObject. The order
        /// given to Rows.AddRange and ChildRows.AddRange is the order shown on screen.
        /// </summary>
        private void InitializeComponent() {
            this.lnbLabel = new LabelControl();
            this.footerLabel = new LabelControl();
            this.propertyGrid = new PropertyGridControl();
            this.generalCategory = new CategoryRow();
            this.generalRow = new EditorRow();
            this.deviceCategory = new CategoryRow();
            this.lnbSelectorRow = new EditorRow();
            this.lnbModelRow = new EditorRow();
            this.lnbPowerRow = new EditorRow();
            this.lnbButtonRow = new EditorRow();
            this.signalCategory = new CategoryRow();
            this.gainRow = new EditorRow();
            this.roeRow = new EditorRow();
            this.xpdRow = new EditorRow();
            ((System.ComponentModel.ISupportInitialize) (this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int) ((byte) (107))), ((int) ((byte) (107))), ((int) ((byte) (107))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int) ((byte) (245))), ((int) ((byte) (245))), ((int) ((byte) (245))));
            this.lnbLabel.Appearance.Image = ImageResources5.Antenna24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "lnbLabel";
            this.lnbLabel.Size = new System.Drawing.Size(440, 24);
            this.lnbLabel.TabIndex = 101;
            this.lnbLabel.Text = "Caratteristiche";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footerLabel.Location = new System.Drawing.Point(0, 326);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.Size = new System.Drawing.Size(440, 1);
            this.footerLabel.TabIndex = 105;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Appearance.BandBorder.Options.UseFont = true;
            this.propertyGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.Category.Options.UseBackColor = true;
            this.propertyGrid.Appearance.Category.Options.UseFont = true;
            this.propertyGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int) ((byte) (107))), ((int) ((byte) (107))), ((int) ((byte) (107))));
            this.propertyGrid.Appearance.DisabledRow.Options.UseFont = true;
            this.propertyGrid.Appearance.DisabledRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.Empty.Options.UseFont = true;
            this.propertyGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.propertyGrid.Appearance.FixedLine.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedRecord.Options.UseFont = true;
            this.propertyGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.propertyGrid.Appearance.HideSelectionRow.Options.UseFont = true;
            this.propertyGrid.Appearance.HorzLine.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int) ((byte) (52))), ((int) ((byte) (52))), ((int) ((byte) (52))));
            this.propertyGrid.Appearance.ModifiedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.PressedRow.Options.UseBackColor = true;
            this.propertyGrid.Appearance.PressedRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int) ((byte) (52))), ((int) ((byte) (52))), ((int) ((byte) (52))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int) ((byte) (52))), ((int) ((byte) (52))), ((int) ((byte) (52))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 24);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.OptionsBehavior.PropertySort = PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 0;
            this.propertyGrid.RecordWidth = 165;
            this.propertyGrid.RowHeaderWidth = 104;
            this.propertyGrid.Rows.AddRange(new BaseRow[] {
            this.generalCategory, 
            this.deviceCategory, 
            this.signalCategory});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propertyGrid.Size = new System.Drawing.Size(440, 299);
            this.propertyGrid.TabIndex = 104;
            // 
            // generalCategory
            // 
            this.generalCategory.ChildRows.AddRange(new BaseRow[] {
            this.generalRow});
            this.generalCategory.Name = "generalCategory";
            this.generalCategory.Properties.Caption = "Codici";
            // 
            // generalRow
            // 
            this.generalRow.Name = "generalRow";
            this.generalRow.Properties.Caption = "Codice";
            this.generalRow.Properties.FieldName = "Codice";
            // 
            // deviceCategory
            // 
            this.deviceCategory.ChildRows.AddRange(new BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
            this.deviceCategory.Height = 17;
            this.deviceCategory.Name = "deviceCategory";
            this.deviceCategory.Properties.Caption = "Dati Principali";
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = "lnbSelectorRow";
            this.lnbSelectorRow.Properties.Caption = "Tipo";
            this.lnbSelectorRow.Properties.FieldName = "Tipo";
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = "lnbModelRow";
            this.lnbModelRow.Properties.Caption = "Polarizzazione";
            this.lnbModelRow.Properties.FieldName = "Polarizzazione";
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = "lnbPowerRow";
            this.lnbPowerRow.Properties.Caption = "Connessoni";
            this.lnbPowerRow.Properties.FieldName = "Connessoni";
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Name = "lnbButtonRow";
            this.lnbButtonRow.Properties.Caption = "Banda";
            this.lnbButtonRow.Properties.FieldName = "Bande";
            // 
            // signalCategory
            // 
            this.signalCategory.ChildRows.AddRange(new BaseRow[] {
            this.gainRow,
            this.roeRow,
            this.xpdRow});
            this.signalCategory.Name = "signalCategory";
            this.signalCategory.Properties.Caption = "Specifiche";
            // 
            // gainRow
            // 
            this.gainRow.Name = "gainRow";
            this.gainRow.Properties.Caption = "Gi";
            this.gainRow.Properties.FieldName = "Gain";
            // 
            // roeRow
            // 
            this.roeRow.Name = "roeRow";
            this.roeRow.Properties.Caption = "R.O.E.";
            this.roeRow.Properties.FieldName = "Roe";
            // 
            // xpdRow
            // 
            this.xpdRow.Name = "xpdRow";
            this.xpdRow.Properties.Caption = "X.P.D.";
            this.xpdRow.Properties.FieldName = "X_pd";
            // 
            // SelettoreAntenna
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "SelettoreAntenna";
            this.Size = new System.Drawing.Size(440, 325);
            ((System.ComponentModel.ISupportInitialize) (this.propertyGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        public AntennaSettingsControl() {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites FieldName and RowEdit on
            // rows that InitializeComponent creates.
            InitializeEditors();
        }

        public override void SetOwner(object owner) {
            base.SetOwner(owner);
            if (owner is AntennaNode) {
                // The binder exists only when the owner is an AntennaNode. Every other member
                // reads antennaBinder, so SetOwner must have been called with such an owner first.
                antennaBinder = new AntennaBinder(owner as AntennaNode);
                // Changes to binder properties are forwarded to HandleChildChanged. Each new
                // binder gets its own subscription.
                antennaBinder.PropertyValueChanged += HandleChildChanged;
                // Row visibility depends on the band of the bound antenna and is set here and
                // whenever a different antenna is picked.
                UpdateSpecificationRows();
            }
        }

        private void UpdateSpecificationRows() {
            // With no antenna there is no band to test, so all three specification rows stay
            // visible.
            if (antennaBinder.DeAntenna == null) {
                this.gainRow.Visible = this.roeRow.Visible = this.xpdRow.Visible = true;
                return;
            }
            // Each row's visibility is decided on its own from the same band value, so any mix of
            // the three rows can be shown.
            this.gainRow.Visible = Antenna.SupportsGain(antennaBinder.DeAntenna.Bande);
            this.roeRow.Visible = Antenna.SupportsRoe(antennaBinder.DeAntenna.Bande);
            this.xpdRow.Visible = Antenna.SupportsXpd(antennaBinder.DeAntenna.Bande);
        }

        public override void ApplyDefaults() {
            // Clearing SelectedObject before reassigning the same binder makes the grid rebuild
            // its rows from the binder; assigning the same instance alone would not reload the
            // values.
            this.propertyGrid.SelectedObject = null;
            this.propertyGrid.SelectedObject = antennaBinder;
            ((RepositoryItemImageComboBox) this.lnbSelectorRow.Properties.RowEdit).Items[EmbeddedData2.ReadInt32(76428)].Description = antennaBinder.Codice;
            this.propertyGrid.Refresh();
        }

        public override void SetEnabledState(bool enabled) {
            // Each row's Enabled is true only when the requested state, as 0 or 1, equals that
            // row's own value from EmbeddedData2. The model, power and band rows are left
            // unchanged.
            this.generalRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(76432);
            this.lnbSelectorRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(76436);
            this.gainRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(76440);
            this.roeRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(76444);
            this.xpdRow.Enabled = (enabled ? 1 : 0) == EmbeddedData2.ReadInt32(76448);
        }

        internal override void InitializeDefaults()
        {
            var filter = new AntennaFilter();
            // The band filter is applied only when an antenna is already chosen; otherwise the
            // picker gets an unfiltered default filter.
            if (antennaBinder.DeAntenna != null) {
                filter.UsaFiltroBanda = EmbeddedData2.ReadInt32(76452) != 0;
                filter.Banda = antennaBinder.DeAntenna.Bande;
            }
            // The current antenna, which may be null, and the filter are passed to the picker. It
            // can return the same instance, a different one, or null.
            var antenna =
                AntennaPicker.EditAntenna(Owner, antennaBinder.DeAntenna, filter, EmbeddedData2.ReadInt32(76456) != 0);
            // Reference comparison: the binder is updated and the grid refreshed only when the
            // picker returns a different instance.
            if (antenna != antennaBinder.DeAntenna) {
                antennaBinder.DeAntenna = antenna;
                UpdateSpecificationRows();
                // Reloads the grid so the new antenna's values and code appear. It must run after
                // DeAntenna is assigned.
                RefreshCodeDescription();
            }
        }

        private void InitializeEditors()
        {
            var factory = new EditorFactory();
            //
            // lnbSelectorRow
            //
            this.lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            // Replaces the designer's FieldName and editor. The combo's button opens the catalogue
            // picker.
            this.lnbSelectorRow.Properties.RowEdit = (RepositoryItem) factory.CreateSearchImageComboBox(OnTypeButtonPressed);
            //
            // lnbButtonRow
            //
            this.lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            // Gets the same field name as the type row, replacing the designer's "Bande".
            this.lnbButtonRow.Properties.RowEdit =
                (RepositoryItem)
                factory.CreateImageComboBoxWithItem(OnBandButtonPressed, ResourceDataReader.ReadPackedString(2456));
            //
            // repositorySpinEdit
            //
            repositorySpinEdit =
                factory.CreateSpinEdit
                    (ResourceDataReader.ReadPackedString(61589), EmbeddedData2.ReadInt32(76460) != 0,
                        EmbeddedData2.ReadDouble(76464), EmbeddedData2.ReadDouble(76472), EmbeddedData2.ReadDouble(76480), null);
            //
            // gainRow
            //
            this.gainRow.Properties.RowEdit = repositorySpinEdit;
            //
            // roeRow
            //
            this.roeRow.Properties.RowEdit = repositorySpinEdit;
            //
            // xpdRow
            //
            this.xpdRow.Properties.RowEdit = repositorySpinEdit;
        }

        /// <summary>
        /// Does the same reload as ApplyDefaults but is public, so callers outside the class can
        /// reload the grid after the binder changes.
        /// </summary>
        public void RefreshCodeDescription() {
            this.propertyGrid.SelectedObject = null;
            this.propertyGrid.SelectedObject = antennaBinder;
            ((RepositoryItemImageComboBox) this.lnbSelectorRow.Properties.RowEdit).Items[EmbeddedData2.ReadInt32(76488)].Description = antennaBinder.Codice;
            this.propertyGrid.Refresh();
        }

        private void OnTypeButtonPressed(object sender, ButtonPressedEventArgs e) {
            // Pressing the type combo's button runs the whole pick-and-refresh flow of
            // InitializeDefaults.
            InitializeDefaults();
        }

        private void OnBandButtonPressed(object sender, ButtonPressedEventArgs e) {
            // Details can be shown only for a chosen antenna; without one the user gets a message
            // instead.
            if (antennaBinder.DeAntenna != null) {
                // The dialog gets the owner and the chosen antenna, plus a flag read from
                // EmbeddedData2. The binder is not updated afterwards.
                AntennaPicker.ShowAntennaDialog(Owner,
                    antennaBinder.DeAntenna, EmbeddedData2.ReadInt32(76492) != 0);
            } else {
                Notifier.ShowMessage(ResourceDataReader.ReadPackedString(59586));
            }
        }
    }
}
