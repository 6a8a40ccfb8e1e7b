/*
 * Shows an antenna node's data in a vertical property grid and lets the user edit it. SetData
 * wraps the node in a PropertyAntenna, subscribes to its ModifiedProperty event and sets which
 * signal rows are visible from the catalogue antenna's bands. LoadData and RefreshData then rebind
 * the grid to that wrapper. The code row's button opens catalogue selection, filtered by the
 * current antenna's bands, and the extended-data row's button shows the chosen antenna or notifies
 * users when none is chosen. SetData must run before the other members, because they read the
 * wrapper it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using Applicazione.Common.Nodes;
using Applicazione.Common.Property;

using Applicazione.Biz;

using Applicazione.Events;

using Applicazione.Utility;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;

namespace Applicazione.UserControls.CtrlProperty
{
    /// <summary>
    /// Property panel for antenna nodes, built on CtrlPropertyBase. The grid edits a
    /// PropertyAntenna wrapper rather than the node itself, and row editors are swapped in code
    /// after the designer builds the rows.
    /// </summary>
    public class CtrlPropertyAntenna : CtrlPropertyBase
    {
        /// <summary>
        /// Null until SetData receives a NodeAntenna; the other methods read it without a null
        /// check.
        /// </summary>
        private PropertyAntenna property;
        /// <summary>
        /// One editor instance shared by all three signal rows, so a change to its settings affects
        /// each of them.
        /// </summary>
        private RepositoryItemSpinEdit repSegnale = null;

        /// <summary>
        /// The designer layout and the code-side editor setup both happen here, so a new instance
        /// is fully configured before SetData or LoadData is called.
        /// </summary>
        public CtrlPropertyAntenna()
        {
            // Must run first: it creates the rows that InitializePropertyGrid assigns editors to.
            InitializeComponent();
            // Replaces the designer's default editors for the code, extended-data and signal rows.
            InitializePropertyGrid();
        }

        public override void SetData(object obj)
        {
            // The base implementation runs first for every object, including ones that are not
            // NodeAntenna.
            base.SetData(obj);
            // Objects of any other type leave the previous wrapper in place.
            if (obj is NodeAntenna)
            {
                // Each NodeAntenna passed in gets a fresh wrapper, so the grid binds to a new
                // object on the next LoadData.
                property = new PropertyAntenna(obj as NodeAntenna);
                // Subscribes property_ModifiedProperty to changes reported by the new wrapper; a
                // wrapper replaced by a later SetData call is not unsubscribed here.
                property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);
                // Row visibility depends on the wrapper's DeAntenna, so it can only be set once
                // the wrapper exists.
                SetRowVisibility();
            }
        }

        /// <summary>
        /// Maps each band test to one row: III to erSegnale200, IV to erSegnale470 and V to
        /// erSegnale862. For example, if only DeAntenna.IV is true for Bande, only the 470 row
        /// stays visible.
        /// </summary>
        private void SetRowVisibility()
        {
            // With no catalogue antenna, all three signal rows are shown.
            if (property.DeAntenna == null)
            {
                erSegnale200.Visible = erSegnale470.Visible = erSegnale862.Visible = true;
                return;
            }

            // The three rows are set independently, so any combination of them can be hidden.
            erSegnale200.Visible = DeAntenna.III(property.DeAntenna.Bande);
            erSegnale470.Visible = DeAntenna.IV(property.DeAntenna.Bande);
            erSegnale862.Visible = DeAntenna.V(property.DeAntenna.Bande);
        }

        /// <summary>
        /// Binds the grid to the wrapper and updates the code row's combo text; this depends on
        /// SetData having already created the wrapper.
        /// </summary>
        public override void LoadData()
        {
            // Setting null first forces the grid to rebind even though the same object is assigned
            // again.
            propGrid.SelectedObject = null;
            // The grid reads and writes values through the FieldName of each row, such as Codice
            // and Segnale200, on the wrapper.
            propGrid.SelectedObject = property;

            ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            // Repaints the grid after the description change, because changing the item does not
            // go through the bound object.
            propGrid.Refresh();
        }

        /// <summary>
        /// Enabled is set to the inverse of readOnly, so calling it again with false re-enables the
        /// same five rows.
        /// </summary>
        public override void ApplyReadOnly(Boolean readOnly)
        {
            // Only the editable rows are toggled; Marca, Descrizione and the extended-data row are
            // left as they are.
            erDenominazione.Enabled = !readOnly;
            erCodice.Enabled = !readOnly;
            erSegnale200.Enabled = !readOnly;
            erSegnale470.Enabled = !readOnly;
            erSegnale862.Enabled = !readOnly;
        }

        #region Attiva dati da archivio

        /// <summary>
        /// Runs when the code row's button is clicked. It lets the user pick a catalogue antenna
        /// and, if the choice changes, updates the wrapper, the visible rows and the grid.
        /// </summary>
        internal override void SelezionaDaArchivio()
        {
            // A new filter is built for each call, so band restrictions from an earlier selection
            // do not carry over.
            Archivi.Filtri.FiltroAntenne filtro = new Archivi.Filtri.FiltroAntenne();
            // Without a current antenna the filter stays unrestricted by band; with one, the
            // choice is limited to its bands.
            if (property.DeAntenna != null)
            {
                filtro.UsaFiltroBanda = true;
                filtro.Banda = property.DeAntenna.Bande;
            }
            // The current antenna is passed in along with the filter; the returned value decides
            // whether anything changes below.
            DeAntenna a = AntennaHelper.Seleziona(documento, property.DeAntenna, filtro, true);
            // Compares references, so the grid is rebound only when the helper returns a different
            // object.
            if (a != property.DeAntenna)
            {
                // Assigning through the wrapper may raise ModifiedProperty, which SetData
                // subscribed to.
                property.DeAntenna = a;
                // RefreshData does not call SetRowVisibility, so the signal rows are updated here
                // for the new antenna's bands.
                SetRowVisibility();
                RefreshData();
            }
        }

        #endregion

        #region Inizializzazione property grid + gestione dati

        /// <summary>
        /// Runs once from the constructor and uses a single RepositoryManager for all the editors
        /// it builds.
        /// </summary>
        private void InitializePropertyGrid()
        {
            RepositoryManager rm = new RepositoryManager();

            erCodice.Properties.FieldName = "Codice";
            // LoadData and RefreshData cast this editor to RepositoryItemImageComboBox and write
            // Items[0], so it must have that type and at least one item.
            erCodice.Properties.RowEdit = rm.GetRepositoryComponente(repComponente_ButtonClick);

            // Replaces the designer's Guadagno field name, because this runs after
            // InitializeComponent.
            erDatiEstesi.Properties.FieldName = "Codice";
            // The extended-data row shares the Codice field with the code row, but its editor only
            // offers a button labelled Dati estesi.
            erDatiEstesi.Properties.RowEdit = rm.GetRepositoryFunzionalita(repDatiEstesi_ButtonClick, "Dati estesi");

            // Built once here, after the designer has created the three rows, then assigned to
            // each of them.
            repSegnale = rm.GetRepositorySpin("0.0", true, 0, 150, 0.1, null);
            erSegnale200.Properties.RowEdit = repSegnale;
            erSegnale470.Properties.RowEdit = repSegnale;
            erSegnale862.Properties.RowEdit = repSegnale;
        }

        /// <summary>
        /// Repeats LoadData's rebinding; SelezionaDaArchivio calls it after a new antenna is
        /// picked.
        /// </summary>
        public void RefreshData()
        {
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            ((RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;
            // Repaints so the new Items[0] description appears straight away.
            propGrid.Refresh();
        }

        #endregion

        #region Eventi prop grid

        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The event arguments are ignored, so any button on the code editor starts catalogue
            // selection.
            SelezionaDaArchivio();
        }

        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Shows the stored antenna when there is one; otherwise the user gets a warning and
            // nothing is opened.
            if (property.DeAntenna != null)
            {
                AntennaHelper.Visualizza(documento, property.DeAntenna, true);
            }
            else
            { 
                // Reached when no catalogue antenna has been picked yet.
                MessageManager.ShowWarning("Selezionare un'antenna prima di chiamare il dialogo dei dati estesi.");
            }
        }

        #endregion

        #region Codice generato da progettazione

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose() and the container
            // exists; the base class then releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnale200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(206)))), ((int)(((byte)(186)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(45)))), ((int)(((byte)(52)))));
            this.lblTitle.Appearance.Image = ResVarie.Antenna24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(238, 38);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Text = " Antenna";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFiller.Location = new System.Drawing.Point(0, 402);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(238, 16);
            this.lblFiller.TabIndex = 23;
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(147)))), ((int)(((byte)(148)))));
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(120)))));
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(114)))), ((int)(((byte)(69)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(147)))), ((int)(((byte)(148)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(0, 38);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Alphabetical;
            this.propGrid.OptionsView.LevelIndent = 16;
            this.propGrid.RecordWidth = 116;
            this.propGrid.RowHeaderWidth = 64;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crComponente,
            this.crDatiArticolo,
            this.crSegnaleOUT});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAllways;
            this.propGrid.Size = new System.Drawing.Size(238, 364);
            this.propGrid.TabIndex = 24;
            // 
            // crComponente
            // 
            this.crComponente.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione});
            this.crComponente.Name = "crComponente";
            this.crComponente.Properties.Caption = "Generico";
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
            this.crDatiArticolo.Height = 60;
            this.crDatiArticolo.Name = "crDatiArticolo";
            this.crDatiArticolo.Properties.Caption = "Catalogo";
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
            this.erDatiEstesi.Properties.Caption = "Guadagno";
            this.erDatiEstesi.Properties.FieldName = "Guadagno";
            // 
            // crSegnaleOUT
            // 
            this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale200,
            this.erSegnale470,
            this.erSegnale862});
            this.crSegnaleOUT.Name = "crSegnaleOUT";
            this.crSegnaleOUT.Properties.Caption = "Segnale";
            // 
            // erSegnale200
            // 
            this.erSegnale200.Name = "erSegnale200";
            this.erSegnale200.Properties.Caption = "Sistemi VHF";
            this.erSegnale200.Properties.FieldName = "Segnale200";
            // 
            // erSegnale470
            // 
            this.erSegnale470.Name = "erSegnale470";
            this.erSegnale470.Properties.Caption = "Sistemi UHF";
            this.erSegnale470.Properties.FieldName = "Segnale470";
            // 
            // erSegnale862
            // 
            this.erSegnale862.Name = "erSegnale862";
            this.erSegnale862.Properties.Caption = "Sistemi SAT";
            this.erSegnale862.Properties.FieldName = "Segnale862";
            // 
            // CtrlPropertyAntenna
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyAntenna";
            this.Size = new System.Drawing.Size(238, 418);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These rows are the ones that InitializePropertyGrid, SetRowVisibility and ApplyReadOnly
        /// configure after the designer creates them.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private CategoryRow crComponente;
        private EditorRow erMarca;
        private EditorRow erDescrizione;
        private CategoryRow crSegnaleOUT;
        /// <summary>
        /// erSegnale200, erSegnale470 and erSegnale862 are captioned VHF, UHF and SAT and bound to
        /// Segnale200, Segnale470 and Segnale862.
        /// </summary>
        private EditorRow erSegnale200;
        private EditorRow erDenominazione;
        private CategoryRow crDatiArticolo;
        private EditorRow erCodice;
        private EditorRow erDatiEstesi;
        private EditorRow erSegnale470;
        private EditorRow erSegnale862;

        #endregion
    }
}
