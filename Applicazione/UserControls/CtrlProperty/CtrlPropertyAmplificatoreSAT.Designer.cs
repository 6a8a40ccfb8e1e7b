namespace Applicazione.UserControls.CtrlProperty
{
    partial class CtrlPropertyAmplificatoreSAT
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblFiller;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiGenerali;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erMarca;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDescrizione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleOUT;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale950;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1350;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDenominazione;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crDatiArticolo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erCodice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erDatiEstesi;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoIO1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale1750;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale2150;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erScala;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erPiano;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crSegnaleIN;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN950;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN1350;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN1750;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN2150;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crFunzionalita;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erOttimizzaValle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoIO2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoIO3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoIO4;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crRegolazioni;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erLineeAmplificate;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repLinee;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crRegolazioniSAT2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoIO1SAT2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoIO2SAT2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale290SAT2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale2350SAT2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN290SAT2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN2350SAT2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale290SAT1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale2350SAT1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN290SAT1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN2350SAT1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow crRegolazioniSAT1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoIO1SAT1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoIO2SAT1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnaleIN862;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale200;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale470;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erSegnale862;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow erGuadagnoIOTV;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.repLinee = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.propGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.crDatiGenerali = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erDenominazione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erScala = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPiano = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erLineeAmplificate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crRegolazioni = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erGuadagnoIO1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erGuadagnoIO2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erGuadagnoIO3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erGuadagnoIO4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erGuadagnoIOTV = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crRegolazioniSAT1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erGuadagnoIO1SAT1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erGuadagnoIO2SAT1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crRegolazioniSAT2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.crDatiArticolo = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erCodice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erMarca = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDescrizione = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erDatiEstesi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleIN = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnaleIN200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN290SAT1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN2350SAT1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN290SAT2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnaleIN2350SAT2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crSegnaleOUT = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erSegnale200 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale470 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale862 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale950 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1350 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale1750 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale2150 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale290SAT1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale2350SAT1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale290SAT2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erSegnale2350SAT2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.crFunzionalita = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.erOttimizzaValle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erGuadagnoIO1SAT2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erGuadagnoIO2SAT2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lblFiller = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLinee)).BeginInit();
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
            this.propGrid.Appearance.DisabledRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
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
            this.propGrid.Appearance.ModifiedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(45)))), ((int)(((byte)(197)))));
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
            this.propGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.propGrid.Appearance.ReadOnlyRow.Options.UseFont = true;
            this.propGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.propGrid.Appearance.RecordValue.ForeColor = System.Drawing.Color.Black;
            this.propGrid.Appearance.RecordValue.Options.UseFont = true;
            this.propGrid.Appearance.RecordValue.Options.UseForeColor = true;
            this.propGrid.Appearance.RowHeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.propGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.propGrid.Appearance.RowHeaderPanel.Options.UseForeColor = true;
            this.propGrid.Appearance.VertLine.Options.UseFont = true;
            this.propGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.propGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propGrid.Location = new System.Drawing.Point(0, 0);
            this.propGrid.Name = "propGrid";
            this.propGrid.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
            this.propGrid.OptionsView.LevelIndent = 0;
            this.propGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repLinee});
            this.propGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.crDatiGenerali,
            this.crRegolazioni,
            this.crRegolazioniSAT1,
            this.crRegolazioniSAT2,
            this.crDatiArticolo,
            this.crSegnaleIN,
            this.crSegnaleOUT,
            this.crFunzionalita});
            this.propGrid.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.propGrid.Size = new System.Drawing.Size(407, 360);
            this.propGrid.TabIndex = 7;
            // 
            // repLinee
            // 
            this.repLinee.AutoHeight = false;
            this.repLinee.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLinee.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1Guadagno IO1", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2Guadagno IO2", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3Guadagno IO3", 3, -1)});
            this.repLinee.Name = "repLinee";
            // 
            // crDatiGenerali
            // 
            this.crDatiGenerali.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erDenominazione,
            this.erScala,
            this.erPiano,
            this.erLineeAmplificate});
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
            this.erPiano.Properties.FieldName = "PianoSelezionato";
            // 
            // erLineeAmplificate
            // 
            this.erLineeAmplificate.Name = "erLineeAmplificate";
            this.erLineeAmplificate.Properties.Caption = "Linee amplificate";
            this.erLineeAmplificate.Properties.FieldName = "Stato";
            this.erLineeAmplificate.Properties.RowEdit = this.repLinee;
            // 
            // crRegolazioni
            // 
            this.crRegolazioni.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erGuadagnoIO1,
            this.erGuadagnoIO2,
            this.erGuadagnoIO3,
            this.erGuadagnoIO4,
            this.erGuadagnoIOTV});
            this.crRegolazioni.Name = "crRegolazioni";
            this.crRegolazioni.Properties.Caption = "Regolazioni";
            // 
            // erGuadagnoIO1
            // 
            this.erGuadagnoIO1.Name = "erGuadagnoIO1";
            this.erGuadagnoIO1.Properties.Caption = "Guadagno IO1";
            this.erGuadagnoIO1.Properties.FieldName = "GetIO1";
            // 
            // erGuadagnoIO2
            // 
            this.erGuadagnoIO2.Name = "erGuadagnoIO2";
            this.erGuadagnoIO2.Properties.Caption = "Guadagno IO2";
            this.erGuadagnoIO2.Properties.FieldName = "GetIO2";
            // 
            // erGuadagnoIO3
            // 
            this.erGuadagnoIO3.Name = "erGuadagnoIO3";
            this.erGuadagnoIO3.Properties.Caption = "Guadagno IO3";
            this.erGuadagnoIO3.Properties.FieldName = "GetIO3";
            // 
            // erGuadagnoIO4
            // 
            this.erGuadagnoIO4.Name = "erGuadagnoIO4";
            this.erGuadagnoIO4.Properties.Caption = "Guadagno IO4";
            this.erGuadagnoIO4.Properties.FieldName = "GetIO4";
            // 
            // erGuadagnoIOTV
            // 
            this.erGuadagnoIOTV.Name = "erGuadagnoIOTV";
            this.erGuadagnoIOTV.Properties.Caption = "Guadagno IOTV";
            this.erGuadagnoIOTV.Properties.FieldName = "GetIOTV";
            // 
            // crRegolazioniSAT1
            // 
            this.crRegolazioniSAT1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erGuadagnoIO1SAT1,
            this.erGuadagnoIO2SAT1});
            this.crRegolazioniSAT1.Name = "crRegolazioniSAT1";
            this.crRegolazioniSAT1.Properties.Caption = "Regolazioni SAT1";
            // 
            // erGuadagnoIO1SAT1
            // 
            this.erGuadagnoIO1SAT1.Name = "erGuadagnoIO1SAT1";
            this.erGuadagnoIO1SAT1.Properties.Caption = "Guadagno IO1";
            this.erGuadagnoIO1SAT1.Properties.FieldName = "GetIO1";
            // 
            // erGuadagnoIO2SAT1
            // 
            this.erGuadagnoIO2SAT1.Name = "erGuadagnoIO2SAT1";
            this.erGuadagnoIO2SAT1.Properties.Caption = "Guadagno IO2";
            this.erGuadagnoIO2SAT1.Properties.FieldName = "GetIO2";
            // 
            // crRegolazioniSAT2
            // 
            this.crRegolazioniSAT2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erGuadagnoIO1SAT2,
            this.erGuadagnoIO2SAT2});
            this.crRegolazioniSAT2.Name = "crRegolazioniSAT2";
            this.crRegolazioniSAT2.Properties.Caption = "Regolazioni SAT2";
            // 
            // crDatiArticolo
            // 
            this.crDatiArticolo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erCodice,
            this.erMarca,
            this.erDescrizione,
            this.erDatiEstesi});
            this.crDatiArticolo.Name = "crDatiArticolo";
            this.crDatiArticolo.Properties.Caption = "Dati dell\'articolo";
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
            this.erDatiEstesi.Properties.FieldName = "Descrizione";
            // 
            // crSegnaleIN
            // 
            this.crSegnaleIN.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnaleIN200,
            this.erSegnaleIN470,
            this.erSegnaleIN862,
            this.erSegnaleIN950,
            this.erSegnaleIN1350,
            this.erSegnaleIN1750,
            this.erSegnaleIN2150,
            this.erSegnaleIN290SAT1,
            this.erSegnaleIN2350SAT1,
            this.erSegnaleIN290SAT2,
            this.erSegnaleIN2350SAT2});
            this.crSegnaleIN.Name = "crSegnaleIN";
            this.crSegnaleIN.Properties.Caption = "Segnale IN";
            // 
            // erSegnaleIN200
            // 
            this.erSegnaleIN200.Name = "erSegnaleIN200";
            this.erSegnaleIN200.Properties.Caption = "Canale 200";
            this.erSegnaleIN200.Properties.FieldName = "Canali[0].Dbm";
            this.erSegnaleIN200.Properties.ReadOnly = true;
            // 
            // erSegnaleIN470
            // 
            this.erSegnaleIN470.Name = "erSegnaleIN470";
            this.erSegnaleIN470.Properties.Caption = "Canale 470";
            this.erSegnaleIN470.Properties.FieldName = "Canali[1].Dbm";
            this.erSegnaleIN470.Properties.ReadOnly = true;
            // 
            // erSegnaleIN862
            // 
            this.erSegnaleIN862.Name = "erSegnaleIN862";
            this.erSegnaleIN862.Properties.Caption = "Canale 862";
            this.erSegnaleIN862.Properties.FieldName = "Canali[2].Dbm";
            this.erSegnaleIN862.Properties.ReadOnly = true;
            // 
            // erSegnaleIN950
            // 
            this.erSegnaleIN950.Name = "erSegnaleIN950";
            this.erSegnaleIN950.Properties.Caption = "Canale 950";
            this.erSegnaleIN950.Properties.FieldName = "Canali[3].Dbm";
            this.erSegnaleIN950.Properties.ReadOnly = true;
            // 
            // erSegnaleIN1350
            // 
            this.erSegnaleIN1350.Name = "erSegnaleIN1350";
            this.erSegnaleIN1350.Properties.Caption = "Canale 1350";
            this.erSegnaleIN1350.Properties.FieldName = "Canali[4].Dbmuv";
            this.erSegnaleIN1350.Properties.ReadOnly = true;
            // 
            // erSegnaleIN1750
            // 
            this.erSegnaleIN1750.Name = "erSegnaleIN1750";
            this.erSegnaleIN1750.Properties.Caption = "Canale 1750";
            this.erSegnaleIN1750.Properties.FieldName = "Canali[5].Dbmuv";
            this.erSegnaleIN1750.Properties.ReadOnly = true;
            // 
            // erSegnaleIN2150
            // 
            this.erSegnaleIN2150.Name = "erSegnaleIN2150";
            this.erSegnaleIN2150.Properties.Caption = "Canale 2150";
            this.erSegnaleIN2150.Properties.FieldName = "Canali[6].Dbmuv";
            this.erSegnaleIN2150.Properties.ReadOnly = true;
            // 
            // erSegnaleIN290SAT1
            // 
            this.erSegnaleIN290SAT1.Name = "erSegnaleIN290SAT1";
            this.erSegnaleIN290SAT1.Properties.Caption = "Canale 682";
            this.erSegnaleIN290SAT1.Properties.FieldName = "Canali[3].Dbm";
            this.erSegnaleIN290SAT1.Properties.ReadOnly = true;
            // 
            // erSegnaleIN2350SAT1
            // 
            this.erSegnaleIN2350SAT1.Name = "erSegnaleIN2350SAT1";
            this.erSegnaleIN2350SAT1.Properties.Caption = "Canale 1350";
            this.erSegnaleIN2350SAT1.Properties.FieldName = "Canali[4].Dbmuv";
            this.erSegnaleIN2350SAT1.Properties.ReadOnly = true;
            // 
            // erSegnaleIN290SAT2
            // 
            this.erSegnaleIN290SAT2.Name = "erSegnaleIN290SAT2";
            this.erSegnaleIN290SAT2.Properties.Caption = "Canale 1429";
            this.erSegnaleIN290SAT2.Properties.FieldName = "Canali[5].Dbmuv";
            this.erSegnaleIN290SAT2.Properties.ReadOnly = true;
            // 
            // erSegnaleIN2350SAT2
            // 
            this.erSegnaleIN2350SAT2.Name = "erSegnaleIN2350SAT2";
            this.erSegnaleIN2350SAT2.Properties.Caption = "Canale 2120";
            this.erSegnaleIN2350SAT2.Properties.FieldName = "Canali[6].Dbmuv";
            this.erSegnaleIN2350SAT2.Properties.ReadOnly = true;
            // 
            // crSegnaleOUT
            // 
            this.crSegnaleOUT.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erSegnale200,
            this.erSegnale470,
            this.erSegnale862,
            this.erSegnale950,
            this.erSegnale1350,
            this.erSegnale1750,
            this.erSegnale2150,
            this.erSegnale290SAT1,
            this.erSegnale2350SAT1,
            this.erSegnale290SAT2,
            this.erSegnale2350SAT2});
            this.crSegnaleOUT.Name = "crSegnaleOUT";
            this.crSegnaleOUT.Properties.Caption = "Segnale OUT";
            // 
            // erSegnale200
            // 
            this.erSegnale200.Name = "erSegnale200";
            this.erSegnale200.Properties.Caption = "Canale 200";
            this.erSegnale200.Properties.FieldName = "Output200Db";
            this.erSegnale200.Properties.ReadOnly = true;
            // 
            // erSegnale470
            // 
            this.erSegnale470.Name = "erSegnale470";
            this.erSegnale470.Properties.Caption = "Canale 470";
            this.erSegnale470.Properties.FieldName = "Output470Db";
            this.erSegnale470.Properties.ReadOnly = true;
            // 
            // erSegnale862
            // 
            this.erSegnale862.Name = "erSegnale862";
            this.erSegnale862.Properties.Caption = "Canale 862";
            this.erSegnale862.Properties.FieldName = "Output862Db";
            this.erSegnale862.Properties.ReadOnly = true;
            // 
            // erSegnale950
            // 
            this.erSegnale950.Name = "erSegnale950";
            this.erSegnale950.Properties.Caption = "Canale 950";
            this.erSegnale950.Properties.FieldName = "Output950Db";
            this.erSegnale950.Properties.ReadOnly = true;
            // 
            // erSegnale1350
            // 
            this.erSegnale1350.Name = "erSegnale1350";
            this.erSegnale1350.Properties.Caption = "Canale 1350";
            this.erSegnale1350.Properties.FieldName = "Output1350Db";
            this.erSegnale1350.Properties.ReadOnly = true;
            // 
            // erSegnale1750
            // 
            this.erSegnale1750.Name = "erSegnale1750";
            this.erSegnale1750.Properties.Caption = "Canale 1750";
            this.erSegnale1750.Properties.FieldName = "Output1750Db";
            this.erSegnale1750.Properties.ReadOnly = true;
            // 
            // erSegnale2150
            // 
            this.erSegnale2150.Name = "erSegnale2150";
            this.erSegnale2150.Properties.Caption = "Canale 2150";
            this.erSegnale2150.Properties.FieldName = "Output2150Db";
            this.erSegnale2150.Properties.ReadOnly = true;
            // 
            // erSegnale290SAT1
            // 
            this.erSegnale290SAT1.Name = "erSegnale290SAT1";
            this.erSegnale290SAT1.Properties.Caption = "Canale 682";
            this.erSegnale290SAT1.Properties.FieldName = "Output950Db";
            this.erSegnale290SAT1.Properties.ReadOnly = true;
            // 
            // erSegnale2350SAT1
            // 
            this.erSegnale2350SAT1.Name = "erSegnale2350SAT1";
            this.erSegnale2350SAT1.Properties.Caption = "Canale 1350";
            this.erSegnale2350SAT1.Properties.FieldName = "Output1350Db";
            this.erSegnale2350SAT1.Properties.ReadOnly = true;
            // 
            // erSegnale290SAT2
            // 
            this.erSegnale290SAT2.Name = "erSegnale290SAT2";
            this.erSegnale290SAT2.Properties.Caption = "Canale 1429";
            this.erSegnale290SAT2.Properties.FieldName = "Output1750Db";
            this.erSegnale290SAT2.Properties.ReadOnly = true;
            // 
            // erSegnale2350SAT2
            // 
            this.erSegnale2350SAT2.Name = "erSegnale2350SAT2";
            this.erSegnale2350SAT2.Properties.Caption = "Canale 2120";
            this.erSegnale2350SAT2.Properties.FieldName = "Output2150Db";
            this.erSegnale2350SAT2.Properties.ReadOnly = true;
            // 
            // crFunzionalita
            // 
            this.crFunzionalita.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erOttimizzaValle});
            this.crFunzionalita.Name = "crFunzionalita";
            this.crFunzionalita.Properties.Caption = "Funzionalit\u00E0";
            // 
            // erOttimizzaValle
            // 
            this.erOttimizzaValle.Name = "erOttimizzaValle";
            this.erOttimizzaValle.Properties.Caption = "OttimizzaValle";
            // 
            // erGuadagnoIO1SAT2
            // 
            this.erGuadagnoIO1SAT2.Name = "erGuadagnoIO1SAT2";
            this.erGuadagnoIO1SAT2.Properties.Caption = "Guadagno IO1";
            this.erGuadagnoIO1SAT2.Properties.FieldName = "GetIO3";
            // 
            // erGuadagnoIO2SAT2
            // 
            this.erGuadagnoIO2SAT2.Name = "erGuadagnoIO2SAT2";
            this.erGuadagnoIO2SAT2.Properties.Caption = "Guadagno IO2";
            this.erGuadagnoIO2SAT2.Properties.FieldName = "GetIO4";
            // 
            // lblFiller
            // 
            this.lblFiller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFiller.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiller.Location = new System.Drawing.Point(0, 0);
            this.lblFiller.Name = "lblFiller";
            this.lblFiller.Size = new System.Drawing.Size(407, 14);
            this.lblFiller.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lblTitle.Appearance.Image = Applicazione.Properties.ResVarie.Amplificatore24;
            this.lblTitle.Appearance.Options.UseBorderColor = true;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseImage = true;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTitle.Location = new System.Drawing.Point(0, 332);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(407, 28);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Amplificatore";
            // 
            // CtrlPropertyAmplificatoreSAT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.lblFiller);
            this.Controls.Add(this.lblTitle);
            this.Name = "CtrlPropertyAmplificatoreSAT";
            this.Size = new System.Drawing.Size(407, 360);
            ((System.ComponentModel.ISupportInitialize)(this.propGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLinee)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
