/*
 * Shows TV amplifiers from the archives in a DevExpress grid and hands the one the user picks back
 * through AmplificatoreTVSelezionato. The constructor builds and wires the controls. The host then
 * calls LoadData, which prepares the archive and brand combos when Core.IsCyvelia is true and
 * then calls LoadAmplificatori. LoadAmplificatori rebuilds the list from DataStoreManager, applies
 * the brand held in filtro and flags the previously selected element again. Changing either combo
 * reloads the list, while the Seleziona button or a double-click on a row passes the focused row
 * to SelezionaFocusedRow. The base-class fields filtro, documento and dataElementSelezionato carry
 * state between these calls, and filtro exists only after LoadData has run in that mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Applicazione.Global;
using Applicazione.Biz;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using ArchiviWizard = Applicazione.Common.ImpiantoWizard.ArchiviWizard;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelEx = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
	/// <summary>
	/// User Control per la Ricerca di Amplificatori TV.
	/// </summary>
	public class CtrlCercaAmplificatoreTV : ADF.UserControls.CtrlBaseCerca
	{
		#region Icone.
		#endregion

		#region Controlli.
		private IContainer components;
		private PanelControl pnlMain;
		private CtrlHeader ctrlHeader;
		private PanelEx pnlElenco;
		private DevExpress.XtraEditors.SimpleButton btnSeleziona;
		private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
		private DevExpress.Utils.ImageCollection imageCollection1;
		/// <summary>
		/// Bound to the list built in LoadAmplificatori; each row is a DeAmplificatoreTV whose
		/// Selezionato flag is set there.
		/// </summary>
		private GridAmplificatoriTV gridAmplificatoriTV;
		private PanelControl pnlContenitore;
		private PanelControl pnlArchivioMarca;
		/// <summary>
		/// Its SelectedIndex is cast to and from ArchiviWizard, so the item order must match the
		/// enum values.
		/// </summary>
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		/// <summary>
		/// Its text is the brand filter, and the shared Tutte entry stands for no filter; the
		/// change handler is attached only in LoadAmplificatori, not by the designer.
		/// </summary>
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private PanelEx pnlParametriRicerca;
		#endregion

		#region Costruttori.
		/// <summary>
		/// Costruttore.
		/// </summary>
		public CtrlCercaAmplificatoreTV()
		{
			// Must run first, because every following line touches controls it creates.
			InitializeComponent();

			// Imposta le risorse.
			this.helpFile = Resources.HelpFiles.CtrlCerca;

			// Inizializza i controlli.
			this.pnlParametriRicerca.Visible = Core.IsCyvelia;

			// Inizializza i controlli.
			this.pnlArchivioMarca.Visible = Core.IsCyvelia;
			// Outside this mode the archive combo stays hidden and empty, and LoadAmplificatori
			// falls back to DataStoreManager.OrigineArchivi.
			if (Core.IsCyvelia)
			{
				// Carica la combo degli archivi.
				ComboFiller.FillComboArchivi(this.cmbArchivi);
			}

			// Associa gli eventi.
			this.gridAmplificatoriTV.GridControl.DoubleClick += new EventHandler(gridCtrl_DoubleClick);

			// Configura la griglia.
			this.gridAmplificatoriTV.SetStatoGriglia(GridBase.StatiGriglia.SELECT_MODE);
		}
		#endregion

		#region Interfaccia IModuloCtrl.
		/// <summary>
		/// Restituisce il titolo.
		/// </summary>
		/// <returns></returns>
		public string GetTitle()
		{
			// The title is the header text set in InitializeComponent.
			return this.ctrlHeader.Titolo;
		}
		#endregion

		#region Interfaccia IModuloConCerca.
		/// <summary>
		/// Restituisce l'Amplificatore TV Selezionato.
		/// </summary>
		public DeAmplificatoreTV AmplificatoreTVSelezionato
		{
			get
			{
				// Null when nothing is selected, or when the stored element is not a
				// DeAmplificatoreTV.
				return this.dataElementSelezionato as DeAmplificatoreTV;
			}
		}
		#endregion

		#region Eventi.
		// !!!!!!!!!!CYVELIA!!!!!!!!!!
		/// <summary>
		/// Carica i dati nel control,
		/// </summary>
		public override void LoadData()
		{
            if (Core.IsCyvelia)
            {
                // Reset del filtro solo per la prima visualizzazione.
                if (this.filtro == null)
                {
                    // Created only once, so the same object is reused by later LoadData calls and
                    // by the combo handlers.
                    this.filtro = new Filtro();
                }

                // Imposta l'archivio corrente.
                this.cmbArchivi.SelectedIndexChanged -= new EventHandler(cmbArchivi_SelectedIndexChanged);
                // The handler is detached around this assignment so setting the index does not
                // start a reload before the brand list is ready; the current archive enum value
                // doubles as the item index.
                this.cmbArchivi.SelectedIndex = (Int32)DataStoreManager.OrigineArchivi;
                this.cmbArchivi.SelectedIndexChanged += new EventHandler(cmbArchivi_SelectedIndexChanged);

                // Popola la combo delle marche.
                ComboFiller.FillComboMarca<DeAmplificatoreTV>(DataStoreManager.GetAmplificatoriTV(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, this.documento), this.cmbMarca, Language.Archivi.UserControls.CtrlCerca.ResCtrlCercaCommon.Tutte);
                // The brand list comes from all archives (ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA), so it does not
                // change when the archive changes, and each LoadData resets the filter to Tutte.
                this.filtro.Marca = Language.Archivi.UserControls.CtrlCerca.ResCtrlCercaCommon.Tutte;
            }

			// Carica gli amplificatori TV.
			this.LoadAmplificatori();
		}
		#endregion

		#region Metodi privati.
		// !!!!!!!!!!CYVELIA!!!!!!!!!!
		/// <summary>
		/// Carica gli Amplificatori TV.
		/// </summary>
		private void LoadAmplificatori()
		{
            // Legge le impostazioni correnti e carica l'elenco degli amplificatori.
            // Patch Versione 1.1.34.0 - 11/04/2013.
            // Determina gli archivi correnti.
            ArchiviWizard archiviCorrenti = DataStoreManager.OrigineArchivi;

            // !!!!!!!!!!CYVELIA!!!!!!!!!!
            // Leggo i valori combo degli archivi e elimina qualsiasi evento associato al cambiamento
            // della combo dei filtri.
            if (Core.IsCyvelia)
            {
                // Determina gli archivi da visualizzare.
                archiviCorrenti = (ArchiviWizard)this.cmbArchivi.SelectedIndex;

                // Patch Versione 1.0.292.0 - 21/04/2011.
                this.cmbMarca.EditValueChanged -= new EventHandler(this.cmbMarca_EditValueChanged);
            	// Writing the filter back into the combo would otherwise raise
            	// cmbMarca_EditValueChanged and re-enter this method, which is why the handler is
            	// detached around it.
            	this.cmbMarca.EditValue = this.filtro.Marca;
                this.cmbMarca.EditValueChanged += new EventHandler(this.cmbMarca_EditValueChanged);
            }

            // Determina gli amplificatori TV da visualizzare.
            List<DeAmplificatoreTV> amplificatoriTV = DataStoreManager.GetAmplificatoriTV(archiviCorrenti, this.documento);
            if (Core.IsCyvelia)
            {
                if (!String.IsNullOrEmpty(this.filtro.Marca))
                {
                    if (this.filtro.Marca != Language.Archivi.UserControls.CtrlCerca.ResCtrlCercaCommon.Tutte)
                    {
                        // FindAll returns a new list; for example 10 amplifiers of which 3 have
                        // brand X leave 3 rows when X is chosen, while an empty brand or Tutte
                        // keeps all 10.
                        amplificatoriTV = amplificatoriTV.FindAll(x => x.Marca == this.filtro.Marca);
                    }
                }
            }

            // Itera tra gli amplificatori TV caricati e imposta l'eventuale amplificatore TV
            // corrente selezionato. Prende in considerazione l'eventualità che tra gli amplificatori
            // TV ci possano essere più occorrenze dell'amplificatore TV selezionato.
            // Patch Versione 1.1.32.0 - 09/06/2012.
            DataElement dataElementInput = null;
            // Only the first element equal to the current selection is flagged and every other one
            // is cleared. For A, B, A with A selected, the flags become true, false, false. If the
            // selection is not in the filtered list, dataElementSelezionato ends up null.
            foreach (DeAmplificatoreTV amplificatoreTV in amplificatoriTV)
            {
                if (amplificatoreTV.Equals(this.dataElementSelezionato) && dataElementInput == null)
                {
                    amplificatoreTV.Selezionato = true;
                    dataElementInput = amplificatoreTV;
                    continue;
                }

                amplificatoreTV.Selezionato = false;
            }

            // Determina il puntatore agli amplificatori TV da restituire.
            this.dataElementSelezionato = dataElementInput;

			// Pulisce la griglia e carica gli Amplificatori.
			this.gridAmplificatoriTV.GridControl.DataSource = null;
			// The source is cleared first so the grid drops its previous binding before the new
			// list is attached.
			this.gridAmplificatoriTV.GridControl.DataSource = amplificatoriTV;

			// Imposta gli stati dei controlli.
			this.gridAmplificatoriTV.GridControl.Enabled = this.gridAmplificatoriTV.GridControl.DataSource != null;
			// Disabilita i controlli se non ci sono dati in griglia.
			this.btnSeleziona.Enabled = amplificatoriTV.Count > 0;
			// With zero amplifiers, for instance a brand with no entries in the chosen archive,
			// neither button can be pressed; the grid stays enabled because its source was just
			// set to a list.
			this.btnVisualizzaDettagli.Enabled = amplificatoriTV.Count > 0;
		}

		/// <summary>
		/// Eseguito quando l'utente cambia la selezione degli archivi.
		/// </summary>
		/// <param name="sender">Mittente dell'evento.</param>
		/// <param name="e">Argomenti dell'evento.</param>
		// !!!!!!!!!!CYVELIA!!!!!!!!!!
		private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The brand held in filtro is kept, so switching archive can yield an empty list if
			// that brand has no amplifiers there.
			this.LoadAmplificatori();
		}

		// !!!!!!!!!!CYVELIA!!!!!!!!!!
		/// <summary>
		/// Eseguito quando viene premuto il tasto Seleziona.
		/// </summary>
		/// <param name="sender">Mittente dell'evento.</param>
		/// <param name="e">Argomenti dell'evento.</param>
		private void btnSeleziona_Click(object sender, EventArgs e)
		{
			// Verifica se è selezionato un elemento.
			this.SelezionaFocusedRow(this.gridAmplificatoriTV.GridControl);
		}

		/// <summary>
		/// Eseguito al doppio click sulla griglia.
		/// </summary>
		/// <param name="sender">Mittente dell'evento.</param>
		/// <param name="e">Argomenti dell'evento.</param>
		// !!!!!!!!!!CYVELIA!!!!!!!!!!
		private void gridCtrl_DoubleClick(object sender, EventArgs e)
		{
			// Verifica se il doppio click avviene su una riga.
			Point pt = this.gridAmplificatoriTV.GridControl.PointToClient(Control.MousePosition);
			// Hit-testing the client point means double-clicks on the column header or on empty
			// grid space select nothing.
			if (this.gridAmplificatoriTV.GridView.CalcHitInfo(pt).InRow)
			{
				// Verifica se è selezionato un elemento.
				this.SelezionaFocusedRow(this.gridAmplificatoriTV.GridControl);
			}
		}

		// !!!!!!!!!!CYVELIA!!!!!!!!!!
		/// <summary>
		///  Eseguito quando viene premuto il pulsante.
		/// </summary>
		/// <param name="sender">Mittente dell'evento.</param>
		/// <param name="e">Argomenti dell'evento.</param>
		private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
		{
			// Legge l'Amplificatore TV della riga corrente.
			DeAmplificatoreTV amplificatoreTV = this.gridAmplificatoriTV.GridView.GetFocusedRow() as DeAmplificatoreTV;

			// Mostra la scheda dell'Amplificatore TV.
            AmplificatoreTVHelper.Visualizza(this.documento, amplificatoreTV, true);
		}

		/// <summary>
		/// Stores the visible combo text as the filter and rebuilds the list; in this mode Tutte
		/// shows every brand.
		/// </summary>
		private void cmbMarca_EditValueChanged(object sender, EventArgs e)
		{
			this.filtro.Marca = this.cmbMarca.Text;
			this.LoadAmplificatori();
		}
		#endregion

		#region Codice generato da Windows Form Designer.
		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">indica se le risorse gestite devono essere rilasciate.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components owns imageCollection1 and the PanelEx panels created with it, so
				// disposing it releases them too.
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlCercaAmplificatoreTV));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlElenco = new PanelEx(this.components);
            this.gridAmplificatoriTV = new Applicazione.Archivi.UserControls.GridExt.GridAmplificatoriTV();
            this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlHeader = new CtrlHeader();
            this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
            this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
            this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlParametriRicerca = new PanelEx(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
            this.pnlElenco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).BeginInit();
            this.pnlArchivioMarca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
            this.SuspendLayout();
            // 
            // styleEditStandard
            // 
            this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelWarning
            // 
            this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.styleLabelWarning.Appearance.Options.UseFont = true;
            this.styleLabelWarning.Appearance.Options.UseForeColor = true;
            // 
            // styleCheckEditStandard
            // 
            this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.pnlContenitore);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 40);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(640, 360);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlElenco
            // 
            this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlElenco.Controls.Add(this.gridAmplificatoriTV);
            this.pnlElenco.Controls.Add(this.btnSeleziona);
            this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
            this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlElenco.Location = new System.Drawing.Point(2, 2);
            this.pnlElenco.Name = "pnlElenco";
            this.pnlElenco.PanelLineStyleController = null;
            this.pnlElenco.Size = new System.Drawing.Size(632, 283);
            this.pnlElenco.TabIndex = 2;
            this.pnlElenco.Title = "Visualizza Risultato:";
            this.pnlElenco.TitleStyleController = null;
            this.pnlElenco.UseDefaultStyle = false;
            // 
            // gridAmplificatoriTV
            // 
            this.gridAmplificatoriTV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAmplificatoriTV.Appearance.BackColor = System.Drawing.Color.White;
            this.gridAmplificatoriTV.Appearance.Options.UseBackColor = true;
            this.gridAmplificatoriTV.AutoScroll = false;
            this.gridAmplificatoriTV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridAmplificatoriTV.Location = new System.Drawing.Point(8, 8);
            this.gridAmplificatoriTV.Name = "gridAmplificatoriTV";
            this.gridAmplificatoriTV.Size = new System.Drawing.Size(616, 232);
            this.gridAmplificatoriTV.TabIndex = 0;
            // 
            // btnSeleziona
            // 
            this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.btnSeleziona.ImageOptions.Image = ResComuni.Check;
            this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSeleziona.Location = new System.Drawing.Point(260, 250);
            this.btnSeleziona.Name = "btnSeleziona";
            this.btnSeleziona.Size = new System.Drawing.Size(99, 25);
            this.btnSeleziona.StyleController = this.styleEditStandard;
            this.btnSeleziona.TabIndex = 1;
            this.btnSeleziona.ToolTip = "Clicca su questo bottone per completare la ricerca: riceverai in risposta l\'elemen" +
                "to selezionato.";
            this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
            // 
            // btnVisualizzaDettagli
            // 
            this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
            this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVisualizzaDettagli.Location = new System.Drawing.Point(376, 250);
            this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
            this.btnVisualizzaDettagli.Size = new System.Drawing.Size(107, 25);
            this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
            this.btnVisualizzaDettagli.TabIndex = 2;
            this.btnVisualizzaDettagli.ToolTip = "Cliccando questo bottone visualizzerai i dati del Articolo.";
            this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            // 
            // ctrlHeader
            // 
            this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader.Appearance.Options.UseBackColor = true;
            this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
            this.ctrlHeader.MinimumSize = new System.Drawing.Size(300, 20);
            this.ctrlHeader.Name = "ctrlHeader";
            this.ctrlHeader.Size = new System.Drawing.Size(640, 40);
            this.ctrlHeader.TabIndex = 1;
            this.ctrlHeader.Titolo = "Seleziona Amplificatore TV";
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlContenitore.Controls.Add(this.pnlElenco);
            this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
            this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
            this.pnlContenitore.Location = new System.Drawing.Point(0, 0);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(640, 360);
            this.pnlContenitore.TabIndex = 0;
            // 
            // pnlArchivioMarca
            // 
            this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
            this.pnlArchivioMarca.Controls.Add(this.labelControl4);
            this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
            this.pnlArchivioMarca.Controls.Add(this.labelControl3);
            this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlArchivioMarca.Location = new System.Drawing.Point(2, 285);
            this.pnlArchivioMarca.Name = "pnlArchivioMarca";
            this.pnlArchivioMarca.Size = new System.Drawing.Size(632, 29);
            this.pnlArchivioMarca.TabIndex = 1;
            // 
            // cmbArchivi
            // 
            this.cmbArchivi.Location = new System.Drawing.Point(80, 6);
            this.cmbArchivi.Name = "cmbArchivi";
            this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArchivi.Size = new System.Drawing.Size(120, 20);
            this.cmbArchivi.StyleController = this.styleEditStandard;
            this.cmbArchivi.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(16, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 15);
            this.labelControl4.StyleController = this.styleLabelStandard;
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Archivio:";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.Location = new System.Drawing.Point(272, 6);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarca.Size = new System.Drawing.Size(352, 20);
            this.cmbMarca.StyleController = this.styleEditStandard;
            this.cmbMarca.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(216, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 15);
            this.labelControl3.StyleController = this.styleLabelStandard;
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Marca:";
            // 
            // pnlParametriRicerca
            // 
            this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlParametriRicerca.Location = new System.Drawing.Point(2, 317);
            this.pnlParametriRicerca.Name = "pnlParametriRicerca";
            this.pnlParametriRicerca.PanelLineStyleController = null;
            this.pnlParametriRicerca.Size = new System.Drawing.Size(632, 41);
            this.pnlParametriRicerca.TabIndex = 3;
            this.pnlParametriRicerca.Title = "Parametri Di Ricerca:";
            this.pnlParametriRicerca.TitleStyleController = null;
            this.pnlParametriRicerca.UseDefaultStyle = false;
            // 
            // CtrlCercaAmplificatoreTV
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ctrlHeader);
            this.Name = "CtrlCercaAmplificatoreTV";
            this.Size = new System.Drawing.Size(640, 400);
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
            this.pnlElenco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).EndInit();
            this.pnlArchivioMarca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		#endregion
	}
}
