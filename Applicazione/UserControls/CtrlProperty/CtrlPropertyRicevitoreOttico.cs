/*
 * Shows and edits an optical receiver node in a vertical property grid whose rows bind by field
 * name to a PropertyRicevitoreOttico wrapper. SetData builds that wrapper from the node. LoadData
 * and RefreshData rebind the grid and copy the article code into the code editor's first combo
 * item. The code row's button opens catalogue selection, with a filter derived from the plant
 * type; choosing a different article recalculates the node's signal, raises a change and
 * refreshes. SetData must run before the other methods and buttons, since they all dereference the
 * property field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Controls;
using Applicazione.Archivi;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Language.UserControls.CtrlProperty;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid.Events;
using Applicazione.Events;
namespace Applicazione.UserControls.CtrlProperty
{
    public partial class CtrlPropertyRicevitoreOttico : CtrlPropertyBase
    {
        #region Variabili private membro

        // Controllo solo usato per l'interfaccia grafica
        private PropertyRicevitoreOttico property;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erScala;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erPiano;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnale;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erUnitaImmobiliare;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
        /// <summary>
        /// One read-only row per output frequency, each bound to the matching LIV field of the
        /// wrapper, grouped under the output signal category.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT862;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT950;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT1350;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT1750;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT2150;

        #endregion

        #region Costruttori

        /// <summary>
        /// InitializePropertyGrid must follow InitializeComponent because it assigns editors to
        /// erCodice and erDatiEstesi, which are created there.
        /// </summary>
        public CtrlPropertyRicevitoreOttico()
        {
            InitializeComponent();
            InitializePropertyGrid();
        }

        #endregion

        #region Metodi public

        /// <summary>
        /// Only a NodeRicevitoreOttico replaces the wrapper; any other object leaves the previous
        /// wrapper, captions and row visibility untouched.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);

            if (obj is NodeRicevitoreOttico)
            {
                property = new PropertyRicevitoreOttico(obj as NodeRicevitoreOttico);
                ImpostaCaptionHotel(property.NodeRicevitoreOttico.Impianto.Edificio.IsHotel, erScala, erPiano, erUnitaImmobiliare);
                SetVisibleRow();

                property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);
            }
        }

        public override void LoadData()
        {
            // Impostazione della PropertyGrid            
            propGrid.SelectedObject = null;
            // Clearing the selection first makes the grid rebind even when the same wrapper
            // instance is assigned again.
            propGrid.SelectedObject = property;

            // Impostazione della ImageCombo
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;

            // Refresh dei controlli
            propGrid.Refresh();
        }

        /// <summary>
        /// Only the name and code rows are toggled; the other rows keep the ReadOnly settings given
        /// in InitializeComponent.
        /// </summary>
        public override void ApplyReadOnly(bool readOnly)
        {
            // Disabilità campi
            erDenominazione.Enabled = !readOnly;
            erCodice.Enabled = !readOnly;
        }
        #endregion
        #region Metodi internal

        /// <summary>
        /// Builds the catalogue filter from the plant type, lets the user pick an article, and
        /// applies it only if it differs from the current one.
        /// </summary>
        internal override void SelezionaDaArchivio()
        {
            // Chiamata alla maschera di filtro
            FiltroRicevitoriOtticiOld filtro = new FiltroRicevitoriOtticiOld();
            Impianto impianto = property.NodeRicevitoreOttico.Impianto;
            // In a mixed plant the LNB type chooses the satellite band: Legacy restricts to
            // non-wideband receivers, any other type to wideband ones.
            if (impianto.IsMisto)
            {
                if (impianto.ImpiantoWizard.FibraSATTVTipoLNB == ImpiantoWizard.FibraSATTVTipiLNB.Legacy)
                {
                    filtro.FiltroAttivo = true;
                    filtro.SATNoWideband = true;
                }
                else
                {
                    filtro.FiltroAttivo = true;
                    filtro.SATWideband = true;
                }    
            }
            // These checks are independent ifs rather than else branches, so each matching case
            // adds its own flag; when none matches, the filter keeps its defaults. For example, a
            // mixed plant with OpticalDrop ends with FiltroAttivo and SATNoWideband set.
            if (impianto.IsSAT && !impianto.IsTV)
            {
                filtro.FiltroAttivo = true;
                filtro.SATNoWideband = true;
            }

            if (impianto.IsSoloTV)
            {
                filtro.FiltroAttivo = true;
                filtro.SoloTV = true;
            }
            // The current article is passed in along with the filter, and the returned article is
            // compared by reference below.
            DeRicevitoreOttico codice = RicevitoreOtticoHelper.Seleziona(documento, property.DeRicevitoreOttico, filtro, true);
            // When the same article comes back, nothing is recalculated, raised or refreshed.
            if (codice != property.DeRicevitoreOttico)
            {
                // Impostazione del nuovo codice e applicazione del filtro
                property.DeRicevitoreOttico = codice;

                // Recalculates from the node's own input signal so that the output level rows show
                // values for the new article when the grid refreshes.
                property.NodeRicevitoreOttico.CalcolaSegnale(property.NodeRicevitoreOttico.SegnaleIN);

                // The change is raised before the grid is rebound, with a null argument because no
                // single property is named.
                OnModifiedProperty(new PropertyModifiedEventArgs(null));
                RefreshData();
            }
        }

        #endregion

        #region Metodi private

        /// <summary>
        /// Both the code row and the extended data row bind to the code field but get different
        /// editors. The code editor's button starts catalogue selection, and the extended data row
        /// is a button captioned with the show text.
        /// </summary>
        private void InitializePropertyGrid()
        {
            // Assegnazione del repository "componente"
            RepositoryManager repositoryManager = new RepositoryManager();

            erCodice.Properties.FieldName = "Codice";
            erCodice.Properties.RowEdit = repositoryManager.GetRepositoryComponente(new ButtonPressedEventHandler(repComponente_ButtonClick));

            erDatiEstesi.Properties.FieldName = "Codice";
            erDatiEstesi.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(new ButtonPressedEventHandler(repDatiEstesi_ButtonClick), ResCtrlPropertyDerivatore.Visualizza);
        }

        /// <summary>
        /// The SAT output rows show only for a receiver with satellite outputs.
        /// </summary>
        private void SetVisibleRow()
        {
            bool sat = property.DeRicevitoreOttico != null && property.DeRicevitoreOttico.Tipo != TipiRicevitore.TV;
            erSegnaleOUT950.Visible = erSegnaleOUT1350.Visible = erSegnaleOUT1750.Visible = erSegnaleOUT2150.Visible = sat;
        }

        /// <summary>
        /// Same steps as LoadData plus SetVisibleRow, so row visibility follows a newly chosen
        /// article.
        /// </summary>
        public void RefreshData()
        {
            // Impostazione della PropertyGrid            
            propGrid.SelectedObject = null;
            propGrid.SelectedObject = property;

            SetVisibleRow();

            // Impostazione della ImageCombo
            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)erCodice.Properties.RowEdit).Items[0].Description = property.Codice;

            // Refresh dei controlli
            propGrid.Refresh();
        }

        #endregion

        #region Metodi event

        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelezionaDaArchivio();
        }

        /// <summary>
        /// Extended data can only be shown once an article has been chosen; otherwise the user is
        /// told to select one from the catalogue.
        /// </summary>
        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (property.DeRicevitoreOttico != null)
                RicevitoreOtticoHelper.Visualizza(documento, property.DeRicevitoreOttico, true);
            else
                MessageBox.Show(ResCtrlPropertyDerivatore.ASelezionaDaArchivio);
        }
        #endregion

        #region Dispose e inizializzazione

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container; the base class always runs
            // afterwards.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erScala = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPiano = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erUnitaImmobiliare = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnale = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnale = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Appearance.Image = global::Applicazione.ResVarie.RicevitoreOttico24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(183, 30);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Ricevitore Ottico";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(0, 30);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(183, 14);
            this.lblFiller.TabIndex = 1;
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.Black;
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.Black;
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propGrid.Location = new System.Drawing.Point(0, 44);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Alphabetical;
            this.propGrid.OptionsView.LevelIndent = 11;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crSegnale,
            this.crSegnaleOUT});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(183, 364);
            this.propGrid.TabIndex = 2;
            // 
            // crDatiGenerali
            // 
            this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione,
            this.erScala,
            this.erPiano,
            this.erUnitaImmobiliare});
            this.crDatiGenerali.Name = "crDatiGenerali";
            this.crDatiGenerali.Properties.Caption = "Dati Generali";
            // 
            // erDenominazione
            // 
            this.erDenominazione.Name = "erDenominazione";
            this.erDenominazione.Properties.Caption = "Denominazione";
            this.erDenominazione.Properties.FieldName = "Denominazione";
            // 
            // erScala
            // 
            this.erScala.Name = "erScala";
            this.erScala.Properties.Caption = "Scala";
            this.erScala.Properties.FieldName = "Scala";
            this.erScala.Properties.ReadOnly = true;
            // 
            // erPiano
            // 
            this.erPiano.Name = "erPiano";
            this.erPiano.Properties.Caption = "Piano";
            this.erPiano.Properties.FieldName = "Piano";
            this.erPiano.Properties.ReadOnly = true;
            // 
            // erUnitaImmobiliare
            // 
            this.erUnitaImmobiliare.Name = "erUnitaImmobiliare";
            this.erUnitaImmobiliare.Properties.Caption = "Unità immobiliare";
            this.erUnitaImmobiliare.Properties.FieldName = "UnitaImmobiliare";
            // 
            // crDatiArticolo
            // 
            this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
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
            this.erDatiEstesi.Height = 22;
            this.erDatiEstesi.Name = "erDatiEstesi";
            this.erDatiEstesi.Properties.Caption = "Dati Estesi";
            this.erDatiEstesi.Properties.FieldName = "DatiEstesi";
            // 
            // crSegnale
            // 
            this.crSegnale.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale});
            this.crSegnale.Name = "crSegnale";
            this.crSegnale.Properties.Caption = "Dati di Segnale";
            // 
            // erSegnale
            // 
            this.erSegnale.Name = "erSegnale";
            this.erSegnale.Properties.Caption = "Frequenze";
            this.erSegnale.Properties.FieldName = "Frequenza";
            this.erSegnale.Properties.ReadOnly = true;
            // 
            // crSegnaleOUT
            // 
            this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleOUT200,
            this.erSegnaleOUT470,
            this.erSegnaleOUT862,
            this.erSegnaleOUT950,
            this.erSegnaleOUT1350,
            this.erSegnaleOUT1750,
            this.erSegnaleOUT2150});
            this.crSegnaleOUT.Name = "crSegnaleOUT";
            this.crSegnaleOUT.Properties.Caption = "Segnale in uscita";
            // 
            // erSegnaleOUT200
            // 
            this.erSegnaleOUT200.Name = "erSegnaleOUT200";
            this.erSegnaleOUT200.Properties.Caption = "200 MHz";
            this.erSegnaleOUT200.Properties.FieldName = "LIV200";
            this.erSegnaleOUT200.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT470
            // 
            this.erSegnaleOUT470.Name = "erSegnaleOUT470";
            this.erSegnaleOUT470.Properties.Caption = "470 MHz";
            this.erSegnaleOUT470.Properties.FieldName = "LIV470";
            this.erSegnaleOUT470.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT862
            // 
            this.erSegnaleOUT862.Name = "erSegnaleOUT862";
            this.erSegnaleOUT862.Properties.Caption = "862 MHz";
            this.erSegnaleOUT862.Properties.FieldName = "LIV862";
            this.erSegnaleOUT862.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT950
            // 
            this.erSegnaleOUT950.Name = "erSegnaleOUT950";
            this.erSegnaleOUT950.Properties.Caption = "950 MHz";
            this.erSegnaleOUT950.Properties.FieldName = "LIV950";
            this.erSegnaleOUT950.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT1350
            // 
            this.erSegnaleOUT1350.Name = "erSegnaleOUT1350";
            this.erSegnaleOUT1350.Properties.Caption = "1350 MHz";
            this.erSegnaleOUT1350.Properties.FieldName = "LIV1350";
            this.erSegnaleOUT1350.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT1750
            // 
            this.erSegnaleOUT1750.Name = "erSegnaleOUT1750";
            this.erSegnaleOUT1750.Properties.Caption = "1750 MHz";
            this.erSegnaleOUT1750.Properties.FieldName = "LIV1750";
            this.erSegnaleOUT1750.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT2150
            // 
            this.erSegnaleOUT2150.Name = "erSegnaleOUT2150";
            this.erSegnaleOUT2150.Properties.Caption = "2150 MHz";
            this.erSegnaleOUT2150.Properties.FieldName = "LIV2150";
            this.erSegnaleOUT2150.Properties.ReadOnly = true;
            // 
            // CtrlPropertyRicevitoreOttico
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyRicevitoreOttico";
            this.Size = new System.Drawing.Size(183, 404);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
