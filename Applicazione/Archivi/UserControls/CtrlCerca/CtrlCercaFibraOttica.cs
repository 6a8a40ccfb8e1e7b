/*
 * Lists fiber-optic cables from an archive in a read-only grid and lets the user pick one or view
 * its details. The host calls LoadData, which prepares the archive and brand combos and then calls
 * LoadFibreOttiche; later archive or brand changes call LoadFibreOttiche again. Each load fetches
 * the cables, narrows them by brand and by the FiltroFibreOttiche settings, restores the previous
 * selection if it is still listed, and rebinds the grid. The archive and brand controls exist only
 * when Core.IsCyvelia; otherwise the archive is DataStoreManager.OrigineArchivi. The select
 * button and a double-click on a row both end in SelezionaFocusedRow.
 */
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Global;
using Applicazione.Resources;
using Applicazione.Archivi.Filtri;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ADF.UserControls;
using Applicazione.Archivi.Common;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    public partial class CtrlCercaFibraOttica : CtrlBaseCerca
    {
        public CtrlCercaFibraOttica()
        {
            InitializeComponent();
            helpFile = HelpFiles.CtrlCerca;
            pnlArchivioMarca.Visible = Core.IsCyvelia;
            pnlParametriRicerca.Visible = Core.IsCyvelia;

            if (Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(cmbArchivi);
            }
            gridFibreOttiche.GridControl.DoubleClick += this.gridCtrl_DoubleClick;
            gridFibreOttiche.SetStatoGriglia(GridBase.StatiGriglia.SELECT_MODE);
        }
        #region METODI PUBBLICI

        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }
        #endregion

        #region PROPRIETA'

        public DeFibraOttica FibraOtticaSelezionata
        {
            get
            {
                // Null when nothing is selected or the selection is not a DeFibraOttica.
                return dataElementSelezionato as DeFibraOttica;
            }
        }

        public override void LoadData()
        {
            if (Core.IsCyvelia)
            {
                // The handler is detached so that setting the index does not start a load before
                // the brand list is filled; the single load happens at the end of this method.
                cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                // The combo index and the ArchiviWizard value are cast into each other here and in
                // LoadFibreOttiche, so the combo items must follow the enum order.
                cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;
                // The brand list is always built from the Original archive, whichever archive is
                // selected.
                ComboFiller.FillComboMarca(DataStoreManager.GetCaviOttici(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, documento), cmbMarca, ResCtrlCercaCommon.Tutte);
                filtro.Marca = ResCtrlCercaCommon.Tutte;
            }
            LoadFibreOttiche();
        }
        #endregion
        #region METODI PRIVATI

        private void LoadFibreOttiche()
        {
            ArchiviWizard archiviWizard = DataStoreManager.OrigineArchivi;
            if (Core.IsCyvelia)
            {
                archiviWizard = (ArchiviWizard)cmbArchivi.SelectedIndex;
                // Setting EditValue would raise cmbMarca_EditValueChanged, which calls this method
                // again, so the handler is detached while the stored brand is written back.
                cmbMarca.EditValueChanged -= this.cmbMarca_EditValueChanged;
                cmbMarca.EditValue = filtro.Marca;
                cmbMarca.EditValueChanged += this.cmbMarca_EditValueChanged;
            }
            List<DeFibraOttica> lstCaviOttici = DataStoreManager.GetCaviOttici(archiviWizard, documento);
            if (Core.IsCyvelia)
            {
                // An empty brand or the Tutte entry leaves the list unfiltered by brand.
                if (!String.IsNullOrEmpty(filtro.Marca))
                {
                    if (filtro.Marca != ResCtrlCercaCommon.Tutte)
                        lstCaviOttici = lstCaviOttici.FindAll(x => x.Marca == filtro.Marca);
                }
            }
            // Each active filter narrows the previous result. If Is4STOA and Is4STOM are both set,
            // the list ends empty, because the 12-fibre and 24-fibre types do not overlap.
            if (filtro is FiltroFibreOttiche filtroFibreOttiche)
            {
                if (filtroFibreOttiche.FiltraTipoBretella)
                {
                    lstCaviOttici = lstCaviOttici.FindAll(x => x.TipoBretella == filtroFibreOttiche.TipoBretella);
                }
                if (filtroFibreOttiche.FiltraConnettore)
                {
                    lstCaviOttici = lstCaviOttici.FindAll(x => x.Connettore == filtroFibreOttiche.Connettore);
                }
                if (filtroFibreOttiche.Is4STOA)
                {
                    lstCaviOttici = lstCaviOttici.Where(x => x.TipoBretella == Applicazione.Common.TipiBretellaFibra.MTP_12_FIBRE_MPO || x.TipoBretella == Applicazione.Common.TipiBretellaFibra.MTP_12_FIBRE_LC).ToList();
                }
                if(filtroFibreOttiche.Is4STOM)
                {
                    lstCaviOttici = lstCaviOttici.Where(x => x.TipoBretella == Applicazione.Common.TipiBretellaFibra.MTP_24_FIBRE).ToList();
                }
            }

            // This local hides the field. Only the first cable equal to the previous selection is
            // flagged, and every other cable is cleared. If the previous cable was filtered out,
            // the field becomes null.
            DataElement dataElementSelezionato = null;
            foreach (var fo in lstCaviOttici)
            {
                if (fo.Equals(this.dataElementSelezionato) && dataElementSelezionato == null)
                {
                    fo.Selezionato = true;
                    dataElementSelezionato = fo;
                }
                else
                {
                    fo.Selezionato = false;
                }
            }
            this.dataElementSelezionato = dataElementSelezionato;

            // The old binding is cleared before the new list is assigned.
            gridFibreOttiche.GridControl.DataSource = null;
            gridFibreOttiche.GridControl.DataSource = lstCaviOttici;
            gridFibreOttiche.GridControl.Enabled = gridFibreOttiche.GridControl.DataSource != null;
            // An empty result disables both actions, so the handlers below never run on an empty
            // grid.
            btnSeleziona.Enabled = lstCaviOttici.Count > 0;
            btnVisualizzaDettagli.Enabled = lstCaviOttici.Count > 0;
        }
        #endregion

        #region EVENTI

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadFibreOttiche();
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The brand is taken from the combo's Text, which is the value compared with each
            // cable's Marca.
            filtro.Marca = cmbMarca.Text;
            LoadFibreOttiche();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            var foSelezionata = gridFibreOttiche.GridView.GetFocusedRow() as DeFibraOttica;
            FibraOtticaHelper.Visualizza(documento, foSelezionata, Core.IsCyvelia);
        }

        private void gridCtrl_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates. Converting it to grid coordinates makes the
            // hit test accept only row cells, not headers or empty space.
            Point point = gridFibreOttiche.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridFibreOttiche.GridView.CalcHitInfo(point);
            if (hitInfo.InRow)
            {
                SelezionaFocusedRow(gridFibreOttiche.GridControl);
            }
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            SelezionaFocusedRow(gridFibreOttiche.GridControl);
        }

        #endregion
    }
}
