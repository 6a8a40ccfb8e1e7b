namespace Applicazione.UserControls
{
    partial class CtrlPreventivo
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private DevExpress.XtraEditors.StyleController ceAltroLeft = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ceStandardControl = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ceStandardLeft = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController ceTitoloLeft = new DevExpress.XtraEditors.StyleController();
        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCenter = new App.Styles.TitledPanel(this.components);
            this.btnSpostaGiu = new DevExpress.XtraEditors.SimpleButton();
            this.btnSpostaSu = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncollaPreventivo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopiaPreventivo = new DevExpress.XtraEditors.SimpleButton();
            this.btAggiornaPrezzo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungiDaRicerca = new DevExpress.XtraEditors.SimpleButton();
            this.btnEsporta = new DevExpress.XtraEditors.SimpleButton();
            this.btnStampa = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplicaIVA = new DevExpress.XtraEditors.SimpleButton();
            this.btnDuplica = new DevExpress.XtraEditors.SimpleButton();
            this.btnGeneraPreventivo = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuoviRigaPreventivo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAggiungiRigaPreventivo = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlEx1 = new App.Styles.TitledPanel(this.components);
            this.btnScegliSopralluogo = new DevExpress.XtraEditors.SimpleButton();
            this.btnScegliCollaudo = new DevExpress.XtraEditors.SimpleButton();
            this.lblCollaudo = new DevExpress.XtraEditors.LabelControl();
            this.lblSopralluogo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.seCollaudo = new DevExpress.XtraEditors.SpinEdit();
            this.seSopralluogo = new DevExpress.XtraEditors.SpinEdit();
            this.seTotaleImporto = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seIva = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seTotaleImponibile = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkRaggruppaMateriali = new DevExpress.XtraEditors.CheckEdit();
            this.gridPreventivo = new DevExpress.XtraGrid.GridControl();
            this.gridViewPreventivo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repN2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcPrezzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcImponibile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repIva = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcImporto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridPreventivoRaggruppato = new DevExpress.XtraGrid.GridControl();
            this.gridViewPreventivoRaggruppato = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCodiceRagg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescrizioneRagg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUMRagg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQuantitaRagg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrezzoRagg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcImponibileRagg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIVARagg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcImportoRagg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.ctrlHeader = new App.Config.TitledPanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ceStandardLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStandardControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTitoloLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAltroLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).BeginInit();
            this.panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seCollaudo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSopralluogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotaleImporto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotaleImponibile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRaggruppaMateriali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPreventivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPreventivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPreventivoRaggruppato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPreventivoRaggruppato)).BeginInit();
            this.scrollableControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ceStandardLeft
            // 
            this.ceStandardLeft.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(228)))), ((int)(((byte)(243)))));
            this.ceStandardLeft.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(112)))), ((int)(((byte)(113)))));
            this.ceStandardLeft.AppearanceDisabled.Options.UseBackColor = true;
            this.ceStandardLeft.AppearanceDisabled.Options.UseForeColor = true;
            this.ceStandardLeft.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.ceStandardLeft.AppearanceReadOnly.Options.UseBackColor = true;
            this.ceStandardControl.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ceStandardControl.Appearance.Options.UseFont = true;
            this.ceStandardControl.Appearance.Options.UseForeColor = true;
            this.ceTitoloLeft.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ceTitoloLeft.Appearance.Options.UseForeColor = true;
            this.ceAltroLeft.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ceAltroLeft.Appearance.Options.UseForeColor = true;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.chkRaggruppaMateriali);
            this.pnlCenter.Controls.Add(this.btnSpostaGiu);
            this.pnlCenter.Controls.Add(this.btnSpostaSu);
            this.pnlCenter.Controls.Add(this.btnIncollaPreventivo);
            this.pnlCenter.Controls.Add(this.btnCopiaPreventivo);
            this.pnlCenter.Controls.Add(this.btAggiornaPrezzo);
            this.pnlCenter.Controls.Add(this.btnAggiungiDaRicerca);
            this.pnlCenter.Controls.Add(this.btnEsporta);
            this.pnlCenter.Controls.Add(this.btnStampa);
            this.pnlCenter.Controls.Add(this.btnApplicaIVA);
            this.pnlCenter.Controls.Add(this.btnDuplica);
            this.pnlCenter.Controls.Add(this.btnGeneraPreventivo);
            this.pnlCenter.Controls.Add(this.btnRimuoviRigaPreventivo);
            this.pnlCenter.Controls.Add(this.btnAggiungiRigaPreventivo);
            this.pnlCenter.Controls.Add(this.panelControl1);
            this.pnlCenter.Controls.Add(this.gridPreventivo);
            this.pnlCenter.Controls.Add(this.gridPreventivoRaggruppato);
            this.pnlCenter.Location = new System.Drawing.Point(1, 1);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.PanelLineStyleController = null;
            this.pnlCenter.Size = new System.Drawing.Size(639, 288);
            this.pnlCenter.TabIndex = 0;
            this.pnlCenter.Title = "Preventivo";
            this.pnlCenter.TitleStyleController = null;
            this.pnlCenter.UseDefaultStyle = false;
            // 
            // btnSpostaGiu
            // 
            this.btnSpostaGiu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpostaGiu.ImageOptions.Image = global::Applicazione.ResComuni.Giu;
            this.btnSpostaGiu.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSpostaGiu.Location = new System.Drawing.Point(526, 3);
            this.btnSpostaGiu.Name = "btnSpostaGiu";
            this.btnSpostaGiu.Size = new System.Drawing.Size(25, 23);
            this.btnSpostaGiu.TabIndex = 9;
            this.btnSpostaGiu.ToolTip = "Sposta riga selezionata";
            this.btnSpostaGiu.Click += new System.EventHandler(this.btnSpostaGiu_Click);
            // 
            // btnSpostaSu
            // 
            this.btnSpostaSu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpostaSu.ImageOptions.Image = global::Applicazione.ResComuni.Su;
            this.btnSpostaSu.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSpostaSu.Location = new System.Drawing.Point(495, 3);
            this.btnSpostaSu.Name = "btnSpostaSu";
            this.btnSpostaSu.Size = new System.Drawing.Size(25, 23);
            this.btnSpostaSu.TabIndex = 8;
            this.btnSpostaSu.ToolTip = "Sposta riga selezionata";
            this.btnSpostaSu.Click += new System.EventHandler(this.btnSpostaSu_Click);
            // 
            // btnIncollaPreventivo
            // 
            this.btnIncollaPreventivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIncollaPreventivo.ImageOptions.Image = global::Applicazione.ResCAD.IncollaProprieta;
            this.btnIncollaPreventivo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncollaPreventivo.Location = new System.Drawing.Point(452, 3);
            this.btnIncollaPreventivo.Name = "btnIncollaPreventivo";
            this.btnIncollaPreventivo.Size = new System.Drawing.Size(37, 23);
            this.btnIncollaPreventivo.TabIndex = 15;
            this.btnIncollaPreventivo.ToolTip = "Incolla le righe del preventivo da appunti.";
            this.btnIncollaPreventivo.Click += new System.EventHandler(this.btnIncollaPreventivo_Click);
            // 
            // btnCopiaPreventivo
            // 
            this.btnCopiaPreventivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopiaPreventivo.ImageOptions.Image = global::Applicazione.ResCAD.CopiaProprieta;
            this.btnCopiaPreventivo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCopiaPreventivo.Location = new System.Drawing.Point(409, 3);
            this.btnCopiaPreventivo.Name = "btnCopiaPreventivo";
            this.btnCopiaPreventivo.Size = new System.Drawing.Size(37, 23);
            this.btnCopiaPreventivo.TabIndex = 16;
            this.btnCopiaPreventivo.ToolTip = "Copia le righe del preventivo in appunti.";
            this.btnCopiaPreventivo.Click += new System.EventHandler(this.btnCopiaPreventivo_Click);
            // 
            // btAggiornaPrezzo
            // 
            this.btAggiornaPrezzo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAggiornaPrezzo.ImageOptions.Image = global::Applicazione.ResVarie.AggiornaPrezziPreventivo;
            this.btAggiornaPrezzo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAggiornaPrezzo.Location = new System.Drawing.Point(366, 3);
            this.btAggiornaPrezzo.Name = "btAggiornaPrezzo";
            this.btAggiornaPrezzo.Size = new System.Drawing.Size(37, 23);
            this.btAggiornaPrezzo.TabIndex = 14;
            this.btAggiornaPrezzo.ToolTip = "Applica l\'IVA a tutto il preventivo.";
            this.btAggiornaPrezzo.Visible = false;
            this.btAggiornaPrezzo.Click += new System.EventHandler(this.btnAggiornaPrezzo_Click);
            // 
            // btnAggiungiDaRicerca
            // 
            this.btnAggiungiDaRicerca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAggiungiDaRicerca.ImageOptions.Image = global::Applicazione.ResComuni.Archivio;
            this.btnAggiungiDaRicerca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiungiDaRicerca.Location = new System.Drawing.Point(323, 3);
            this.btnAggiungiDaRicerca.Name = "btnAggiungiDaRicerca";
            this.btnAggiungiDaRicerca.Size = new System.Drawing.Size(37, 23);
            this.btnAggiungiDaRicerca.TabIndex = 13;
            this.btnAggiungiDaRicerca.ToolTip = "Aggiungi uno o più articoli dalla ricerca.";
            this.btnAggiungiDaRicerca.Click += new System.EventHandler(this.btnAggiungiDaRicerca_Click);
            // 
            // btnEsporta
            // 
            this.btnEsporta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEsporta.ImageOptions.Image = global::Applicazione.Properties.ResMainMenu.Salva;
            this.btnEsporta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEsporta.Location = new System.Drawing.Point(280, 3);
            this.btnEsporta.Name = "btnEsporta";
            this.btnEsporta.Size = new System.Drawing.Size(37, 23);
            this.btnEsporta.TabIndex = 12;
            this.btnEsporta.ToolTip = "Esporta preventivo in tener";
            this.btnEsporta.Click += new System.EventHandler(this.btnEsporta_Click);
            // 
            // btnStampa
            // 
            this.btnStampa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStampa.ImageOptions.Image = global::Applicazione.ResComuni.Stampa;
            this.btnStampa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnStampa.Location = new System.Drawing.Point(237, 3);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(37, 23);
            this.btnStampa.TabIndex = 11;
            this.btnStampa.ToolTip = "Stampa";
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // btnApplicaIVA
            // 
            this.btnApplicaIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplicaIVA.ImageOptions.Image = global::Applicazione.ResComuni.PercentualeIva;
            this.btnApplicaIVA.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnApplicaIVA.Location = new System.Drawing.Point(194, 3);
            this.btnApplicaIVA.Name = "btnApplicaIVA";
            this.btnApplicaIVA.Size = new System.Drawing.Size(37, 23);
            this.btnApplicaIVA.TabIndex = 10;
            this.btnApplicaIVA.ToolTip = "Applica l\'IVA a tutto il preventivo.";
            this.btnApplicaIVA.Click += new System.EventHandler(this.btnApplicaIva_Click);
            // 
            // btnDuplica
            // 
            this.btnDuplica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplica.ImageOptions.Image = global::Applicazione.ResComuni.Duplica;
            this.btnDuplica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDuplica.Location = new System.Drawing.Point(151, 3);
            this.btnDuplica.Name = "btnDuplica";
            this.btnDuplica.Size = new System.Drawing.Size(37, 23);
            this.btnDuplica.TabIndex = 7;
            this.btnDuplica.ToolTip = "Duplica la riga selezionata";
            this.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
            // 
            // btnGeneraPreventivo
            // 
            this.btnGeneraPreventivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGeneraPreventivo.ImageOptions.Image = global::Applicazione.ResComuni.GeneraPreventivo;
            this.btnGeneraPreventivo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGeneraPreventivo.Location = new System.Drawing.Point(108, 3);
            this.btnGeneraPreventivo.Name = "btnGeneraPreventivo";
            this.btnGeneraPreventivo.Size = new System.Drawing.Size(37, 23);
            this.btnGeneraPreventivo.TabIndex = 6;
            this.btnGeneraPreventivo.ToolTip = "Genera preventivo";
            this.btnGeneraPreventivo.Click += new System.EventHandler(this.btnGeneraPreventivo_Click);
            // 
            // btnRimuoviRigaPreventivo
            // 
            this.btnRimuoviRigaPreventivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRimuoviRigaPreventivo.ImageOptions.Image = global::Applicazione.ResComuni.Minus;
            this.btnRimuoviRigaPreventivo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRimuoviRigaPreventivo.Location = new System.Drawing.Point(65, 3);
            this.btnRimuoviRigaPreventivo.Name = "btnRimuoviRigaPreventivo";
            this.btnRimuoviRigaPreventivo.Size = new System.Drawing.Size(37, 23);
            this.btnRimuoviRigaPreventivo.TabIndex = 5;
            this.btnRimuoviRigaPreventivo.ToolTip = "Rimuovi la riga selezionata";
            this.btnRimuoviRigaPreventivo.Click += new System.EventHandler(this.btnRimuoviRigaPreventivo_Click);
            // 
            // btnAggiungiRigaPreventivo
            // 
            this.btnAggiungiRigaPreventivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAggiungiRigaPreventivo.ImageOptions.Image = global::Applicazione.ResComuni.Plus;
            this.btnAggiungiRigaPreventivo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAggiungiRigaPreventivo.Location = new System.Drawing.Point(22, 3);
            this.btnAggiungiRigaPreventivo.Name = "btnAggiungiRigaPreventivo";
            this.btnAggiungiRigaPreventivo.Size = new System.Drawing.Size(37, 23);
            this.btnAggiungiRigaPreventivo.TabIndex = 4;
            this.btnAggiungiRigaPreventivo.ToolTip = "Aggiungi una riga generica al preventivo";
            this.btnAggiungiRigaPreventivo.Click += new System.EventHandler(this.btnAggiungiRigaPreventivo_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControlEx1);
            this.panelControl1.Controls.Add(this.seTotaleImporto);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.seIva);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.seTotaleImponibile);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(22, 232);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(595, 49);
            this.panelControl1.TabIndex = 3;
            // 
            // panelControlEx1
            // 
            this.panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlEx1.Controls.Add(this.btnScegliSopralluogo);
            this.panelControlEx1.Controls.Add(this.btnScegliCollaudo);
            this.panelControlEx1.Controls.Add(this.lblCollaudo);
            this.panelControlEx1.Controls.Add(this.lblSopralluogo);
            this.panelControlEx1.Controls.Add(this.labelControl9);
            this.panelControlEx1.Controls.Add(this.labelControl8);
            this.panelControlEx1.Controls.Add(this.seCollaudo);
            this.panelControlEx1.Controls.Add(this.seSopralluogo);
            this.panelControlEx1.Location = new System.Drawing.Point(3, 3);
            this.panelControlEx1.Name = "panelControlEx1";
            this.panelControlEx1.PanelLineStyleController = null;
            this.panelControlEx1.Size = new System.Drawing.Size(390, 40);
            this.panelControlEx1.TabIndex = 12;
            this.panelControlEx1.Title = "Sopralluogo / Collaudo";
            this.panelControlEx1.TitleStyleController = null;
            this.panelControlEx1.UseDefaultStyle = false;
            // 
            // btnScegliSopralluogo
            // 
            this.btnScegliSopralluogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScegliSopralluogo.ImageOptions.Image = global::Applicazione.ResComuni.Archivio;
            this.btnScegliSopralluogo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnScegliSopralluogo.Location = new System.Drawing.Point(117, 14);
            this.btnScegliSopralluogo.Name = "btnScegliSopralluogo";
            this.btnScegliSopralluogo.Size = new System.Drawing.Size(33, 23);
            this.btnScegliSopralluogo.TabIndex = 18;
            this.btnScegliSopralluogo.ToolTip = "Cambia il prezzo del sopralluogo";
            this.btnScegliSopralluogo.Click += new System.EventHandler(this.btnScegliSopralluogo_Click);
            // 
            // btnScegliCollaudo
            // 
            this.btnScegliCollaudo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScegliCollaudo.ImageOptions.Image = global::Applicazione.ResComuni.Archivio;
            this.btnScegliCollaudo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnScegliCollaudo.Location = new System.Drawing.Point(335, 14);
            this.btnScegliCollaudo.Name = "btnScegliCollaudo";
            this.btnScegliCollaudo.Size = new System.Drawing.Size(33, 23);
            this.btnScegliCollaudo.TabIndex = 19;
            this.btnScegliCollaudo.ToolTip = "Cambia il prezzo del collaudo";
            this.btnScegliCollaudo.Click += new System.EventHandler(this.btnScegliCollaudo_Click);
            // 
            // lblCollaudo
            // 
            this.lblCollaudo.Appearance.Options.UseTextOptions = true;
            this.lblCollaudo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCollaudo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblCollaudo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCollaudo.Location = new System.Drawing.Point(157, 2);
            this.lblCollaudo.Name = "lblCollaudo";
            this.lblCollaudo.Size = new System.Drawing.Size(58, 13);
            this.lblCollaudo.StyleController = this.ceAltroLeft;
            this.lblCollaudo.TabIndex = 10;
            // 
            // lblSopralluogo
            // 
            this.lblSopralluogo.Appearance.Options.UseTextOptions = true;
            this.lblSopralluogo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSopralluogo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSopralluogo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSopralluogo.Location = new System.Drawing.Point(15, 2);
            this.lblSopralluogo.Name = "lblSopralluogo";
            this.lblSopralluogo.Size = new System.Drawing.Size(58, 13);
            this.lblSopralluogo.StyleController = this.ceAltroLeft;
            this.lblSopralluogo.TabIndex = 8;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(254, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.StyleController = this.ceAltroLeft;
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Collaudo:";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(19, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(71, 13);
            this.labelControl8.StyleController = this.ceAltroLeft;
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Sopralluogo:";
            // 
            // seCollaudo
            // 
            this.seCollaudo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCollaudo.Location = new System.Drawing.Point(262, 15);
            this.seCollaudo.Name = "seCollaudo";
            this.seCollaudo.Properties.IsFloatValue = false;
            this.seCollaudo.Properties.Mask.EditMask = "c";
            this.seCollaudo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCollaudo.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.seCollaudo.Properties.ReadOnly = true;
            this.seCollaudo.Size = new System.Drawing.Size(120, 20);
            this.seCollaudo.StyleController = this.ceStandardLeft;
            this.seCollaudo.TabIndex = 1;
            this.seCollaudo.ToolTip = "Prezzo base totale per il collaudo.";
            // 
            // seSopralluogo
            // 
            this.seSopralluogo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSopralluogo.Location = new System.Drawing.Point(23, 15);
            this.seSopralluogo.Name = "seSopralluogo";
            this.seSopralluogo.Properties.IsFloatValue = false;
            this.seSopralluogo.Properties.Mask.EditMask = "c";
            this.seSopralluogo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSopralluogo.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.seSopralluogo.Properties.ReadOnly = true;
            this.seSopralluogo.Size = new System.Drawing.Size(120, 20);
            this.seSopralluogo.StyleController = this.ceStandardLeft;
            this.seSopralluogo.TabIndex = 0;
            this.seSopralluogo.ToolTip = "Prezzo base totale per il sopralluogo.";
            // 
            // seTotaleImporto
            // 
            this.seTotaleImporto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seTotaleImporto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTotaleImporto.Location = new System.Drawing.Point(419, 15);
            this.seTotaleImporto.Name = "seTotaleImporto";
            this.seTotaleImporto.Properties.IsFloatValue = false;
            this.seTotaleImporto.Properties.Mask.EditMask = "c";
            this.seTotaleImporto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotaleImporto.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.seTotaleImporto.Properties.ReadOnly = true;
            this.seTotaleImporto.Size = new System.Drawing.Size(170, 20);
            this.seTotaleImporto.StyleController = this.ceStandardLeft;
            this.seTotaleImporto.TabIndex = 1;
            this.seTotaleImporto.ToolTip = "Prezzo finale della parcella.";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(423, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(162, 13);
            this.labelControl3.StyleController = this.ceAltroLeft;
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Importo totale:";
            // 
            // seIva
            // 
            this.seIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seIva.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seIva.Location = new System.Drawing.Point(291, 15);
            this.seIva.Name = "seIva";
            this.seIva.Properties.IsFloatValue = false;
            this.seIva.Properties.Mask.EditMask = "c";
            this.seIva.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seIva.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.seIva.Properties.ReadOnly = true;
            this.seIva.Size = new System.Drawing.Size(123, 20);
            this.seIva.StyleController = this.ceStandardLeft;
            this.seIva.TabIndex = 1;
            this.seIva.ToolTip = "Prezzo finale della parcella.";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(418, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(163, 13);
            this.labelControl2.StyleController = this.ceAltroLeft;
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Importo:";
            // 
            // seTotaleImponibile
            // 
            this.seTotaleImponibile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seTotaleImponibile.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTotaleImponibile.Location = new System.Drawing.Point(417, 15);
            this.seTotaleImponibile.Name = "seTotaleImponibile";
            this.seTotaleImponibile.Properties.IsFloatValue = false;
            this.seTotaleImponibile.Properties.Mask.EditMask = "c";
            this.seTotaleImponibile.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seTotaleImponibile.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.seTotaleImponibile.Properties.ReadOnly = true;
            this.seTotaleImponibile.Size = new System.Drawing.Size(169, 20);
            this.seTotaleImponibile.StyleController = this.ceStandardLeft;
            this.seTotaleImponibile.TabIndex = 1;
            this.seTotaleImponibile.ToolTip = "Importo totale.";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(419, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(167, 13);
            this.labelControl1.StyleController = this.ceAltroLeft;
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Imponibile:";
            // 
            // chkRaggruppaMateriali
            // 
            this.chkRaggruppaMateriali.Location = new System.Drawing.Point(541, 284);
            this.chkRaggruppaMateriali.Name = "chkRaggruppaMateriali";
            this.chkRaggruppaMateriali.Properties.Caption = "Ragruppa materiali";
            this.chkRaggruppaMateriali.Size = new System.Drawing.Size(97, 19);
            this.chkRaggruppaMateriali.StyleController = this.ceTitoloLeft;
            this.chkRaggruppaMateriali.TabIndex = 17;
            this.chkRaggruppaMateriali.CheckedChanged += new System.EventHandler(this.chkRaggruppaMateriali_CheckedChanged);
            // 
            // gridPreventivo
            // 
            this.gridPreventivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPreventivo.Location = new System.Drawing.Point(22, 29);
            this.gridPreventivo.MainView = this.gridViewPreventivo;
            this.gridPreventivo.Name = "gridPreventivo";
            this.gridPreventivo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repN2,
            this.repIva});
            this.gridPreventivo.Size = new System.Drawing.Size(595, 201);
            this.gridPreventivo.TabIndex = 2;
            this.gridPreventivo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPreventivo});
            // 
            // gridViewPreventivo
            // 
            this.gridViewPreventivo.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.Empty.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.OddRow.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.Preview.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.Row.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.VertLine.Options.UseFont = true;
            this.gridViewPreventivo.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewPreventivo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCodice,
            this.gcDescrizione,
            this.gcUM,
            this.gcQuantita,
            this.gcPrezzo,
            this.gcImponibile,
            this.gcIVA,
            this.gcImporto,
            this.gcCategoria});
            this.gridViewPreventivo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPreventivo.GridControl = this.gridPreventivo;
            this.gridViewPreventivo.GroupCount = 1;
            this.gridViewPreventivo.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importo", this.gcImporto, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imponibile", this.gcImponibile, "")});
            this.gridViewPreventivo.Name = "gridViewPreventivo";
            this.gridViewPreventivo.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPreventivo.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPreventivo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPreventivo.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewPreventivo.OptionsView.ShowGroupPanel = false;
            this.gridViewPreventivo.OptionsView.ShowIndicator = false;
            this.gridViewPreventivo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcCategoria, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewPreventivo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPreventivo_FocusedRowChanged);
            // 
            // gcCodice
            // 
            this.gcCodice.Caption = "Codice";
            this.gcCodice.FieldName = "Codice";
            this.gcCodice.MinWidth = 27;
            this.gcCodice.Name = "gcCodice";
            this.gcCodice.ToolTip = "Codice";
            this.gcCodice.Visible = true;
            this.gcCodice.VisibleIndex = 1;
            this.gcCodice.Width = 100;
            // 
            // gcDescrizione
            // 
            this.gcDescrizione.Caption = "Descrizione";
            this.gcDescrizione.FieldName = "Descrizione";
            this.gcDescrizione.MinWidth = 27;
            this.gcDescrizione.Name = "gcDescrizione";
            this.gcDescrizione.ToolTip = "Descrizione";
            this.gcDescrizione.Visible = true;
            this.gcDescrizione.VisibleIndex = 2;
            this.gcDescrizione.Width = 250;
            // 
            // gcUM
            // 
            this.gcUM.Caption = "UM";
            this.gcUM.FieldName = "UnitaMisura";
            this.gcUM.MinWidth = 27;
            this.gcUM.Name = "gcUM";
            this.gcUM.ToolTip = "Unità di misura";
            this.gcUM.Visible = true;
            this.gcUM.VisibleIndex = 3;
            this.gcUM.Width = 50;
            // 
            // gcQuantita
            // 
            this.gcQuantita.Caption = "Quantità";
            this.gcQuantita.ColumnEdit = this.repN2;
            this.gcQuantita.FieldName = "Quantita";
            this.gcQuantita.MinWidth = 27;
            this.gcQuantita.Name = "gcQuantita";
            this.gcQuantita.ToolTip = "Quantità";
            this.gcQuantita.Visible = true;
            this.gcQuantita.VisibleIndex = 4;
            this.gcQuantita.Width = 50;
            // 
            // repN2
            // 
            this.repN2.AutoHeight = false;
            this.repN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repN2.Mask.EditMask = "c";
            this.repN2.Mask.UseMaskAsDisplayFormat = true;
            this.repN2.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.repN2.Name = "repN2";
            this.repN2.EditValueChanged += new System.EventHandler(this.repSE_EditValueChanged);
            // 
            // gcPrezzo
            // 
            this.gcPrezzo.Caption = "Prezzo";
            this.gcPrezzo.ColumnEdit = this.repN2;
            this.gcPrezzo.FieldName = "Prezzo";
            this.gcPrezzo.MinWidth = 27;
            this.gcPrezzo.Name = "gcPrezzo";
            this.gcPrezzo.ToolTip = "Prezzo unitario netto";
            this.gcPrezzo.Visible = true;
            this.gcPrezzo.VisibleIndex = 5;
            this.gcPrezzo.Width = 85;
            // 
            // gcImponibile
            // 
            this.gcImponibile.Caption = "Imponibile";
            this.gcImponibile.DisplayFormat.FormatString = "c";
            this.gcImponibile.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcImponibile.FieldName = "Imponibile";
            this.gcImponibile.MinWidth = 27;
            this.gcImponibile.Name = "gcImponibile";
            this.gcImponibile.OptionsColumn.AllowEdit = false;
            this.gcImponibile.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imponibile", "c")});
            this.gcImponibile.ToolTip = "Importo netto";
            this.gcImponibile.Visible = true;
            this.gcImponibile.VisibleIndex = 6;
            this.gcImponibile.Width = 100;
            // 
            // gcIVA
            // 
            this.gcIVA.Caption = "IVA %";
            this.gcIVA.ColumnEdit = this.repIva;
            this.gcIVA.FieldName = "AliquotaIva";
            this.gcIVA.MinWidth = 27;
            this.gcIVA.Name = "gcIVA";
            this.gcIVA.ToolTip = "Percentuale IVA";
            this.gcIVA.Visible = true;
            this.gcIVA.VisibleIndex = 7;
            this.gcIVA.Width = 50;
            // 
            // repIva
            // 
            this.repIva.AutoHeight = false;
            this.repIva.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repIva.Mask.EditMask = "00%";
            this.repIva.Mask.UseMaskAsDisplayFormat = true;
            this.repIva.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.repIva.Name = "repIva";
            this.repIva.EditValueChanged += new System.EventHandler(this.repQuantita_EditValueChanged);
            // 
            // gcImporto
            // 
            this.gcImporto.Caption = "Importo";
            this.gcImporto.DisplayFormat.FormatString = "c";
            this.gcImporto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcImporto.FieldName = "Importo";
            this.gcImporto.MinWidth = 27;
            this.gcImporto.Name = "gcImporto";
            this.gcImporto.OptionsColumn.AllowEdit = false;
            this.gcImporto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importo", "c")});
            this.gcImporto.ToolTip = "Importo totale";
            this.gcImporto.Visible = true;
            this.gcImporto.VisibleIndex = 8;
            this.gcImporto.Width = 90;
            // 
            // gcCategoria
            // 
            this.gcCategoria.Caption = "Categoia";
            this.gcCategoria.FieldName = "Categoria";
            this.gcCategoria.FieldNameSortGroup = "Ordinamento";
            this.gcCategoria.MinWidth = 27;
            this.gcCategoria.Name = "gcCategoria";
            this.gcCategoria.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcCategoria.Width = 229;
            // 
            // gridPreventivoRaggruppato
            // 
            this.gridPreventivoRaggruppato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPreventivoRaggruppato.Location = new System.Drawing.Point(22, 29);
            this.gridPreventivoRaggruppato.MainView = this.gridViewPreventivoRaggruppato;
            this.gridPreventivoRaggruppato.Name = "gridPreventivoRaggruppato";
            this.gridPreventivoRaggruppato.Size = new System.Drawing.Size(595, 201);
            this.gridPreventivoRaggruppato.TabIndex = 18;
            this.gridPreventivoRaggruppato.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPreventivoRaggruppato});
            this.gridPreventivoRaggruppato.Visible = false;
            // 
            // gridViewPreventivoRaggruppato
            // 
            this.gridViewPreventivoRaggruppato.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCodiceRagg,
            this.gcDescrizioneRagg,
            this.gcUMRagg,
            this.gcQuantitaRagg,
            this.gcPrezzoRagg,
            this.gcImponibileRagg,
            this.gcIVARagg,
            this.gcImportoRagg});
            this.gridViewPreventivoRaggruppato.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPreventivoRaggruppato.GridControl = this.gridPreventivoRaggruppato;
            this.gridViewPreventivoRaggruppato.Name = "gridViewPreventivoRaggruppato";
            this.gridViewPreventivoRaggruppato.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPreventivoRaggruppato.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPreventivoRaggruppato.OptionsView.ShowGroupPanel = false;
            this.gridViewPreventivoRaggruppato.OptionsView.ShowIndicator = false;
            // 
            // gcCodiceRagg
            // 
            this.gcCodiceRagg.Caption = "Codice";
            this.gcCodiceRagg.FieldName = "Codice";
            this.gcCodiceRagg.MinWidth = 27;
            this.gcCodiceRagg.Name = "gcCodiceRagg";
            this.gcCodiceRagg.OptionsColumn.AllowEdit = false;
            this.gcCodiceRagg.ToolTip = "Codice";
            this.gcCodiceRagg.Visible = true;
            this.gcCodiceRagg.VisibleIndex = 1;
            this.gcCodiceRagg.Width = 100;
            // 
            // gcDescrizioneRagg
            // 
            this.gcDescrizioneRagg.Caption = "Descrizione";
            this.gcDescrizioneRagg.FieldName = "Descrizione";
            this.gcDescrizioneRagg.MinWidth = 27;
            this.gcDescrizioneRagg.Name = "gcDescrizioneRagg";
            this.gcDescrizioneRagg.OptionsColumn.AllowEdit = false;
            this.gcDescrizioneRagg.ToolTip = "Descrizione";
            this.gcDescrizioneRagg.Visible = true;
            this.gcDescrizioneRagg.VisibleIndex = 2;
            this.gcDescrizioneRagg.Width = 250;
            // 
            // gcUMRagg
            // 
            this.gcUMRagg.Caption = "UM";
            this.gcUMRagg.FieldName = "UnitaMisura";
            this.gcUMRagg.MinWidth = 27;
            this.gcUMRagg.Name = "gcUMRagg";
            this.gcUMRagg.OptionsColumn.AllowEdit = false;
            this.gcUMRagg.ToolTip = "Unità di misura";
            this.gcUMRagg.Visible = true;
            this.gcUMRagg.VisibleIndex = 3;
            this.gcUMRagg.Width = 50;
            // 
            // gcQuantitaRagg
            // 
            this.gcQuantitaRagg.Caption = "Quantità";
            this.gcQuantitaRagg.DisplayFormat.FormatString = "c";
            this.gcQuantitaRagg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcQuantitaRagg.FieldName = "Quantita";
            this.gcQuantitaRagg.MinWidth = 27;
            this.gcQuantitaRagg.Name = "gcQuantitaRagg";
            this.gcQuantitaRagg.OptionsColumn.AllowEdit = false;
            this.gcQuantitaRagg.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantita", "c")});
            this.gcQuantitaRagg.ToolTip = "Quantità";
            this.gcQuantitaRagg.Visible = true;
            this.gcQuantitaRagg.VisibleIndex = 4;
            this.gcQuantitaRagg.Width = 50;
            // 
            // gcPrezzoRagg
            // 
            this.gcPrezzoRagg.Caption = "Prezzo";
            this.gcPrezzoRagg.DisplayFormat.FormatString = "c";
            this.gcPrezzoRagg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPrezzoRagg.FieldName = "Prezzo";
            this.gcPrezzoRagg.MinWidth = 27;
            this.gcPrezzoRagg.Name = "gcPrezzoRagg";
            this.gcPrezzoRagg.OptionsColumn.AllowEdit = false;
            this.gcPrezzoRagg.ToolTip = "Prezzo unitario netto";
            this.gcPrezzoRagg.Visible = true;
            this.gcPrezzoRagg.VisibleIndex = 5;
            this.gcPrezzoRagg.Width = 85;
            // 
            // gcImponibileRagg
            // 
            this.gcImponibileRagg.Caption = "Imponibile";
            this.gcImponibileRagg.DisplayFormat.FormatString = "c";
            this.gcImponibileRagg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcImponibileRagg.FieldName = "Imponibile";
            this.gcImponibileRagg.MinWidth = 27;
            this.gcImponibileRagg.Name = "gcImponibileRagg";
            this.gcImponibileRagg.OptionsColumn.AllowEdit = false;
            this.gcImponibileRagg.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imponibile", "c")});
            this.gcImponibileRagg.ToolTip = "Importo netto";
            this.gcImponibileRagg.Visible = true;
            this.gcImponibileRagg.VisibleIndex = 6;
            this.gcImponibileRagg.Width = 100;
            // 
            // gcIVARagg
            // 
            this.gcIVARagg.Caption = "IVA %";
            this.gcIVARagg.DisplayFormat.FormatString = "00%";
            this.gcIVARagg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcIVARagg.FieldName = "AliquotaIva";
            this.gcIVARagg.MinWidth = 27;
            this.gcIVARagg.Name = "gcIVARagg";
            this.gcIVARagg.OptionsColumn.AllowEdit = false;
            this.gcIVARagg.ToolTip = "Percentuale IVA";
            this.gcIVARagg.Visible = true;
            this.gcIVARagg.VisibleIndex = 7;
            this.gcIVARagg.Width = 50;
            // 
            // gcImportoRagg
            // 
            this.gcImportoRagg.Caption = "Importo";
            this.gcImportoRagg.DisplayFormat.FormatString = "c";
            this.gcImportoRagg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcImportoRagg.FieldName = "Importo";
            this.gcImportoRagg.MinWidth = 27;
            this.gcImportoRagg.Name = "gcImportoRagg";
            this.gcImportoRagg.OptionsColumn.AllowEdit = false;
            this.gcImportoRagg.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importo", "c")});
            this.gcImportoRagg.ToolTip = "Importo totale";
            this.gcImportoRagg.Visible = true;
            this.gcImportoRagg.VisibleIndex = 8;
            this.gcImportoRagg.Width = 90;
            // 
            // scrollableControl
            // 
            this.scrollableControl.Controls.Add(this.pnlCenter);
            this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollableControl.Location = new System.Drawing.Point(0, 53);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(640, 290);
            this.scrollableControl.TabIndex = 1;
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.Margin = new System.Windows.Forms.Padding(3);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(640, 52);
            this.ctrlHeader.TabIndex = 0;
            this.ctrlHeader.Titolo = "Preventivo";
            // 
            // CtrlPreventivo
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlPreventivo";
            this.Size = new System.Drawing.Size(640, 343);
            ((System.ComponentModel.ISupportInitialize)(this.ceStandardLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStandardControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTitoloLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAltroLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlEx1)).EndInit();
            this.panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seCollaudo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSopralluogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotaleImporto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTotaleImponibile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRaggruppaMateriali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPreventivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPreventivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPreventivoRaggruppato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPreventivoRaggruppato)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private App.Styles.TitledPanel pnlCenter;
        private App.Config.TitledPanelControl ctrlHeader;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraGrid.GridControl gridPreventivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPreventivo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodice;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn gcUM;
        private DevExpress.XtraGrid.Columns.GridColumn gcQuantita;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrezzo;
        private DevExpress.XtraGrid.Columns.GridColumn gcIVA;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repIva;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SpinEdit seTotaleImponibile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit seIva;
        private DevExpress.XtraEditors.SimpleButton btnSpostaGiu;
        private DevExpress.XtraEditors.SimpleButton btnSpostaSu;
        private DevExpress.XtraEditors.SimpleButton btnDuplica;
        private DevExpress.XtraEditors.SimpleButton btnGeneraPreventivo;
        private DevExpress.XtraEditors.SimpleButton btnRimuoviRigaPreventivo;
        private DevExpress.XtraEditors.SimpleButton btnAggiungiRigaPreventivo;
        private DevExpress.XtraEditors.SimpleButton btnApplicaIVA;
        private DevExpress.XtraEditors.SimpleButton btnAggiungiDaRicerca;
        private DevExpress.XtraEditors.SimpleButton btnEsporta;
        private DevExpress.XtraEditors.SimpleButton btnStampa;
        private DevExpress.XtraEditors.SimpleButton btAggiornaPrezzo;
        private DevExpress.XtraGrid.Columns.GridColumn gcImporto;
        private DevExpress.XtraEditors.SimpleButton btnIncollaPreventivo;
        private DevExpress.XtraEditors.SimpleButton btnCopiaPreventivo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gcImponibile;
        private DevExpress.XtraEditors.SpinEdit seTotaleImporto;
        private DevExpress.XtraEditors.SimpleButton btnScegliCollaudo;
        private DevExpress.XtraEditors.SimpleButton btnScegliSopralluogo;
        private DevExpress.XtraEditors.LabelControl lblCollaudo;
        private DevExpress.XtraEditors.LabelControl lblSopralluogo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit seCollaudo;
        private DevExpress.XtraEditors.SpinEdit seSopralluogo;
        private DevExpress.XtraEditors.CheckEdit chkRaggruppaMateriali;
        private DevExpress.XtraGrid.GridControl gridPreventivoRaggruppato;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPreventivoRaggruppato;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodiceRagg;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescrizioneRagg;
        private DevExpress.XtraGrid.Columns.GridColumn gcUMRagg;
        private DevExpress.XtraGrid.Columns.GridColumn gcQuantitaRagg;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrezzoRagg;
        private DevExpress.XtraGrid.Columns.GridColumn gcImponibileRagg;
        private DevExpress.XtraGrid.Columns.GridColumn gcIVARagg;
        private DevExpress.XtraGrid.Columns.GridColumn gcImportoRagg;
        private App.Styles.TitledPanel panelControlEx1;
    }
}
