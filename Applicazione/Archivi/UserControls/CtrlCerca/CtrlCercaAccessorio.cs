/*
 * Lists the accessories from the data store in a grid, lets the user mark one as the selection
 * with the select button or a double click on a row, and opens the details of the focused row.
 * LoadData is the entry point. When Core.IsCyvelia holds, it first prepares filtro, positions the
 * archive combo and fills the manufacturer combo. All paths then end in LoadAccessori, which both
 * combo handlers also call. LoadAccessori keeps dataElementSelezionato only if the reloaded list
 * still holds an equal item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using ADF;
using ADF.UserControls;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Applicazione.Global;
using Applicazione.Archivi.Common;
using Applicazione.Biz;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.GridExt;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
	public partial class CtrlCercaAccessorio : CtrlBaseCerca
	{
		public CtrlCercaAccessorio()
		{
			this.InitializeComponent();
            // The filter panels show only under Core.IsCyvelia, and the other methods read
            // cmbArchivi, cmbMarca and filtro only in that same case.
            this.pnlParametriRicerca.Visible = Core.IsCyvelia;
            this.pnlArchivioMarca.Visible = Core.IsCyvelia;
            if (Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(this.cmbArchivi);
            }
            this.helpFile = Applicazione.Resources.HelpFiles.CtrlCerca;
            this.gridAccessori.GridControl.DoubleClick += new EventHandler(this.gridCtrl_DoubleClick);
            // The double-click handler is attached here and only acts when the click lands on a
            // row.
            this.gridAccessori.SetStatoGriglia(GridBase.StatiGriglia.SELECT_MODE);
		}
		public string GetTitle()
		{
			return this.ctrlHeader.Titolo;
		}

		public DeAccessorio AccessorioSelezionato
		{
			get
			{
				return this.dataElementSelezionato as DeAccessorio;
			}
		}

		/// <summary>
		/// LoadData must run before any combo event or LoadAccessori in this edition, because
		/// filtro is created only here and LoadAccessori reads filtro.Marca.
		/// </summary>
		public override void LoadData()
		{
            if (Core.IsCyvelia)
            {
                if (this.filtro == null)
                {
                    this.filtro = new Filtro();
                }
                // The handler is detached while the index is set from code, so no reload runs
                // before the manufacturer combo is filled.
                this.cmbArchivi.SelectedIndexChanged -= new EventHandler(this.cmbArchivi_SelectedIndexChanged);
                // LoadAccessori casts the combo index back to ArchiviWizard, so the combo items
                // must follow the enum's numeric order.
                this.cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                this.cmbArchivi.SelectedIndexChanged += new EventHandler(this.cmbArchivi_SelectedIndexChanged);
                ComboFiller.FillComboMarca<DeAccessorio>(
                    DataStoreManager.GetAccessori(Applicazione.Common.ImpiantoWizard.ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, documento),
                    this.cmbMarca,
                    ResCtrlCercaCommon.Tutte);
                // Every LoadData resets the manufacturer filter to Tutte, which drops any earlier
                // choice.
                this.filtro.Marca = ResCtrlCercaCommon.Tutte;
            }
            this.LoadAccessori();
		}

        private void LoadAccessori()
        {
            Applicazione.Common.ImpiantoWizard.ArchiviWizard origineArchivi = DataStoreManager.OrigineArchivi;

            if (Core.IsCyvelia)
            {
                origineArchivi = (Applicazione.Common.ImpiantoWizard.ArchiviWizard)this.cmbArchivi.SelectedIndex;
                this.cmbMarca.EditValueChanged -= new EventHandler(this.cmbMarca_EditValueChanged);
                // The handler is detached so that writing filtro.Marca back into the combo does
                // not call LoadAccessori again from inside itself.
                this.cmbMarca.EditValue = this.filtro.Marca;
                this.cmbMarca.EditValueChanged += new EventHandler(this.cmbMarca_EditValueChanged);
            }
            List<DeAccessorio> accessori = DataStoreManager.GetAccessori(origineArchivi, this.documento);
            if (Core.IsCyvelia)
            {
                // A null, empty or Tutte value leaves the list unfiltered. For example, Marca "X"
                // keeps only accessories whose Marca equals "X" by exact string equality.
                if (!string.IsNullOrEmpty(this.filtro.Marca))
                {
                    if (this.filtro.Marca != ResCtrlCercaCommon.Tutte)
                    {
                        accessori = accessori.Where(x => x.Marca == this.filtro.Marca).ToList();
                    }
                }
            }
            DataElement accessorioSelezionato = null;

            // Only the first item equal to the previous selection is marked. Duplicates and all
            // other items are cleared, and if nothing matches, the selection becomes null.
            foreach (DeAccessorio accessorio in accessori)
            {
                if (accessorio.Equals(this.dataElementSelezionato) &&
                    accessorioSelezionato == null)
                {
                    accessorio.Selezionato = true;
                    accessorioSelezionato = accessorio;
                }
                else
                {
                    accessorio.Selezionato = false;
                }
            }
            this.dataElementSelezionato = accessorioSelezionato;
            this.gridAccessori.GridControl.DataSource = null;
            this.gridAccessori.GridControl.DataSource = accessori;
            this.gridAccessori.GridControl.Enabled = (this.gridAccessori.GridControl.DataSource != null);
            // Both buttons stay disabled while the list, after filtering, is empty.
            this.btnSeleziona.Enabled = (accessori.Count > 0);
            this.btnVisualizzaDettagli.Enabled = (accessori.Count > 0);
        }

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadAccessori();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // The details shown come from the focused row, not from dataElementSelezionato, so the
            // two can differ.
            DeAccessorio accessorio = this.gridAccessori.GridView.GetFocusedRow() as DeAccessorio;
            AccessorioHelper.Visualizza(this.documento, accessorio, true);
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            this.SelezionaFocusedRow(this.gridAccessori.GridControl);
        }

        private void gridCtrl_DoubleClick(object sender, EventArgs e)
        {
            //Cerco la cella
            Point pt = this.gridAccessori.GridControl.PointToClient(Control.MousePosition);
            // The screen mouse position is converted to grid coordinates, so a double click on
            // headers or empty space selects nothing.
            if (this.gridAccessori.GridView.CalcHitInfo(pt).InRow)
            {
                this.SelezionaFocusedRow(this.gridAccessori.GridControl);
            }
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The combo text is stored and then compared in LoadAccessori against Tutte and each
            // accessory's Marca.
            this.filtro.Marca = this.cmbMarca.Text;
            this.LoadAccessori();
        }
	}
}
