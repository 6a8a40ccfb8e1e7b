/*
 * Shows one TV amplifier node in a vertical property grid and lets the user change its catalogue
 * article. The designer method builds the grid rows, and InitializePropertyGrid then attaches the
 * code, gain and floor editors to them. SetData wraps the node in a PropertyAmplificatoreTV, hides
 * the rows the node does not use and fills the floor list from its staircase. LoadData and
 * RefreshData bind the grid to that wrapper. Picking a new article through the code button moves
 * the gain spin limits to that article's range and sets the gain to the new maximum.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Common.Nodes;
using Applicazione.Common.Property;
using Applicazione.Common.Structural;
using Applicazione.Events;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Applicazione.UserControls.CtrlProperty
{
    /// <summary>
    /// SetData must run before LoadData, RefreshData, SelezionaDaArchivio or the button handlers,
    /// because they all read the property field without checking it.
    /// </summary>
    public class CtrlPropertyAmplificatoreTV : CtrlPropertyBase
    {
        /// <summary>
        /// The wrapper the grid binds to; a new one is made on every SetData.
        /// </summary>
        private PropertyAmplificatoreTV property;

        /// <summary>
        /// The gain spin editor. Its limits follow the selected article through RefreshRepository.
        /// </summary>
        private RepositoryItemSpinEdit repGuadagno;
        private RepositoryItemImageComboBox repositoryPiani;

        public CtrlPropertyAmplificatoreTV()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because it assigns editors to rows that method
            // creates.
            InitializePropertyGrid();
        }

        /// <summary>
        /// Rebuilds the floor list for each node, so floors from an earlier staircase never remain.
        /// Each item shows the floor name and stores its Id, which matches the IdPiano field that
        /// erPiano is bound to. When the node has neither a staircase nor a floor, both location
        /// rows are hidden.
        /// </summary>
        private void CreateRepositoryPiani()
        {
            this.repositoryPiani.Items.Clear();
            Scala scala = this.property.NodeAmplificatoreTV.Scala;
            if (scala != null)
            {
                foreach (Piano piano in scala.Piani)
                    this.repositoryPiani.Items.Add(new ImageComboBoxItem(piano.Nome, piano.Id, 8));
            }
            if ((this.property.NodeAmplificatoreTV.Scala == null) && (this.property.NodeAmplificatoreTV.Piano == null))
            {
                this.erPiano.Visible = false;
                this.erScala.Visible = false;
            }
            else
            {
                this.erPiano.Visible = true;
                this.erScala.Visible = true;
            }
        }

        public override void SetData(object obj)
        {
            base.SetData(obj);
            if (obj is NodeAmplificatoreTV)
            {
                // A fresh wrapper is made for every node. The grid binds to it later in LoadData,
                // not here.
                this.property = new PropertyAmplificatoreTV(obj as NodeAmplificatoreTV);
                this.property.ModifiedProperty += new EventHandler<PropertyModifiedEventArgs>(this.property_ModifiedProperty);
                this.SetVisibleRow();
                this.CreateRepositoryPiani();
            }
        }

        /// <summary>
        /// The staircase and floor captions are set from the building's hotel flag. The 200 MHz
        /// input and output rows are shown only when IIIBandaPresente is true, so the two rows
        /// always change together.
        /// </summary>
        private void SetVisibleRow()
        {
            ImpostaCaptionHotel(property.NodeAmplificatoreTV.Impianto.Edificio.IsHotel, erScala, erPiano, null);
            this.erSegnale200.Visible = this.property.IIIBandaPresente;
            this.erSegnaleIN200.Visible = this.property.IIIBandaPresente;
        }

        public override void LoadData()
        {
            // Clearing SelectedObject before assigning the wrapper again makes the grid bind it
            // anew.
            this.propGrid.SelectedObject = null;
            this.propGrid.SelectedObject = this.property;
            // The spin limits are reloaded from the current article. The next line writes the
            // article code into the description of the code editor's first item.
            if (this.property.DeAmplificatoreTV != null)
                this.RefreshRepository();
            ((RepositoryItemImageComboBox) this.erCodice.Properties.RowEdit).Items[0].Description = this.property.Codice;
            this.propGrid.Refresh();
        }

        /// <summary>
        /// Only these four rows follow the read-only flag. The staircase row and the signal rows
        /// are read-only from the designer.
        /// </summary>
        public override void ApplyReadOnly(bool readOnly)
        {
            this.erDenominazione.Enabled = !readOnly;
            this.erRegolazione.Enabled = !readOnly;
            this.erPiano.Enabled = !readOnly;
            this.erCodice.Enabled = !readOnly;
        }

        internal override void SelezionaDaArchivio()
        {
            DeAmplificatoreTV deAmplificatoreTV = AmplificatoreTVHelper.Seleziona(base.documento, this.property.DeAmplificatoreTV, null, false);
            // The picker receives the current article. Nothing changes when it returns that same
            // reference.
            if (deAmplificatoreTV != this.property.DeAmplificatoreTV)
            {
                this.property.DeAmplificatoreTV = deAmplificatoreTV;
                // The limits must be updated first, because the next line reads MaxValue. In the
                // other order the gain would take the previous article's maximum. Example:
                // GuadagnoMin 10 and GuadagnoMax 30 give a spin range of 10 to 30 and a gain of
                // 30.
                this.RefreshRepository();
                this.property.Guadagno = (double) ((double) this.repGuadagno.MaxValue);
                this.RefreshData();
            }
        }

        /// <summary>
        /// The code and extended-data rows are both bound to Codice, which replaces the designer
        /// field names. Their buttons open the catalogue picker and the extended-data viewer. The
        /// gain spin starts with zero limits until RefreshRepository loads the article's range.
        /// </summary>
        private void InitializePropertyGrid()
        {
            RepositoryManager repMngr = new RepositoryManager();

            this.erCodice.Properties.FieldName = "Codice";
            this.erCodice.Properties.RowEdit = repMngr.GetRepositoryComponente(new ButtonPressedEventHandler(this.repComponente_ButtonClick));

            this.erDatiEstesi.Properties.FieldName = "Codice";
            this.erDatiEstesi.Properties.RowEdit = repMngr.GetRepositoryFunzionalita(new ButtonPressedEventHandler(this.repDatiEstesi_ButtonClick), "DataEstese");

            repGuadagno = repMngr.GetRepositorySpin("Guadagno", false, 0, 0, 0, null);
            erRegolazione.Properties.RowEdit = repGuadagno;

            // The floor combo uses the same Tahoma 8.25 font in every state, opens on a single
            // click and has only a drop-down button.
            repositoryPiani = new RepositoryItemImageComboBox { AutoHeight = false, CycleOnDblClick = false, ShowDropDown = ShowDropDown.SingleClick };
            this.repositoryPiani.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.repositoryPiani.Appearance.Options.UseFont = true;
            this.repositoryPiani.AppearanceDisabled.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.repositoryPiani.AppearanceDisabled.Options.UseFont = true;
            this.repositoryPiani.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.repositoryPiani.AppearanceDropDown.Options.UseFont = true;
            this.repositoryPiani.AppearanceFocused.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.repositoryPiani.AppearanceFocused.Options.UseFont = true;
            this.repositoryPiani.AppearanceReadOnly.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.repositoryPiani.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryPiani.Appearance.Options.UseTextOptions = true;
            this.repositoryPiani.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.repositoryPiani.Buttons.Clear();
            this.repositoryPiani.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });

            this.erPiano.Properties.RowEdit = this.repositoryPiani;
        }

        /// <summary>
        /// Binds and repaints the grid like LoadData but leaves the spin limits unchanged.
        /// </summary>
        public void RefreshData()
        {
            this.propGrid.SelectedObject = null;
            this.propGrid.SelectedObject = this.property;
            ((RepositoryItemImageComboBox) this.erCodice.Properties.RowEdit).Items[0].Description = this.property.Codice;
            this.propGrid.Refresh();
        }

        /// <summary>
        /// Copies the article's gain range into the spin editor, converting double to decimal.
        /// </summary>
        private void RefreshRepository()
        {
            this.repGuadagno.MinValue = (decimal)this.property.DeAmplificatoreTV.GuadagnoMin;
            this.repGuadagno.MaxValue = (decimal) this.property.DeAmplificatoreTV.GuadagnoMax;
        }

        private void repComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.SelezionaDaArchivio();
        }

        /// <summary>
        /// Shows the article's extended data, or a message when the wrapper has no article.
        /// </summary>
        private void repDatiEstesi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.property.DeAmplificatoreTV != null)
                AmplificatoreTVHelper.Visualizza(documento, property.DeAmplificatoreTV, true);
            else
                XtraMessageBox.Show("Nessun componente selezionato");
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale862;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erScala;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erPiano;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleIN;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN862;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erRegolazione;

        /// <summary>
        /// Disposes the designer container only when disposing and only when one exists, then lets
        /// the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added in the order grid, filler, title. WinForms docks the last added
        /// control first, so the title sits on top, the 6-pixel filler goes below it, and the grid
        /// fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erScala = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPiano = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleIN = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleIN200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnale200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erRegolazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(0, 38);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propGrid.OptionsView.LevelIndent = 0;
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crDatiArticolo,
            this.crSegnaleIN,
            this.crSegnaleOUT});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(280, 402);
            this.propGrid.TabIndex = 0;
            // 
            // crDatiGenerali
            // 
            this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione,
            this.erScala,
            this.erPiano,
            this.erRegolazione});
            this.crDatiGenerali.Name = "crDatiGenerali";
            this.crDatiGenerali.Properties.Caption = "Dati generali";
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
            this.erPiano.Properties.FieldName = "IdPiano";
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
            this.erCodice.Properties.Caption = "Codice articolo";
            this.erCodice.Properties.FieldName = "Codice articolo";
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
            this.erSegnaleIN200,
            this.erSegnaleIN470,
            this.erSegnaleIN862});
            this.crSegnaleIN.Name = "crSegnaleIN";
            this.crSegnaleIN.Properties.Caption = "Segnale in ingresso";
            // 
            // erSegnaleIN200
            // 
            this.erSegnaleIN200.Name = "erSegnaleIN200";
            this.erSegnaleIN200.Properties.Caption = "200 MHz";
            this.erSegnaleIN200.Properties.FieldName = "SegnaleIN200";
            this.erSegnaleIN200.Properties.ReadOnly = true;
            // 
            // erSegnaleIN470
            // 
            this.erSegnaleIN470.Name = "erSegnaleIN470";
            this.erSegnaleIN470.Properties.Caption = "470 MHz";
            this.erSegnaleIN470.Properties.FieldName = "SegnaleIN470";
            this.erSegnaleIN470.Properties.ReadOnly = true;
            // 
            // erSegnaleIN862
            // 
            this.erSegnaleIN862.Name = "erSegnaleIN862";
            this.erSegnaleIN862.Properties.Caption = "862 MHz";
            this.erSegnaleIN862.Properties.FieldName = "SegnaleIN862";
            this.erSegnaleIN862.Properties.ReadOnly = true;
            // 
            // crSegnaleOUT
            // 
            this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale200,
            this.erSegnale470,
            this.erSegnale862});
            this.crSegnaleOUT.Name = "crSegnaleOUT";
            this.crSegnaleOUT.Properties.Caption = "Segnale in uscita";
            // 
            // erSegnale200
            // 
            this.erSegnale200.Name = "erSegnale200";
            this.erSegnale200.Properties.Caption = "200 MHz";
            this.erSegnale200.Properties.FieldName = "Segnale200";
            this.erSegnale200.Properties.ReadOnly = true;
            // 
            // erSegnale470
            // 
            this.erSegnale470.Name = "erSegnale470";
            this.erSegnale470.Properties.Caption = "470 MHz";
            this.erSegnale470.Properties.FieldName = "Segnale470";
            this.erSegnale470.Properties.ReadOnly = true;
            // 
            // erSegnale862
            // 
            this.erSegnale862.Name = "erSegnale862";
            this.erSegnale862.Properties.Caption = "862 MHz";
            this.erSegnale862.Properties.FieldName = "Segnale862";
            this.erSegnale862.Properties.ReadOnly = true;
            // 
            // erRegolazione
            // 
            this.erRegolazione.Height = 40;
            this.erRegolazione.Name = "erRegolazione";
            this.erRegolazione.Properties.Caption = "Regolazione";
            this.erRegolazione.Properties.FieldName = "Regolazione";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(0, 32);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(280, 6);
            this.lblFiller.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTitle.Appearance.Image = ResVarie.AmplificatoreTV24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(280, 32);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Amplificatore TV";
            // 
            // CtrlPropertyAmplificatoreTV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyAmplificatoreTV";
            this.Size = new System.Drawing.Size(280, 440);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
