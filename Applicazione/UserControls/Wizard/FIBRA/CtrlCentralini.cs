/*
 * Lets the user choose the programmable head-end unit for a fibre-optic system from a grid. The
 * wizard passes in the document through SetData. LoadData then fills the filters, loads the units
 * whose inputs suit the document's antenna inputs, and shows the stored choice in the detail
 * panel. Picking a row stores it in the document's wizard data, and ValidateData blocks moving on
 * while nothing is stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Applicazione.Biz;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Applicazione.Archivi.Common;
using Applicazione.Global;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Resources;
using PanelOverviewContainer = App.Styles.TitledPanel;
using CtrlBaseComponenteWizardEx = Applicazione.UserControls.Wizard.CtrlBaseComponenteWizard;
using ResImageDataElement = Installation.EquipmentImages;

namespace Applicazione.UserControls.Wizard.FIBRA {
	/// <summary>
	/// Wizard step holding three pieces of shared state: documento, the candidate list centralini
	/// and the brand filter marca. Selection goes through SelezionaCentralino, from either the
	/// button or a double-click on a row. The grid shows each unit's Selezionato flag, and only the
	/// code in this class changes that flag.
	/// </summary>
	public class CtrlCentralini
		: CtrlBase {
		/// <summary>
		/// Set only by SetData, yet every other method dereferences it, so SetData must receive a
		/// Documento before LoadData or ValidateData run.
		/// </summary>
		private Documento documento;
		/// <summary>
		/// Units that pass the input filter for the chosen archive; the brand filter is applied
		/// only when the grid is bound.
		/// </summary>
		private List<DeCentralino> centralini = new List<DeCentralino>();
		/// <summary>
		/// Brand filter text. It starts as the all-brands entry and survives reloads, so returning
		/// to the step restores the last brand.
		/// </summary>
		private string marca = ResCtrlCercaCommon.Tutte;
		/// <summary>
		/// Designer container; InitializeComponent passes it to the titled panels and the image
		/// collection, and Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.PanelControl pnlMain;

		/// <summary>
		/// Detail panel for the stored unit; LoadCentralino hands it the document and that unit on
		/// each refresh.
		/// </summary>
		private CtrlBaseComponenteWizardEx ctrlCentralino;
		private PanelOverviewContainer pnlOggetto;
		private PanelOverviewContainer pnlAmplificatoreTesta;
		private DevExpress.XtraGrid.GridControl gridCtrl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn colSelezionato;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChkSelezionato;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbArchivioOrigine;
		private DevExpress.XtraGrid.Columns.GridColumn colCodice;
		private DevExpress.XtraGrid.Columns.GridColumn colMarca;
		private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
		private DevExpress.XtraGrid.Columns.GridColumn gcTipo;
		private DevExpress.XtraGrid.Columns.GridColumn colRumore;
		private DevExpress.XtraGrid.Columns.GridColumn colMaxUscita;
		private DevExpress.XtraGrid.Columns.GridColumn colCorrenteAssorbita;
		private DevExpress.XtraGrid.Columns.GridColumn colTensioneAlimentazione;
		private DevExpress.XtraGrid.Columns.GridColumn colIngressi;
		private DevExpress.XtraEditors.SimpleButton btnSeleziona;
		private PanelOverviewContainer pnlSwitch;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colArchivio;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraGrid.Columns.GridColumn gcGuadagnoVHF;
		private DevExpress.XtraGrid.Columns.GridColumn gcGuadagnoUHF;
		private DevExpress.XtraEditors.PanelControl pnlMessage;
		private DevExpress.XtraEditors.LabelControl lblMessage;
		private DevExpress.XtraEditors.PanelControl pnlContenitore;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl pnlRicerca;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
		private DevExpress.XtraEditors.LabelControl labelControl3;

		/// <summary>
		/// The archive combo is filled only once, here, while the brand combo is refilled on every
		/// load. The archive-origin editor is filled whether or not Core.IsCyvelia holds, because
		/// the archive column is always part of the grid.
		/// </summary>
		public CtrlCentralini() {
			InitializeComponent();
			// The archive and brand filters exist only when Core.IsCyvelia holds; otherwise the
			// default archive is used with no brand filter.
			pnlRicerca.Visible = Core.IsCyvelia;
			if (Core.IsCyvelia)
				ComboFiller.FillComboArchivi(cmbArchivi);
			this.HelpFile = Resources.HelpFiles.FibraCtrlCentralini;
			ComboFiller.FillArchivioOrigine(riCmbArchivioOrigine,
				imageCollection1);
		}

		/// <summary>
		/// Any other argument is ignored, so an earlier documento, or null, stays in place.
		/// </summary>
		public override void SetData(object obj) {
			if (obj is Documento)
				documento = obj as Documento;
		}

		/// <summary>
		/// Each call fetches the units again from DataStoreManager and rebinds the grid, so
		/// returning to the step reflects the current antenna inputs.
		/// </summary>
		public override void LoadData() {
			CaricaTutto();
		}

		/// <summary>
		/// The test is only for null, so a stored unit that matched no row in the last reload still
		/// lets the wizard move on.
		/// </summary>
		public override bool ValidateData() {
			bool result = true;
			if (documento.Impianto.ImpiantoWizard.CentralinoFibra == null) {
				result = false;
				MessageManager.ShowErrorBox(Language.ResErrorMessages.CentralinoErrMsg);
			}
			return result;
		}

		/// <summary>
		/// The brand entries always come from DataStoreManager.OrigineArchivi, whatever archive the
		/// combo later shows.
		/// </summary>
		private void CaricaTutto() {
			if (Core.IsCyvelia) {
				ComboFiller.FillComboMarca<DeCentralino>(
					DataStoreManager.GetCentralini(DataStoreManager.OrigineArchivi, documento),
					cmbMarca, ResCtrlCercaCommon.Tutte);
				// Handlers are detached while the combos are set from code, so the reset does not
				// trigger reloads; CaricaTutto then calls CaricaCentralini once itself. The
				// archive always returns to its first entry, while the brand keeps the saved
				// value.
				cmbArchivi.SelectedIndexChanged -= new EventHandler(cmbArchivi_SelectedIndexChanged);
				cmbMarca.SelectedIndexChanged -= new EventHandler(cmbMarca_SelectedIndexChanged);
				cmbArchivi.SelectedIndex = 0;
				cmbMarca.EditValue = marca;
				cmbArchivi.SelectedIndexChanged += new EventHandler(cmbArchivi_SelectedIndexChanged);
				cmbMarca.SelectedIndexChanged += new EventHandler(cmbMarca_SelectedIndexChanged);
			}
			// CaricaCentralini must run first: it may repoint the stored unit to the freshly
			// loaded instance, and LoadCentralino then reads that instance.
			CaricaCentralini();
			LoadCentralino();
		}

		/// <summary>
		/// The focused row may come from the brand-filtered list. That list holds the same
		/// DeCentralino objects as centralini, because DeCentralino is a reference type, so flags
		/// set here also show in centralini.
		/// </summary>
		private void SelezionaCentralino() {
			DeCentralino centralino = gridView.GetFocusedRow() as DeCentralino;
			if (centralino != null) {
				// Clearing the previous choice's flag keeps at most one loaded unit marked as
				// selected.
				if (documento.Impianto.ImpiantoWizard.CentralinoFibra != null)
					documento.Impianto.ImpiantoWizard.CentralinoFibra.Selezionato = false;
				documento.Impianto.ImpiantoWizard.CentralinoFibra = centralino;
				documento.Impianto.ImpiantoWizard.CentralinoFibra.Selezionato = true;
				// Changing the flag on the objects does not redraw the grid by itself, so the
				// check column is refreshed here.
				gridView.RefreshData();
			}
			// This runs even when no row is focused, so the detail panel is always redrawn from
			// what the document holds.
			LoadCentralino();
		}

		/// <summary>
		/// When the document holds no unit, ctrlCentralino.SetData receives null.
		/// </summary>
		private void LoadCentralino() {
			DeCentralino centralino = null;
			if (documento.Impianto.ImpiantoWizard.CentralinoFibra != null)
				centralino = documento.Impianto.ImpiantoWizard.CentralinoFibra;
			ctrlCentralino.SetData(documento, centralino);
		}

		public void CaricaCentralini() {
			ArchiviWizard origine = DataStoreManager.OrigineArchivi;
			// The combo index is cast straight to ArchiviWizard, so the combo entries must follow
			// the enum's order.
			if (Core.IsCyvelia)
				origine = (ArchiviWizard)cmbArchivi.SelectedIndex;
			// Units that are not programmable always fail the predicate, whatever their inputs.
			List<DeCentralino> item = DataStoreManager.GetCentralini(origine, documento);
			// Both branches keep only programmable units; they differ only in the input test,
			// IngressiPresenti here and IngressiCompatibili below.
			if (!Core.IsCyvelia)
				centralini = item.FindAll(
					c => c.IsProgrammabile ? c.IngressiPresenti(documento.Impianto.ImpiantoWizard.IngressiAntenna) : false
				);
			else
				centralini = item.FindAll(
					c => c.IsProgrammabile ? c.IngressiCompatibili(documento.Impianto.ImpiantoWizard.IngressiAntenna) : false
				);
			// Freshly loaded units start unselected; the block below marks the stored one again.
			centralini.ForEach(x => x.Selezionato = false);
			CaricaInGriglia();
			// This follows the unfiltered count. If the brand filter hides every row, the button
			// stays enabled, and a click finds no focused row, so only the detail panel is
			// redrawn.
			btnSeleziona.Enabled = centralini.Count > 0;
			if (documento.Impianto.ImpiantoWizard.CentralinoFibra != null) {
				// The match uses Codice because the stored unit may come from an earlier load. On
				// a match the document is repointed to the new instance, so its flag shows in the
				// grid. With no match the document keeps its old unit, and no grid row appears
				// selected.
				DeCentralino c = centralini.Find(x => x.Codice == documento.Impianto.ImpiantoWizard.CentralinoFibra.Codice);
				if (c != null) {
					documento.Impianto.ImpiantoWizard.CentralinoFibra = c;
					c.Selezionato = true;
					gridView.RefreshData();
				}
			}
		}

		/// <summary>
		/// Clearing DataSource first makes the grid rebind even when the same centralini list is
		/// assigned again.
		/// </summary>
		private void CaricaInGriglia() {
			gridCtrl.DataSource = null;
			// Filtering by brand binds a new list, so centralini still holds every candidate.
			if (Core.IsCyvelia && marca != ResCtrlCercaCommon.Tutte)
				gridCtrl.DataSource = centralini.FindAll(x => x.Marca == marca);
			else
				gridCtrl.DataSource = centralini;
			// Both branches above bind a non-null list, so the grid ends up enabled here even when
			// it has zero rows.
			gridCtrl.Enabled = gridCtrl.DataSource != null;
			// This uses the unfiltered list, so the message appears only when no unit passes the
			// input filter, not when the brand filter hides every row.
			pnlMessage.Visible = centralini.Count == 0;
		}

		/// <summary>
		/// A new archive reloads the list and filters it again, while a new brand only rebinds the
		/// existing list.
		/// </summary>
		private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e) {
			CaricaCentralini();
			LoadCentralino();
		}

		private void cmbMarca_SelectedIndexChanged(object sender, EventArgs e) {
			// The combo's display text becomes the filter, so it must match DeCentralino.Marca
			// exactly. If it equals ResCtrlCercaCommon.Tutte, CaricaInGriglia shows every brand.
			marca = cmbMarca.Text;
			CaricaInGriglia();
		}

		/// <summary>
		/// This and the double-click handler are the only ways to choose a unit, because the grid
		/// is not editable and clicking the check column does nothing.
		/// </summary>
		private void btnSeleziona_Click(object sender, EventArgs e) {
			SelezionaCentralino();
		}

		/// <summary>
		/// MousePosition is in screen coordinates; it is converted to grid client coordinates
		/// before the hit test.
		/// </summary>
		private void gridView_DoubleClick(object sender, EventArgs e) {
			Point p = gridCtrl.PointToClient(MousePosition);
			// The hit test stops double-clicks on headers or empty space from selecting the
			// focused row.
			if (gridView.CalcHitInfo(p).InRow)
				SelezionaCentralino();
		}

		/// <summary>
		/// Protected Dispose
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposing the container also releases the components registered with it in
			// InitializeComponent.
			if (disposing && components != null) 
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Field initializers run before the constructor body, so all four controllers exist when
		/// InitializeComponent calls BeginInit on them.
		/// </summary>
		private DevExpress.XtraEditors.StyleController styleController1 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleController2 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleController3 = new DevExpress.XtraEditors.StyleController();
		private DevExpress.XtraEditors.StyleController styleController4 = new DevExpress.XtraEditors.StyleController();
		/// <summary>
		/// Layout built in code. pnlSwitch and ctrlCentralino both sit in pnlMain at overlapping
		/// positions. pnlMessage starts hidden until CaricaInGriglia finds no candidates. colMarca
		/// has no visible index, so brand appears only through the filter combo. The view is not
		/// editable, so the Selezionato checkbox column only displays flags.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlCentralini));
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlSwitch = new PanelOverviewContainer(this.components);
			this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
			this.gridCtrl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSelezionato = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riChkSelezionato = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colArchivio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riCmbArchivioOrigine = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.colCodice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcGuadagnoVHF = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcGuadagnoUHF = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRumore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMaxUscita = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCorrenteAssorbita = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTensioneAlimentazione = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIngressi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.pnlRicerca = new DevExpress.XtraEditors.PanelControl();
			this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.pnlMessage = new DevExpress.XtraEditors.PanelControl();
			this.lblMessage = new DevExpress.XtraEditors.LabelControl();
			this.ctrlCentralino = new CtrlBaseComponenteWizardEx();
			this.pnlOggetto = new PanelOverviewContainer(this.components);
			this.pnlAmplificatoreTesta = new PanelOverviewContainer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlSwitch)).BeginInit();
			this.pnlSwitch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
			this.pnlContenitore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlRicerca)).BeginInit();
			this.pnlRicerca.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMessage)).BeginInit();
			this.pnlMessage.SuspendLayout();
			this.ctrlCentralino.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlOggetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlAmplificatoreTesta)).BeginInit();
			this.SuspendLayout();
			// 
			// styleController1
			// 
			this.styleController1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.styleController1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(91)))), ((int)(((byte)(153)))));
			this.styleController1.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController1.AppearanceDisabled.Options.UseForeColor = true;
			this.styleController1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.styleController1.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleController2
			// 
			this.styleController2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(167)))), ((int)(((byte)(255)))));
			this.styleController2.Appearance.Options.UseFont = true;
			this.styleController2.Appearance.Options.UseForeColor = true;
			// 
			// styleController3
			// 
			this.styleController3.Appearance.ForeColor = System.Drawing.Color.White;
			this.styleController3.Appearance.Options.UseForeColor = true;
			// 
			// styleController4
			// 
			this.styleController4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(91)))), ((int)(((byte)(153)))));
			this.styleController4.Appearance.Options.UseForeColor = true;
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMain.Controls.Add(this.pnlSwitch);
			this.pnlMain.Controls.Add(this.ctrlCentralino);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(900, 500);
			this.pnlMain.TabIndex = 30;
			// 
			// pnlSwitch
			// 
			this.pnlSwitch.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlSwitch.Appearance.Options.UseBackColor = true;
			this.pnlSwitch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlSwitch.Controls.Add(this.pnlContenitore);
			this.pnlSwitch.Controls.Add(this.pnlMessage);
			this.pnlSwitch.Location = new System.Drawing.Point(24, 24);
			this.pnlSwitch.Name = "pnlSwitch";
			this.pnlSwitch.PanelLineStyleController = null;
			this.pnlSwitch.Size = new System.Drawing.Size(836, 452);
			this.pnlSwitch.TabIndex = 33;
			this.pnlSwitch.Title = "Risorse Disponibili";
			this.pnlSwitch.TitleStyleController = null;
			this.pnlSwitch.UseDefaultStyle = true;
			// 
			// pnlContenitore
			// 
			this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlContenitore.Controls.Add(this.panelControl1);
			this.pnlContenitore.Controls.Add(this.pnlRicerca);
			this.pnlContenitore.Location = new System.Drawing.Point(8, 40);
			this.pnlContenitore.Name = "pnlContenitore";
			this.pnlContenitore.Size = new System.Drawing.Size(802, 401);
			this.pnlContenitore.TabIndex = 2;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.btnSeleziona);
			this.panelControl1.Controls.Add(this.gridCtrl);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 29);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(802, 372);
			this.panelControl1.TabIndex = 2;
			// 
			// btnSeleziona
			// 
			this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSeleziona.ImageOptions.Image = ResComuni.Check;
			this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnSeleziona.Location = new System.Drawing.Point(662, 343);
			this.btnSeleziona.Name = "btnSeleziona";
			this.btnSeleziona.Size = new System.Drawing.Size(130, 22);
			this.btnSeleziona.StyleController = this.styleController1;
			this.btnSeleziona.TabIndex = 52;
			this.btnSeleziona.ToolTip = "Usa il Centralino Selezionato nell\'Impianto";
			this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
			// 
			// gridCtrl
			// 
			this.gridCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridCtrl.Location = new System.Drawing.Point(6, 3);
			this.gridCtrl.MainView = this.gridView;
			this.gridCtrl.Name = "gridCtrl";
			this.gridCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riChkSelezionato,
            this.riCmbArchivioOrigine,
            this.repositoryItemCheckEdit1});
			this.gridCtrl.Size = new System.Drawing.Size(790, 334);
			this.gridCtrl.TabIndex = 0;
			this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// gridView
			// 
			this.gridView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.gridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.gridView.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.gridView.Appearance.DetailTip.Options.UseFont = true;
			this.gridView.Appearance.Empty.Options.UseFont = true;
			this.gridView.Appearance.EvenRow.Options.UseFont = true;
			this.gridView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.gridView.Appearance.FilterPanel.Options.UseFont = true;
			this.gridView.Appearance.FixedLine.Options.UseFont = true;
			this.gridView.Appearance.FocusedCell.Options.UseFont = true;
			this.gridView.Appearance.FocusedRow.Options.UseFont = true;
			this.gridView.Appearance.FooterPanel.Options.UseFont = true;
			this.gridView.Appearance.GroupButton.Options.UseFont = true;
			this.gridView.Appearance.GroupFooter.Options.UseFont = true;
			this.gridView.Appearance.GroupPanel.Options.UseFont = true;
			this.gridView.Appearance.GroupRow.Options.UseFont = true;
			this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.gridView.Appearance.HorzLine.Options.UseFont = true;
			this.gridView.Appearance.OddRow.Options.UseFont = true;
			this.gridView.Appearance.Preview.Options.UseFont = true;
			this.gridView.Appearance.Row.Options.UseFont = true;
			this.gridView.Appearance.RowSeparator.Options.UseFont = true;
			this.gridView.Appearance.SelectedRow.Options.UseFont = true;
			this.gridView.Appearance.TopNewRow.Options.UseFont = true;
			this.gridView.Appearance.VertLine.Options.UseFont = true;
			this.gridView.Appearance.ViewCaption.Options.UseFont = true;
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelezionato,
            this.colArchivio,
            this.colCodice,
            this.colMarca,
            this.colDescrizione,
            this.gcGuadagnoVHF,
            this.gcGuadagnoUHF,
            this.gcTipo,
            this.colRumore,
            this.colMaxUscita,
            this.colCorrenteAssorbita,
            this.colTensioneAlimentazione,
            this.colIngressi});
			this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gridView.GridControl = this.gridCtrl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView.OptionsNavigation.UseTabKey = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsView.AllowHtmlDrawHeaders = true;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
			this.gridView.OptionsView.ShowDetailButtons = false;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
			// 
			// colSelezionato
			// 
			this.colSelezionato.Caption = "Selezione";
			this.colSelezionato.ColumnEdit = this.riChkSelezionato;
			this.colSelezionato.FieldName = "Selezionato";
			this.colSelezionato.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colSelezionato.MaxWidth = 85;
			this.colSelezionato.MinWidth = 45;
			this.colSelezionato.Name = "colSelezionato";
			this.colSelezionato.Visible = true;
			this.colSelezionato.VisibleIndex = 0;
			this.colSelezionato.Width = 85;
			// 
			// riChkSelezionato
			// 
			this.riChkSelezionato.AutoHeight = false;
			this.riChkSelezionato.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.riChkSelezionato.ImageOptions.ImageChecked = ResComuni.Check;
			this.riChkSelezionato.ImageOptions.ImageUnchecked = ResComuni.Uncheck;
			this.riChkSelezionato.Name = "riChkSelezionato";
			// 
			// colArchivio
			// 
			this.colArchivio.Caption = "Selezione";
			this.colArchivio.ColumnEdit = this.riCmbArchivioOrigine;
			this.colArchivio.FieldName = "ArchivioOrigine";
			this.colArchivio.MaxWidth = 205;
			this.colArchivio.MinWidth = 65;
			this.colArchivio.Name = "colArchivio";
			this.colArchivio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colArchivio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colArchivio.ToolTip = "Archivio di Origine";
			this.colArchivio.Visible = true;
			this.colArchivio.VisibleIndex = 1;
			this.colArchivio.Width = 205;
			// 
			// riCmbArchivioOrigine
			// 
			this.riCmbArchivioOrigine.AutoHeight = false;
			this.riCmbArchivioOrigine.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riCmbArchivioOrigine.Name = "riCmbArchivioOrigine";
			this.riCmbArchivioOrigine.SmallImages = this.imageCollection1;
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			// 
			// colCodice
			// 
			this.colCodice.Caption = "Codice";
			this.colCodice.FieldName = "Codice";
			this.colCodice.MinWidth = 55;
			this.colCodice.Name = "colCodice";
			this.colCodice.ToolTip = "Codice";
			this.colCodice.Visible = true;
			this.colCodice.VisibleIndex = 2;
			this.colCodice.Width = 110;
			// 
			// colMarca
			// 
			this.colMarca.Caption = "Marca";
			this.colMarca.FieldName = "Marca";
			this.colMarca.MinWidth = 65;
			this.colMarca.Name = "colMarca";
			this.colMarca.ToolTip = "Marca";
			this.colMarca.Width = 85;
			// 
			// colDescrizione
			// 
			this.colDescrizione.Caption = "Descrizione";
			this.colDescrizione.FieldName = "Descrizione";
			this.colDescrizione.MinWidth = 65;
			this.colDescrizione.Name = "colDescrizione";
			this.colDescrizione.ToolTip = "Descrizione";
			this.colDescrizione.Visible = true;
			this.colDescrizione.VisibleIndex = 3;
			this.colDescrizione.Width = 135;
			// 
			// gcGuadagnoVHF
			// 
			this.gcGuadagnoVHF.AppearanceCell.Options.UseTextOptions = true;
			this.gcGuadagnoVHF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcGuadagnoVHF.AppearanceHeader.Options.UseTextOptions = true;
			this.gcGuadagnoVHF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcGuadagnoVHF.Caption = "Guadagno VHF";
			this.gcGuadagnoVHF.FieldName = "GuadagnoVHF";
			this.gcGuadagnoVHF.MaxWidth = 95;
			this.gcGuadagnoVHF.MinWidth = 35;
			this.gcGuadagnoVHF.Name = "gcGuadagnoVHF";
			this.gcGuadagnoVHF.ToolTip = "Guadagno Amplificatore VHF [dB]";
			this.gcGuadagnoVHF.Visible = true;
			this.gcGuadagnoVHF.VisibleIndex = 4;
			this.gcGuadagnoVHF.Width = 95;
			// 
			// gcGuadagnoUHF
			// 
			this.gcGuadagnoUHF.AppearanceCell.Options.UseTextOptions = true;
			this.gcGuadagnoUHF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcGuadagnoUHF.AppearanceHeader.Options.UseTextOptions = true;
			this.gcGuadagnoUHF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcGuadagnoUHF.Caption = "Guadagno UHF";
			this.gcGuadagnoUHF.FieldName = "GuadagnoUHF";
			this.gcGuadagnoUHF.MaxWidth = 95;
			this.gcGuadagnoUHF.MinWidth = 35;
			this.gcGuadagnoUHF.Name = "gcGuadagnoUHF";
			this.gcGuadagnoUHF.ToolTip = "Guadagno Amplificatore UHF [dB]";
			this.gcGuadagnoUHF.Visible = true;
			this.gcGuadagnoUHF.VisibleIndex = 5;
			this.gcGuadagnoUHF.Width = 95;
			// 
			// gcTipo
			// 
			this.gcTipo.AppearanceCell.Options.UseTextOptions = true;
			this.gcTipo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcTipo.Caption = "Tipo";
			this.gcTipo.FieldName = "Tipo";
			this.gcTipo.MaxWidth = 145;
			this.gcTipo.MinWidth = 35;
			this.gcTipo.Name = "gcTipo";
			this.gcTipo.ToolTip = "Tipo";
			this.gcTipo.Visible = true;
			this.gcTipo.VisibleIndex = 6;
			this.gcTipo.Width = 145;
			// 
			// colRumore
			// 
			this.colRumore.AppearanceCell.Options.UseTextOptions = true;
			this.colRumore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colRumore.Caption = "Rumore [dB]";
			this.colRumore.FieldName = "RumoreGuadagnoUnitario";
			this.colRumore.MaxWidth = 95;
			this.colRumore.MinWidth = 35;
			this.colRumore.Name = "colRumore";
			this.colRumore.ToolTip = "Rumore per Guadagno Unitario [dB]";
			this.colRumore.Visible = true;
			this.colRumore.VisibleIndex = 7;
			this.colRumore.Width = 95;
			// 
			// colMaxUscita
			// 
			this.colMaxUscita.AppearanceCell.Options.UseTextOptions = true;
			this.colMaxUscita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMaxUscita.Caption = "Max Uscita [dBµV]";
			this.colMaxUscita.FieldName = "MaxUscitaCentrale";
			this.colMaxUscita.MaxWidth = 95;
			this.colMaxUscita.MinWidth = 35;
			this.colMaxUscita.Name = "colMaxUscita";
			this.colMaxUscita.ToolTip = "Massima Uscita per il Centralino [dBµV]";
			this.colMaxUscita.Visible = true;
			this.colMaxUscita.VisibleIndex = 8;
			this.colMaxUscita.Width = 95;
			// 
			// colCorrenteAssorbita
			// 
			this.colCorrenteAssorbita.AppearanceCell.Options.UseTextOptions = true;
			this.colCorrenteAssorbita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCorrenteAssorbita.Caption = "Corrente Assorbita [mA]";
			this.colCorrenteAssorbita.DisplayFormat.FormatString = "{0} mA";
			this.colCorrenteAssorbita.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colCorrenteAssorbita.FieldName = "CorrenteAssorbitaMAX";
			this.colCorrenteAssorbita.MaxWidth = 110;
			this.colCorrenteAssorbita.MinWidth = 50;
			this.colCorrenteAssorbita.Name = "colCorrenteAssorbita";
			this.colCorrenteAssorbita.ToolTip = "Corrente Assorbita Massima [mA]";
			this.colCorrenteAssorbita.Visible = true;
			this.colCorrenteAssorbita.VisibleIndex = 9;
			this.colCorrenteAssorbita.Width = 110;
			// 
			// colTensioneAlimentazione
			// 
			this.colTensioneAlimentazione.AppearanceCell.Options.UseTextOptions = true;
			this.colTensioneAlimentazione.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTensioneAlimentazione.Caption = "Tensione Alimentazione [V]";
			this.colTensioneAlimentazione.DisplayFormat.FormatString = "{0} V";
			this.colTensioneAlimentazione.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colTensioneAlimentazione.FieldName = "TensioneAlimentazioneFibraOttica";
			this.colTensioneAlimentazione.MaxWidth = 135;
			this.colTensioneAlimentazione.MinWidth = 50;
			this.colTensioneAlimentazione.Name = "colTensioneAlimentazione";
			this.colTensioneAlimentazione.ToolTip = "Tensione di Alimentazione [V]";
			this.colTensioneAlimentazione.Visible = true;
			this.colTensioneAlimentazione.VisibleIndex = 10;
			this.colTensioneAlimentazione.Width = 135;
			// 
			// colIngressi
			// 
			this.colIngressi.Caption = "Ingressi";
			this.colIngressi.FieldName = "Ingressi";
			this.colIngressi.MaxWidth = 85;
			this.colIngressi.MinWidth = 25;
			this.colIngressi.Name = "colIngressi";
			this.colIngressi.ToolTip = "Ingressi";
			this.colIngressi.Visible = true;
			this.colIngressi.VisibleIndex = 11;
			this.colIngressi.Width = 85;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = ResComuni.VerificaOK;
			this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = ResComuni.Errore;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// pnlRicerca
			// 
			this.pnlRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlRicerca.Controls.Add(this.cmbArchivi);
			this.pnlRicerca.Controls.Add(this.labelControl4);
			this.pnlRicerca.Controls.Add(this.cmbMarca);
			this.pnlRicerca.Controls.Add(this.labelControl3);
			this.pnlRicerca.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlRicerca.Location = new System.Drawing.Point(0, 0);
			this.pnlRicerca.Name = "pnlRicerca";
			this.pnlRicerca.Size = new System.Drawing.Size(802, 29);
			this.pnlRicerca.TabIndex = 0;
			// 
			// cmbArchivi
			// 
			this.cmbArchivi.Location = new System.Drawing.Point(608, 4);
			this.cmbArchivi.Name = "cmbArchivi";
			this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbArchivi.Size = new System.Drawing.Size(180, 20);
			this.cmbArchivi.StyleController = this.styleController1;
			this.cmbArchivi.TabIndex = 59;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(376, 7);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(227, 13);
			this.labelControl4.StyleController = this.styleController4;
			this.labelControl4.TabIndex = 58;
			this.labelControl4.Text = "Archivio";
			// 
			// cmbMarca
			// 
			this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbMarca.Location = new System.Drawing.Point(125, 4);
			this.cmbMarca.Name = "cmbMarca";
			this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbMarca.Properties.DropDownRows = 15;
			this.cmbMarca.Size = new System.Drawing.Size(226, 20);
			this.cmbMarca.StyleController = this.styleController1;
			this.cmbMarca.TabIndex = 56;
			// 
			// labelControl3
			// 
			this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(2, 8);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(119, 13);
			this.labelControl3.StyleController = this.styleController4;
			this.labelControl3.TabIndex = 57;
			this.labelControl3.Text = "Marca";
			// 
			// pnlMessage
			// 
			this.pnlMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.pnlMessage.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlMessage.Appearance.BorderColor = System.Drawing.Color.SteelBlue;
			this.pnlMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlMessage.Appearance.Options.UseBackColor = true;
			this.pnlMessage.Appearance.Options.UseBorderColor = true;
			this.pnlMessage.Appearance.Options.UseFont = true;
			this.pnlMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMessage.Controls.Add(this.lblMessage);
			this.pnlMessage.Location = new System.Drawing.Point(95, 82);
			this.pnlMessage.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
			this.pnlMessage.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pnlMessage.Name = "pnlMessage";
			this.pnlMessage.Size = new System.Drawing.Size(654, 280);
			this.pnlMessage.TabIndex = 3;
			this.pnlMessage.Visible = false;
			// 
			// lblMessage
			// 
			this.lblMessage.Appearance.Options.UseTextOptions = true;
			this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblMessage.Location = new System.Drawing.Point(10, 113);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(637, 54);
			this.lblMessage.StyleController = this.styleController1;
			this.lblMessage.TabIndex = 0;
			this.lblMessage.Text = "Sorry, there is no Centralino released for the current environment.\r\n\r\nPlease ma" +
    "ke sure to have at least one centralino with at least one amplificatore.";
			// 
			// ctrlCentralino
			// 
			this.ctrlCentralino.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlCentralino.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ctrlCentralino.Appearance.Options.UseBackColor = true;
			this.ctrlCentralino.Appearance.Options.UseFont = true;
			this.ctrlCentralino.AutoScroll = false;
			this.ctrlCentralino.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ctrlCentralino.Controls.Add(this.pnlOggetto);
			this.ctrlCentralino.Controls.Add(this.pnlAmplificatoreTesta);
			this.ctrlCentralino.Image = ResImageDataElement.Centralino;
			this.ctrlCentralino.Location = new System.Drawing.Point(155, 86);
			this.ctrlCentralino.Name = "ctrlCentralino";
			this.ctrlCentralino.Size = new System.Drawing.Size(590, 350);
			this.ctrlCentralino.TabIndex = 1;
			this.ctrlCentralino.Title = "Centralino";
			// 
			// pnlOggetto
			// 
			this.pnlOggetto.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlOggetto.Appearance.Options.UseBackColor = true;
			this.pnlOggetto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlOggetto.Location = new System.Drawing.Point(54, 20);
			this.pnlOggetto.Name = "pnlOggetto";
			this.pnlOggetto.PanelLineStyleController = null;
			this.pnlOggetto.Size = new System.Drawing.Size(530, 280);
			this.pnlOggetto.TabIndex = 33;
			this.pnlOggetto.Title = "Dettaglio";
			this.pnlOggetto.TitleStyleController = null;
			this.pnlOggetto.UseDefaultStyle = true;
			// 
			// pnlAmplificatoreTesta
			// 
			this.pnlAmplificatoreTesta.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlAmplificatoreTesta.Appearance.Options.UseBackColor = true;
			this.pnlAmplificatoreTesta.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlAmplificatoreTesta.Location = new System.Drawing.Point(10, 320);
			this.pnlAmplificatoreTesta.Name = "pnlAmplificatoreTesta";
			this.pnlAmplificatoreTesta.PanelLineStyleController = null;
			this.pnlAmplificatoreTesta.Size = new System.Drawing.Size(574, 24);
			this.pnlAmplificatoreTesta.TabIndex = 33;
			this.pnlAmplificatoreTesta.Title = "Amplificatore di Testa";
			this.pnlAmplificatoreTesta.TitleStyleController = null;
			this.pnlAmplificatoreTesta.UseDefaultStyle = true;
			// 
			// CtrlCentralini
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlMain);
			this.Name = "CtrlCentralini";
			this.Size = new System.Drawing.Size(900, 500);
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlSwitch)).EndInit();
			this.pnlSwitch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
			this.pnlContenitore.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riChkSelezionato)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riCmbArchivioOrigine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlRicerca)).EndInit();
			this.pnlRicerca.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMessage)).EndInit();
			this.pnlMessage.ResumeLayout(false);
			this.ctrlCentralino.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlOggetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlAmplificatoreTesta)).EndInit();
			this.ResumeLayout(false);

		}

		#region IComponenteWizard Members

		/// <summary>
		/// Heading and caption text for this step come from ResStringheWizard rather than from the
		/// document.
		/// </summary>
		public string GetIntestazione() {
			return ResStringheWizard.CentralinoIntestazione;
		}

		public string GetDidascalia() {
			return ResStringheWizard.CentralinoDidascalia;
		}

		#endregion

		#region IComponenteWizard Members


		/// <summary>
		/// Returns the help file assigned in the constructor.
		/// </summary>
		public string GetHelpFile() {
			return HelpFile;
		}

		#endregion

	}
}
