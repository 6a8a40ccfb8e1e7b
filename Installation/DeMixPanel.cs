/*
 * Shows and edits the properties of a mix/demix element in a DevExpress vertical property grid
 * whose rows bind by field name to a SettingsPresenter. The constructor builds the designer rows,
 * then gives the selector and button rows their own editors. SetOwner wraps a MixDemixNode in the
 * presenter stored in Demix, and that presenter becomes the grid's SelectedObject in ApplyDefaults
 * and UpdateCodeDisplay. The selector button opens the edit dialog through InitializeDefaults, and
 * the button row shows the current table. SetOwner must run with a MixDemixNode before any method
 * that reads Demix.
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


namespace Installation
{
    /// <summary>
    /// Pannello delle proprietà di un elemento mix/demix.
    /// </summary>
    public class DeMixPanel : GridSettingsControl
    {
        /// <summary>
        /// Null until SetOwner receives a MixDemixNode. ApplyDefaults, InitializeDefaults,
        /// UpdateCodeDisplay and the button handlers dereference it without a check, so calling
        /// them earlier throws NullReferenceException.
        /// </summary>
        private SettingsPresenter Demix;
        /// <summary>
        /// InitializeComponent does not assign this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        /// <summary>
        /// Its rows read and write presenter properties whose names match each row's FieldName, so
        /// renaming a presenter property requires the matching FieldName to change too.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow generalCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
        /// <summary>
        /// After InizializzaGriglia, this row and lnbButtonRow share one field name and differ only
        /// in their editor and button handler.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
        /// <summary>
        /// Its Visible value is set only in SetOwner, together with terrestrialBandIIIRow.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalBandIIIRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalBandIVRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signalBandVRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal950Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal1350Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal1750Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal2150Row;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow terrestrialCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow terrestrialBandIIIRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow terrestrialBandIVRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow terrestrialBandVRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow satelliteCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow satellite950Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow satellite1350Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow satellite1750Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow satellite2150Row;

        public DeMixPanel()
        {
            //
            // Necessario per il supporto della finestra di progettazione
            //
            InitializeComponent();

            // Runs after InitializeComponent so the rows already exist and the field names set
            // below replace the designer's.
            InizializzaGriglia();
        }


        public override void SetOwner(object oggetto)
        {

            base.SetOwner(oggetto);
            // Only a MixDemixNode creates a presenter. For any other owner, Demix keeps its
            // previous value. The methods below read Demix directly, so they rely on an earlier
            // call with a MixDemixNode.
            if (oggetto is MixDemixNode)
            {
                this.Demix = new SettingsPresenter(oggetto as MixDemixNode);
                // Each call creates a new presenter and subscribes HandleChildChanged to that
                // presenter only.
                this.Demix.EventoDemix += new System.EventHandler<PropertyValueEventArgs>(HandleChildChanged);

                // Both band-III rows follow the same flag, so the signal and terrestrial
                // categories show or hide that band together.
                this.terrestrialBandIIIRow.Visible = this.Demix.IIIBandaPresente;
                this.signalBandIIIRow.Visible = this.Demix.IIIBandaPresente;
            }

        }


        /// <summary>
        /// Aggiorna la visualizzazione sulla PropertyGridControl dei parametri
        /// </summary>
        public override void ApplyDefaults()
        {

            propertyGrid.SelectedObject = null;
            // Clearing SelectedObject before assigning it forces the grid to rebind and reread
            // every value, even when Demix is the same instance as before.
            propertyGrid.SelectedObject = Demix;

	        (this.lnbSelectorRow.Properties.RowEdit 
                as RepositoryItemImageComboBox).Items[0].Description = 
                Demix.Codice;

            // The Description of Items[0] was just set to Demix.Codice. This assumes the combo
            // editor built in InizializzaGriglia has at least one item.
            this.propertyGrid.Refresh();
        }


        /// <summary>
        /// Abilita/Disabilita il nome e la proprieta di vincolo
        /// </summary>
        public override void SetEnabledState(bool IIIBanda)
        {
            // The two rows are always enabled in opposite states. With true, the code row is
            // editable and the selector is locked; with false, it is the other way round.
            this.generalRow.Enabled =
                IIIBanda == true;
            this.lnbSelectorRow.Enabled =
                IIIBanda == false;
        }


        internal override void InitializeDefaults()
        {
            // The dialog receives the presenter's current table, so Demix must already be set
            // here.
            PassageLossUnit demix = MixDemixDialogs.EditMixDemix(Owner,
                Demix.DeMixDemix, null, false);
            // This is a reference comparison. The code text is refreshed only when the dialog
            // hands back a different PassageLossUnit instance. If the dialog returns the same
            // instance, the grid is left as is.
            if (demix != Demix.DeMixDemix)
            {
                // The new table is assigned first so that UpdateCodeDisplay rebinds to a presenter
                // that already holds it, and Codice reflects the new choice.
                Demix.DeMixDemix = demix;
                UpdateCodeDisplay();
            }
        }


        /// <summary>
        /// Called once, from the constructor. It replaces the editors of the two device rows, so
        /// their field names and editors come from here rather than from the designer.
        /// </summary>
        private void InizializzaGriglia()
        {
            // Creates the editor items for both rows below and is not kept after the method
            // returns.
            EditorFactory factory = new EditorFactory();

            // The selector row and the button row get the same field name, replacing the names set
            // by the designer.
            this.lnbSelectorRow
                .Properties.FieldName =
              UtilitaComune.StringaMilleTrecentoCinquantaSei;
            // ApplyDefaults and UpdateCodeDisplay cast this editor with 'as' to
            // RepositoryItemImageComboBox and then read Items[0]. If the factory returned another
            // type, the cast would yield null and those methods would throw.
            this.lnbSelectorRow
                    .Properties.RowEdit = factory.CreateSearchImageComboBox(
                new ButtonPressedEventHandler(
                SelezionaDemixDemix_ButtonClick));

            // The button row's editor is set after the selector's. The two rows are separate, and
            // each click handler is wired to its own row.
            this.lnbButtonRow
                .Properties.FieldName =
              UtilitaComune.StringaMilleTrecentoCinquantaSei;
            // The button row uses an image combo with an item, and its button opens the current
            // loss table for viewing.
            this.lnbButtonRow
                .Properties.RowEdit = factory.CreateImageComboBoxWithItem(
                new ButtonPressedEventHandler(
                    SalvaDemixDemix_ButtonClick), UtilitaComune.StringaUno);
        }

        /// <summary>
        /// Public counterpart of ApplyDefaults that runs the same three steps. Any change to the
        /// refresh sequence should be made in both places.
        /// </summary>
        public void UpdateCodeDisplay()
        {
            // Same rebind as in ApplyDefaults. It is needed so the grid picks up the newly
            // assigned DeMixDemix.
            this.propertyGrid.SelectedObject = null;
            this.propertyGrid.SelectedObject = Demix;
            (this.lnbSelectorRow.Properties.RowEdit 
                as RepositoryItemImageComboBox).Items[0].Description = 
                    Demix.Codice;
            // Repaints after the combo item's Description changes, because that change alone does
            // not rebind the grid.
            this.propertyGrid.Refresh();
        }

        /// <summary>
        /// Fires when the button of the selector combo is pressed. The row is enabled only when
        /// SetEnabledState receives false.
        /// </summary>
        private void SelezionaDemixDemix_ButtonClick(object sender, 
                ButtonPressedEventArgs e)
        {
            // The selector button goes through the same edit dialog as InitializeDefaults, so the
            // refresh rule above applies here too.
            InitializeDefaults();
        }

        /// <summary>
        /// Fires when the button of the button row is pressed. It only reads Demix.DeMixDemix and
        /// never changes it, so the grid needs no refresh afterwards.
        /// </summary>
        private void SalvaDemixDemix_ButtonClick(object sender, 
            ButtonPressedEventArgs e)
        {
            // With no loss table assigned, the user gets an information notice instead of the
            // dialog.
            if (Demix.DeMixDemix != null)
            {
                // The table is passed together with the value true. The grid is not rebound
                // afterwards.
                MixDemixDialogs.ShowMixDemix(Owner, 
                    Demix.DeMixDemix, true);
            }
            else 
            {
                // The message text comes from a shared constant.
                Notifier.ShowInfo(UtilitaComune.StringaMilleTrecentoCinquantaQuattro);
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer
            // path. The base call runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.generalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.signalBandIIIRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalBandIVRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalBandVRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.terrestrialCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.terrestrialBandIIIRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.terrestrialBandIVRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.terrestrialBandVRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.satelliteCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.satellite950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.satellite1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.satellite1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.satellite2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(84)))), ((int)(((byte)(199)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(84)))), ((int)(((byte)(199)))));
            this.lnbLabel.Appearance.Image = ImageResources5.MixDemix24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "EditorTitoloControlloC0";
            this.lnbLabel.Size = new System.Drawing.Size(240, 32);
            this.lnbLabel.TabIndex = 8;
            this.lnbLabel.Text = "DemixTest";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.footerLabel.Location = new System.Drawing.Point(0, 32);
            this.footerLabel.Name = "EditorTesto";
            this.footerLabel.Size = new System.Drawing.Size(240, 23);
            this.footerLabel.TabIndex = 10;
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
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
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
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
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
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propertyGrid.Location = new System.Drawing.Point(0, 55);
            this.propertyGrid.Name = "pgcProperty";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
            this.propertyGrid.OptionsView.LevelIndent = 0;
            this.propertyGrid.RecordWidth = 160;
            this.propertyGrid.RowHeaderWidth = 130;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalCategory,
            this.deviceCategory,
            this.signalCategory,
            this.terrestrialCategory,
            this.satelliteCategory});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propertyGrid.Size = new System.Drawing.Size(240, 400);
            this.propertyGrid.TabIndex = 12;
            // 
            // generalCategory
            // 
            this.generalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalRow});
            this.generalCategory.Name = "categoryRow_ProprietàBaseCaratteristicheBase";
            this.generalCategory.Properties.Caption = "Caratteristiche Base";
            // 
            // generalRow
            // 
            this.generalRow.Name = "EditorRow_ProprietàBase_Codice";
            this.generalRow.Properties.Caption = "Codice";
            this.generalRow.Properties.FieldName = "Codice";
            // 
            // deviceCategory
            // 
            this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
            this.deviceCategory.Height = 17;
            this.deviceCategory.Name = "categoryRow_ProprietàBaseDemixCsv";
            this.deviceCategory.Properties.Caption = "Demix Csv";
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = "EditorRow_ProprietàBase_DemixDemix";
            this.lnbSelectorRow.Properties.Caption = "DeMixDemix";
            this.lnbSelectorRow.Properties.FieldName = "DeMixDemix";
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = "lnbModelRow";
            this.lnbModelRow.Properties.Caption = "Modello";
            this.lnbModelRow.Properties.FieldName = "Modello";
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = "lnbPowerRow";
            this.lnbPowerRow.Properties.Caption = "Potenza";
            this.lnbPowerRow.Properties.FieldName = "Potenza";
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Name = "EditorRow_ProprietàBase_CsvDemix";
            this.lnbButtonRow.Properties.Caption = "Salva Demix";
            this.lnbButtonRow.Properties.FieldName = "CsvDemix";
            // 
            // signalCategory
            // 
            this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.signalBandIIIRow,
            this.signalBandIVRow,
            this.signalBandVRow,
            this.signal950Row,
            this.signal1350Row,
            this.signal1750Row,
            this.signal2150Row});
            this.signalCategory.Name = "signalCategory";
            this.signalCategory.Properties.Caption = "Segnali";
            // 
            // signalBandIIIRow
            // 
            this.signalBandIIIRow.Name = "signalBandIIIRow";
            this.signalBandIIIRow.Properties.Caption = "III Banda";
            this.signalBandIIIRow.Properties.FieldName = "SegnaleBandaIII";
            this.signalBandIIIRow.Properties.ReadOnly = false;
            // 
            // signalBandIVRow
            // 
            this.signalBandIVRow.Name = "signalBandIVRow";
            this.signalBandIVRow.Properties.Caption = "IV Banda";
            this.signalBandIVRow.Properties.FieldName = "SegnaleBandaIV";
            this.signalBandIVRow.Properties.ReadOnly = false;
            // 
            // signalBandVRow
            // 
            this.signalBandVRow.Name = "signalBandVRow";
            this.signalBandVRow.Properties.Caption = "V Banda";
            this.signalBandVRow.Properties.FieldName = "SegnaleBandaV";
            this.signalBandVRow.Properties.ReadOnly = false;
            // 
            // signal950Row
            // 
            this.signal950Row.Name = "signal950Row";
            this.signal950Row.Properties.Caption = "950 MHz";
            this.signal950Row.Properties.FieldName = "Segnale950";
            this.signal950Row.Properties.ReadOnly = false;
            // 
            // signal1350Row
            // 
            this.signal1350Row.Name = "signal1350Row";
            this.signal1350Row.Properties.Caption = "1350 MHz";
            this.signal1350Row.Properties.FieldName = "Segnale1350";
            this.signal1350Row.Properties.ReadOnly = false;
            // 
            // signal1750Row
            // 
            this.signal1750Row.Name = "signal1750Row";
            this.signal1750Row.Properties.Caption = "1750 MHz";
            this.signal1750Row.Properties.FieldName = "Segnale1750";
            this.signal1750Row.Properties.ReadOnly = false;
            // 
            // signal2150Row
            // 
            this.signal2150Row.Height = 17;
            this.signal2150Row.Name = "signal2150Row";
            this.signal2150Row.Properties.Caption = "2150 MHz";
            this.signal2150Row.Properties.FieldName = "Segnale2150";
            this.signal2150Row.Properties.ReadOnly = false;
            // 
            // terrestrialCategory
            // 
            this.terrestrialCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.terrestrialBandIIIRow,
            this.terrestrialBandIVRow,
            this.terrestrialBandVRow});
            this.terrestrialCategory.Name = "terrestrialCategory";
            this.terrestrialCategory.Properties.Caption = "Terrestre";
            // 
            // terrestrialBandIIIRow
            // 
            this.terrestrialBandIIIRow.Name = "terrestrialBandIIIRow";
            this.terrestrialBandIIIRow.Properties.Caption = "III Banda";
            this.terrestrialBandIIIRow.Properties.FieldName = "BandaIII";
            this.terrestrialBandIIIRow.Properties.ReadOnly = false;
            // 
            // terrestrialBandIVRow
            // 
            this.terrestrialBandIVRow.Name = "terrestrialBandIVRow";
            this.terrestrialBandIVRow.Properties.Caption = "IV Banda";
            this.terrestrialBandIVRow.Properties.FieldName = "BandaIV";
            this.terrestrialBandIVRow.Properties.ReadOnly = false;
            // 
            // terrestrialBandVRow
            // 
            this.terrestrialBandVRow.Name = "terrestrialBandVRow";
            this.terrestrialBandVRow.Properties.Caption = "V Banda";
            this.terrestrialBandVRow.Properties.FieldName = "BandaV";
            this.terrestrialBandVRow.Properties.ReadOnly = false;
            // 
            // satelliteCategory
            // 
            this.satelliteCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.satellite950Row,
            this.satellite1350Row,
            this.satellite1750Row,
            this.satellite2150Row});
            this.satelliteCategory.Name = "satelliteCategory";
            this.satelliteCategory.Properties.Caption = "Satellite";
            // 
            // satellite950Row
            // 
            this.satellite950Row.Name = "satellite950Row";
            this.satellite950Row.Properties.Caption = "950 MHz";
            this.satellite950Row.Properties.FieldName = "Satellite950";
            this.satellite950Row.Properties.ReadOnly = false;
            // 
            // satellite1350Row
            // 
            this.satellite1350Row.Name = "satellite1350Row";
            this.satellite1350Row.Properties.Caption = "1350 MHz";
            this.satellite1350Row.Properties.FieldName = "Satellite1350";
            this.satellite1350Row.Properties.ReadOnly = false;
            // 
            // satellite1750Row
            // 
            this.satellite1750Row.Name = "satellite1750Row";
            this.satellite1750Row.Properties.Caption = "1750 MHz";
            this.satellite1750Row.Properties.FieldName = "Satellite1750";
            this.satellite1750Row.Properties.ReadOnly = false;
            // 
            // satellite2150Row
            // 
            this.satellite2150Row.Name = "satellite2150Row";
            this.satellite2150Row.Properties.Caption = "2150 MHz";
            this.satellite2150Row.Properties.FieldName = "Satellite2150";
            this.satellite2150Row.Properties.ReadOnly = false;
            // 
            // DeMixPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "ProprietaC3";
            this.Size = new System.Drawing.Size(410, 470);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
