/*
 * Lists mixer units from the archives in a grid and lets the user select one or open its details.
 * LoadData prepares the shared filter and, in the Cyvelia edition, sets the archive and brand
 * combos before calling LoadMixDemixes, which every combo change also calls to rebuild the list.
 * Combo values are set with their handlers detached, so setting them from code does not trigger an
 * extra reload. The selection kept in dataElementSelezionato survives a reload only when an equal
 * element is still in the new list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ADF.UserControls;

using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Language.Archivi.Common;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;

using Applicazione.Biz;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Filtri;
using Applicazione.Resources;

using ArchiviWizard = Applicazione.Common.ImpiantoWizard.ArchiviWizard;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
	/// <summary>
	/// Descrizione di riepilogo per CtrlCercaMixDemix.
	/// </summary>
	public class CtrlCercaMixDemix : ADF.UserControls.CtrlBaseCerca
	{
		/// <summary>
		/// Container created in InitializeComponent, which also registers both TitledPanels with
		/// it; Dispose releases it when the control is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private App.Config.TitledPanelControl ctrlHeader;
		private App.Styles.TitledPanel pnlElenco;
		private DevExpress.XtraEditors.SimpleButton btnSeleziona;
		private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
		private Applicazione.Archivi.UserControls.GridExt.GridMixDemix gridMixDemix;
		private DevExpress.XtraEditors.PanelControl pnlContenitore;
		private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private App.Styles.TitledPanel pnlParametriRicerca;

		/// <summary>
		/// InitializeComponent must run first, because everything after it reads controls that it
		/// creates.
		/// </summary>
		public CtrlCercaMixDemix()
		{
			InitializeComponent();

			helpFile	= Applicazione.Resources.HelpFiles.CtrlCerca;
			
			// Archive and brand filtering exists only when IsCyvelia; in other editions both
			// panels stay hidden and the combos are never filled or read.
			pnlArchivioMarca.Visible			= Global.Core.IsCyvelia;
			pnlParametriRicerca.Visible			= Global.Core.IsCyvelia;

			// The archive combo gets its items here, so that LoadData can later select one of them
			// by index.
			if (Global.Core.IsCyvelia)
			{
				ComboFiller.FillComboArchivi(cmbArchivi);
			}

			// This handler is attached once in the constructor, so the double-click handler below
			// runs once per double-click for the life of the control.
			gridMixDemix.GridControl.DoubleClick	+= new System.EventHandler(this.gridCtrl_DoubleClick);

			// The grid state is set once here; LoadMixDemixes only rebinds the data source and
			// never changes it.
			gridMixDemix.SetStatoGriglia(GridExt.GridBase.StatiGriglia.SELECT_MODE);
		}

		/// <summary>
		/// Returns the header text, which InitializeComponent sets to "Ricerca miscelatore" unless
		/// other code changes Titolo.
		/// </summary>
		public string GetTitle()
		{
			return ctrlHeader.Titolo;
		}

		/// <summary>
		/// Restituisce il Mix-Demix Selezionato, null nessun elemento selezionato.
		/// </summary>
		public DeMixDemix MixDemixSelezionato
		{
			get
			{
				// The as cast yields null both when nothing is selected and when the stored
				// element is not a DeMixDemix.
				return dataElementSelezionato as DeMixDemix;
			}
		}

		/// <summary>
		/// Hosts call this to fill the control. Outside Cyvelia it only makes sure the filter
		/// exists and then loads the list from DataStoreManager.OrigineArchivi.
		/// </summary>
		public override void LoadData()
		{
			// The filter is created once and kept across later LoadData calls; only Marca is reset
			// below.
			if (filtro == null)
			{
				filtro			= new FiltroMixDemix();
			}

			if (Global.Core.IsCyvelia)
			{
				// Detaching the handler stops the new index from reloading the list before the
				// brand combo is filled. The index mirrors the enum value, so an archive whose
				// value is 1 selects combo item 1.
				cmbArchivi.SelectedIndexChanged	-= new EventHandler(this.cmbArchivi_SelectedIndexChanged);
				cmbArchivi.SelectedIndex		= (int)DataStoreManager.OrigineArchivi;
				cmbArchivi.SelectedIndexChanged	+= new EventHandler(this.cmbArchivi_SelectedIndexChanged);

				// Riempio la combo selezionando una ditta
				ComboFiller.FillComboMarca<DeMixDemix>(
					DataStoreManager.GetMiscelatoriMixDemix(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, base.documento), cmbMarca, ResCtrlCercaCommon.Tutte);

				// Because Marca is reset here, every LoadData starts again from all brands, and
				// LoadMixDemixes copies this value into cmbMarca. The brand items just filled come
				// from the DOCUMENTO_UTENTE_PROGRAMMA archive, whatever archive cmbArchivi shows.
				filtro.Marca				= ResCtrlCercaCommon.Tutte;
			}

			LoadMixDemixes();
		}

		/// <summary>
		/// Rebuilds the grid from scratch. It picks the archive, fetches its units, narrows them by
		/// brand, restores the earlier selection if it can, rebinds the grid and sets the buttons.
		/// Both combo handlers and LoadData end here.
		/// </summary>
		private void LoadMixDemixes()
		{
			// Outside Cyvelia this default is the only archive ever used.
			ArchiviWizard archivioScelte	= DataStoreManager.OrigineArchivi;
			if (Global.Core.IsCyvelia)
			{
				// The combo index is read back as an archive value, so the combo's item order must
				// match the enum order.
				archivioScelte				= 
					(ArchiviWizard)Convert.ToInt32(cmbArchivi.SelectedIndex);

				// Setting EditValue with the handler attached would call LoadMixDemixes again from
				// inside itself.
				cmbMarca.EditValueChanged	-= new EventHandler(this.cmbMarca_EditValueChanged);
				cmbMarca.EditValue			= filtro.Marca;
				cmbMarca.EditValueChanged	+= new EventHandler(this.cmbMarca_EditValueChanged);
			}

			// A new list is fetched on every call. This is why the earlier selection is found with
			// Equals below rather than by reference.
			List<DeMixDemix> mixDemixes		= DataStoreManager.GetMiscelatoriMixDemix(archivioScelte, base.documento);

			if (Global.Core.IsCyvelia)
			{
				// An empty brand or the all-brands entry skips filtering; otherwise only units
				// whose Marca equals the stored text exactly are kept.
				if (!string.IsNullOrEmpty(filtro.Marca) &&
					filtro.Marca != ResCtrlCercaCommon.Tutte)
				{
					mixDemixes	= mixDemixes.FindAll(x => x.Marca == filtro.Marca);
				}
			}

			DataElement selezionato		= null;
			// Only the first unit equal to the previous selection is flagged. If none matches, for
			// example after choosing a brand that excludes it, the selection becomes null.
			foreach (DeMixDemix mix in mixDemixes)
			{
				// Example: the earlier selection is B and the new list is A, B, C. Only B is
				// flagged, and the stored selection becomes the B object from the new list.
				if (mix.Equals(dataElementSelezionato) && selezionato == null)
				{
					mix.Selezionato		= true;
					selezionato			= mix;
				}
				else
				{
					mix.Selezionato		= false;
				}
			}
			dataElementSelezionato		= selezionato;

			// Clearing DataSource first makes the grid drop its old rows and bind the new list
			// afresh.
			gridMixDemix.GridControl.DataSource		= null;
			gridMixDemix.GridControl.DataSource		= mixDemixes;
			gridMixDemix.GridControl.Enabled		= (gridMixDemix.GridControl.DataSource != null);

			// With an empty list neither button has a row to act on, so both are disabled.
			btnSeleziona.Enabled					= (mixDemixes.Count > 0);
			btnVisualizzaDettagli.Enabled			= (mixDemixes.Count > 0);
		}

		/// <summary>
		/// A change of archive keeps the current brand text in filtro, so the new archive's list is
		/// filtered by that same brand.
		/// </summary>
		private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadMixDemixes();
		}

		/// <summary>
		/// Because LoadMixDemixes detaches this handler while it sets EditValue, this handler runs
		/// only for changes made outside that method.
		/// </summary>
		private void cmbMarca_EditValueChanged(object sender, EventArgs e)
		{
			// The displayed Text is stored, so brand comparisons in LoadMixDemixes use the visible
			// brand string.
			filtro.Marca	= cmbMarca.Text;
			LoadMixDemixes();
		}

		private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
		{
			// Uses the row that has focus, not the row flagged as Selezionato. If no row has
			// focus, the as cast passes null to Visualizza.
			DeMixDemix mixDemix		= gridMixDemix.GridView.GetFocusedRow() as DeMixDemix;
			MixDemixHelper.Visualizza(documento, mixDemix, true);
		}

		private void btnSeleziona_Click(object sender, EventArgs e)
		{
			// Goes through the same base-class call as a double-click on a row, so the button and
			// the double-click select a row the same way.
			SelezionaFocusedRow(gridMixDemix.GridControl);
		}

		private void gridCtrl_DoubleClick(object sender, EventArgs e)
		{
			// MousePosition is in screen coordinates. CalcHitInfo needs the position relative to
			// the grid control, so it is converted first.
			Point posMouse = gridMixDemix.GridControl.PointToClient(Control.MousePosition);
			// Hit-testing the mouse position ignores double-clicks on headers or empty grid area,
			// which would otherwise select whichever row has focus.
			if(gridMixDemix.GridView.CalcHitInfo(posMouse).InRow == true)
			{
				SelezionaFocusedRow(gridMixDemix.GridControl);
			}
		}

		/// <summary>
		/// Owned components are released only on explicit disposal (disposing true). The base class
		/// is always called so it can release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Metodo richiesto per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlElenco = new App.Styles.TitledPanel(this.components);
			this.gridMixDemix = new Applicazione.Archivi.UserControls.GridExt.GridMixDemix();
			this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
			this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
			this.ctrlHeader = new App.Config.TitledPanelControl();
			this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
			this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
			this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.pnlParametriRicerca = new App.Styles.TitledPanel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).BeginInit();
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
			this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(154)))), ((int)(((byte)(125)))));
			this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
			this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
			this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleLabelStandard
			// 
			this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
			this.styleLabelStandard.Appearance.Options.UseForeColor = true;
			// 
			// styleLabelWarning
			// 
			this.styleLabelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.styleLabelWarning.Appearance.Options.UseFont = true;
			this.styleLabelWarning.Appearance.Options.UseForeColor = true;
			// 
			// styleCheckEditStandard
			// 
			this.styleCheckEditStandard.Appearance.ForeColor = System.Drawing.Color.Black;
			this.styleCheckEditStandard.Appearance.Options.UseForeColor = true;
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMain.Controls.Add(this.pnlContenitore);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 32);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(663, 322);
			this.pnlMain.TabIndex = 3;
			// 
			// pnlElenco
			// 
			this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pnlElenco.Controls.Add(this.gridMixDemix);
			this.pnlElenco.Controls.Add(this.btnSeleziona);
			this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
			this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlElenco.Location = new System.Drawing.Point(0, 53);
			this.pnlElenco.Name = "pnlElenco";
            this.pnlElenco.PanelLineStyleController = null;
			this.pnlElenco.Size = new System.Drawing.Size(659, 264);
			this.pnlElenco.TabIndex = 5;
			this.pnlElenco.Title = "Elenco miscelatori";
            this.pnlElenco.TitleStyleController = null;
			this.pnlElenco.UseDefaultStyle = true;
			// 
			// gridMixDemix
			// 
			this.gridMixDemix.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridMixDemix.Appearance.BackColor = System.Drawing.Color.White;
			this.gridMixDemix.Appearance.Options.UseBackColor = true;
			this.gridMixDemix.AutoScroll = true;
			this.gridMixDemix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.gridMixDemix.Location = new System.Drawing.Point(3, 3);
			this.gridMixDemix.Name = "gridMixDemix";
			this.gridMixDemix.Size = new System.Drawing.Size(645, 217);
			this.gridMixDemix.TabIndex = 3;
			// 
			// btnSeleziona
			// 
			this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSeleziona.ImageOptions.Image = global::Applicazione.ResComuni.Check;
			this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnSeleziona.Location = new System.Drawing.Point(2, 226);
			this.btnSeleziona.Name = "btnSeleziona";
			this.btnSeleziona.Size = new System.Drawing.Size(155, 31);
			this.btnSeleziona.StyleController = this.styleEditStandard;
			this.btnSeleziona.TabIndex = 4;
			this.btnSeleziona.ToolTip = "Seleziona opzione";
			this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
			// 
			// btnVisualizzaDettagli
			// 
			this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnVisualizzaDettagli.ImageOptions.Image = global::Applicazione.ResComuni.Visualizza;
			this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnVisualizzaDettagli.Location = new System.Drawing.Point(163, 226);
			this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
			this.btnVisualizzaDettagli.Size = new System.Drawing.Size(244, 31);
			this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
			this.btnVisualizzaDettagli.TabIndex = 0;
			this.btnVisualizzaDettagli.ToolTip = "Visualizza dettagli miscelatore";
			this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
			// 
			// ctrlHeader
			// 
			this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader.Appearance.Options.UseBackColor = true;
			this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeader.Name = "ctrlHeader";
			this.ctrlHeader.Size = new System.Drawing.Size(663, 32);
			this.ctrlHeader.TabIndex = 2;
			this.ctrlHeader.Titolo = "Ricerca miscelatore";
			// 
			// pnlContenitore
			// 
			this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pnlContenitore.Controls.Add(this.pnlElenco);
			this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
			this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
			this.pnlContenitore.Location = new System.Drawing.Point(2, 2);
			this.pnlContenitore.Name = "pnlContenitore";
			this.pnlContenitore.Size = new System.Drawing.Size(661, 320);
			this.pnlContenitore.TabIndex = 7;
			// 
			// pnlArchivioMarca
			// 
			this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
			this.pnlArchivioMarca.Controls.Add(this.labelControl4);
			this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
			this.pnlArchivioMarca.Controls.Add(this.labelControl3);
			this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlArchivioMarca.Location = new System.Drawing.Point(0, 27);
			this.pnlArchivioMarca.Name = "pnlArchivioMarca";
			this.pnlArchivioMarca.Size = new System.Drawing.Size(657, 26);
			this.pnlArchivioMarca.TabIndex = 7;
			// 
			// cmbArchivi
			// 
			this.cmbArchivi.Location = new System.Drawing.Point(607, 3);
			this.cmbArchivi.Name = "cmbArchivi";
			this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbArchivi.Size = new System.Drawing.Size(144, 20);
			this.cmbArchivi.StyleController = this.styleEditStandard;
			this.cmbArchivi.TabIndex = 12;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(474, 4);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(127, 16);
			this.labelControl4.StyleController = this.styleLabelStandard;
			this.labelControl4.TabIndex = 11;
			this.labelControl4.Text = "Archivi";
			// 
			// cmbMarca
			// 
			this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbMarca.Location = new System.Drawing.Point(117, 3);
			this.cmbMarca.Name = "cmbMarca";
			this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbMarca.Size = new System.Drawing.Size(346, 20);
			this.cmbMarca.StyleController = this.styleEditStandard;
			this.cmbMarca.TabIndex = 7;
			// 
			// labelControl3
			// 
			this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(2, 4);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(110, 16);
			this.labelControl3.StyleController = this.styleLabelStandard;
			this.labelControl3.TabIndex = 6;
			this.labelControl3.Text = "Marca";
			// 
			// pnlParametriRicerca
			// 
			this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
			this.pnlParametriRicerca.Name = "pnlParametriRicerca";
			this.pnlParametriRicerca.PanelLineStyleController = null;
			this.pnlParametriRicerca.Size = new System.Drawing.Size(657, 27);
			this.pnlParametriRicerca.TabIndex = 3;
			this.pnlParametriRicerca.Title = "Parametri di ricerca";
			this.pnlParametriRicerca.TitleStyleController = null;
			this.pnlParametriRicerca.UseDefaultStyle = true;
			// 
			// CtrlCercaMixDemix
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.ctrlHeader);
			this.Name = "CtrlCercaMixDemix";
			this.Size = new System.Drawing.Size(663, 354);
			((System.ComponentModel.ISupportInitialize)(this.styleEditStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleCheckEditStandard)).EndInit();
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

	}
}
