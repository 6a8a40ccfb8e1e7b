/*
 * Shows a splitter node's design data in a DevExpress property grid and lets the user pick or view
 * the splitter unit assigned to it. The constructor builds the grid rows and attaches button
 * editors to the model rows. SetOwner then wraps the node in a DivisorViewModel and sets captions
 * and row visibility from the node's input and output signal profiles. ApplyDefaults and
 * RefreshSelectedObject bind the grid to that model. The selector button runs InitializeDefaults,
 * which opens a filtered choice dialog, stores the new unit and rebinds the grid. Every member
 * except the constructor reads dataBinder, so SetOwner must have received a DividerNode first.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Mask;
using VectorDraw.Geometry;
using System.Management;
using VectorDraw.Professional.vdCollections;
using DevExpress.Utils;
namespace Installation
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraVerticalGrid.Rows;

    /// <summary>
    /// Pagina dell'interfaccia per impostare le caratteristiche del Divisore dell'Impianto di TE
    /// </summary>
    public class DivisorSettingsPanel : GridSettingsControl
    {
        /// <summary>
        /// DataBinder dell'interfaccia
        /// </summary>
        private DivisorViewModel dataBinder;

        /// <summary>
        /// Costruttore
        /// </summary>
        public DivisorSettingsPanel()
        {
            // Creates every row before SetupEditors, which writes into lnbSelectorRow and
            // lnbButtonRow and needs them to exist.
            InitializeComponent();

            // Attaches the button editors once, so they are already in place when the grid is
            // first bound.
            this.SetupEditors();
        }

        /// <summary>
        /// Associa il DataBinder all'interfaccia.<BR/>
        /// </summary>
        /// <param name="sender">oggetto che innesca la chiamata</param>
        public override void SetOwner(object sender)
        {
            // The base class gets the owner first, and the dialogs later read it through Owner.
            base.SetOwner(sender);

            // For any other sender type, dataBinder keeps its earlier value and none of the rows
            // below are changed.
            if (sender is DividerNode)
            {
                // Each new owner gets a fresh view model, and every later grid binding reads from
                // it.
                dataBinder = new DivisorViewModel(sender as DividerNode);
                // Changes to the node's signal band raised by the view model are routed to
                // HandleChildChanged.
                dataBinder.IBandaModificata += this.HandleChildChanged;

                // The three read-only extra-info rows get their captions from whether the plant's
                // building is a hotel.
                this.SetCaptions(dataBinder.NodeDivisore.Impianto.Edificio.IsHotel, this.campoGuadAggCodiceDivisore, this.campoInformazioniAggiuntiveDivisore, this.campoRemarksAggiuntiveDivisore);

                // Si aggiornano i campi in funzione dell'IBanda del Divisore
                this.UpdateSignalRowsVisibility();

                // Visibilita in funzione del tipo di Impianto
                this.bandIIIRow.Visible = this.dataBinder.IIIBandaPresente;
                // These two assignments run after UpdateSignalRowsVisibility and override what it
                // set for the band III rows. The view model's flag decides in the end, not the
                // signal profiles.
                this.outBandIIIRow.Visible = this.dataBinder.IIIBandaPresente;
            }
        }

        /// <summary>
        /// Aggiorna il PropertyGrid con i dati del Divisore
        /// </summary>
        public override void ApplyDefaults()
        {
            // Visualizzo nel PropertyGrid i dati del Divisore
            this.propertyGrid.SelectedObject = null;
            // Clearing first means this assignment always changes the selected object, even when
            // dataBinder is the same instance as before.
            this.propertyGrid.SelectedObject = dataBinder;

            (this.lnbSelectorRow.Properties.RowEdit as RepositoryItemImageComboBox).Items[0].Description = this.dataBinder.Codice;

            // The combo description was changed after binding, so the grid is refreshed to redraw
            // it.
            this.propertyGrid.Refresh();
        }

        /// <summary>
        /// Permette di bloccare la modifica del Codice del Divisore
        /// </summary>
        /// <param name="enable">se true l'utente è abilitato a modificare il Codice, se false è bloccato</param>
        public override void SetEnabledState(bool enable)
        {
            // The code row and the model selector row are locked or unlocked together. The
            // read-only rows keep their designer setting.
            this.generalRow.Enabled = enable == true; ;
            // Disabling this row also blocks the select button, so no new unit can be chosen.
            this.lnbSelectorRow.Enabled = enable == true; 
        }

        /// <summary>
        /// Permette di scegliere il Divisore filtrando in funzione del Numero di Uscite
        /// </summary>
        internal override void InitializeDefaults()
        {         
            // The filter pairs the node's count of used outputs with the Esatto compare mode.
            SplitterCriteria filtroDivisore = new SplitterCriteria()  { CompareCriteriaNumeroUscite = BrandFilter.CompareCriteria.Esatto, NumeroUscite = dataBinder.NodeDivisore.NumeroUsciteUsate};
            
            // The current unit is passed as the starting choice in the dialog.
            SplitterUnit divisoreScelto = SplitterDialogs.SelectSplitter(Owner, dataBinder.DeDivisore, filtroDivisore, true);

            // The comparison is by reference. If the dialog returns the same unit, nothing is
            // written and the grid is not rebound.
            if (divisoreScelto != dataBinder.DeDivisore)
            {
                dataBinder.DeDivisore = divisoreScelto;

                // Rebinds the grid so the rows and the combo description show the newly stored
                // unit.
                this.RefreshSelectedObject();
            }
        }

        /// <summary>
        /// Assegna la tipologia di Editor ai vari Campi del PropertyGrid
        /// </summary>
        private void SetupEditors()
        {
            // One factory builds both button editors.
            EditorFactory pulsanteEdit = new EditorFactory();

            // Both device rows take the same field name from the packed resource string, so they
            // show the same value. Their editors differ only in the handler and the action.
            this.lnbSelectorRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            this.lnbSelectorRow.Properties.RowEdit =
                pulsanteEdit.CreateSearchImageComboBox(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectDivisorButtonPressed));

            // This row's editor shows a single item for the view action and opens the read-only
            // display of the unit.
            this.lnbButtonRow.Properties.FieldName = ResourceDataReader.ReadPackedString(59567);
            this.lnbButtonRow.Properties.RowEdit =
                pulsanteEdit.CreateImageComboBoxWithItem(new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ShowDivisorButtonPressed), ArchiveAction.Visualizza);   
        }


        /// <summary>
        /// Aggiorno i campi di DivisoreUscite in funzione di quello selezionato
        /// </summary>
        public void RefreshSelectedObject()
        {
            // Visualizzo nel PropertyGrid i dati del Divisore
            this.propertyGrid.SelectedObject = null;
            // Same steps as ApplyDefaults, also called after a new unit is chosen in
            // InitializeDefaults.
            this.propertyGrid.SelectedObject = dataBinder;

            (this.lnbSelectorRow.Properties.RowEdit as RepositoryItemImageComboBox).Items[0].Description = this.dataBinder.Codice;

            // Redraws the grid after the description change above.
            this.propertyGrid.Refresh();
        } 

        /// <summary>
        /// Abilita/Disabilita la visualizzazione dei livelli del Divisore in funzione dei Segnali IN e OUT
        /// </summary>
        private void UpdateSignalRowsVisibility()
        {
    
            // The plant decides the wideband captions below, and the two profiles decide which
            // rows are visible.
            Plant impSegnaleIN = dataBinder.NodeDivisore.Impianto;
            // Each input-section row is visible only when the matching level in the input profile
            // is marked present.
            SignalProfile IBandaSegnaleIN = dataBinder.NodeDivisore.SegnaleIN;
            // The output section follows the output profile in the same way, so the two sections
            // can show different rows.
            SignalProfile IBandaSegnaleOUT = dataBinder.NodeDivisore.SegnaleOUT;

            //Segnale IN
            this.bandIIIRow.Visible = IBandaSegnaleIN.LivelloIIIBanda.Presente;        
            this.bandIVRow.Visible = IBandaSegnaleIN.LivelloIVBanda.Presente;
            this.bandVRow.Visible = IBandaSegnaleIN.LivelloVBanda.Presente;
            this.signal950Row.Visible = IBandaSegnaleIN.Livello950.Presente;
            this.signal1350Row.Visible = IBandaSegnaleIN.Livello1350.Presente;
            this.signal1750Row.Visible = IBandaSegnaleIN.Livello1750.Presente;
            this.signal2150Row.Visible = IBandaSegnaleIN.Livello2150.Presente;

            //Segnale OUT
            this.outBandIIIRow.Visible = IBandaSegnaleOUT.LivelloIIIBanda.Presente;
            this.outBandIVRow.Visible = IBandaSegnaleOUT.LivelloIVBanda.Presente;
            this.outBandVRow.Visible = IBandaSegnaleOUT.LivelloVBanda.Presente;
            this.outSignal950Row.Visible = IBandaSegnaleOUT.Livello950.Presente;
            this.outSignal1350Row.Visible = IBandaSegnaleOUT.Livello1350.Presente;
            this.outSignal1750Row.Visible = IBandaSegnaleOUT.Livello1750.Presente;
            this.outSignal2150Row.Visible = IBandaSegnaleOUT.Livello2150.Presente;

            // Nomi dei campi per gli impianti a banda larga

            this.signal950Row.Properties.Caption = "Freq. ind. 1:";
            // Default captions are set again on every call, so a previous wideband relabeling does
            // not stay after the plant changes.
            this.signal1350Row.Properties.Caption = "Freq. ind. 2:";
            this.signal1750Row.Properties.Caption = "Freq. ind. 3:";
            this.signal2150Row.Properties.Caption = "Freq. ind. 4:";
            this.outSignal950Row.Properties.Caption = "Freq. ind. 1:";
            this.outSignal1350Row.Properties.Caption = "Freq. ind. 2:";
            this.outSignal1750Row.Properties.Caption = "Freq. ind. 3:";
            this.outSignal2150Row.Properties.Caption = "Freq. ind. 4:";

            // For wideband plants, the first two indexed rows in both sections are renamed to band
            // 3 and band 4.
            if(impSegnaleIN.IsWideband == true)
            {
                this.signal950Row.Properties.Caption = "Banda 3";
                this.signal1350Row.Properties.Caption = "Banda 4";
                this.outSignal950Row.Properties.Caption = "Banda 3";
                this.outSignal1350Row.Properties.Caption = "Banda 4";

                // Only a count of exactly 2 renames the last two rows. With 1 or 3 satellites they
                // keep "Freq. ind. 3:" and "Freq. ind. 4:".
                if (impSegnaleIN.ImpiantoWizard.NumeroSatelliti == 2)
                {                        
                    this.signal1750Row.Properties.Caption = "Merci ind. 1: ";
                    this.signal2150Row.Properties.Caption = "Merci ind. 2: ";
                    this.outSignal1750Row.Properties.Caption = "Merci ind. 1: ";
                    this.outSignal2150Row.Properties.Caption = "Merci ind. 2: ";
                }
            }
        }



        /// <summary>
        /// Scelta Divisore
        /// </summary>
        /// <param name="sender">oggetto che lancia l'evento</param>
        /// <param name="e">evento che il pulsante ha scatenato</param>
        private void SelectDivisorButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button just delegates, so filtering, choosing and refreshing stay in one place.
            this.InitializeDefaults();
        }

        /// <summary>
        /// Visualizza dati Divisore
        /// </summary>
        /// <param name="sender">oggetto che lancia l'evento</param>
        /// <param name="e">evento che il pulsante ha scatenato</param>
        private void ShowDivisorButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // With no unit assigned yet, a notice is shown instead of opening an empty display.
            if (dataBinder.DeDivisore != null)
                SplitterDialogs.ShowSplitter(Owner, dataBinder.DeDivisore, true);
            else
                Notifier.ShowMessage(ArchiveAction.ASelezionareArchivio);
        } 

        #region Codice generato da Progettazione di Windows Form
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, and only if it was
            // created.
            if (disposing) if ((components != null)) components.Dispose();
            // The base class is always called, whatever the value of disposing.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnbLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.propertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.categoryProgettoDivisore = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.generalRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.campoGuadAggCodiceDivisore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.campoInformazioniAggiuntiveDivisore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.campoRemarksAggiuntiveDivisore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.deviceCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.lnbSelectorRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbModelRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbPowerRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lnbButtonRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryUscite = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.bandIIIRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.bandIVRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.bandVRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signal2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.signalCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.outBandIIIRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.outBandIVRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.outBandVRow = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.outSignal950Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.outSignal1350Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.outSignal1750Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.outSignal2150Row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lnbLabel
            // 
            this.lnbLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lnbLabel.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lnbLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lnbLabel.Appearance.Image = ImageResources5.Divisore24;
            this.lnbLabel.Appearance.Options.UseBorderColor = true;
            this.lnbLabel.Appearance.Options.UseFont = true;
            this.lnbLabel.Appearance.Options.UseForeColor = true;
            this.lnbLabel.Appearance.Options.UseImage = true;
            this.lnbLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnbLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lnbLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnbLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lnbLabel.Location = new System.Drawing.Point(0, 0);
            this.lnbLabel.Name = "lnbLabel";
            this.lnbLabel.Size = new System.Drawing.Size(520, 51);
            this.lnbLabel.TabIndex = 9;
            this.lnbLabel.Text = "DIVISORE DI EQUALIZZAZIONE ";
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerLabel.Location = new System.Drawing.Point(0, 51);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.Size = new System.Drawing.Size(520, 432);
            this.footerLabel.TabIndex = 8;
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
            this.propertyGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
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
            this.propertyGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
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
            this.propertyGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propertyGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propertyGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propertyGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propertyGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propertyGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propertyGrid.Appearance.VertLine.Options.UseFont = true;
            this.propertyGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid.Location = new System.Drawing.Point(310, 51);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGrid.OptionsView.LevelIndent = 20;
            this.propertyGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryProgettoDivisore,
            this.deviceCategory,
            this.categoryUscite,
            this.signalCategory});
            this.propertyGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowForFocusedRow;
            this.propertyGrid.Size = new System.Drawing.Size(210, 432);
            this.propertyGrid.TabIndex = 10;
            // 
            // categoryProgettoDivisore
            // 
            this.categoryProgettoDivisore.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.generalRow,
            this.campoGuadAggCodiceDivisore,
            this.campoInformazioniAggiuntiveDivisore,
            this.campoRemarksAggiuntiveDivisore});
            this.categoryProgettoDivisore.Height = 18;
            this.categoryProgettoDivisore.Name = "categoryProgettoDivisore";
            this.categoryProgettoDivisore.Properties.Caption = "Progetto";
            // 
            // generalRow
            // 
            this.generalRow.Name = "campoCodiceDivisore";
            this.generalRow.Properties.Caption = "Codice: ";
            this.generalRow.Properties.FieldName = "Codice: ";
            // 
            // campoGuadAggCodiceDivisore
            // 
            this.campoGuadAggCodiceDivisore.Name = "campoGuadAggCodiceDivisore";
            this.campoGuadAggCodiceDivisore.Properties.Caption = "Cod. aggiunto:";
            this.campoGuadAggCodiceDivisore.Properties.FieldName = "Cod. aggiunto:";
            this.campoGuadAggCodiceDivisore.Properties.ReadOnly = true;
            // 
            // campoInformazioniAggiuntiveDivisore
            // 
            this.campoInformazioniAggiuntiveDivisore.Name = "campoInformazioniAggiuntiveDivisore";
            this.campoInformazioniAggiuntiveDivisore.Properties.Caption = "Informazioni aggiuntive:";
            this.campoInformazioniAggiuntiveDivisore.Properties.FieldName = "Informazioni aggiuntive:";
            this.campoInformazioniAggiuntiveDivisore.Properties.ReadOnly = true;
            // 
            // campoRemarksAggiuntiveDivisore
            // 
            this.campoRemarksAggiuntiveDivisore.Name = "campoRemarksAggiuntiveDivisore";
            this.campoRemarksAggiuntiveDivisore.Properties.Caption = "Remarks:";
            this.campoRemarksAggiuntiveDivisore.Properties.FieldName = "Remarks";
            this.campoRemarksAggiuntiveDivisore.Properties.ReadOnly = true;
            // 
            // deviceCategory
            // 
            this.deviceCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.lnbSelectorRow,
            this.lnbModelRow,
            this.lnbPowerRow,
            this.lnbButtonRow});
            this.deviceCategory.Name = "categoryDivisore";
            this.deviceCategory.Properties.Caption = "Divisore";
            // 
            // lnbSelectorRow
            // 
            this.lnbSelectorRow.Name = "lnbSelectorRow";
            this.lnbSelectorRow.Properties.Caption = "Modello:";
            this.lnbSelectorRow.Properties.FieldName = "Modello:";
            // 
            // lnbModelRow
            // 
            this.lnbModelRow.Name = "campoQtaDivisore";
            this.lnbModelRow.Properties.Caption = "Quantità:";
            this.lnbModelRow.Properties.FieldName = "Quantità:";
            // 
            // lnbPowerRow
            // 
            this.lnbPowerRow.Name = "campoConsumoRete";
            this.lnbPowerRow.Properties.Caption = "Consumo rete:";
            this.lnbPowerRow.Properties.FieldName = "Consumo rete:";
            // 
            // lnbButtonRow
            // 
            this.lnbButtonRow.Name = "lnbButtonRow";
            this.lnbButtonRow.Properties.Caption = "Visualizza";
            this.lnbButtonRow.Properties.FieldName = "Visualizza database";
            // 
            // categoryUscite
            // 
            this.categoryUscite.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.bandIIIRow,
            this.bandIVRow,
            this.bandVRow,
            this.signal950Row,
            this.signal1350Row,
            this.signal1750Row,
            this.signal2150Row});
            this.categoryUscite.Name = "categoryUscite";
            this.categoryUscite.Properties.Caption = "Uscite - Signale IN";
            // 
            // bandIIIRow
            // 
            this.bandIIIRow.Height = 32;
            this.bandIIIRow.Name = "bandIIIRow";
            this.bandIIIRow.Properties.Caption = "Freq. IIIª banda:";
            this.bandIIIRow.Properties.FieldName = "Edificio.IBandaFreq.Frequenza";
            this.bandIIIRow.Properties.ReadOnly = true;
            // 
            // bandIVRow
            // 
            this.bandIVRow.Name = "bandIVRow";
            this.bandIVRow.Properties.Caption = "Freq. IVª banda:";
            this.bandIVRow.Properties.FieldName = "Edificio.IIBandaFreq.Frequenza";
            this.bandIVRow.Properties.ReadOnly = true;
            // 
            // bandVRow
            // 
            this.bandVRow.Name = "bandVRow";
            this.bandVRow.Properties.Caption = "Freq. Vª banda:";
            this.bandVRow.Properties.FieldName = "Edificio.IIIBandaFreq.Frequenza";
            this.bandVRow.Properties.ReadOnly = true;
            // 
            // signal950Row
            // 
            this.signal950Row.Name = "signal950Row";
            this.signal950Row.Properties.Caption = "Freq. ind. 1:";
            this.signal950Row.Properties.FieldName = "Edificio.CFreq950.Frequenza";
            this.signal950Row.Properties.ReadOnly = true;
            // 
            // signal1350Row
            // 
            this.signal1350Row.Name = "signal1350Row";
            this.signal1350Row.Properties.Caption = "Freq. ind. 2:";
            this.signal1350Row.Properties.FieldName = "Edificio.CFreq1350.Frequenza";
            this.signal1350Row.Properties.ReadOnly = true;
            // 
            // signal1750Row
            // 
            this.signal1750Row.Name = "signal1750Row";
            this.signal1750Row.Properties.Caption = "Freq. ind. 3:";
            this.signal1750Row.Properties.FieldName = "Edificio.CFreq1750.Frequenza";
            this.signal1750Row.Properties.ReadOnly = true;
            // 
            // signal2150Row
            // 
            this.signal2150Row.Name = "signal2150Row";
            this.signal2150Row.Properties.Caption = "Freq. ind. 4:";
            this.signal2150Row.Properties.FieldName = "Edificio.CFreq2150.Frequenza";
            this.signal2150Row.Properties.ReadOnly = true;
            // 
            // signalCategory
            // 
            this.signalCategory.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.outBandIIIRow,
            this.outBandIVRow,
            this.outBandVRow,
            this.outSignal950Row,
            this.outSignal1350Row,
            this.outSignal1750Row,
            this.outSignal2150Row});
            this.signalCategory.Name = "signalCategory";
            this.signalCategory.Properties.Caption = "Uscite - Signale OUT";
            // 
            // outBandIIIRow
            // 
            this.outBandIIIRow.Name = "outBandIIIRow";
            this.outBandIIIRow.Properties.Caption = "Freq. IIIª banda:";
            this.outBandIIIRow.Properties.FieldName = "Divisore.IBandaOUTFreq.Frequenza";
            this.outBandIIIRow.Properties.ReadOnly = true;
            // 
            // outBandIVRow
            // 
            this.outBandIVRow.Name = "outBandIVRow";
            this.outBandIVRow.Properties.Caption = "Freq. IVª banda:";
            this.outBandIVRow.Properties.FieldName = "Divisore.IIBandaOUTFreq.Frequenza";
            this.outBandIVRow.Properties.ReadOnly = true;
            // 
            // outBandVRow
            // 
            this.outBandVRow.Name = "outBandVRow";
            this.outBandVRow.Properties.Caption = "Freq. Vª banda:";
            this.outBandVRow.Properties.FieldName = "Divisore.IIIBandaOUTFreq.Frequenza";
            this.outBandVRow.Properties.ReadOnly = true;
            // 
            // outSignal950Row
            // 
            this.outSignal950Row.Name = "outSignal950Row";
            this.outSignal950Row.Properties.Caption = "Freq. ind. 1:";
            this.outSignal950Row.Properties.FieldName = "Divisore.CFreq950OUT.Frequenza";
            this.outSignal950Row.Properties.ReadOnly = true;
            // 
            // outSignal1350Row
            // 
            this.outSignal1350Row.Name = "outSignal1350Row";
            this.outSignal1350Row.Properties.Caption = "Freq. ind. 2:";
            this.outSignal1350Row.Properties.FieldName = "Divisore.CFreq1350OUT.Frequenza";
            this.outSignal1350Row.Properties.ReadOnly = true;
            // 
            // outSignal1750Row
            // 
            this.outSignal1750Row.Name = "outSignal1750Row";
            this.outSignal1750Row.Properties.Caption = "Freq. ind. 3:";
            this.outSignal1750Row.Properties.FieldName = "Divisore.CFreq1750OUT.Frequenza";
            this.outSignal1750Row.Properties.ReadOnly = true;
            // 
            // outSignal2150Row
            // 
            this.outSignal2150Row.Name = "outSignal2150Row";
            this.outSignal2150Row.Properties.Caption = "Freq. ind. 4:";
            this.outSignal2150Row.Properties.FieldName = "Divisore.CFreq2150OUT.Frequenza";
            this.outSignal2150Row.Properties.ReadOnly = true;
            // 
            // DivisorSettingsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.lnbLabel);
            this.Name = "NewDivisoreGUI";
            this.Size = new System.Drawing.Size(520, 483);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Dichiarazioni


        /// <summary>
        /// Container for designer components. It may stay null, which Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lnbLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;
        /// <summary>
        /// Docked to the right of the fill label, showing four categories: project, device, input
        /// outputs and output outputs.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryProgettoDivisore;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow generalRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow campoGuadAggCodiceDivisore;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow campoInformazioniAggiuntiveDivisore;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow campoRemarksAggiuntiveDivisore;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow deviceCategory;
        /// <summary>
        /// Model row whose button opens the choice dialog. Its first combo item's description shows
        /// the unit's Codice.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbSelectorRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbModelRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbPowerRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow lnbButtonRow;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryUscite;
        /// <summary>
        /// The input-section rows are bound to Edificio paths and are read-only. The view-model
        /// flag and the input profile decide whether they are visible.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow bandIIIRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow bandIVRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow bandVRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal950Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal1350Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal1750Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow signal2150Row;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow signalCategory;
        /// <summary>
        /// The output-section rows are bound to Divisore OUT paths and are read-only. The output
        /// profile decides whether they are visible.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow outBandIIIRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow outBandIVRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow outBandVRow;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow outSignal950Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow outSignal1350Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow outSignal1750Row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow outSignal2150Row;
        #endregion
    }
}
