/*
 * Edits an optical receiver in a vertical property grid through an OpticalReceiverAdapter that
 * wraps it. SetOwner builds the adapter, sets row captions from the building's hotel flag, updates
 * the rows and listens for setting changes, and every other member reads that adapter field. The
 * selector row's button leads to InitializeDefaults, which filters the receiver catalogue by plant
 * type and opens the picker. On a new pick it stores it, propagates the node's input signal,
 * raises a setting change and rebinds the grid. The show row's button opens the chosen receiver's
 * sheet, or a notice when none is set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.Collections.Generic;

namespace Installation
{
    public partial class OpticalReceiverPanel : GridSettingsControl
    {
        /// <summary>
        /// Stays null until SetOwner receives an OpticalReceiver, and the other members dereference
        /// it without checking, so they assume SetOwner has run first.
        /// </summary>
        private OpticalReceiverAdapter receiverAdapter;

        public OpticalReceiverPanel()
        {
            InitializeComponent();
            // SetupEditors must follow InitializeComponent because it writes into the row objects
            // that InitializeComponent creates; in the other order those rows would still be null.
            SetupEditors();
        }

        public override void SetOwner(object owner)
        {
            // The base call runs for any owner, but an owner that is not an OpticalReceiver leaves
            // the adapter field as it was, so a previously built adapter stays bound.
            base.SetOwner(owner);

            if (owner is OpticalReceiver)
            {
                receiverAdapter = new OpticalReceiverAdapter(owner as OpticalReceiver);
                // Captions are set before UpdateRows so the rows it updates already carry the
                // labels chosen by the building's IsHotel flag.
                SetCaptions(receiverAdapter.NodeRicevitoreOttico.Impianto.Edificio.IsHotel, rowNoNodo2, rowSchermaCorrezione, rowPortaCorrezione1);

                UpdateRows();

                // A handler is added on every call that receives an OpticalReceiver, each time on
                // the new adapter.
                receiverAdapter.SettingChanged += new System.EventHandler<PropertyValueEventArgs>(HandleChildChanged);
            }
        }

        /// <summary>
        /// Unlike RefreshPropertyGrid, this skips UpdateRows, so per-row state stays as it was last
        /// applied.
        /// </summary>
        public override void ApplyDefaults()
        {
            // Clearing the selection before reassigning the same adapter makes the grid rebind its
            // rows even when the object reference is unchanged.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = receiverAdapter;
            ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[0].Description = receiverAdapter.Codice;
            // Repaints after the adapter's Codice has been written into the first item of the
            // selector's editor, so the grid shows the new text.
            propertyGrid.Refresh();
        }

        public override void SetEnabledState(bool enabled)
        {
            // Only the general row and the selector row are toggled. The other rows keep their own
            // enabled state.
            generalRow.Enabled = enabled;
            lnbSelectorRow.Enabled = enabled;
        }

        /// <summary>
        /// Builds a catalogue filter from the plant type, lets the user pick a receiver, and
        /// applies the pick only when it differs from the current one.
        /// </summary>
        internal override void InitializeDefaults()
        {
            // Starts from a default filter, and when no plant-type block below matches, the filter
            // reaches the dialog unchanged.
            SatelliteFilter filter = new SatelliteFilter();
            Plant plant = receiverAdapter.NodeRicevitoreOttico.Impianto;

            // These checks are not exclusive. A later matching block overwrites FiltroAttivo, so
            // the sole-TV case, checked last, wins over the earlier ones.
            if (plant.IsMisto)
            {
                // Within a mixed plant, a universal LNB type sets the no-wideband flag and any
                // other LNB type sets the wideband flag instead.
                if (plant.ImpiantoWizard.FibraSATTVTipoLNB == TipoLNB.Universale)
                {
                    filter.FiltroAttivo = EmbeddedData2.ReadInt32(69068) != 0;
                    filter.SATNoWideband = EmbeddedData2.ReadInt32(69072) != 0;
                }
                else
                {
                    filter.FiltroAttivo = EmbeddedData2.ReadInt32(69076) != 0;
                    filter.SATWideband = EmbeddedData2.ReadInt32(69080) != 0;
                }
            }
            if (plant.IsSAT)
            {
                // Applies only to a satellite plant without TV. Mixed plants were handled above.
                if (!plant.IsTV)
                {
                    filter.FiltroAttivo = EmbeddedData2.ReadInt32(69084) != 0;
                    filter.SATNoWideband = EmbeddedData2.ReadInt32(69088) != 0;
                }
            }
            if (plant.IsSoloTV)
            {
                filter.FiltroAttivo = EmbeddedData2.ReadInt32(69092) != 0;
                filter.SoloTV = EmbeddedData2.ReadInt32(69096) != 0;
            }

            // The dialog receives the panel's Owner, the current receiver and the filter built
            // above, and its result decides below whether anything changes.
            ConverterItem selected = OpticalReceiverDialogs.SelectOpticalReceiver(Owner, receiverAdapter.DeRicevitoreOttico, filter, EmbeddedData2.ReadInt32(69100) != 0);
            // Reference comparison. Returning the current receiver leaves the signal, the
            // listeners and the grid untouched.
            if (selected != receiverAdapter.DeRicevitoreOttico)
            {
                // The adapter is updated before the event and the rebind, so the handlers and the
                // rebuilt grid read the new pick through it.
                receiverAdapter.DeRicevitoreOttico = selected;
                // The signal is pushed on from the node's input before listeners are notified and
                // the grid is rebuilt.
                receiverAdapter.NodeRicevitoreOttico.PropagateSignal(receiverAdapter.NodeRicevitoreOttico.SegnaleIN);
                // The event args carry null, so handlers learn that a setting changed but get no
                // single property value with it.
                OnSettingChanged(new PropertyValueEventArgs(null));
                RefreshPropertyGrid();
            }
        }

        private void SetupEditors()
        {
			EditorFactory factory = new EditorFactory();
			// The selector row and the show-button row share the same field name, so both read the
			// same adapter property.
			this.lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			// The selector editor's button calls OnSelectorButtonPressed, which runs the whole
			// pick flow.
			this.lnbSelectorRow.Properties.RowEdit = factory.CreateSearchImageComboBox(new ButtonPressedEventHandler(OnSelectorButtonPressed));
			this.lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
			// The show row's editor carries a ReceiverAction.Visualizza item and routes its button
			// to OnShowButtonPressed.
			this.lnbButtonRow.Properties.RowEdit = factory.CreateImageComboBoxWithItem(new ButtonPressedEventHandler(OnShowButtonPressed), ReceiverAction.Visualizza);
        }

        /// <summary>
        /// Called at the end of InitializeDefaults once a new receiver is stored, and it differs
        /// from ApplyDefaults only by the UpdateRows step.
        /// </summary>
        public void RefreshPropertyGrid()
        {
            // Same rebind as in ApplyDefaults, followed by UpdateRows to reapply the per-row
            // state.
            propertyGrid.SelectedObject = null;
            propertyGrid.SelectedObject = receiverAdapter;
            UpdateRows();

            ((RepositoryItemImageComboBox)lnbSelectorRow.Properties.RowEdit).Items[0].Description = receiverAdapter.Codice;
            propertyGrid.Refresh();
        }

        private void OnSelectorButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The selector button runs the full pick-and-propagate flow in InitializeDefaults.
            InitializeDefaults();
        }

        private void OnShowButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // With no receiver chosen there is no sheet to open, so the user gets a notice
            // instead.
            if (receiverAdapter.DeRicevitoreOttico != null)
            {
                OpticalReceiverDialogs.ShowOpticalReceiver(Owner, receiverAdapter.DeRicevitoreOttico, EmbeddedData2.ReadInt32(69128) != 0);
                return;
            }

            Notifier.Show(ReceiverAction.ASelezionaDaArchivio);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose frees the designer container, while the base class is
            // disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Designer-made labels and grid rows. The grid holds four category rows, and each groups
        /// the editor rows declared around it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
        /// <summary>
        /// lnbSelectorRow and lnbButtonRow get new field names and editors in SetupEditors, which
        /// replace the field names set here in InitializeComponent.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
        /// <summary>
        /// rowNoNodo2, rowSchermaCorrezione and rowPortaCorrezione1 are the rows passed to
        /// SetCaptions in SetOwner, so their designer captions can be replaced at run time.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNoNodo2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSchermaCorrezione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDitta;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPortaCorrezione1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
        /// <summary>
        /// signalRow1 to signalRow7 sit under signalCategory in this order, and each one's
        /// read-only flag is set from embedded data in InitializeComponent.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalRow4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalRow5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalRow6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalRow7;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
			this.footerLabel = new DevExpress.XtraEditors.LabelControl();
			this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowNoNodo2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowSchermaCorrezione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowPortaCorrezione1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.categoryRow3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.rowDitta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.signalRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.signalRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.signalRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.signalRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.signalRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.signalRow6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.signalRow7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// lnbLabel
			// 
			this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(69132), EmbeddedData2.ReadInt32(69136), EmbeddedData2.ReadInt32(69140));
			this.lnbLabel.Appearance.Font = new System.Drawing.Font(ResourceDataReader.ReadPackedString(13150), EmbeddedData2.ReadSingle(69144));
			this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(69148), EmbeddedData2.ReadInt32(69152), EmbeddedData2.ReadInt32(69156));
			this.lnbLabel.Appearance.Image = ImageResources5.RicevitoreOttico24;
			this.lnbLabel.Appearance.Options.UseBorderColor = true;
			this.lnbLabel.Appearance.Options.UseFont = true;
			this.lnbLabel.Appearance.Options.UseForeColor = true;
			this.lnbLabel.Appearance.Options.UseImage = true;
			this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lnbLabel.Location = new System.Drawing.Point(0, 0);
			this.lnbLabel.Name = "labelControl1";
			this.lnbLabel.Size = new System.Drawing.Size(240, 23);
			this.lnbLabel.TabIndex = 1;
			this.lnbLabel.Text = "Scheda ricevitore ottico";
			// 
			// footerLabel
			// 
			this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.footerLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.footerLabel.Location = new System.Drawing.Point(0, 23);
			this.footerLabel.Name = "labelControl2";
			this.footerLabel.Size = new System.Drawing.Size(240, 48);
			this.footerLabel.TabIndex = 2;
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
			this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(151)))), ((int)(((byte)(151)))));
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
			this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(128)))), ((int)(((byte)(50)))));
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
			this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(EmbeddedData2.ReadInt32(69372), EmbeddedData2.ReadInt32(69376), EmbeddedData2.ReadInt32(69380));
			this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
			this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
			this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
			this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
			this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
			this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(151)))), ((int)(((byte)(151)))));
			this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
			this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
			this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
			this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Hand;
			this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid.Location = new System.Drawing.Point(0, 71);
			this.propertyGrid.Name = "propertyGridControl1";
			this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
			this.propertyGrid.OptionsView.LevelIndent = 0;
			this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.deviceCategory,
            this.categoryRow3,
            this.signalCategory});
			this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
			this.propertyGrid.Size = new System.Drawing.Size(240, 504);
			this.propertyGrid.TabIndex = 3;
			// 
			// categoryRow1
			// 
			this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalRow,
            this.rowNoNodo2,
            this.rowSchermaCorrezione,
            this.rowPortaCorrezione1});
			this.categoryRow1.Name = "categoryRow1";
			this.categoryRow1.Properties.Caption = "Generale";
			// 
			// generalRow
			// 
			this.generalRow.Name = "rowFoto1";
			this.generalRow.Properties.Caption = "Foto";
			this.generalRow.Properties.FieldName = "Foto";
			// 
			// rowNoNodo2
			// 
			this.rowNoNodo2.Name = "rowNoNodo2";
			this.rowNoNodo2.Properties.Caption = "Nº nodo";
			this.rowNoNodo2.Properties.FieldName = "Nº nodo";
			this.rowNoNodo2.Properties.ReadOnly = false;
			// 
			// rowSchermaCorrezione
			// 
			this.rowSchermaCorrezione.Name = "rowSchermaCorrezione";
			this.rowSchermaCorrezione.Properties.Caption = "Schema";
			this.rowSchermaCorrezione.Properties.FieldName = "Schema";
			this.rowSchermaCorrezione.Properties.ReadOnly = false;
			// 
			// rowPortaCorrezione1
			// 
			this.rowPortaCorrezione1.Name = "rowPortaCorrezione1";
			this.rowPortaCorrezione1.Properties.Caption = "Porta correzione 1";
			this.rowPortaCorrezione1.Properties.FieldName = "PortaCorrezione1";
			// 
			// deviceCategory
			// 
			this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
			this.deviceCategory.Name = "categoryRow2";
			this.deviceCategory.Properties.Caption = "SAT";
			// 
			// lnbSelectorRow
			// 
			this.lnbSelectorRow.Name = ResourceDataReader.ReadPackedString(61402);
			this.lnbSelectorRow.Properties.Caption = ResourceDataReader.ReadPackedString(11808);
			this.lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(11808);
			// 
			// lnbModelRow
			// 
			this.lnbModelRow.Name = ResourceDataReader.ReadPackedString(61419);
			this.lnbModelRow.Properties.Caption = ResourceDataReader.ReadPackedString(35716);
			this.lnbModelRow.Properties.FieldName = ResourceDataReader.ReadPackedString(35716);
			// 
			// lnbPowerRow
			// 
			this.lnbPowerRow.Name = ResourceDataReader.ReadPackedString(61434);
			this.lnbPowerRow.Properties.Caption = ResourceDataReader.ReadPackedString(11840);
			this.lnbPowerRow.Properties.FieldName = ResourceDataReader.ReadPackedString(11840);
			// 
			// lnbButtonRow
			// 
			this.lnbButtonRow.Height = EmbeddedData2.ReadInt32(69532);
			this.lnbButtonRow.Name = ResourceDataReader.ReadPackedString(61461);
			this.lnbButtonRow.Properties.Caption = ResourceDataReader.ReadPackedString(60124);
			this.lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(61486);
			// 
			// categoryRow3
			// 
			this.categoryRow3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDitta});
			this.categoryRow3.Name = "categoryRow3";
			this.categoryRow3.Properties.Caption = "Commerciali";
			// 
			// rowDitta
			// 
			this.rowDitta.Name = ResourceDataReader.ReadPackedString(62213);
			this.rowDitta.Properties.Caption = ResourceDataReader.ReadPackedString(10518);
			this.rowDitta.Properties.FieldName = ResourceDataReader.ReadPackedString(62232);
			this.rowDitta.Properties.ReadOnly = EmbeddedData2.ReadInt32(69544) != 0;
			// 
			// signalCategory
			// 
			this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.signalRow1,
            this.signalRow2,
            this.signalRow3,
            this.signalRow4,
            this.signalRow5,
            this.signalRow6,
            this.signalRow7});
			this.signalCategory.Name = "categoryRow4";
			this.signalCategory.Properties.Caption = "Elenco fibre";
			// 
			// signalRow1
			// 
			this.signalRow1.Name = ResourceDataReader.ReadPackedString(63551);
			this.signalRow1.Properties.Caption = ResourceDataReader.ReadPackedString(10668);
			this.signalRow1.Properties.FieldName = ResourceDataReader.ReadPackedString(10687);
			this.signalRow1.Properties.ReadOnly = EmbeddedData2.ReadInt32(69580) != 0;
			// 
			// signalRow2
			// 
			this.signalRow2.Name = ResourceDataReader.ReadPackedString(63582);
			this.signalRow2.Properties.Caption = ResourceDataReader.ReadPackedString(10824);
			this.signalRow2.Properties.FieldName = ResourceDataReader.ReadPackedString(10841);
			this.signalRow2.Properties.ReadOnly = EmbeddedData2.ReadInt32(69584) != 0;
			// 
			// signalRow3
			// 
			this.signalRow3.Name = ResourceDataReader.ReadPackedString(63613);
			this.signalRow3.Properties.Caption = ResourceDataReader.ReadPackedString(10976);
			this.signalRow3.Properties.FieldName = ResourceDataReader.ReadPackedString(10991);
			this.signalRow3.Properties.ReadOnly = EmbeddedData2.ReadInt32(69588) != 0;
			// 
			// signalRow4
			// 
			this.signalRow4.Name = ResourceDataReader.ReadPackedString(63421);
			this.signalRow4.Properties.Caption = ResourceDataReader.ReadPackedString(11124);
			this.signalRow4.Properties.FieldName = ResourceDataReader.ReadPackedString(11139);
			this.signalRow4.Properties.ReadOnly = EmbeddedData2.ReadInt32(69592) != 0;
			// 
			// signalRow5
			// 
			this.signalRow5.Name = ResourceDataReader.ReadPackedString(63452);
			this.signalRow5.Properties.Caption = ResourceDataReader.ReadPackedString(11270);
			this.signalRow5.Properties.FieldName = ResourceDataReader.ReadPackedString(11287);
			this.signalRow5.Properties.ReadOnly = EmbeddedData2.ReadInt32(69596) != 0;
			// 
			// signalRow6
			// 
			this.signalRow6.Name = ResourceDataReader.ReadPackedString(63485);
			this.signalRow6.Properties.Caption = ResourceDataReader.ReadPackedString(11424);
			this.signalRow6.Properties.FieldName = ResourceDataReader.ReadPackedString(11441);
			this.signalRow6.Properties.ReadOnly = EmbeddedData2.ReadInt32(69600) != 0;
			// 
			// signalRow7
			// 
			this.signalRow7.Name = ResourceDataReader.ReadPackedString(63518);
			this.signalRow7.Properties.Caption = ResourceDataReader.ReadPackedString(11578);
			this.signalRow7.Properties.FieldName = ResourceDataReader.ReadPackedString(11595);
			this.signalRow7.Properties.ReadOnly = EmbeddedData2.ReadInt32(69604) != 0;
			// 
			// OpticalReceiverPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.propertyGrid);
			this.Controls.Add(this.footerLabel);
			this.Controls.Add(this.lnbLabel);
			this.Name = "OpticalReceiverPanel";
			this.Size = new System.Drawing.Size(240, 575);
			((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

    }
}
