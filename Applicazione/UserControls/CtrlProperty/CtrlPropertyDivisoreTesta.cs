/*
 * Binds a head-end splitter node to a DevExpress vertical property grid. SetData wraps the node in
 * a PropertyDivisoreTesta, subscribes to its change event and decides which frequency rows are
 * shown. LoadData and RefreshData then rebind the grid and copy the catalogue code into the code
 * editor's first combo item. The code row's button runs the catalogue selection, which can replace
 * the part and refresh the grid, and the extended-data button opens the current part's details.
 * SetData must run before LoadData, because the wrapper is null until then.
 */
using Applicazione.Events;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Applicazione.UserControls.CtrlProperty
{
    public class CtrlPropertyDivisoreTesta : CtrlPropertyBase
    {
        /// <summary>
        /// Wrapper around the node being shown, rebuilt on each SetData call with a
        /// NodeDivisoreTesta. It stays null until then, yet LoadData, RefreshData and both button
        /// handlers dereference it.
        /// </summary>
        private global::Applicazione.Common.Property.PropertyDivisoreTesta property;

        public CtrlPropertyDivisoreTesta()
        {
            // Must run before InitializePropertyGrid, because that method sets editors on rows
            // this call creates.
            InitializeComponent();
            // Inizializza il proeprty grid
            InitializePropertyGrid();
        }

        /// <summary>
        /// Carica il sistema nella proprietà selezionata.
        /// </summary>
        /// <param name="obj">Property.</param>
        public override void SetData(object obj)
        {
            base.SetData(obj);

            // For any other object type the previous wrapper, possibly null, is kept unchanged.
            if (obj is global::Applicazione.Common.Nodes.NodeDivisoreTesta)
            {
                this.property = new Common.Property.PropertyDivisoreTesta(obj as Common.Nodes.NodeDivisoreTesta);
                this.property.ModifiedProperty += this.property_ModifiedProperty;

                // Order matters: this runs before the two band III lines below. Those lines
                // overwrite the isTV visibility set here for both 200 MHz rows, so those rows
                // depend only on IIIBandaPresente.
                this.SetRowVisibility();

                // La riga delle uscite della III banda va vista solo se la III è presente
                this.erSegnaleOUT200.Visible = this.property.IIIBandaPresente;
                this.erSegnale200.Visible = this.property.IIIBandaPresente;
            }
        }

        public override void LoadData()
        {
            // Clearing SelectedObject before assigning it again makes the grid rebind even when
            // the same wrapper instance is set.
            this.propGrid.SelectedObject = null;
            this.propGrid.SelectedObject = this.property;

            // Assumes the editor installed by InitializePropertyGrid is an image combo with at
            // least one item. Its first item's description is what shows the current code.
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repository = this.erCodice.Properties.RowEdit as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
            repository.Items[0].Description = this.property.Codice;

            this.propGrid.Refresh();
        }

        /// <summary>
        /// Each row is enabled when the document is not read-only.
        /// </summary>
        public override void ApplyReadOnly(bool readOnly)
        {
            // Denominazione
            this.erDenominazione.Enabled = (readOnly == false);

            // Codice
            this.erCodice.Enabled = (readOnly == false);
        }

        /// <summary>
        /// Seleziona il divisore dall'archivio.
        /// </summary>
        internal override void SelezionaDaArchivio()
        {
            // Reads the node's input signal, so the catalogue is filtered by what enters the
            // splitter. It can be TV, SAT or both.
            global::Applicazione.Common.Segnali.Signal segnale = property.NodeDivisoreTesta.SegnaleIN;

            // Verifica il tipo di divisore.
            bool isTV = segnale.IsTV;
            // For example, with 3 outputs in use, the filter admits only splitters with 3 or more
            // outputs of the current part's type, or of the standard type while no part is chosen.
            bool isSAT = segnale.IsSAT;
            
            // Imposta il filtro.
            global::Applicazione.Archivi.Filtri.FiltroDivisori filtro = new Archivi.Filtri.FiltroDivisori()
            {
                IsSAT = isSAT,
                IsTV = isTV,
                CompareCriteriaNumeroUscite = Archivi.Filtri.Filtro.CompareValue.GreaterOrEqual,
                NumeroUscite = property.NodeDivisoreTesta.NumeroUsciteUsate,
                TipoDivisore = this.property.DeDivisore != null ? this.property.DeDivisore.Tipo : Archivi.Common.TipologieDivisore.STANDARD
            };

            // Preleva il divisore dall'archivio
            global::Applicazione.Archivi.Common.DeDivisore divisore = global::Applicazione.Archivi.Biz.DivisoreHelper.Seleziona(this.documento, this.property.DeDivisore, filtro, true);
            // Reference comparison: the grid is refreshed only when Seleziona returns a different
            // instance. A null result that differs from the current part is assigned too.
            if (divisore != this.property.DeDivisore)
            {
                this.property.DeDivisore = divisore;
                this.RefreshData();
            }
        }

        /// <summary>
        /// Imposta le informazioni nei repository.
        /// </summary>
        private void InitializePropertyGrid()
        {
            Biz.RepositoryManager repositoryManager = new Biz.RepositoryManager();

            // Codice.
            this.erCodice.Properties.FieldName = "Value";
            // Overrides the "Codice" field name set in InitializeComponent. The button handler
            // passed here starts the catalogue selection.
            this.erCodice.Properties.RowEdit = repositoryManager.GetRepositoryComponente(this.repComponente_ButtonClick);

            this.erDatiEstesi.Properties.FieldName = "Value";
            // The extended-data row gets a button editor wired to repDatiEstesi_ButtonClick,
            // replacing its designer field name in the same way.
            this.erDatiEstesi.Properties.RowEdit = repositoryManager.GetRepositoryFunzionalita(this.repDatiEstesi_ButtonClick, "Dati estesi");
        }

        #region refresh

        /// <summary>
        /// Aggiorna i dati.
        /// </summary>
        public void RefreshData()
        {
            // Same rebind as LoadData. Called after a new part is picked from the catalogue.
            this.propGrid.SelectedObject = null;
            this.propGrid.SelectedObject = this.property;
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repository = this.erCodice.Properties.RowEdit as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
            repository.Items[0].Description = this.property.Codice;
            this.propGrid.Refresh();
        }

        #endregion

        /// <summary>
        /// Rende visibili o no alcune righe in base ad alcuni parametri.
        /// </summary>
        private void SetRowVisibility()
        {            
            // A splitter shown before may have relabelled or hidden these rows.
            erSegnale950.Properties.Caption = erSegnaleOUT950.Properties.Caption = "950 MHz (790)";
            erSegnale1350.Properties.Caption = erSegnaleOUT1350.Properties.Caption = "1350 MHz (1790)";
            erSegnale1750.Visible = erSegnale2150.Visible = erSegnaleOUT1750.Visible = erSegnaleOUT2150.Visible = true;
            // Wideband...
            if (property.NodeDivisoreTesta.Impianto.IsWideband)
            {
                // 950 Mhz
                erSegnale950.Properties.Caption = erSegnale950.Properties.Caption.Replace("(790)", CAPTION_290);
                erSegnale1350.Properties.Caption = erSegnale1350.Properties.Caption.Replace("(1790)", CAPTION_2350);
                erSegnaleOUT950.Properties.Caption = erSegnaleOUT950.Properties.Caption.Replace("(790)", CAPTION_290);
                erSegnaleOUT1350.Properties.Caption = erSegnaleOUT1350.Properties.Caption.Replace("(1790)", CAPTION_2350);

                // Hides the two upper SAT rows in wideband mode. The &= lines below keep them
                // hidden.
                erSegnale1750.Visible = erSegnale2150.Visible = erSegnaleOUT1750.Visible = erSegnaleOUT2150.Visible = false;
            }

            // Nel caso del segnale SAT non si visualizzano i canali TV ma si visualizza la banda della II IF.

            // Nel caso del segnale TV si visualizza i il TV mentre la banda della II IF viene nascosta.
            global::Applicazione.Common.Segnali.Signal segnaleIn = this.property.NodeDivisoreTesta.SegnaleIN;
            // If the signal is neither TV nor SAT, every frequency row ends up hidden. If it is
            // both, both groups are shown.
            bool isSAT = segnaleIn.IsSAT;
            bool isTV = segnaleIn.IsTV;

            #region segnale IN.

            this.erSegnale200.Visible = isTV;
            this.erSegnale470.Visible = isTV;
            this.erSegnale862.Visible = isTV;

            this.erSegnaleOUT200.Visible = isTV;
            this.erSegnaleOUT470.Visible = isTV;
            this.erSegnaleOUT862.Visible = isTV;

            this.erSegnale950.Visible = isSAT;
            this.erSegnale1350.Visible = isSAT;
            // The &= keeps a wideband hide. For example, wideband SAT gives false & true = false,
            // while non-wideband SAT keeps the true set at the top.
            this.erSegnale1750.Visible &= isSAT;
            this.erSegnale2150.Visible &= isSAT;

            this.erSegnaleOUT950.Visible = isSAT;
            this.erSegnaleOUT1350.Visible = isSAT;
            this.erSegnaleOUT1750.Visible &= isSAT;
            this.erSegnaleOUT2150.Visible &= isSAT;

            #endregion
        }

        #region Event Handler

        /// <summary>
        /// Implementa il pulsante dell'editor del codice.
        /// </summary>
        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Reached through the button on the code row.
            this.SelezionaDaArchivio();
        }

        /// <summary>
        /// Implementa il pulsante "Dati estesi" dell'editor della grid.
        /// </summary>
        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Guards the catalogue viewer against a node with no part assigned, showing a warning
            // instead.
            if (this.property.DeDivisore != null)
                Archivi.Biz.DivisoreHelper.Visualizza(documento, this.property.DeDivisore, true);
            else
                MessageManager.ShowWarning("Divisore non disponibile.");
        }

        #endregion

        /// <summary>
        /// Releases the designer container when it exists, then defers to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region codice generato in automatico

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        /// <summary>
        /// Each editor row's FieldName names the wrapper property it shows. The signal rows are
        /// read-only.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleIN;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale862;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale950;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1350;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1750;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale2150;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT862;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT950;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT1350;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT1750;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleOUT2150;

        /// <summary>
        /// Builds the grid with four categories: general data, article data, input levels and
        /// output levels. The controls are added grid first, then filler, then title. Windows Forms
        /// docks the last-added control first, so the title sits on top, the filler below it and
        /// the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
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
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleOUT200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleOUT2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(0, 50);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
            this.propGrid.OptionsView.LevelIndent = 10;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crSegnaleIN,
            this.crSegnaleOUT});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(100, 76);
            this.propGrid.TabIndex = 0;
            // 
            // crDatiGenerali
            // 
            this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione});
            this.crDatiGenerali.Name = "crDatiGenerali";
            this.crDatiGenerali.Properties.Caption = "Dati generali";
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
            this.crDatiArticolo.Name = "crDatiArticolo";
            this.crDatiArticolo.Properties.Caption = "Dati articolo";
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
            this.erDatiEstesi.Properties.Caption = "Dati estesi";
            this.erDatiEstesi.Properties.FieldName = "DatiEstesi";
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
            this.crSegnaleIN.Properties.Caption = "Segnale IN";
            // 
            // erSegnale200
            // 
            this.erSegnale200.Name = "erSegnale200";
            this.erSegnale200.Properties.Caption = "200 MHz";
            this.erSegnale200.Properties.FieldName = "TV200";
            this.erSegnale200.Properties.ReadOnly = true;
            // 
            // erSegnale470
            // 
            this.erSegnale470.Name = "erSegnale470";
            this.erSegnale470.Properties.Caption = "470 MHz";
            this.erSegnale470.Properties.FieldName = "TV470";
            this.erSegnale470.Properties.ReadOnly = true;
            // 
            // erSegnale862
            // 
            this.erSegnale862.Name = "erSegnale862";
            this.erSegnale862.Properties.Caption = "862 MHz";
            this.erSegnale862.Properties.FieldName = "TV862";
            this.erSegnale862.Properties.ReadOnly = true;
            // 
            // erSegnale950
            // 
            this.erSegnale950.Name = "erSegnale950";
            this.erSegnale950.Properties.Caption = "950 MHz (790)";
            this.erSegnale950.Properties.FieldName = "SAT950";
            this.erSegnale950.Properties.ReadOnly = true;
            // 
            // erSegnale1350
            // 
            this.erSegnale1350.Name = "erSegnale1350";
            this.erSegnale1350.Properties.Caption = "1350 MHz (1790)";
            this.erSegnale1350.Properties.FieldName = "SAT1350";
            this.erSegnale1350.Properties.ReadOnly = true;
            // 
            // erSegnale1750
            // 
            this.erSegnale1750.Name = "erSegnale1750";
            this.erSegnale1750.Properties.Caption = "1750 MHz";
            this.erSegnale1750.Properties.FieldName = "SAT1750";
            this.erSegnale1750.Properties.ReadOnly = true;
            // 
            // erSegnale2150
            // 
            this.erSegnale2150.Name = "erSegnale2150";
            this.erSegnale2150.Properties.Caption = "2150 MHz";
            this.erSegnale2150.Properties.FieldName = "SAT2150";
            this.erSegnale2150.Properties.ReadOnly = true;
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
            this.crSegnaleOUT.Properties.Caption = "Segnale OUT";
            // 
            // erSegnaleOUT200
            // 
            this.erSegnaleOUT200.Name = "erSegnaleOUT200";
            this.erSegnaleOUT200.Properties.Caption = "200 MHz";
            this.erSegnaleOUT200.Properties.FieldName = "TV200OUT";
            this.erSegnaleOUT200.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT470
            // 
            this.erSegnaleOUT470.Name = "erSegnaleOUT470";
            this.erSegnaleOUT470.Properties.Caption = "470 MHz";
            this.erSegnaleOUT470.Properties.FieldName = "TV470OUT";
            this.erSegnaleOUT470.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT862
            // 
            this.erSegnaleOUT862.Name = "erSegnaleOUT862";
            this.erSegnaleOUT862.Properties.Caption = "862 MHz";
            this.erSegnaleOUT862.Properties.FieldName = "TV862OUT";
            this.erSegnaleOUT862.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT950
            // 
            this.erSegnaleOUT950.Name = "erSegnaleOUT950";
            this.erSegnaleOUT950.Properties.Caption = "950 MHz (790)";
            this.erSegnaleOUT950.Properties.FieldName = "SAT950OUT";
            this.erSegnaleOUT950.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT1350
            // 
            this.erSegnaleOUT1350.Name = "erSegnaleOUT1350";
            this.erSegnaleOUT1350.Properties.Caption = "1350 MHz (1790)";
            this.erSegnaleOUT1350.Properties.FieldName = "SAT1350OUT";
            this.erSegnaleOUT1350.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT1750
            // 
            this.erSegnaleOUT1750.Name = "erSegnaleOUT1750";
            this.erSegnaleOUT1750.Properties.Caption = "1750 MHz";
            this.erSegnaleOUT1750.Properties.FieldName = "SAT1750OUT";
            this.erSegnaleOUT1750.Properties.ReadOnly = true;
            // 
            // erSegnaleOUT2150
            // 
            this.erSegnaleOUT2150.Name = "erSegnaleOUT2150";
            this.erSegnaleOUT2150.Properties.Caption = "2150 MHz";
            this.erSegnaleOUT2150.Properties.FieldName = "SAT2150OUT";
            this.erSegnaleOUT2150.Properties.ReadOnly = true;
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(0, 44);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(100, 6);
            this.lblFiller.TabIndex = 66;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitle.Appearance.Image = global::Applicazione.ResVarie.Divisore24;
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
            this.lblTitle.Size = new System.Drawing.Size(100, 44);
            this.lblTitle.TabIndex = 67;
            this.lblTitle.Text = "Divisore testa";
            // 
            // CtrlPropertyDivisoreTesta
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyDivisoreTesta";
            this.Size = new System.Drawing.Size(100, 126);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
