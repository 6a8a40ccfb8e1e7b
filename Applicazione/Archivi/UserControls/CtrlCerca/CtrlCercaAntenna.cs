/*
 * Lets the user pick an antenna from the archive list, filtered by band and, when Core.IsCyvelia
 * is set, also by archive and brand. LoadData fills the combos and calls LoadAntenne, which
 * rebuilds the grid from the inherited filtro and dataElementSelezionato state. Each combo handler
 * updates filtro and then calls LoadAntenne again. While the code sets combo values itself, it
 * detaches their handlers so that this doesn't start a nested reload. The button and a
 * double-click on a row both select through SelezionaFocusedRow.
 */
#region File
#region Using

using ADF.UserControls;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using Applicazione.Common;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Global;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using CtrlHeader = App.Config.TitledPanelControl;
using PanelTitolo = App.Styles.TitledPanel;

#endregion Using

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
	#region Classe CtrlCercaAntenna

	public class CtrlCercaAntenna : CtrlBaseCerca
	{
		#region Controlli

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private CtrlHeader ctrlHeader;
		private PanelTitolo pnlElenco;
		private DevExpress.XtraEditors.SimpleButton btnSeleziona;
		private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private PanelTitolo pnlParametriRicercaSSS;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbBanda;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private GridExt.GridAntenne gridAntenne;
		private DevExpress.XtraEditors.PanelControl pnlContenitore;
		private DevExpress.XtraEditors.PanelControl pnlBanda;
		private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private PanelTitolo pnlParametriRicerca;

		#endregion Controlli

		#region Costruttori

		public CtrlCercaAntenna()
		{
			InitializeComponent();

			helpFile = Resources.HelpFiles.CtrlCerca;

			// The archive and brand panel exists only in the Cyvelia edition. The archive combo
			// is filled once here, not on each LoadData.
			pnlArchivioMarca.Visible = Core.IsCyvelia;

			if (Core.IsCyvelia)
			{
				ComboFiller.FillComboArchivi(cmbArchivi);
			}

			gridAntenne.GridControl.DoubleClick += gridCtrl_DoubleClick;
			// gridCtrl_DoubleClick checks the hit position, so only a double-click on a data row
			// selects it.
			gridAntenne.SetStatoGriglia(GridExt.GridBase.StatiGriglia.SELECT_MODE);
		}

		#endregion Costruttori

		#region Proprietà pubbliche

		public string GetTitle()
		{
			return ctrlHeader.Titolo;
		}

		public DeAntenna AntennaSelezionata
		{
			// Returns null when nothing is selected or when the selected element is not a
			// DeAntenna.
			get { return dataElementSelezionato as DeAntenna; }
		}

		#endregion Proprietà pubbliche

		#region Metodi pubblici

		public override void LoadData()
		{
			// A default FiltroAntenne is created only if the caller has not already supplied a
			// filter.
			if (filtro == null) { filtro = new FiltroAntenne(); }
			List<DeAntenna> lstAntenne = DataStoreManager.GetAntenne(DataStoreManager.OrigineArchivi, documento);

			if (Core.IsCyvelia) //in CYVELIA facciamo filtrare su MARCA
			{
				// The handler is detached so that setting the index to the current origin doesn't
				// run LoadAntenne before the brand combo and filter are ready.
				cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
				cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
				cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;

				// The brand list comes from the full antenna list of the default origin, and the
				// filter is reset to show all brands.
				ComboFiller.FillComboMarca(lstAntenne, cmbMarca, ResCtrlCercaCommon.Tutte);
				filtro.Marca = ResCtrlCercaCommon.Tutte;
			}

			LoadAntenne();
			// The band items are built from the same list, so only the band combinations that some
			// antenna has are offered.
			FillComboBanda(lstAntenne);
		}

		#endregion Metodi pubblici

		#region Metodi privati

		private void LoadAntenne()
		{
			cmbBanda.EditValueChanged -= cmbBanda_EditValueChanged;
			ArchiviWizard origAnt = DataStoreManager.OrigineArchivi;

			if (Core.IsCyvelia)
			{
				// The archive index is cast straight to ArchiviWizard, so the item order in
				// cmbArchivi must match the enum values.
				origAnt = (ArchiviWizard)cmbArchivi.SelectedIndex;
				cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
				cmbMarca.EditValue = filtro.Marca;
				cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
			}

			FiltroAntenne filtroAntenne = filtro as FiltroAntenne;
			if (filtroAntenne != null)
			{
				cmbBanda.Properties.ReadOnly = filtroAntenne.UsaFiltroBanda;
				// The combo value is the band's integer, which matches the item values added in
				// FillComboBanda.
				cmbBanda.EditValue = (int)filtroAntenne.Banda;
			}

			cmbBanda.EditValueChanged += cmbBanda_EditValueChanged;

			List<DeAntenna> lstAntenne = DataStoreManager.GetAntenne(origAnt, documento);

			if (Core.IsCyvelia) //filtro anche per marca
			{
				// Filtering by brand is an exact match on Marca. It is skipped when the brand is
				// empty or is the "Tutte" entry.
				if (!String.IsNullOrEmpty(filtro.Marca))
				{
					if (filtro.Marca != ResCtrlCercaCommon.Tutte)
					{
						lstAntenne = lstAntenne.FindAll(delegate (DeAntenna x) { return (x.Marca == filtro.Marca); });
					}
				}
			}

			IEnumerable<DeAntenna> filteredData = lstAntenne;

			pnlElenco.Title = ResStringheCtrlCerca.ElencoAntenne;
			if (filtroAntenne != null && filtroAntenne.UsaFiltroBanda)
			{
				// Keeps only antennas compatible with the filter's band, and appends that band's
				// text to the list title.
				filteredData = filteredData.Where(x => x.IsCompatibile(filtroAntenne.Banda));
				pnlElenco.Title += String.Format(ResStringheCtrlCerca.TipoBandaFormat, DeAntenna.BandaTxt(filtroAntenne.Banda));
			}

			lstAntenne = filteredData.ToList();

			// Keeps the previous selection only if an equal antenna survives the filters, and only
			// its first match is flagged. Example: if the selected antenna is removed by a brand
			// change, dataElementSelezionato becomes null and AntennaSelezionata returns null.
			DataElement dataSelezionato = null;
			foreach (DeAntenna item in lstAntenne)
			{
				if (item.Equals(dataElementSelezionato) && dataSelezionato == null)
				{
					item.Selezionato = true;
					dataSelezionato = item;
				}
				else
				{
					item.Selezionato = false;
				}
			}
			dataElementSelezionato = dataSelezionato;

			gridAntenne.GridControl.DataSource = null;
			gridAntenne.GridControl.DataSource = lstAntenne;

			gridAntenne.GridControl.Enabled = gridAntenne.GridControl.DataSource != null;
			// With an empty result, both the select and details buttons are disabled.
			btnSeleziona.Enabled = lstAntenne.Count > 0;
			btnVisualizzaDettagli.Enabled = lstAntenne.Count > 0;
		}

		private void FillComboBanda(List<DeAntenna> list)
		{
			// The "Tutte" entry has value 0 and image index -1. Each other item uses the
			// BandeAntenna integer as its value and an index into the image list, and items are
			// added in this fixed order.
			cmbBanda.Properties.Items.Clear();
			cmbBanda.Properties.Items.Add(new ImageComboBoxItem(ResCtrlCercaCommon.Tutte, 0, -1));

			if (list.Find(x => x.Bande == BandeAntenna.Banda_I_II_III_IV_V) != null)
			{
				cmbBanda.Properties.Items.Add(new ImageComboBoxItem(ResCtrlCercaAntenna.III_IV_V, (int)BandeAntenna.Banda_I_II_III_IV_V, 4));
			}
			if (list.Find(x => x.Bande == BandeAntenna.Banda_I_II_III_IV) != null)
			{
				cmbBanda.Properties.Items.Add(new ImageComboBoxItem(ResCtrlCercaAntenna.III_IV, (int)BandeAntenna.Banda_I_II_III_IV, 6));
			}
			if (list.Find(x => x.Bande == BandeAntenna.Banda_I_II_III) != null)
			{
				cmbBanda.Properties.Items.Add(new ImageComboBoxItem(ResCtrlCercaAntenna.III, (int)BandeAntenna.Banda_I_II_III, 5));
			}
			if (list.Find(x => x.Bande == BandeAntenna.Banda_I_II_IV_V) != null)
			{
				cmbBanda.Properties.Items.Add(new ImageComboBoxItem(ResCtrlCercaAntenna.IV_V, (int)BandeAntenna.Banda_I_II_IV_V, 7));
			}
			if (list.Find(x => x.Bande == BandeAntenna.Banda_I_III_IV_V) != null)
			{
				cmbBanda.Properties.Items.Add(new ImageComboBoxItem(ResCtrlCercaAntenna.IV, (int)BandeAntenna.Banda_I_III_IV_V, 8));
			}
			if (list.Find(x => x.Bande == BandeAntenna.Banda_I_III_V) != null)
			{
				cmbBanda.Properties.Items.Add(new ImageComboBoxItem(ResCtrlCercaAntenna.V, (int)BandeAntenna.Banda_I_III_V, 9));
			}
		}

		private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadAntenne();
		}

		private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
		{
			DeAntenna Ant = gridAntenne.GridView.GetFocusedRow() as DeAntenna;
			AntennaHelper.Visualizza(documento, Ant, true);
		}

		private void btnSeleziona_Click(object sender, EventArgs e)
		{
			SelezionaFocusedRow(gridAntenne.GridControl);
		}

		void gridCtrl_DoubleClick(object sender, EventArgs e)
		{
			Point pt = gridAntenne.GridControl.PointToClient(Control.MousePosition);
			// Double-clicks on column headers or empty grid space fall outside a row and are
			// ignored.
			if (gridAntenne.GridView.CalcHitInfo(pt).InRow)
			{
				SelezionaFocusedRow(gridAntenne.GridControl);
			}
		}

		private void cmbBanda_EditValueChanged(object sender, EventArgs e)
		{
			// Any value other than the "Tutte" one is cast back to BandeAntenna, so every other
			// item value must be a BandeAntenna integer.
			if (cmbBanda.EditValue.ToString() == ResCtrlCercaAntenna.TutteValue)
			{
				((FiltroAntenne)filtro).UsaFiltroBanda = false;
			}
			else
			{
				((FiltroAntenne)filtro).Banda = (BandeAntenna)(cmbBanda.EditValue);
				((FiltroAntenne)filtro).UsaFiltroBanda = true;
			}

			LoadAntenne();
		}

		private void cmbMarca_EditValueChanged(object sender, EventArgs e)
		{
			// The brand is taken from the displayed text, which LoadAntenne compares exactly with
			// each antenna's Marca.
			filtro.Marca = cmbMarca.Text;
			LoadAntenne();
		}

		#endregion Metodi privati

		#region Disposable pattern

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The components container owns the PanelTitolo panels and the image collection
				// created with it in InitializeComponent.
				if (components != null) { components.Dispose(); }
			}

			base.Dispose(disposing);
		}

		#endregion Disposable pattern

		#region Designer

		/// <summary>
		/// Top-docked panels stack in reverse order of adding, so pnlParametriRicerca sits above
		/// pnlArchivioMarca, which sits above pnlBanda; hiding pnlArchivioMarca moves the band row
		/// up.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlCercaAntenna));
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlElenco = new PanelTitolo(this.components);
			this.gridAntenne = new GridExt.GridAntenne();
			this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
			this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
			this.pnlParametriRicercaSSS = new PanelTitolo(this.components);
			this.cmbBanda = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.ctrlHeader = new CtrlHeader();
			this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
			this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
			this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.pnlParametriRicerca = new PanelTitolo(this.components);
			this.pnlBanda = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).BeginInit();
			this.pnlElenco.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicercaSSS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbBanda.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
			this.pnlContenitore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).BeginInit();
			this.pnlArchivioMarca.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBanda)).BeginInit();
			this.pnlBanda.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlMain.Controls.Add(this.pnlContenitore);
			this.pnlMain.Controls.Add(this.pnlParametriRicercaSSS);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 50);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(600, 500);
			this.pnlMain.TabIndex = 1;
			// 
			// pnlElenco
			// 
			this.pnlElenco.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlElenco.Controls.Add(this.gridAntenne);
			this.pnlElenco.Controls.Add(this.btnSeleziona);
			this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
			this.pnlElenco.Location = new System.Drawing.Point(0, 116);
			this.pnlElenco.Name = "pnlElenco";
			this.pnlElenco.PanelLineStyleController = null;
			this.pnlElenco.Size = new System.Drawing.Size(580, 372);
			this.pnlElenco.TabIndex = 3;
			this.pnlElenco.TitleStyleController = null;
			this.pnlElenco.UseDefaultStyle = true;
			// 
			// gridAntenne
			// 
			this.gridAntenne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gridAntenne.Appearance.BackColor = System.Drawing.Color.White;
			this.gridAntenne.Appearance.Options.UseBackColor = true;
			this.gridAntenne.AutoScroll = true;
			this.gridAntenne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.gridAntenne.Location = new System.Drawing.Point(0, 24);
			this.gridAntenne.Name = "gridAntenne";
			this.gridAntenne.Size = new System.Drawing.Size(580, 312);
			this.gridAntenne.TabIndex = 0;
			// 
			// btnSeleziona
			// 
			this.btnSeleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSeleziona.ImageOptions.Image = ResComuni.Check;
			this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnSeleziona.Location = new System.Drawing.Point(480, 342);
			this.btnSeleziona.Name = "btnSeleziona";
			this.btnSeleziona.Size = new System.Drawing.Size(100, 26);
			this.btnSeleziona.StyleController = this.styleEditStandard;
			this.btnSeleziona.TabIndex = 2;
			this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
			// 
			// btnVisualizzaDettagli
			// 
			this.btnVisualizzaDettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
			this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnVisualizzaDettagli.Location = new System.Drawing.Point(0, 342);
			this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
			this.btnVisualizzaDettagli.Size = new System.Drawing.Size(100, 26);
			this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
			this.btnVisualizzaDettagli.TabIndex = 1;
			this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
			// 
			// pnlParametriRicercaSSS
			// 
			this.pnlParametriRicercaSSS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlParametriRicercaSSS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlParametriRicercaSSS.Location = new System.Drawing.Point(10, 6);
			this.pnlParametriRicercaSSS.Name = "pnlParametriRicercaSSS";
			this.pnlParametriRicercaSSS.PanelLineStyleController = null;
			this.pnlParametriRicercaSSS.Size = new System.Drawing.Size(580, 24);
			this.pnlParametriRicercaSSS.TabIndex = 0;
			this.pnlParametriRicercaSSS.TitleStyleController = null;
			this.pnlParametriRicercaSSS.UseDefaultStyle = true;
			// 
			// cmbBanda
			// 
			this.cmbBanda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cmbBanda.Location = new System.Drawing.Point(90, 4);
			this.cmbBanda.Name = "cmbBanda";
			this.cmbBanda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbBanda.Size = new System.Drawing.Size(490, 20);
			this.cmbBanda.StyleController = this.styleEditStandard;
			this.cmbBanda.TabIndex = 1;
			this.cmbBanda.EditValueChanged += new System.EventHandler(this.cmbBanda_EditValueChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(0, 7);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(84, 13);
			this.labelControl2.StyleController = this.styleLabelStandard;
			this.labelControl2.TabIndex = 0;
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			// 
			// ctrlHeader
			// 
			this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader.Appearance.Options.UseBackColor = true;
			this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeader.Name = "ctrlHeader";
			this.ctrlHeader.Size = new System.Drawing.Size(600, 50);
			this.ctrlHeader.TabIndex = 0;
			// 
			// pnlContenitore
			// 
			this.pnlContenitore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlContenitore.Controls.Add(this.pnlBanda);
			this.pnlContenitore.Controls.Add(this.pnlElenco);
			this.pnlContenitore.Controls.Add(this.pnlArchivioMarca);
			this.pnlContenitore.Controls.Add(this.pnlParametriRicerca);
			this.pnlContenitore.Location = new System.Drawing.Point(10, 6);
			this.pnlContenitore.Name = "pnlContenitore";
			this.pnlContenitore.Size = new System.Drawing.Size(580, 488);
			this.pnlContenitore.TabIndex = 1;
			// 
			// pnlArchivioMarca
			// 
			this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
			this.pnlArchivioMarca.Controls.Add(this.labelControl4);
			this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
			this.pnlArchivioMarca.Controls.Add(this.labelControl3);
			this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlArchivioMarca.Location = new System.Drawing.Point(0, 24);
			this.pnlArchivioMarca.Name = "pnlArchivioMarca";
			this.pnlArchivioMarca.Size = new System.Drawing.Size(580, 56);
			this.pnlArchivioMarca.TabIndex = 1;
			// 
			// cmbArchivi
			// 
			this.cmbArchivi.Location = new System.Drawing.Point(90, 4);
			this.cmbArchivi.Name = "cmbArchivi";
			this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbArchivi.Size = new System.Drawing.Size(200, 20);
			this.cmbArchivi.StyleController = this.styleEditStandard;
			this.cmbArchivi.TabIndex = 1;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(0, 7);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(84, 13);
			this.labelControl4.StyleController = this.styleLabelStandard;
			this.labelControl4.TabIndex = 0;
			// 
			// cmbMarca
			// 
			this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cmbMarca.Location = new System.Drawing.Point(90, 30);
			this.cmbMarca.Name = "cmbMarca";
			this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbMarca.Size = new System.Drawing.Size(490, 20);
			this.cmbMarca.StyleController = this.styleEditStandard;
			this.cmbMarca.TabIndex = 3;
			// 
			// labelControl3
			// 
			this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(0, 33);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(84, 13);
			this.labelControl3.StyleController = this.styleLabelStandard;
			this.labelControl3.TabIndex = 2;
			// 
			// pnlParametriRicerca
			// 
			this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
			this.pnlParametriRicerca.Name = "pnlParametriRicerca";
			this.pnlParametriRicerca.PanelLineStyleController = null;
			this.pnlParametriRicerca.Size = new System.Drawing.Size(580, 24);
			this.pnlParametriRicerca.TabIndex = 0;
			this.pnlParametriRicerca.TitleStyleController = null;
			this.pnlParametriRicerca.UseDefaultStyle = true;
			// 
			// pnlBanda
			// 
			this.pnlBanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlBanda.Controls.Add(this.cmbBanda);
			this.pnlBanda.Controls.Add(this.labelControl2);
			this.pnlBanda.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBanda.Location = new System.Drawing.Point(0, 80);
			this.pnlBanda.Name = "pnlBanda";
			this.pnlBanda.Size = new System.Drawing.Size(580, 30);
			this.pnlBanda.TabIndex = 2;
			// 
			// CtrlCercaAntenna
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.ctrlHeader);
			this.Name = "CtrlCercaAntenna";
			this.Size = new System.Drawing.Size(600, 550);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlElenco)).EndInit();
			this.pnlElenco.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicercaSSS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbBanda.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
			this.pnlContenitore.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlArchivioMarca)).EndInit();
			this.pnlArchivioMarca.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbArchivi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMarca.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlParametriRicerca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBanda)).EndInit();
			this.pnlBanda.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion Designer
	}

	#endregion Classe CtrlCercaAntenna
}
#endregion File
