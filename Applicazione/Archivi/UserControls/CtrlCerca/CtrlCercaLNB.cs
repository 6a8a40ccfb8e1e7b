/*
 * Lets the user search LNB components from the archive and pick one. When Global.Core.IsCyvelia
 * is set, the archive and brand combos are shown, and changing either reloads the grid through
 * LoadLNBs. Otherwise the list always comes from DataStoreManager.OrigineArchivi, unfiltered by
 * brand. LoadData must run first, since it creates the filter and fills the brand combo that
 * LoadLNBs reads. The chosen item is kept in the inherited dataElementSelezionato and read back
 * through LNBSelezionato.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Biz;
using Applicazione.Common;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Resources;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    public partial class CtrlCercaLNB : ADF.UserControls.CtrlBaseCerca
    {
        #region Constructors

        public CtrlCercaLNB()
            : base()
        {
            InitializeComponent();
            this.helpFile = HelpFiles.CtrlCerca;

            // The archive and brand controls exist only in the IsCyvelia mode, so the archive
            // combo is filled only then and every later use of the combos is guarded by the same
            // flag.
            this.pnlArchivioMarca.Visible = Global.Core.IsCyvelia;
            this.pnlParametriRicerca.Visible = Global.Core.IsCyvelia;
            if (Global.Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(this.cmbArchivi);
            }

            this.gridLNB.GridControl.DoubleClick += new EventHandler(gridCtrlLBN_DoubleClick);

            this.gridLNB.SetStatoGriglia(GridBase.StatiGriglia.SELECT_MODE);
        }

        #endregion

        #region Public Methods

        public string GetTitle()
        {
            return this.ctrlHeader.Titolo;
        }

        #endregion

        #region Public Properties

        public DeLNB LNBSelezionato
        {
            get
            {
                return this.dataElementSelezionato as DeLNB;
            }
        }

        #endregion

        #region Private Methods

        public override void LoadData()
        {
            if (Global.Core.IsCyvelia)
            {
                if (this.filtro == null)
                {
                    this.filtro = new Filtro();
                }
                // The handler is detached while the index is set, so this programmatic change does
                // not reload the grid before the brand combo is filled.
                cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                // The combo index is taken as the ArchiviWizard value, so the combo items must
                // follow the enum order.
                cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;

                // Brands are collected from all archives, so the list does not change when the
                // archive changes.
                ComboFiller.FillComboMarca(DataStoreManager.GetLNBs(ImpiantoWizard.ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, this.documento), this.cmbMarca, ResCtrlCercaCommon.Tutte);

                this.filtro.Marca = ResCtrlCercaCommon.Tutte;
            }

            this.LoadLNBs();
        }

        private void LoadLNBs()
        {
            ImpiantoWizard.ArchiviWizard archivio = DataStoreManager.OrigineArchivi;
            if (Global.Core.IsCyvelia)
            {
                archivio = (ImpiantoWizard.ArchiviWizard)this.cmbArchivi.SelectedIndex;

                // Detached so that restoring the saved brand does not re-enter
                // cmbMarca_EditValueChanged and reload recursively.
                cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
                cmbMarca.EditValue = this.filtro.Marca;
                cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
            }

            List<DeLNB> lnbList = DataStoreManager.GetLNBs(archivio, this.documento);

            if (Global.Core.IsCyvelia)
            {
                // An empty brand or the "all" entry leaves the list unfiltered.
                if (!string.IsNullOrEmpty(this.filtro.Marca))
                {
                    if (this.filtro.Marca != ResCtrlCercaCommon.Tutte)
                    {
                        lnbList = lnbList.FindAll(x => x.Marca == this.filtro.Marca);
                    }
                }
            }

            DataElement dataElementSelezionato = null;
            FiltroLNB filtroLNB = this.filtro as FiltroLNB;
            if (filtroLNB != null)
            {
                lnbList = lnbList.FindAll(x => x.TipoLNB == filtroLNB.TipoLNB);
            }
            // Only the first item equal to the previous selection is marked. If none matches, for
            // example after the archive changes, the selection becomes null.
            lnbList.ForEach(delegate(DeLNB lnb)
            {
                if (lnb.Equals(this.dataElementSelezionato) && (dataElementSelezionato == null))
                {
                    lnb.Selezionato = true;
                    dataElementSelezionato = lnb;
                }
                else
                {
                    lnb.Selezionato = false;
                }
            });
            this.dataElementSelezionato = dataElementSelezionato;

            // Clearing the source first makes the grid rebind even when the filtered list is an
            // equal collection.
            gridLNB.GridControl.DataSource = null;
            gridLNB.GridControl.DataSource = lnbList;

            this.gridLNB.GridControl.Enabled = gridLNB.GridControl.DataSource != null;
            // With no rows, both buttons are disabled, so there is nothing to select or show.
            btnSeleziona.Enabled = lnbList.Count > 0;
            btnVisualizzaDettagli.Enabled = lnbList.Count > 0;
        }

        #endregion

        #region Events

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadLNBs();
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The brand is stored as the displayed text, because the filter compares it with
            // DeLNB.Marca and with the "all" label.
            this.filtro.Marca = cmbMarca.Text;
            this.LoadLNBs();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            DeLNB lnb = gridLNB.GridView.GetFocusedRow() as DeLNB;
            LNBHelper.Visualizza(this.documento, lnb, true);
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            this.SelezionaFocusedRow(gridLNB.GridControl);
        }

        private void gridCtrlLBN_DoubleClick(object sender, EventArgs e)
        {
            System.Drawing.Point point = gridLNB.GridControl.PointToClient(MousePosition);
            // The hit test limits selection to double-clicks on a row, so double-clicking headers
            // or empty space does nothing.
            GridHitInfo info = gridLNB.GridView.CalcHitInfo(point);
            if (info.InRow)
            {
                SelezionaFocusedRow(gridLNB.GridControl);
            }
        }

        #endregion
    }
}
