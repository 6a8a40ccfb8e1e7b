/*
 * Edits one LNB node through a DevExpress property grid bound to a PropertyLNB wrapper. The
 * constructor builds the rows and attaches editors to them. SetData wraps the node and adapts the
 * rows to the system. LoadData or RefreshData then rebind the grid and copy the current article
 * codes into the code cells. Row buttons open the catalogue to pick an LNB or dish article, or
 * open its datasheet. Picking a new dish also resets the four input signal levels to that dish's
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using DevExpress.XtraVerticalGrid.Rows;
using Applicazione.Common;
using Applicazione.Biz;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Applicazione.Events;
using Applicazione.Archivi;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Biz;
using DevExpress.XtraEditors.Repository;
using Applicazione.Archivi.Filtri;

namespace Applicazione.UserControls.CtrlProperty
{
    public class CtrlPropertyLNB : CtrlPropertyBase
    {
        /// <summary>
        /// Wrapper that the grid edits. It stays null until SetData receives a NodeLNB, and every
        /// method that reads it relies on that call having happened first.
        /// </summary>
        private PropertyLNB property;
        /// <summary>
        /// One spin editor shared by all four signal rows, so a change to it affects every signal
        /// row.
        /// </summary>
        private RepositoryItemSpinEdit repSegnale;

        public CtrlPropertyLNB()
            : base()
        {
            // Must run before InitializePropertyGrid, which writes to the rows that
            // InitializeComponent creates.
            InitializeComponent();
            InitializePropertyGrid();

            RepositoryManager gestoreRep = new RepositoryManager();

            this.erIniettorePresente.Properties.RowEdit = gestoreRep.GetRepositoryComboSiNo(null);
        }

        public override void SetData(Object obj)
        {
            base.SetData(obj);

            // For any other object type, the previous wrapper and the current row visibility stay
            // as they are.
            if (obj is NodeLNB)
            {
                this.property = new PropertyLNB(obj as NodeLNB);
                this.property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(property_ModifiedProperty);

                this.SetRowVisibility();
            }
        }

        /// <summary>
        /// Only hides rows or relabels them. In a wideband system the injector category and the two
        /// upper signal rows are hidden, and the two remaining signal rows get driver-output
        /// captions.
        /// </summary>
        private void SetRowVisibility()
        {
            Impianto impianto = this.property.NodeLNB.Impianto;

            // An LNB of a wideband plant shown before may have hidden or relabelled these rows.
            this.crIniettore.Visible = this.erSegnale1750.Visible = this.erSegnale2150.Visible = true;
            this.erSegnale950.Properties.Caption = "950 - 2225";
            this.erSegnale1350.Properties.Caption = "AB - 802/8008";
            if (impianto.IsWideband)
            {
                this.crIniettore.Visible = false;
                
                this.erSegnale950.Properties.Caption = CAPTION_290;
                this.erSegnale1350.Properties.Caption = CAPTION_2350;
                this.erSegnale1750.Visible = false;
                this.erSegnale2150.Visible = false;
            }

            // The dish category is shown again on each call and hidden only for the second LNB of
            // a single-dish system. For example, with NumeroParabole == 1 and this node being
            // NodeLNB2, it is hidden; with 2 dishes it stays visible.
            this.crDatiArticoloParabola.Visible = true;

            if (impianto.ImpiantoWizard.NumeroParabole == 1)
            {
                if (object.ReferenceEquals(impianto.NodeLNB2, this.property.NodeLNB))
                {
                    this.crDatiArticoloParabola.Visible = false;
                }
            }
        }

        public override void LoadData()
        {
            // Clearing SelectedObject before setting it makes the grid rebind even when the
            // wrapper instance is unchanged. The casts below expect the code editors to be image
            // combos with at least one item. That item's Description carries the code text shown
            // in the cell, and Refresh repaints it.
            this.propGrid.SelectedObject = null;
            this.propGrid.SelectedObject = this.property;

            ((RepositoryItemImageComboBox)this.erCodice.Properties.RowEdit).Items[0].Description = this.property.Codice;
            ((RepositoryItemImageComboBox)this.erCodiceParabola.Properties.RowEdit).Items[0].Description = this.property.CodiceParabola;
            
            this.propGrid.Refresh();
        }

        public override void ApplyReadOnly(Boolean readOnly)
        {
            // The datasheet rows and the brand and description rows are left untouched, so
            // datasheets stay openable in read-only mode.
            this.erDenominazione.Enabled = (readOnly == false);

            this.erCodice.Enabled = (readOnly == false);
            this.erCodiceParabola.Enabled = (readOnly == false);
            
            this.erIniettorePresente.Enabled = (readOnly == false);
            this.erSegnale1350.Enabled = (readOnly == false);
            this.erSegnale1750.Enabled = (readOnly == false);
            this.erSegnale2150.Enabled = (readOnly == false);
            this.erSegnale950.Enabled = (readOnly == false);
        }

        /// <summary>
        /// Opens the LNB catalogue. When an article is already set, the filter is preset to its LNB
        /// type. The assignment and refresh happen only when the helper returns a different
        /// instance than the current one.
        /// </summary>
        internal override void SelezionaDaArchivio()
        {
            FiltroLNB filtro = new FiltroLNB();
            if (this.property.DeLNB != null)
            {
                filtro.TipoLNB = this.property.DeLNB.TipoLNB;
            }

            DeLNB lnbSel = LNBHelper.Seleziona(documento, this.property.DeLNB, filtro, false);
            
            if (object.ReferenceEquals(lnbSel, this.property.DeLNB) == false)
            {
                this.property.DeLNB = lnbSel;
                this.RefreshData();
            }
        }

        private void InitializePropertyGrid()
        {
            RepositoryManager gestoreRep = new RepositoryManager();

            // These runtime field names replace the ones set in InitializeComponent, for example
            // "Codice" becomes "DescrizioneCodice" on erCodice and erDatiEstesi.
            this.erCodice.Properties.FieldName = "DescrizioneCodice";
            this.erCodice.Properties.RowEdit = gestoreRep.GetRepositoryComponente(repComponente_ButtonClick);
            this.erDatiEstesi.Properties.FieldName = "DescrizioneCodice";
            this.erDatiEstesi.Properties.RowEdit = gestoreRep.GetRepositoryFunzionalita(repDatiEstesi_ButtonClick, "Apri/Visualizza scheda tecnica");
            
            this.erCodiceParabola.Properties.FieldName = "DescrizioneCodice";
            this.erCodiceParabola.Properties.RowEdit = gestoreRep.GetRepositoryComponente(repComponenteParabola_ButtonClick);
            this.erDatiEstesiParabola.Properties.FieldName = "DescrizioneCodice";
            this.erDatiEstesiParabola.Properties.RowEdit = gestoreRep.GetRepositoryFunzionalita(repDatiEstesiParabola_ButtonClick, "Apri/Visualizza scheda tecnica");

            // Shows values with one decimal, limited to 0 to 100, and steps by 1.
            this.repSegnale = gestoreRep.GetRepositorySpin("F1", false, 0, 100, 1);

            this.erSegnale950.Properties.RowEdit = this.repSegnale;
            this.erSegnale1350.Properties.RowEdit = this.repSegnale;
            this.erSegnale1750.Properties.RowEdit = this.repSegnale;
            this.erSegnale2150.Properties.RowEdit = this.repSegnale;
        }

        /// <summary>
        /// Same rebinding as LoadData; called after an article is picked.
        /// </summary>
        public void RefreshData()
        {
            this.propGrid.SelectedObject = null;
            this.propGrid.SelectedObject = this.property;

            ((RepositoryItemImageComboBox)this.erCodice.Properties.RowEdit).Items[0].Description = this.property.Codice;
            ((RepositoryItemImageComboBox)this.erCodiceParabola.Properties.RowEdit).Items[0].Description = this.property.CodiceParabola;

            this.propGrid.Refresh();
        }

        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.SelezionaDaArchivio();
        }

        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The datasheet opens only when an LNB article is set; otherwise an information
            // message is shown.
            if (this.property.DeLNB != null)
            {
                LNBHelper.Visualizza(documento, this.property.DeLNB, false);
            }
            else
            {
                MessageManager.ShowInfo(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);
            }
        }

        private void repComponenteParabola_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Passes no filter, so the dish catalogue opens without a preset type.
            DeParabola parabolaSel = ParabolaHelper.Seleziona(documento, this.property.DeParabola, null, false);

            if (object.ReferenceEquals(parabolaSel, this.property.DeParabola) == false)
            {
                this.property.DeParabola = parabolaSel;

                // A new dish overwrites all four signal levels with its defaults, including those
                // whose rows are hidden in wideband systems. This happens before the refresh so
                // the grid shows the new values.
                this.property.SegnaleLNB950 = DeParabola.GetSegnaleDefault950(this.property.DeParabola);
                this.property.SegnaleLNB1350 = DeParabola.GetSegnaleDefault1350(this.property.DeParabola);
                this.property.SegnaleLNB1750 = DeParabola.GetSegnaleDefault1750(this.property.DeParabola);
                this.property.SegnaleLNB2150 = DeParabola.GetSegnaleDefault2150(this.property.DeParabola);

                this.RefreshData();
            }
        }

        private void repDatiEstesiParabola_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.property.DeParabola != null)
            {
                ParabolaHelper.Visualizza(documento, this.property.DeParabola, false);
            }
            else
            {
                MessageManager.ShowInfo(Language.UserControls.CtrlProperty.ResCtrlPropertyDivisore.ASelezionareArchivio);
            }
        }

        #region Componenti generati automaticamente

        private Container components = null;

        /// <summary>
        /// The components container is disposed only on an explicit dispose; the base class handles
        /// the rest.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crComponente;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale950;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1350;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1750;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale2150;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticoloParabola;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodiceParabola;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarcaParabola;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizioneParabola;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesiParabola;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crIniettore;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erIniettorePresente;


        /// <summary>
        /// Builds the grid with five categories in this order, sorted alphabetically. Row buttons
        /// appear only on the focused row. The captions set here are defaults that SetRowVisibility
        /// may replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crComponente = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticoloParabola = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodiceParabola = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarcaParabola = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizioneParabola = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesiParabola = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crIniettore = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erIniettorePresente = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnale950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(232)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(53)))), ((int)(((byte)(95)))));
            this.lblTitle.Appearance.Image = global::Applicazione.Properties.ResVarie.LNB24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 365);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(260, 30);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "&LNB";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFiller.Location = new System.Drawing.Point(0, 365);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(260, 0);
            this.lblFiller.TabIndex = 3;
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.propGrid.Location = new System.Drawing.Point(0, 0);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Alphabetical;
            this.propGrid.OptionsView.LevelIndent = 11;
            this.propGrid.RecordWidth = 147;
            this.propGrid.RowHeaderWidth = 101;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crComponente,
            this.crDatiArticoloParabola,
            this.crDatiArticolo,
            this.crIniettore,
            this.crSegnaleOUT});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propGrid.Size = new System.Drawing.Size(260, 365);
            this.propGrid.TabIndex = 0;
            // 
            // crComponente
            // 
            this.crComponente.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione});
            this.crComponente.Name = "crComponente";
            this.crComponente.Properties.Caption = "Derivazione";
            // 
            // erDenominazione
            // 
            this.erDenominazione.Name = "erDenominazione";
            this.erDenominazione.Properties.Caption = "denominazione";
            this.erDenominazione.Properties.FieldName = "denominazione";
            // 
            // crDatiArticoloParabola
            // 
            this.crDatiArticoloParabola.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodiceParabola,
            this.erMarcaParabola,
            this.erDescrizioneParabola,
            this.erDatiEstesiParabola});
            this.crDatiArticoloParabola.Name = "crDatiArticoloParabola";
            this.crDatiArticoloParabola.Properties.Caption = "Parabola";
            // 
            // erCodiceParabola
            // 
            this.erCodiceParabola.Name = "erCodiceParabola";
            this.erCodiceParabola.Properties.Caption = "Codice";
            this.erCodiceParabola.Properties.FieldName = "DescrizioneCodice";
            // 
            // erMarcaParabola
            // 
            this.erMarcaParabola.Name = "erMarcaParabola";
            this.erMarcaParabola.Properties.Caption = "Marca";
            this.erMarcaParabola.Properties.FieldName = "Marca";
            // 
            // erDescrizioneParabola
            // 
            this.erDescrizioneParabola.Name = "erDescrizioneParabola";
            this.erDescrizioneParabola.Properties.Caption = "Descrizione";
            this.erDescrizioneParabola.Properties.FieldName = "Descrizione";
            // 
            // erDatiEstesiParabola
            // 
            this.erDatiEstesiParabola.Name = "erDatiEstesiParabola";
            this.erDatiEstesiParabola.Properties.Caption = "Dettaglio";
            this.erDatiEstesiParabola.Properties.FieldName = "DescrizioneCodice";
            // 
            // crDatiArticolo
            // 
            this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
            this.crDatiArticolo.Height = 16;
            this.crDatiArticolo.Name = "crDatiArticolo";
            this.crDatiArticolo.Properties.Caption = "LNB";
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
            this.erDatiEstesi.Properties.Caption = "Dettaglio";
            this.erDatiEstesi.Properties.FieldName = "Codice";
            // 
            // crIniettore
            // 
            this.crIniettore.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erIniettorePresente});
            this.crIniettore.Height = 16;
            this.crIniettore.Name = "crIniettore";
            this.crIniettore.Properties.Caption = "Presenza iniettore";
            // 
            // erIniettorePresente
            // 
            this.erIniettorePresente.Name = "erIniettorePresente";
            this.erIniettorePresente.Properties.Caption = "AB Present";
            this.erIniettorePresente.Properties.FieldName = "IniettorePresente";
            // 
            // crSegnaleOUT
            // 
            this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale950,
            this.erSegnale1350,
            this.erSegnale1750,
            this.erSegnale2150});
            this.crSegnaleOUT.Name = "crSegnaleOUT";
            this.crSegnaleOUT.Properties.Caption = "Segnale IN LNB (dBuV)";
            // 
            // erSegnale950
            // 
            this.erSegnale950.Name = "erSegnale950";
            this.erSegnale950.Properties.Caption = "950 - 2225";
            this.erSegnale950.Properties.FieldName = "SegnaleLNB950";
            // 
            // erSegnale1350
            // 
            this.erSegnale1350.Name = "erSegnale1350";
            this.erSegnale1350.Properties.Caption = "AB - 802/8008";
            this.erSegnale1350.Properties.FieldName = "SegnaleLNB1350";
            // 
            // erSegnale1750
            // 
            this.erSegnale1750.Name = "erSegnale1750";
            this.erSegnale1750.Properties.Caption = "C - RS232";
            this.erSegnale1750.Properties.FieldName = "SegnaleLNB1750";
            // 
            // erSegnale2150
            // 
            this.erSegnale2150.Name = "erSegnale2150";
            this.erSegnale2150.Properties.Caption = "D - 250PRO";
            this.erSegnale2150.Properties.FieldName = "SegnaleLNB2150";
            // 
            // CtrlPropertyLNB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyLNB";
            this.Size = new System.Drawing.Size(260, 395);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
