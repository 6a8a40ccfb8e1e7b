/*
 * Populates the splitter grid from the archive data and narrows it by the user's criteria.
 * LoadData creates the filter if it is missing and copies its values into the editors, detaching
 * each editor's handler while doing so, so that no reload runs halfway through setup; it then
 * calls LoadDivisoriOttici once. After that, each editor handler writes its value into the shared
 * filtro and calls LoadDivisoriOttici again. That method rebuilds the list from DataStoreManager,
 * applies the brand, connector and output-count filters, and restores the selection flag before
 * rebinding the grid. Select and details both act on the grid's focused row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using ADF.UserControls;
using Applicazione.Archivi.UserControls.GridExt;
using DevExpress.XtraGrid.Views.Grid;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Language;
using Applicazione.Archivi.Biz;
using static Applicazione.Archivi.Filtri.Filtro ;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    public partial class CtrlCercaDivisoreOttico : CtrlBaseCerca
    {
        #region costruttori
        public CtrlCercaDivisoreOttico()
        {
            InitializeComponent();
            helpFile = Resources.HelpFiles.CtrlCerca;
            // The archive and brand row appears only in Cyvelia mode, and only then is cmbArchivi
            // filled; every later read of its index sits behind the same check.
            this.pnlArchivioMarca.Visible = Global.Core.IsCyvelia;
            if (Global.Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(cmbArchivi);
            }
            // A double-click selects only when it lands on a row; see gridCtrl_DoubleClick.
            this.gridDivisoriOttici.GridControl.DoubleClick += new EventHandler(gridCtrl_DoubleClick);
            this.gridDivisoriOttici.SetStatoGriglia(Archivi.UserControls.GridExt.GridBase.StatiGriglia.SELECT_MODE);
        }
        #endregion

        #region metodi richiesti dallìinterfaccia

        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }
        #endregion

        #region public properties
        public Common.DeDivisoreOttico DivisoreOtticoSelezionato
        {
            // Returns null when nothing is selected or when the selected element is not a
            // DeDivisoreOttico.
            get { return dataElementSelezionato as Archivi.Common.DeDivisoreOttico; }
        }
        #endregion

        #region metodi

        public override void LoadData()
        {
            if (filtro == null)
            {
                filtro = new FiltroDivisoriOttici();
            }

            FiltroDivisoriOttici filtroDivisoriOttici = filtro as FiltroDivisoriOttici;
            if (filtroDivisoriOttici != null)
            {
                // The editor's MinValue is set to the filter's starting NumeroUscite, so the user
                // cannot spin below the initial value.
                this.seNumeroMinimoUscite.EditValueChanged -= new EventHandler(seNumeroMinimoUscite_EditValueChanged);
                this.seNumeroMinimoUscite.Properties.MinValue = filtroDivisoriOttici.NumeroUscite;
                this.seNumeroMinimoUscite.EditValue = filtroDivisoriOttici.NumeroUscite;
                this.seNumeroMinimoUscite.EditValueChanged += new EventHandler(seNumeroMinimoUscite_EditValueChanged);

                this.cmbCompare.SelectedIndexChanged -= new EventHandler(cmbCompare_SelectedIndexChanged);
                this.cmbCompare.SelectedIndex = (int)filtroDivisoriOttici.CompareCriteriaNumeroUscite;
                this.cmbCompare.SelectedIndexChanged += new EventHandler(cmbCompare_SelectedIndexChanged);

                if (Global.Core.IsCyvelia)
                {
                    this.cmbArchivi.SelectedIndexChanged -= new EventHandler(cmbArchivi_SelectedIndexChanged);
                    // The archive combo index comes from the OrigineArchivi enum cast to int, so
                    // the combo items must follow the enum order. cmbArchivi's change handler is
                    // attached only here.
                    this.cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                    this.cmbArchivi.SelectedIndexChanged += new EventHandler(cmbArchivi_SelectedIndexChanged);

                    // The brand list always comes from the Cyvelia archive, and the filter's
                    // brand is reset to the "all" entry on every LoadData.
                    ComboFiller.FillComboMarca(DataStoreManager.GetDivisoriOttici(Applicazione.Common.ImpiantoWizard.ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, documento), cmbMarca, ResCtrlCercaCommon.Tutte);
                    filtro.Marca = ResCtrlCercaCommon.Tutte;
                }

                LoadDivisoriOttici();
            }
        }

        /// <summary>
        /// Private method for load equipments data
        /// </summary>
        private void LoadDivisoriOttici()
        {

            Applicazione.Common.ImpiantoWizard.ArchiviWizard selezionaArchivi = DataStoreManager.OrigineArchivi;

            // In Cyvelia mode the archive combo's index replaces the default archive. The brand
            // combo is set without its handler, which would otherwise call this method again.
            if(Global.Core.IsCyvelia) {
                //Selezione in funzione alla cmbArchivi (Core impianto)
                selezionaArchivi = (Applicazione.Common.ImpiantoWizard.ArchiviWizard)this.cmbArchivi.SelectedIndex;

                //Selezione in funzione cmbMarca
                this.cmbMarca.EditValueChanged -= new EventHandler(this.cmbMarca_EditValueChanged);
                this.cmbMarca.EditValue = filtro.Marca;
                this.cmbMarca.EditValueChanged += new EventHandler(this.cmbMarca_EditValueChanged);
            }
            List<Archivi.Common.DeDivisoreOttico> lista = DataStoreManager.GetDivisoriOttici(selezionaArchivi,documento);

            if(Global.Core.IsCyvelia) {
                // An empty brand or the "all" entry leaves the list unfiltered by brand.
                if(!string.IsNullOrEmpty(filtro.Marca))
                    if(filtro.Marca != ResCtrlCercaCommon.Tutte)
                        lista = lista.FindAll(x => x.Marca == filtro.Marca);
            }

            // When an element is already selected, only splitters with the same Connettore remain.
            if(DivisoreOtticoSelezionato != null) {
                lista = lista.FindAll(x => x.Connettore == DivisoreOtticoSelezionato.Connettore);
            }

            IEnumerable<Archivi.Common.DeDivisoreOttico> listaFiltrata = lista;

            pnlElenco.Title = ResStringheCtrlCerca.ElencoDivisori;


            FiltroDivisoriOttici filtroDivisoriOttici = filtro as FiltroDivisoriOttici;

            if(filtro != null) {
                // With NumeroUscite 8 and items of 4, 8 and 16 outputs, Uguale keeps 8 and
                // Maggiore keeps 8 and 16. Any other criterion keeps all three.
                if(filtroDivisoriOttici.CompareCriteriaNumeroUscite == CompareValue.Uguale)
                    listaFiltrata = listaFiltrata.Where(x => x.NumeroUscite == filtroDivisoriOttici.NumeroUscite);
                else if(filtroDivisoriOttici.CompareCriteriaNumeroUscite == CompareValue.Maggiore)
                    listaFiltrata = listaFiltrata.Where(x => (x.NumeroUscite < filtroDivisoriOttici.NumeroUscite) == false);
            }
            lista = listaFiltrata.ToList();

            // Only the first item equal to the previous selection is flagged as selected. If the
            // filters removed that item, the selection becomes null.
            Archivi.Common.DataElement selezionatoContatore = null;
            foreach(var item in lista) {
                if(item.Equals(dataElementSelezionato) && (selezionatoContatore == null)) {
                    item.Selezionato = true;
                    selezionatoContatore = item;
                }
                else
                    item.Selezionato = false;
            }
            dataElementSelezionato = selezionatoContatore;

            gridDivisoriOttici.GridControl.DataSource = null;
            gridDivisoriOttici.GridControl.DataSource = lista;

            // lista comes from ToList and is never null, so the grid is always enabled here. An
            // empty list disables both buttons instead.
            gridDivisoriOttici.GridControl.Enabled = (gridDivisoriOttici.GridControl.DataSource != null);
            this.btnSeleziona.Enabled = lista.Count > 0;
            this.btnVisualizzaDettagli.Enabled = lista.Count > 0;
        }

        private void cmbArchivi_SelectedIndexChanged(object sender,EventArgs e)
        {
            LoadDivisoriOttici();
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The combo's display text is stored as the brand and later compared exactly with each
            // item's Marca.
            this.filtro.Marca = this.cmbMarca.Text;
            LoadDivisoriOttici();
        }

        /// <summary>
        /// visualizza dati pulsane
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // The cast yields null when no row is focused, and that null is passed to Visualizza.
            Common.DeDivisoreOttico divisoreOttico = gridDivisoriOttici.GridView.GetFocusedRow() as Common.DeDivisoreOttico;
            DivisoreOtticoHelper.Visualizza(documento, divisoreOttico, true);
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            SelezionaFocusedRow(gridDivisoriOttici.GridControl);
        }


        private void gridCtrl_DoubleClick(object sender, EventArgs e)
        {
            // Check if the user clicked on a row.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi;
            // The screen mouse position is converted to grid coordinates for the hit test, so
            // double-clicks on headers or empty space are ignored.
            Point pt = gridDivisoriOttici.GridControl.PointToClient(Control.MousePosition);
            hi = gridDivisoriOttici.GridView.CalcHitInfo(pt);

            if (hi.InRow == true)
            {
                SelezionaFocusedRow(gridDivisoriOttici.GridControl);
            }
        }

        private void seNumeroMinimoUscite_EditValueChanged(object sender, EventArgs e)
        {
            ((Archivi.Filtri.FiltroDivisoriOttici)filtro).NumeroUscite = (int)this.seNumeroMinimoUscite.Value;
            LoadDivisoriOttici();
        }

        private void cmbCompare_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is cast straight to CompareValue, so the order of the "<" and ">"
            // items decides which criterion each one applies.
            CompareValue x = ((CompareValue)cmbCompare.SelectedIndex);
            ((Archivi.Filtri.FiltroDivisoriOttici)filtro).CompareCriteriaNumeroUscite = x;
            LoadDivisoriOttici();
        }

        #endregion

    }
}
