using Applicazione.Archivi.Biz;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using System;
using System.Collections.Generic;
using System.Linq;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using CtrlHeader = App.Config.TitledPanelControl;
using pnlStd = App.Styles.TitledPanel;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
	public class CtrlCercaLNBOttico : ADF.UserControls.CtrlBaseCerca
	{
		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private CtrlHeader ctrlHeader;
		private pnlStd pnlElenco;
		private DevExpress.XtraEditors.SimpleButton btnSeleziona;
		private DevExpress.XtraEditors.SimpleButton btnVisualizzaDettagli;
		private GridLNBOttici gridLNBOttici;
		private DevExpress.XtraEditors.PanelControl pnlContenitore;
		private DevExpress.XtraEditors.PanelControl pnlArchivioMarca;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbArchivi;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbMarca;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private pnlStd pnlParametriRicerca;

		/// <summary>
		/// Costruttore di default
		/// </summary>
		public CtrlCercaLNBOttico()
		{
			InitializeComponent();
			helpFile = Resources.HelpFiles.CtrlCerca;

			pnlArchivioMarca.Visible = Global.Core.IsCyvelia;
			pnlParametriRicerca.Visible = Global.Core.IsCyvelia;

			if (Global.Core.IsCyvelia)
				ComboFiller.FillComboArchivi(cmbArchivi);

			gridLNBOttici.GridControl.DoubleClick += gridCtrlLBN_DoubleClick;
			gridLNBOttici.SetStatoGriglia(Archivi.UserControls.GridExt.GridBase.StatiGriglia.SELECT_MODE);
		}


		/// <summary>
		/// Ritorna la label della grid + cerca
		/// </summary>
		public string GetTitle()
		{
			return ctrlHeader.Titolo;
		}

		/// <summary>
		/// L'elemento selezionato oppure vuoto
		/// </summary>
		public DeLNBOttico LNBOtticoSelezionato
		{
			get { return dataElementSelezionato as DeLNBOttico; }
		}

		#region Data Function

		/// <summary>
		/// Lettura dei dati
		/// </summary>
		public override void LoadData()
		{
			if (Global.Core.IsCyvelia)
			{
				if (filtro == null)
				{
					filtro = new Filtro();
				}

				// Seleziono l'archivio
				cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
				cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
				cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;

				//Riempio combo marche
				ComboFiller.FillComboMarca(DataStoreManager.GetLNBOttici(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, this.documento), cmbMarca, ResCtrlCercaCommon.Tutte);
				filtro.Marca = ResCtrlCercaCommon.Tutte;
			}

			LoadLNBOttici();
		}


		private void LoadLNBOttici()
		{
			ArchiviWizard archiviWizard = DataStoreManager.OrigineArchivi;
			if (Global.Core.IsCyvelia)
			{
				archiviWizard = (ArchiviWizard)cmbArchivi.SelectedIndex;

				cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
				cmbMarca.EditValue = filtro.Marca;
				cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;

			}

			List<DeLNBOttico> lstDataElement = DataStoreManager.GetLNBOttici(archiviWizard, this.documento);

			if (Global.Core.IsCyvelia)
			{
				if (!string.IsNullOrEmpty(filtro.Marca))
				{
					if (filtro.Marca != ResCtrlCercaCommon.Tutte)
						lstDataElement = lstDataElement.FindAll(x => x.Marca == filtro.Marca);
				}
			}

			// filtro composto
			var query = lstDataElement as IEnumerable<DeLNBOttico>;
			FiltroLNBOttico filtroLNB = filtro as FiltroLNBOttico;
			if (filtroLNB != null && filtroLNB.UsaFiltro)
			{
				query = query.Where(x => x.Tipo == filtroLNB.Tipo);
			}
			lstDataElement = query.ToList();

			//Gestisco il dataelementSelezionato
			DataElement dataElementSelezionatoTemp = null;
			foreach (DeLNBOttico dataElement in lstDataElement)
			{
				if (dataElement.Equals(dataElementSelezionato) && dataElementSelezionatoTemp == null)
				{
					dataElement.Selezionato = true;
					dataElementSelezionatoTemp = dataElement;
				}
				else
					dataElement.Selezionato = false;
			}
			dataElementSelezionato = dataElementSelezionatoTemp;

			//bind data
			gridLNBOttici.GridControl.DataSource = null;
			gridLNBOttici.GridControl.DataSource = lstDataElement;
			gridLNBOttici.GridControl.Enabled = gridLNBOttici.GridControl.DataSource != null;

			//Init Button
			btnSeleziona.Enabled = lstDataElement.Count > 0;
			btnVisualizzaDettagli.Enabled = lstDataElement.Count > 0;
		}

		private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadLNBOttici();
		}

		private void cmbMarca_EditValueChanged(object sender, EventArgs e)
		{
			filtro.Marca = cmbMarca.Text;
			LoadLNBOttici();
		}

		#endregion

		#region Event Handlers

		private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
		{
			//Metodo sovrascritto perchè passiamo False a AbilitaModifica
			DeLNBOttico current = gridLNBOttici.GridView.GetFocusedRow() as DeLNBOttico;
			LNBOtticoHelper.Visualizza(documento, current, false);
		}

		private void btnSeleziona_Click(object sender, EventArgs e)
		{
			SelezionaFocusedRow(gridLNBOttici.GridControl);
		}

		private void gridCtrlLBN_DoubleClick(object sender, EventArgs e)
		{
			System.Drawing.Point p = gridLNBOttici.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
			if (gridLNBOttici.GridView.CalcHitInfo(p).InRow)
				SelezionaFocusedRow(gridLNBOttici.GridControl);
		}
		#endregion


		#region Component Designer generated code

		/// <summary> 
		/// Pulire le risorse in uso.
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
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlMain = new DevExpress.XtraEditors.PanelControl();
			this.pnlElenco = new pnlStd(this.components);
			this.gridLNBOttici = new GridLNBOttici();
			this.btnSeleziona = new DevExpress.XtraEditors.SimpleButton();
			this.btnVisualizzaDettagli = new DevExpress.XtraEditors.SimpleButton();
			this.ctrlHeader = new CtrlHeader();
			this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
			this.pnlArchivioMarca = new DevExpress.XtraEditors.PanelControl();
			this.cmbArchivi = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cmbMarca = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.pnlParametriRicerca = new pnlStd(this.components);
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
			this.styleEditStandard.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
			this.styleEditStandard.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.styleEditStandard.AppearanceDisabled.Options.UseBackColor = true;
			this.styleEditStandard.AppearanceDisabled.Options.UseForeColor = true;
			this.styleEditStandard.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
			this.styleEditStandard.AppearanceReadOnly.Options.UseBackColor = true;
			// 
			// styleLabelStandard
			// 
			this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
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
			this.pnlMain.Location = new System.Drawing.Point(0, 90);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(804, 512);
			this.pnlMain.TabIndex = 8;
			// 
			// pnlElenco
			// 
			this.pnlElenco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlElenco.Controls.Add(this.gridLNBOttici);
			this.pnlElenco.Controls.Add(this.btnSeleziona);
			this.pnlElenco.Controls.Add(this.btnVisualizzaDettagli);
			this.pnlElenco.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlElenco.Location = new System.Drawing.Point(0, 0);
			this.pnlElenco.Name = "pnlElenco";
			this.pnlElenco.PanelLineStyleController = null;
			this.pnlElenco.Size = new System.Drawing.Size(802, 406);
			this.pnlElenco.TabIndex = 108;
			this.pnlElenco.Title = "ResCtrlCercaCommon.Elenco";
			this.pnlElenco.TitleStyleController = null;
			this.pnlElenco.UseDefaultStyle = true;
			// 
			// gridLNBOttici
			// 
			this.gridLNBOttici.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridLNBOttici.Appearance.BackColor = System.Drawing.Color.White;
			this.gridLNBOttici.Appearance.Options.UseBackColor = true;
			this.gridLNBOttici.AutoScroll = true;
			this.gridLNBOttici.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.gridLNBOttici.Location = new System.Drawing.Point(2, 30);
			this.gridLNBOttici.Name = "gridLNBOttici";
			this.gridLNBOttici.Size = new System.Drawing.Size(795, 339);
			this.gridLNBOttici.TabIndex = 78;
			// 
			// btnSeleziona
			// 
			this.btnSeleziona.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnSeleziona.ImageOptions.Image = ResComuni.Check;
			this.btnSeleziona.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnSeleziona.Location = new System.Drawing.Point(635, 375);
			this.btnSeleziona.Name = "btnSeleziona";
			this.btnSeleziona.Size = new System.Drawing.Size(80, 25);
			this.btnSeleziona.StyleController = this.styleEditStandard;
			this.btnSeleziona.TabIndex = 105;
			this.btnSeleziona.ToolTip = "Genera e inserisce gli indici LBN selezionati";
			this.btnSeleziona.Click += new System.EventHandler(this.btnSeleziona_Click);
			// 
			// btnVisualizzaDettagli
			// 
			this.btnVisualizzaDettagli.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnVisualizzaDettagli.ImageOptions.Image = ResComuni.Visualizza;
			this.btnVisualizzaDettagli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnVisualizzaDettagli.Location = new System.Drawing.Point(716, 375);
			this.btnVisualizzaDettagli.Name = "btnVisualizzaDettagli";
			this.btnVisualizzaDettagli.Size = new System.Drawing.Size(80, 25);
			this.btnVisualizzaDettagli.StyleController = this.styleEditStandard;
			this.btnVisualizzaDettagli.TabIndex = 104;
			this.btnVisualizzaDettagli.ToolTip = "Visualizza e modifica i dati dell\'LNB ottico selezionato";
			this.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
			// 
			// ctrlHeader
			// 
			this.ctrlHeader.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHeader.Appearance.Options.UseBackColor = true;
			this.ctrlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctrlHeader.Location = new System.Drawing.Point(0, 0);
			this.ctrlHeader.MinimumSize = new System.Drawing.Size(800, 75);
			this.ctrlHeader.Name = "ctrlHeader";
			this.ctrlHeader.Size = new System.Drawing.Size(804, 90);
			this.ctrlHeader.TabIndex = 101;
			this.ctrlHeader.Titolo = "ResCtrlCercaLNBOttico.Titolo";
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
			this.pnlContenitore.Location = new System.Drawing.Point(1, 0);
			this.pnlContenitore.Name = "pnlContenitore";
			this.pnlContenitore.Size = new System.Drawing.Size(802, 511);
			this.pnlContenitore.TabIndex = 111;
			// 
			// pnlArchivioMarca
			// 
			this.pnlArchivioMarca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlArchivioMarca.Controls.Add(this.cmbArchivi);
			this.pnlArchivioMarca.Controls.Add(this.labelControl4);
			this.pnlArchivioMarca.Controls.Add(this.cmbMarca);
			this.pnlArchivioMarca.Controls.Add(this.labelControl3);
			this.pnlArchivioMarca.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlArchivioMarca.Location = new System.Drawing.Point(602, 0);
			this.pnlArchivioMarca.Name = "pnlArchivioMarca";
			this.pnlArchivioMarca.Size = new System.Drawing.Size(200, 406);
			this.pnlArchivioMarca.TabIndex = 113;
			// 
			// cmbArchivi
			// 
			this.cmbArchivi.Location = new System.Drawing.Point(97, 34);
			this.cmbArchivi.Name = "cmbArchivi";
			this.cmbArchivi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbArchivi.Size = new System.Drawing.Size(91, 20);
			this.cmbArchivi.StyleController = this.styleEditStandard;
			this.cmbArchivi.TabIndex = 58;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl4.Location = new System.Drawing.Point(3, 37);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(58, 13);
			this.labelControl4.StyleController = this.styleLabelStandard;
			this.labelControl4.TabIndex = 59;
			this.labelControl4.Text = "Arc_Archivio";
			// 
			// cmbMarca
			// 
			this.cmbMarca.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmbMarca.Location = new System.Drawing.Point(97, 8);
			this.cmbMarca.Name = "cmbMarca";
			this.cmbMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbMarca.Size = new System.Drawing.Size(91, 20);
			this.cmbMarca.StyleController = this.styleEditStandard;
			this.cmbMarca.TabIndex = 56;
			// 
			// labelControl3
			// 
			this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl3.Location = new System.Drawing.Point(4, 11);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(40, 13);
			this.labelControl3.StyleController = this.styleLabelStandard;
			this.labelControl3.TabIndex = 57;
			this.labelControl3.Text = "Ric_Marca";
			// 
			// pnlParametriRicerca
			// 
			this.pnlParametriRicerca.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlParametriRicerca.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlParametriRicerca.Location = new System.Drawing.Point(0, 0);
			this.pnlParametriRicerca.Name = "pnlParametriRicerca";
			this.pnlParametriRicerca.PanelLineStyleController = null;
			this.pnlParametriRicerca.Size = new System.Drawing.Size(200, 406);
			this.pnlParametriRicerca.TabIndex = 110;
			this.pnlParametriRicerca.Title = "Ric_ParametriRicerca";
			this.pnlParametriRicerca.TitleStyleController = null;
			this.pnlParametriRicerca.UseDefaultStyle = true;

			// 
			// CtrlCercaLNBOttico
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.ctrlHeader);
			this.Name = "CtrlCercaLNBOttico";
			this.Size = new System.Drawing.Size(804, 602);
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
