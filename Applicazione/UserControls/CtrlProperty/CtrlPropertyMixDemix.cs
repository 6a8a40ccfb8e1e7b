/*
 * Shows a mixer/demixer node's data in a vertical property grid through a PropertyMixDemix
 * wrapper. SetData builds the wrapper and subscribes to its change event, and it hides the 200 MHz
 * rows when the third band is absent. LoadData and RefreshData then bind the grid to that wrapper.
 * The code row's button opens catalogue selection, which swaps the part and rebinds the grid, and
 * the extended-data button shows the part's data or an error. SetData must run before LoadData,
 * which dereferences the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Archivi.Biz;
using Applicazione.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Events;
using DevExpress.XtraEditors.Repository;

namespace Applicazione.UserControls.CtrlProperty
{
    /// <summary>
    /// Apart from the overrides, the control exposes RefreshData to callers and routes both grid
    /// button editors back into its own handlers. Grid rows are bound by field name to
    /// PropertyMixDemix members such as Codice, Perdita200 and Passante200.
    /// </summary>
    public class CtrlPropertyMixDemix : CtrlPropertyBase
    {
        #region Data

        /// <summary>
        /// Stays null until SetData receives a NodeMixDemix; any other input leaves the previous
        /// wrapper in place.
        /// </summary>
        private PropertyMixDemix property;

        #endregion

        #region Constructors

        public CtrlPropertyMixDemix()
            : base()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it configures erCodice and erDatiEstesi,
            // which are created there.
            InitializePropertyGrid();
        }

        #endregion

        #region CtrlPropertyBase override

        public override void SetData(object obj)
        {
            // The base class receives every object, including ones that are not a NodeMixDemix and
            // that this control then ignores.
            base.SetData(obj);

            //Critico non posso memorizzare la property in Node, altrimenti le modifiche non vengono portate sul CAD
            if (obj is NodeMixDemix)
            {
                // A new wrapper is built on each call, so after SetData the grid binds to the node
                // passed most recently, not to an earlier one.
                property = new PropertyMixDemix(obj as NodeMixDemix);
                // Edits made through the wrapper are reported to property_ModifiedProperty.
                property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);

                // Both the input and the TV output 200 MHz rows follow the same flag, so they
                // appear or hide together.
                erSegnaleOUT200.Visible = property.IIIBandaPresente;
                // Visibility changes only here, so when SetData gets a different type the rows
                // keep the state the last NodeMixDemix left.
                erSegnale200.Visible = property.IIIBandaPresente;
            }
        }

        /// <summary>
        /// Precondition: property must be set. The as-cast on the code row expects the editor
        /// installed by InitializePropertyGrid to be an image combo with at least one item, and the
        /// line throws if it is not.
        /// </summary>
        public override void LoadData()
        {
            // Clearing first makes the grid rebuild its rows even when the same wrapper instance
            // is assigned again.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            //HACK VISUALIZZAZIONE PATHFILE
            (erCodice.Properties.RowEdit as RepositoryItemImageComboBox).Items[0].Description = property.Codice;
            // Redraws the grid so the new description is painted.
            propGrid.Refresh();
        }

        public override void ApplyReadOnly(bool readOnly)
        {
            // Only the name and code rows toggle; the loss rows are read-only in the designer
            // regardless.
            erDenominazione.Enabled = readOnly == false;
            erCodice.Enabled = readOnly == false;
        }

        #endregion

        #region Internal methods

        internal override void SelezionaDaArchivio()
        {
            // The wrapper's current part is handed to the selector. Like LoadData, this needs
            // SetData to have run with a NodeMixDemix first.
            DeMixDemix dmx = MixDemixHelper.Seleziona(documento, property.DeMixDemix, null, true);
            // Reference comparison: the part is replaced and the grid rebound only when the
            // selection returns a different instance.
            if (dmx != property.DeMixDemix)
            {
                property.DeMixDemix = dmx;
                // Rebinding makes every row read the wrapper again after the part swap, and it
                // re-syncs the code cell's description.
                RefreshData();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces the designer's editors for the code and extended-data rows with button editors
        /// built by RepositoryManager, and wires each button to a handler in the Events region.
        /// </summary>
        private void InitializePropertyGrid()
        {
            RepositoryManager repMan = new RepositoryManager();
            erCodice.Properties.FieldName = "Codice";
            erCodice.Properties.RowEdit = repMan.GetRepositoryComponente(repComponente_ButtonClick);

            // Overrides the designer's "Denominazione" binding, because this method runs after
            // InitializeComponent.
            erDatiEstesi.Properties.FieldName = "Codice";
            erDatiEstesi.Properties.RowEdit = repMan.GetRepositoryFunzionalita(repDatiEstesi_ButtonClick, "Visualizza dati estesi");
        }

        /// <summary>
        /// Same rebinding as LoadData, exposed so callers can refresh after the wrapper's part
        /// changes.
        /// </summary>
        public void RefreshData()
        {
            // These steps duplicate LoadData line for line, so a change to one needs the same
            // change in the other for both paths to show the same grid.
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            //HACK VISUALIZZAZIONE PATHFILE
            (erCodice.Properties.RowEdit as RepositoryItemImageComboBox).Items[0].Description = property.Codice;
            propGrid.Refresh();
        }

        #endregion

        #region Events

        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The code-row button and other callers of SelezionaDaArchivio share the same
            // selection path.
            SelezionaDaArchivio();
        }

        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Without a catalogue part there is nothing to show, so the user gets an error message
            // instead.
            if (property.DeMixDemix != null)
            {
                MixDemixHelper.Visualizza(documento, property.DeMixDemix, false);
            }
            else
            {
                MessageManager.ShowErrorBox("Dati estesi non disponibili");
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private LabelControl lblTitle;
        private LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private CategoryRow crComponente;
        private EditorRow erMarca;
        private EditorRow erDescrizione;
        private EditorRow erDenominazione;
        private CategoryRow crDatiArticolo;
        /// <summary>
        /// Its designer editor is replaced at construction by InitializePropertyGrid, and LoadData
        /// and RefreshData rewrite its first item's description.
        /// </summary>
        private EditorRow erCodice;
        private EditorRow erDatiEstesi;
        private CategoryRow crSegnaleIN;
        /// <summary>
        /// SetData hides this row together with erSegnaleOUT200 when the wrapper reports no third
        /// band.
        /// </summary>
        private EditorRow erSegnale200;
        private EditorRow erSegnale470;
        private EditorRow erSegnale862;
        private EditorRow erSegnale950;
        private EditorRow erSegnale1350;
        private EditorRow erSegnale1750;
        private EditorRow erSegnale2150;
        private CategoryRow crSegnaleOUTTV;
        private EditorRow erSegnaleOUT200;
        private EditorRow erSegnaleOUT470;
        private EditorRow erSegnaleOUT862;
        private CategoryRow crSegnaleOUTSAT;
        private EditorRow erSegnaleOUT950;
        private EditorRow erSegnaleOUT1350;
        private EditorRow erSegnaleOUT1750;
        private EditorRow erSegnaleOUT2150;

        /// <summary>
        /// The title and filler dock at the top, and the grid fills the rest below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crComponente = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleIN = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnale200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUTTV = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUTSAT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(185)))), ((int)(((byte)(15)))));
            this.lblTitle.Appearance.Image = global::Applicazione.Properties.ResVarie.MixDemix24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(218, 30);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Mux/Demux";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(0, 30);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(218, 10);
            this.lblFiller.TabIndex = 2;
            // 
            // propGrid
            // 
            this.propGrid.Appearance.BandBorder.Options.UseFont = true;
            this.propGrid.Appearance.Category.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.Category.Options.UseBackColor = true;
            this.propGrid.Appearance.Category.Options.UseFont = true;
            this.propGrid.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.propGrid.Appearance.DisabledRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.DisabledRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.DisabledRecordValue.Options.UseBackColor = true;
            this.propGrid.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.propGrid.Appearance.DisabledRecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.propGrid.Appearance.DisabledRow.Options.UseFont = true;
            this.propGrid.Appearance.DisabledRow.Options.UseForeColor = true;
            this.propGrid.Appearance.Empty.Options.UseFont = true;
            this.propGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.propGrid.Appearance.FixedLine.Options.UseFont = true;
            this.propGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.propGrid.Appearance.FocusedRecord.Options.UseFont = true;
            this.propGrid.Appearance.FocusedRow.Options.UseFont = true;
            this.propGrid.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.propGrid.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.propGrid.Appearance.HideSelectionRow.Options.UseFont = true;
            this.propGrid.Appearance.HorzLine.Options.UseFont = true;
            this.propGrid.Appearance.ModifiedRecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.ModifiedRecordValue.Options.UseFont = true;
            this.propGrid.Appearance.ModifiedRecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.propGrid.Appearance.ModifiedRow.Options.UseFont = true;
            this.propGrid.Appearance.ModifiedRow.Options.UseForeColor = true;
            this.propGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.PressedRow.Options.UseBackColor = true;
            this.propGrid.Appearance.PressedRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.propGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.DimGray;
            this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(145)))), ((int)(((byte)(145)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(0, 40);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.CategorizedAlphabetical;
            this.propGrid.OptionsView.LevelIndent = 10;
            this.propGrid.RecordWidth = 110;
            this.propGrid.RowHeaderWidth = 110;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crComponente,
            this.crDatiArticolo,
            this.crSegnaleIN,
            this.crSegnaleOUTTV,
            this.crSegnaleOUTSAT});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(218, 1237);
            this.propGrid.TabIndex = 3;
            // 
            // crComponente
            // 
            this.crComponente.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione});
            this.crComponente.Name = "crComponente";
            this.crComponente.Properties.Caption = "Componente";
            // 
            // erDenominazione
            // 
            this.erDenominazione.Name = "erDenominazione";
            this.erDenominazione.Properties.Caption = "Denominazione";
            this.erDenominazione.Properties.FieldName = "Denominazione";
            // 
            // crDatiArticolo
            // 
            this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
            this.crDatiArticolo.Height = 19;
            this.crDatiArticolo.Name = "crDatiArticolo";
            this.crDatiArticolo.Properties.Caption = "Dati Articolo";
            // 
            // erCodice
            // 
            this.erCodice.Name = "erCodice";
            this.erCodice.Properties.Caption = "Codice";
            this.erCodice.Properties.FieldName = "Codice";
            // 
            // erMarca
            // 
            this.erMarca.Name = "erMarca";
            this.erMarca.Properties.Caption = "Marca";
            this.erMarca.Properties.FieldName = "Marca";
            // 
            // erDescrizione
            // 
            this.erDescrizione.Name = "erDescrizione";
            this.erDescrizione.Properties.Caption = "Descrizione";
            this.erDescrizione.Properties.FieldName = "Descrizione";
            // 
            // erDatiEstesi
            // 
            this.erDatiEstesi.Name = "erDatiEstesi";
            this.erDatiEstesi.Properties.Caption = "Dati Estesi";
            this.erDatiEstesi.Properties.FieldName = "Denominazione";
            // 
            // crSegnaleIN
            // 
            this.crSegnaleIN.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale200,
            this.erSegnale470,
            this.erSegnale862,
            this.erSegnale950,
            this.erSegnale1350,
            this.erSegnale1750,
            this.erSegnale2150});
            this.crSegnaleIN.Name = "crSegnaleIN";
            this.crSegnaleIN.Properties.Caption = "Palo IN";
            // 
            // erSegnale200
            // 
            this.erSegnale200.Name = "erSegnale200";
            this.erSegnale200.Properties.Caption = "200 MHz";
            this.erSegnale200.Properties.FieldName = "Perdita200";
            this.erSegnale200.Properties.ReadOnly = true;
            // 
            // erSegnale470
            // 
            this.erSegnale470.Name = "erSegnale470";
            this.erSegnale470.Properties.Caption = "470 MHz";
            this.erSegnale470.Properties.FieldName = "Perdita470";
            this.erSegnale470.Properties.ReadOnly = true;
            // 
            // erSegnale862
            // 
            this.erSegnale862.Name = "erSegnale862";
            this.erSegnale862.Properties.Caption = "862 MHz";
            this.erSegnale862.Properties.FieldName = "Perdita862";
            this.erSegnale862.Properties.ReadOnly = true;
            // 
            // erSegnale950
            // 
            this.erSegnale950.Name = "erSegnale950";
            this.erSegnale950.Properties.Caption = "950 MHz";
            this.erSegnale950.Properties.FieldName = "Perdita950";
            this.erSegnale950.Properties.ReadOnly = true;
            // 
            // erSegnale1350
            // 
            this.erSegnale1350.Name = "erSegnale1350";
            this.erSegnale1350.Properties.Caption = "1350 MHz";
            this.erSegnale1350.Properties.FieldName = "Perdita1350";
            this.erSegnale1350.Properties.ReadOnly = true;
            // 
            // erSegnale1750
            // 
            this.erSegnale1750.Name = "erSegnale1750";
            this.erSegnale1750.Properties.Caption = "1750 MHz";
            this.erSegnale1750.Properties.FieldName = "Perdita1750";
            this.erSegnale1750.Properties.ReadOnly = true;
            // 
            // erSegnale2150
            // 
            this.erSegnale2150.Height = 19;
            this.erSegnale2150.Name = "erSegnale2150";
            this.erSegnale2150.Properties.Caption = "2150 MHz";
            this.erSegnale2150.Properties.FieldName = "Perdita2150";
            this.erSegnale2150.Properties.ReadOnly = true;
            // 
            // crSegnaleOUTTV
            // 
            this.crSegnaleOUTTV.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT200,
            this.erSegnaleOUT470,
            this.erSegnaleOUT862});
            this.crSegnaleOUTTV.Name = "crSegnaleOUTTV";
            this.crSegnaleOUTTV.Properties.Caption = "Palo OUT TV";
            // 
            // erSegnaleOUT200
            // 
            this.erSegnaleOUT200.Name = "erSegnaleOUT200";
            this.erSegnaleOUT200.Properties.Caption = "200 MHz";
            this.erSegnaleOUT200.Properties.FieldName = "Passante200";
            this.erSegnaleOUT200.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT470
            // 
            this.erSegnaleOUT470.Name = "erSegnaleOUT470";
            this.erSegnaleOUT470.Properties.Caption = "470 MHz";
            this.erSegnaleOUT470.Properties.FieldName = "Passante470";
            this.erSegnaleOUT470.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT862
            // 
            this.erSegnaleOUT862.Name = "erSegnaleOUT862";
            this.erSegnaleOUT862.Properties.Caption = "862 MHz";
            this.erSegnaleOUT862.Properties.FieldName = "Passante862";
            this.erSegnaleOUT862.Properties.ReadOnly = true;
            // 
            // crSegnaleOUTSAT
            // 
            this.crSegnaleOUTSAT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT950,
            this.erSegnaleOUT1350,
            this.erSegnaleOUT1750,
            this.erSegnaleOUT2150});
            this.crSegnaleOUTSAT.Name = "crSegnaleOUTSAT";
            this.crSegnaleOUTSAT.Properties.Caption = "Palo OUT SAT";
            // 
            // erSegnaleOUT950
            // 
            this.erSegnaleOUT950.Name = "erSegnaleOUT950";
            this.erSegnaleOUT950.Properties.Caption = "950 MHz";
            this.erSegnaleOUT950.Properties.FieldName = "Passante950";
            this.erSegnaleOUT950.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT1350
            // 
            this.erSegnaleOUT1350.Name = "erSegnaleOUT1350";
            this.erSegnaleOUT1350.Properties.Caption = "1350 MHz";
            this.erSegnaleOUT1350.Properties.FieldName = "Passante1350";
            this.erSegnaleOUT1350.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT1750
            // 
            this.erSegnaleOUT1750.Name = "erSegnaleOUT1750";
            this.erSegnaleOUT1750.Properties.Caption = "1750 MHz";
            this.erSegnaleOUT1750.Properties.FieldName = "Passante1750";
            this.erSegnaleOUT1750.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT2150
            // 
            this.erSegnaleOUT2150.Name = "erSegnaleOUT2150";
            this.erSegnaleOUT2150.Properties.Caption = "2150 MHz";
            this.erSegnaleOUT2150.Properties.FieldName = "Passante2150";
            this.erSegnaleOUT2150.Properties.ReadOnly = true;
            // 
            // CtrlPropertyMixDemix
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyMixDemix";
            this.Size = new System.Drawing.Size(218, 1277);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
