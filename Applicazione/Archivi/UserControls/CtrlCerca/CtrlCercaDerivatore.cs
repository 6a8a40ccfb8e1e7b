/*
 * Lists DeDerivatore items from DataStoreManager and narrows them by number of outputs (equal to,
 * or fewer than, a value) and, when Global.Core.IsCyvelia is set, by archive source and brand.
 * LoadData copies the shared filtro into the editors and then calls LoadDerivatori, which every
 * filter handler also calls to rebuild the grid. The filtro object and dataElementSelezionato
 * carry state from one reload to the next, and a previous selection survives only if it is still
 * in the filtered list. The select button and a double-click on a row both end in
 * SelezionaFocusedRow.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.Biz;
using System;
using System.Collections.Generic;

using Applicazione.Biz;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using static Applicazione.Common.ImpiantoWizard;
using DevExpress.XtraGrid.Views.Base;
using Applicazione.Archivi.UserControls.GridExt;
using System.Drawing;
using System.Windows.Forms;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    /// <summary> 
    /// Cerca di un derivatore
    /// </summary>
    public partial class CtrlCercaDerivatore : ADF.UserControls.CtrlBaseCerca
    {
        public CtrlCercaDerivatore()
        {
            InitializeComponent();

            helpFile = Resources.HelpFiles.CtrlCerca;

            // The archive and brand editors only apply when IsCyvelia is set; otherwise
            // LoadDerivatori always reads from DataStoreManager.OrigineArchivi.
            pnlArchivioMarca.Visible = Global.Core.IsCyvelia;

            if (Global.Core.IsCyvelia)
            {

                ComboFiller.FillComboArchivi(cmbArchivi);
            }

            // The double-click handler is attached here, not in the designer, and only acts when
            // the click lands on a row.
            this.gridDerivatori.GridControl.DoubleClick += gridCtrl_DoubleClick;//evento per la selezione della riga
            gridDerivatori.SetStatoGriglia(GridBase.StatiGriglia.SELECT_MODE);
        }
        public string GetTitle()
        {
            return this.ctrlHeader.Titolo;
        }
        /// <summary>
        /// Null when nothing is selected or when the selected element is not a DeDerivatore.
        /// </summary>
        public DeDerivatore DerivatoreSelezionato => dataElementSelezionato as DeDerivatore;

        #region Public methods

        public override void LoadData()
        {
            // Creating the filter on first load gives the editors something to read their initial
            // values from.
            if (filtro == null)
                filtro = new FiltroDerivatori();

            FiltroDerivatori filtroCaratRicHO = filtro as FiltroDerivatori;
            if (filtroCaratRicHO != null)
            {

                // Each handler is detached while its editor is seeded, so the assignment neither
                // writes back to filtro nor triggers a reload; LoadDerivatori then runs once at
                // the end. MinValue is set to the starting count, so if NumeroUscite is 4, the
                // spin edit opens at 4 and cannot go down to 3.
                this.seNumeroMinimoUscite.EditValueChanged -= new System.EventHandler(this.seNumeroMinimoUscite_EditValueChanged);
                seNumeroMinimoUscite.Properties.MinValue = filtroCaratRicHO.NumeroUscite;
                seNumeroMinimoUscite.EditValue = filtroCaratRicHO.NumeroUscite;
                this.seNumeroMinimoUscite.EditValueChanged += new System.EventHandler(this.seNumeroMinimoUscite_EditValueChanged);


                this.cmbCompare.SelectedIndexChanged -= new System.EventHandler(this.cmbCompare_SelectedIndexChanged);
                // The cast relies on the combo items being in CompareValue order, with Equal at
                // index 0 and Minor at index 1.
                cmbCompare.SelectedIndex = (int)filtroCaratRicHO.CompareCriteriaNumeroUscite;
                this.cmbCompare.SelectedIndexChanged += new System.EventHandler(this.cmbCompare_SelectedIndexChanged);

                if (Global.Core.IsCyvelia)
                {

                    this.cmbArchivi.SelectedIndexChanged -= new System.EventHandler(this.cmbArchivi_SelectedIndexChanged);
                    cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                    this.cmbArchivi.SelectedIndexChanged += new System.EventHandler(this.cmbArchivi_SelectedIndexChanged);


                    // Brands are taken from the ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA archive, not from the
                    // archive picked in cmbArchivi. Tutte is the entry meaning all brands, and the
                    // filter is reset to it.
                    ComboFiller.FillComboMarca<DeDerivatore>(DataStoreManager.GetDerivatori(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, documento), cmbMarca, ResCtrlCercaCommon.Tutte);
                    filtro.Marca = ResCtrlCercaCommon.Tutte;
                }

                LoadDerivatori();

            }
        }

        private void LoadDerivatori()
        {

            ArchiviWizard quale = DataStoreManager.OrigineArchivi;
            if (Global.Core.IsCyvelia)
            {
                // The combo index is cast straight to ArchiviWizard, so its items must follow that
                // enum's order.
                quale = (ArchiviWizard)cmbArchivi.SelectedIndex;
                // The brand editor is synced to filtro.Marca with its handler detached, which
                // stops the handler from calling LoadDerivatori again from inside itself.
                this.cmbMarca.EditValueChanged -= new System.EventHandler(this.cmbMarca_EditValueChanged);
                cmbMarca.EditValue = filtro.Marca;
                this.cmbMarca.EditValueChanged += new System.EventHandler(this.cmbMarca_EditValueChanged);
            }

            List<DeDerivatore> list = DataStoreManager.GetDerivatori(quale, documento);
            if (Global.Core.IsCyvelia)
            {
                // An empty brand or Tutte applies no brand filter.
                if (!string.IsNullOrEmpty(filtro.Marca))
                {
                    if (filtro.Marca != ResCtrlCercaCommon.Tutte)
                    {
                        list = list.FindAll(delegate (DeDerivatore x) { return x.Marca == filtro.Marca; });
                    }
                }
            }

            FiltroDerivatori filtroDerivatori = filtro as FiltroDerivatori;
            if (filtroDerivatori != null)
            {

                // Equal keeps only exact counts, and Minor keeps counts strictly lower. With
                // NumeroUscite 4 and Minor, an item with 3 outputs stays and one with 4 is
                // dropped. Any other criterion leaves the list as it is.
                if (filtroDerivatori.CompareCriteriaNumeroUscite == Filtro.CompareValue.Equal)
                    list = list.FindAll(delegate (DeDerivatore x) { return x.NumeroUscite == filtroDerivatori.NumeroUscite; });

                else if (filtroDerivatori.CompareCriteriaNumeroUscite == Filtro.CompareValue.Minor)
                    list = list.FindAll(delegate (DeDerivatore x) { return (x.NumeroUscite < filtroDerivatori.NumeroUscite); });

            }





            // Only the first item equal to the previous selection is flagged, and all others are
            // cleared. If the filter removed that item, the selection becomes null.
            DataElement found = null;
            foreach (var item in list)
            {
                if (item.Equals(dataElementSelezionato) && found == null)
                {
                    item.Selezionato = true;
                    found = item;
                }
                else
                    item.Selezionato = false;
            }
            dataElementSelezionato = found;

            gridDerivatori.GridControl.DataSource = null;
            gridDerivatori.GridControl.DataSource = list;

            gridDerivatori.GridControl.Enabled = (gridDerivatori.GridControl.DataSource != null);
            // With an empty list both buttons are disabled, so neither action can run against a
            // grid with no rows.
            btnSeleziona.Enabled = (list.Count > 0);
            btnVisualizzaDettagli.Enabled = (list.Count > 0);
        }

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDerivatori();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // This acts on the focused grid row, not on dataElementSelezionato.
            DeDerivatore derivatore = gridDerivatori.GridView.GetFocusedRow() as DeDerivatore;
            DerivatoreHelper.Visualizza(documento, derivatore, false);
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            SelezionaFocusedRow(gridDerivatori.GridControl);
        }

        private void gridCtrl_DoubleClick(object sender, System.EventArgs e)
        {
            Point phc = this.gridDerivatori.GridControl.PointToClient(Control.MousePosition);

            // Double-clicks on headers or on empty grid space are ignored.
            if (this.gridDerivatori.GridView.CalcHitInfo(phc).InRow)
            {
                this.SelezionaFocusedRow(this.gridDerivatori.GridControl);
            }
        }

        private void cmbCompare_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ((FiltroDerivatori)filtro).CompareCriteriaNumeroUscite = (Filtro.CompareValue)this.cmbCompare.SelectedIndex;
            LoadDerivatori();
        }
        private void seNumeroMinimoUscite_EditValueChanged(object sender, System.EventArgs e)
        {
            ((FiltroDerivatori)filtro).NumeroUscite = (int)seNumeroMinimoUscite.Value;
            LoadDerivatori();
        }

        private void cmbMarca_EditValueChanged(object sender, System.EventArgs e)
        {
            // The displayed text is stored, so picking Tutte stores that text, which
            // LoadDerivatori treats as no brand filter.
            filtro.Marca = this.cmbMarca.Text;
            LoadDerivatori();


        }

        #endregion ADF methods

    }
}
