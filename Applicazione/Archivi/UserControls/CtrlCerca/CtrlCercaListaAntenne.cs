/*
 * A popup that lists antennas from a data store, lets the user flag some of them, and hands the
 * flagged ones back through AntenneSelezionate. SetData supplies the document, and it must come
 * first because LoadData and LoadAntenne pass it to DataStoreManager.GetAntenne. LoadData fills
 * the combos, and each combo change then calls LoadAntenne, which rebuilds the grid from the
 * archive, brand and band filters kept in filtro. Commit turns the flags in the grid into the
 * stored selection. Each combo is set with its handler detached, so the code setting it does not
 * fire a second reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Applicazione.Common;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
	public class CtrlCercaListaAntenne : ADF.UserControls.CtrlBaseCerca
	{
		/// <summary>
		/// Set by SetData; passed to GetAntenne and to AntennaHelper.Visualizza.
		/// </summary>
		private Documento documento;
		/// <summary>
		/// Changed only by Commit, which each filter change runs first so that fresh ticks are
		/// kept; every LoadAntenne pins these at the top of the grid, even when they no longer
		/// match the filters.
		/// </summary>
		private List<DeAntenna> antenneSelezionate = new List<DeAntenna>();
		/// <summary>
		/// Keeps the brand and band choices between reloads, because LoadAntenne writes them back
		/// into the combos.
		/// </summary>
		private Filtri.FiltroListaAntenne filtro = new Filtri.FiltroListaAntenne();
		/// <summary>
		/// The grid's current data source, replaced with a new list on each LoadAntenne.
		/// </summary>
		private List<DeAntenna> antenne = new List<DeAntenna>();

		public CtrlCercaListaAntenne()
		{
      InitializeComponent();
			this.helpFile = Resources.HelpFiles.CtrlCerca;

			// Archive and brand filtering exist only when Global.Core.IsCyvelia; otherwise the
			// default archive origin is used.
			pnlArchivioMarca.Visible = Global.Core.IsCyvelia;

			if(Global.Core.IsCyvelia)
			{
				ComboFiller.FillComboArchivi(cmbArchivi);
			}

			// A double-click on a row toggles its flag, just like btnSeleziona.
			gridAntenne.GridControl.DoubleClick += gridCtrl_DoubleClick;
			//griglia
			gridAntenne.SetStatoGriglia(Applicazione.Archivi.UserControls.GridExt.GridBase.StatiGriglia.SELECT_MODE);
		}
		
		public void SetData(Documento documento)
		{
			this.documento = documento;
		}

		public string GetTitle()
		{
			return ctrlHeader.Titolo;
		}
		
		public List<DeAntenna> AntenneSelezionate
		{
			get
			{
				return antenneSelezionate;
			}
		}

		/// <summary>
		/// The band, archive and brand combos are set with their handlers removed, so only the
		/// single LoadAntenne call at the end rebuilds the grid.
		/// </summary>
		public override void LoadData()
		{
			//Bandi
			cmbBanda.EditValueChanged -= cmbBanda_EditValueChanged;
			cmbBanda.SelectedIndex = 0;
			cmbBanda.EditValueChanged += cmbBanda_EditValueChanged;

			// Taken from the default origin, this list decides which brands and which bands are
			// offered in the combos.
			List<DeAntenna> tutteLeAntenne = DataStoreManager.GetAntenne(DataStoreManager.OrigineArchivi, documento);

			if (Global.Core.IsCyvelia)
			{
				//Origine Archivi
				cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
				// The combo index is the ArchiviWizard value, and LoadAntenne casts it back the
				// same way.
				cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
				cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;

				//Marca
				ComboFiller.FillComboMarca<DeAntenna>(tutteLeAntenne, cmbMarca, ResCtrlCercaCommon.Tutte);
				// Brand filter starts at the "all" entry, which LoadAntenne treats as no brand
				// filter.
				filtro.Marca = ResCtrlCercaCommon.Tutte;
			}

			//Banda
			FillComboBanda(tutteLeAntenne);
			LoadAntenne();
		}
		
		/// <summary>
		/// Only rows flagged in the current list count. A pinned antenna that was unflagged, or was
		/// cleared by btnDeselezionaTutti, drops out of the selection.
		/// </summary>
		public override void Commit()
		{
			antenneSelezionate.Clear();
			antenneSelezionate.AddRange(antenne.FindAll(x => x.Selezionato == true));
		}

		private void LoadAntenne()
		{
			Applicazione.Common.ImpiantoWizard.ArchiviWizard origine = DataStoreManager.OrigineArchivi;

			if (Global.Core.IsCyvelia)
			{
				//Archivi
				origine = (Applicazione.Common.ImpiantoWizard.ArchiviWizard)cmbArchivi.SelectedIndex;

				//Marca

				//Mantengo la marca fissa, nel caso reimposti l'origine
				cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
				// The detached handler stops this write from calling LoadAntenne again.
				cmbMarca.EditValue = filtro.Marca;
				cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
				
			}
			antenne.Clear();
			antenne = DataStoreManager.GetAntenne(origine, documento);

			if (Global.Core.IsCyvelia)
			{
				// An empty brand, or the "all" text, leaves the list unfiltered.
				if (string.IsNullOrEmpty(filtro.Marca) == false)
				{
					if (filtro.Marca != ResCtrlCercaCommon.Tutte)
					{
						antenne = antenne.FindAll(x => x.Marca == filtro.Marca);
					}
				}
			}

			//Banda
			cmbBanda.EditValueChanged -= cmbBanda_EditValueChanged;
			if (filtro.UsaFiltroBanda == false)
			{
				// -1 is the value FillComboBanda gives the "all" item.
				cmbBanda.EditValue = -1;
			}
			else
			{
				cmbBanda.EditValue = (int)filtro.Banda;
			}
			cmbBanda.EditValueChanged += cmbBanda_EditValueChanged;
			
			IEnumerable<DeAntenna> enumerator = antenne;
			pnlElenco.Title = ResStringheCtrlCerca.ElencoAntenne;

			if (filtro.UsaFiltroBanda == true)
			{
				// Where is lazy; the filter runs when ToList materializes it below.
				enumerator = enumerator.Where(x => x.Bande == filtro.Banda);
				//Aggiornamento Title
				pnlElenco.Title += string.Format(ResStringheCtrlCerca.TipoBandaFormat, DeAntenna.BandaTxt(filtro.Banda));
			}
			antenne = enumerator.ToList();

			List<DeAntenna> selezionati = new List<DeAntenna>();
			// Antennas that are already selected are taken out of the fresh list, matched with ==,
			// and every flag is cleared. This stops them from showing twice once they are pinned.
			foreach (DeAntenna antenna in antenne)
			{
				DeAntenna selezionato = AntenneSelezionate.Find(x => x == antenna);
				if (selezionato != null)
				{
					selezionati.Add(selezionato);
				}
				antenna.Selezionato = false;
			}
			foreach (DeAntenna antenna in selezionati)
			{
				antenne.Remove(antenna);
			}


			// Each selected antenna is inserted at index 0, so they end up in reverse order: a
			// selection [A, B] makes the grid start B, A, then the rest.
			foreach (DeAntenna selAntenna in antenneSelezionate)
			{
				selAntenna.Selezionato = true;
				antenne.Insert(0, selAntenna);
			}

			// Setting null first makes the grid rebind even though antenne may be the same list
			// reference.
			gridAntenne.GridControl.DataSource = null;
			gridAntenne.GridControl.DataSource = antenne;
			gridAntenne.GridControl.Enabled = gridAntenne.GridControl.DataSource != null;

			// With an empty list there is no row to toggle or inspect.
			btnSeleziona.Enabled = antenne.Count > 0;
			btnVisualizzaDettagli.Enabled = antenne.Count > 0;
		}

		/// <summary>
		/// Adds an "all" item (value -1, image 4), then one item for each band that occurs in list,
		/// in a fixed order. The value is the BandeAntenna number and the third argument is the
		/// image index.
		/// </summary>
		private void FillComboBanda(List<DeAntenna> list)
		{
			//Tutte
			int tutte = cmbBanda.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCtrlCercaCommon.Tutte, -1, 4));

			//0 - Banda III, IV e V
			if (list.Find(x=> x.Bande == BandeAntenna.IIIoIVoV) != null)
			{
				int BandaIII_IV_V = cmbBanda.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCtrlCercaAntenna.III_IV_V, (int)BandeAntenna.IIIoIVoV, 0));
			}

			//1 - Banda III e IV
			if (list.Find(x => x.Bande == BandeAntenna.IIIoIV) != null)
			{
				//1
				int BandaIII_IV = cmbBanda.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCtrlCercaAntenna.III_IV, (int)BandeAntenna.IIIoIV, 1));
			}

			//2 - Banda III
			if (list.Find(x => x.Bande == BandeAntenna.III) != null)
			{
				int BandaIII = cmbBanda.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCtrlCercaAntenna.III, (int)BandeAntenna.III, 2));
			}

			//3 - Banda IV e V
			if (list.Find(x => x.Bande == BandeAntenna.IVoV) != null)
			{
				int BandaIV_V = cmbBanda.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCtrlCercaAntenna.IV_V, (int)BandeAntenna.IVoV, 3));
			}

			//4 - Banda IV
			if (list.Find(x => x.Bande == BandeAntenna.IV) != null)
			{
				int BandaIV = cmbBanda.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCtrlCercaAntenna.IV, (int)BandeAntenna.IV, 4));
			}

			//5 - Banda V
			if (list.Find(x => x.Bande == BandeAntenna.V) != null)
			{
				int BandaV = cmbBanda.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ResCtrlCercaAntenna.V, (int)BandeAntenna.V, 5));
			}
		}

		//-------------------------------------------------------------------
		#region VARIE
		//-------------------------------------------------------------------
		private void SelezionaAntenna()
		{
			// No focused row gives null, and then nothing changes; RefreshDataSource repaints the
			// flag column.
			DeAntenna deAntenna = gridAntenne.GridView.GetFocusedRow() as DeAntenna;
			if (deAntenna != null)
			{
				deAntenna.Selezionato = (deAntenna.Selezionato == false);
				dataElementSelezionato = deAntenna;   // the record the base's ValidateData asks for
				gridAntenne.GridControl.RefreshDataSource();
			}
		}
		#endregion

		//-------------------------------------------------------------------
		#region EVENTI
		//-------------------------------------------------------------------
		private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
		{
			Commit();
			LoadAntenne();
		}

		private void cmbMarca_EditValueChanged(object sender, EventArgs e)
		{
			// The brand filter compares this display text with DeAntenna.Marca.
			filtro.Marca = cmbMarca.Text;
			Commit();
			LoadAntenne();
		}

		private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
		{
			DeAntenna antenna = gridAntenne.GridView.GetFocusedRow() as DeAntenna;
			
			Archivi.Biz.AntennaHelper.Visualizza(documento, antenna, true);
		}

		private void btnSeleziona_Click(object sender, EventArgs e)
		{
			SelezionaAntenna();
		}

		private void gridCtrl_DoubleClick(object sender, EventArgs e)
		{
			// The mouse position is in screen coordinates; converting it lets CalcHitInfo skip
			// double-clicks on headers or empty space.
			System.Drawing.Point pt = gridAntenne.GridControl.PointToClient(Control.MousePosition);
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridAntenne.GridView.CalcHitInfo(pt);
			if (info.InRow)
			{
				SelezionaAntenna();
			}
		}

		private void btnDeselezionaTutti_Click(object sender, EventArgs e)
		{
			// Only clears flags in the grid; antenneSelezionate is unchanged until Commit.
			foreach(DeAntenna deAntenna in antenne)
			{
				deAntenna.Selezionato = false;
			}

			gridAntenne.GridControl.RefreshDataSource();
		}

    #region EVENTI
    private void cmbBanda_EditValueChanged(object sender, EventArgs e)
    {
			// "All" is recognised by the string form of its value matching TutteValue; any other
			// value is cast to BandeAntenna.
			if (cmbBanda.EditValue.ToString() == ResCtrlCercaAntenna.TutteValue)
			{
				filtro.UsaFiltroBanda = false;
			}
			else
			{
				filtro.Banda = (BandeAntenna)cmbBanda.EditValue;
				filtro.UsaFiltroBanda = true;
			}

			Commit();
			LoadAntenne();
    }
    #endregion
    #endregion
    //-------------------------------------------------------------------
    #region CODICE GENERATO
    //-------------------------------------------------------------------

    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout built by the designer. Here only the buttons and cmbBanda are wired; cmbArchivi and
    /// cmbMarca get their handlers in LoadData and LoadAntenne.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlCercaListaAntenne));
      pnlMain = new DevExpress.XtraEditors.PanelControl();
      pnlElenco = new App.Styles.TitledPanel(this.components);
      btnDeselezionaTutti = new DevExpress.XtraEditors.SimpleButton();
      gridAntenne = new Applicazione.Archivi.UserControls.GridExt.GridAntenne();
      btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
      btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
      cmbBanda = new DevExpress.XtraEditors.ImageComboBoxEdit();
      labelControl2 = new DevExpress.XtraEditors.LabelControl();
      imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      ctrlHeader = new App.Config.TitledPanelControl();
      pnlContenitore = new DevExpress.XtraEditors.PanelControl();
      pnlBanda = new DevExpress.XtraEditors.PanelControl();
      pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
      cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
      labelControl4 = new DevExpress.XtraEditors.LabelControl();
      cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
      labelControl5 = new DevExpress.XtraEditors.LabelControl();
      pnlParametriRicerca = new App.Styles.TitledPanel(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.StyleDisabledEnabled)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.StyleDisabledVisualizza)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.StyleDisabledModifica)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.StyleReadOnlyVisualizza)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pnlMain)).BeginInit();
      pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(pnlElenco)).BeginInit();
      pnlElenco.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(cmbBanda.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(imageCollection1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pnlContenitore)).BeginInit();
      pnlContenitore.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(pnlBanda)).BeginInit();
      pnlBanda.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(pnlArchivioMarca)).BeginInit();
      pnlArchivioMarca.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(cmbArchivi.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmbMarca.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pnlParametriRicerca)).BeginInit();
      this.SuspendLayout();
      // 
      // StyleDisabledEnabled
      // 
      this.StyleDisabledEnabled.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.StyleDisabledEnabled.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.StyleDisabledEnabled.AppearanceDisabled.Options.UseBackColor = true;
      this.StyleDisabledEnabled.AppearanceDisabled.Options.UseForeColor = true;
      this.StyleDisabledEnabled.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(224)))));
      this.StyleDisabledEnabled.AppearanceReadOnly.Options.UseBackColor = true;
      // 
      // StyleDisabledVisualizza
      // 
      this.StyleDisabledVisualizza.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.StyleDisabledVisualizza.Appearance.Options.UseFont = true;
      this.StyleDisabledVisualizza.Appearance.Options.UseForeColor = true;
      // 
      // StyleDisabledModifica
      // 
      this.StyleDisabledModifica.Appearance.ForeColor = System.Drawing.Color.Black;
      this.StyleDisabledModifica.Appearance.Options.UseForeColor = true;
      // 
      // StyleReadOnlyVisualizza
      // 
      this.StyleReadOnlyVisualizza.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
      this.StyleReadOnlyVisualizza.Appearance.Options.UseForeColor = true;
      // 
      // pnlMain
      // 
      pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      pnlMain.Controls.Add(pnlContenitore);
      pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      pnlMain.Location = new System.Drawing.Point(0, 74);
      pnlMain.Name = "pnlMain";
      pnlMain.Size = new System.Drawing.Size(485, 499);
      pnlMain.TabIndex = 11;
      // 
      // pnlElenco
      // 
      pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      pnlElenco.Controls.Add(btnDeselezionaTutti);
      pnlElenco.Controls.Add(gridAntenne);
      pnlElenco.Controls.Add(btnSeleziona);
      pnlElenco.Controls.Add(btnVisualizzaDettagli);
      pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
      pnlElenco.Location = new System.Drawing.Point(2, 230);
      pnlElenco.Name = "pnlElenco";
      pnlElenco.PanelLineStyleController = null;
      pnlElenco.Size = new System.Drawing.Size(480, 267);
      pnlElenco.TabIndex = 13;
      pnlElenco.Title = "Elenco Antenne";
      pnlElenco.TitleStyleController = null;
      pnlElenco.UseDefaultStyle = true;
      // 
      // btnDeselezionaTutti
      // 
      btnDeselezionaTutti.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      btnDeselezionaTutti.ImageOptions.Image = ResComuni.DeselezionaTutto;
      btnDeselezionaTutti.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
      btnDeselezionaTutti.Location = new System.Drawing.Point(399, 240);
      btnDeselezionaTutti.Name = "btnDeselezionaTutti";
      btnDeselezionaTutti.Size = new System.Drawing.Size(75, 25);
      btnDeselezionaTutti.StyleController = this.StyleDisabledEnabled;
      btnDeselezionaTutti.TabIndex = 8;
      btnDeselezionaTutti.ToolTip = "Deseleziona tutto";
      btnDeselezionaTutti.Click += btnDeselezionaTutti_Click;
      // 
      // gridAntenne
      // 
      gridAntenne.Anchor = System.Windows.Forms.AnchorStyles.Top;
      gridAntenne.Appearance.BackColor = System.Drawing.Color.White;
      gridAntenne.Appearance.Options.UseBackColor = true;
      gridAntenne.AutoScroll = true;
      gridAntenne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      gridAntenne.Location = new System.Drawing.Point(4, 4);
      gridAntenne.Name = "gridAntenne";
      gridAntenne.Size = new System.Drawing.Size(470, 230);
      gridAntenne.TabIndex = 7;
      // 
      // btnSeleziona
      // 
      btnSeleziona.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      btnSeleziona.ImageOptions.Image = ResComuni.Check;
      btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
      btnSeleziona.Location = new System.Drawing.Point(318, 240);
      btnSeleziona.Name = "btnSeleziona";
      btnSeleziona.Size = new System.Drawing.Size(75, 25);
      btnSeleziona.StyleController = this.StyleDisabledEnabled;
      btnSeleziona.TabIndex = 5;
      btnSeleziona.ToolTip = "Seleziona";
      btnSeleziona.Click += btnSeleziona_Click;
      // 
      // btnVisualizzaDettagli
      // 
      btnVisualizzaDettagli.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
      btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
      btnVisualizzaDettagli.Location = new System.Drawing.Point(238, 240);
      btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
      btnVisualizzaDettagli.Size = new System.Drawing.Size(75, 25);
      btnVisualizzaDettagli.StyleController = this.StyleDisabledEnabled;
      btnVisualizzaDettagli.TabIndex = 6;
      btnVisualizzaDettagli.ToolTip = "Visualizza dettagli dell\'antenna";
      btnVisualizzaDettagli.Click += btnVisualizzaDettagli_Click;
      // 
      // cmbBanda
      // 
      cmbBanda.Anchor = System.Windows.Forms.AnchorStyles.Top;
      cmbBanda.Location = new System.Drawing.Point(110, 7);
      cmbBanda.Name = "cmbBanda";
      cmbBanda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      cmbBanda.Size = new System.Drawing.Size(366, 20);
      cmbBanda.StyleController = this.StyleDisabledEnabled;
      cmbBanda.TabIndex = 2;
      cmbBanda.EditValueChanged += cmbBanda_EditValueChanged;
      // 
      // labelControl2
      // 
      labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
      labelControl2.Appearance.Options.UseTextOptions = true;
      labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl2.Location = new System.Drawing.Point(2, 10);
      labelControl2.Name = "labelControl2";
      labelControl2.Size = new System.Drawing.Size(102, 13);
      labelControl2.StyleController = this.StyleReadOnlyVisualizza;
      labelControl2.TabIndex = 7;
      labelControl2.Text = "Tipo banda:";
      // 
      // imageCollection1
      // 
      imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
      // 
      // ctrlHeader
      // 
      ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
      ctrlHeader.Appearance.Options.UseBackColor = true;
      ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
      ctrlHeader.Location = new System.Drawing.Point(0, 0);
      ctrlHeader.Name = "ctrlHeader";
      ctrlHeader.Size = new System.Drawing.Size(485, 74);
      ctrlHeader.TabIndex = 10;
      ctrlHeader.Titolo = "Intestazione Popup Filtra dettaglio";
      // 
      // pnlContenitore
      // 
      pnlContenitore.Anchor = System.Windows.Forms.AnchorStyles.Top;
      pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      pnlContenitore.Controls.Add(pnlElenco);
      pnlContenitore.Controls.Add(pnlBanda);
      pnlContenitore.Controls.Add(pnlArchivioMarca);
      pnlContenitore.Controls.Add(pnlParametriRicerca);
      pnlContenitore.Location = new System.Drawing.Point(0, 0);
      pnlContenitore.Name = "pnlContenitore";
      pnlContenitore.Size = new System.Drawing.Size(485, 499);
      pnlContenitore.TabIndex = 12;
      // 
      // pnlBanda
      // 
      pnlBanda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      pnlBanda.Controls.Add(labelControl2);
      pnlBanda.Controls.Add(cmbBanda);
      pnlBanda.Dock = System.Windows.Forms.DockStyle.Top;
      pnlBanda.Location = new System.Drawing.Point(2, 162);
      pnlBanda.Name = "pnlBanda";
      pnlBanda.Size = new System.Drawing.Size(480, 68);
      pnlBanda.TabIndex = 13;
      // 
      // pnlArchivioMarca
      // 
      pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      pnlArchivioMarca.Controls.Add(cmbArchivi);
      pnlArchivioMarca.Controls.Add(labelControl4);
      pnlArchivioMarca.Controls.Add(cmbMarca);
      pnlArchivioMarca.Controls.Add(labelControl5);
      pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Top;
      pnlArchivioMarca.Location = new System.Drawing.Point(2, 46);
      pnlArchivioMarca.Name = "pnlArchivioMarca";
      pnlArchivioMarca.Size = new System.Drawing.Size(480, 116);
      pnlArchivioMarca.TabIndex = 13;
      // 
      // cmbArchivi
      // 
      cmbArchivi.Location = new System.Drawing.Point(110, 7);
      cmbArchivi.Name = "cmbArchivi";
      cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      cmbArchivi.Size = new System.Drawing.Size(366, 20);
      cmbArchivi.StyleController = this.StyleDisabledEnabled;
      cmbArchivi.TabIndex = 0;
      // 
      // labelControl4
      // 
      labelControl4.Appearance.Options.UseTextOptions = true;
      labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl4.Location = new System.Drawing.Point(2, 10);
      labelControl4.Name = "labelControl4";
      labelControl4.Size = new System.Drawing.Size(102, 13);
      labelControl4.StyleController = this.StyleReadOnlyVisualizza;
      labelControl4.TabIndex = 4;
      labelControl4.Text = "Archivi:";
      // 
      // cmbMarca
      // 
      cmbMarca.Anchor = System.Windows.Forms.AnchorStyles.Top;
      cmbMarca.Location = new System.Drawing.Point(110, 33);
      cmbMarca.Name = "cmbMarca";
      cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      cmbMarca.Size = new System.Drawing.Size(366, 20);
      cmbMarca.StyleController = this.StyleDisabledEnabled;
      cmbMarca.TabIndex = 1;
      // 
      // labelControl5
      // 
      labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top;
      labelControl5.Appearance.Options.UseTextOptions = true;
      labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl5.Location = new System.Drawing.Point(2, 36);
      labelControl5.Name = "labelControl5";
      labelControl5.Size = new System.Drawing.Size(102, 13);
      labelControl5.StyleController = this.StyleReadOnlyVisualizza;
      labelControl5.TabIndex = 12;
      labelControl5.Text = "Marca:";
      // 
      // pnlParametriRicerca
      // 
      pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Top;
      pnlParametriRicerca.Location = new System.Drawing.Point(2, 2);
      pnlParametriRicerca.Name = "pnlParametriRicerca";
      pnlParametriRicerca.PanelLineStyleController = null;
      pnlParametriRicerca.Size = new System.Drawing.Size(480, 44);
      pnlParametriRicerca.TabIndex = 12;
      pnlParametriRicerca.Title = "Parametri di ricerca";
      pnlParametriRicerca.TitleStyleController = null;
      pnlParametriRicerca.UseDefaultStyle = true;
      // 
      // CtrlCercaListaAntenne
      // 
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(pnlMain);
      this.Controls.Add(ctrlHeader);
      this.Name = "CtrlCercaListaAntenne";
      this.Size = new System.Drawing.Size(485, 573);
      ((System.ComponentModel.ISupportInitialize)(this.StyleDisabledEnabled)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.StyleDisabledVisualizza)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.StyleDisabledModifica)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.StyleReadOnlyVisualizza)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pnlMain)).EndInit();
      pnlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(pnlElenco)).EndInit();
      pnlElenco.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(cmbBanda.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(imageCollection1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pnlContenitore)).EndInit();
      pnlContenitore.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(pnlBanda)).EndInit();
      pnlBanda.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(pnlArchivioMarca)).EndInit();
      pnlArchivioMarca.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(cmbArchivi.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmbMarca.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pnlParametriRicerca)).EndInit();
      this.ResumeLayout(false);

    }

    private DevExpress.XtraEditors.PanelControl pnlMain;
    private App.Config.TitledPanelControl ctrlHeader;
    private App.Styles.TitledPanel pnlElenco;
    private DevExpress.XtraEditors.SimpleButton btnSeleziona;
    private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbBanda;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private Archivi.UserControls.GridExt.GridAntenne gridAntenne;
    private DevExpress.XtraEditors.SimpleButton btnDeselezionaTutti;
    private DevExpress.XtraEditors.PanelControl pnlContenitore;
    private DevExpress.XtraEditors.PanelControl pnlBanda;
    private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private App.Styles.TitledPanel pnlParametriRicerca;
    //-------------------------------------------------------------------
    #endregion

  }
}
