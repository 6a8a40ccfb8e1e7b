/*
 * Lists DeCentralino records from an archive in a grid and lets the user view one or select it.
 * LoadData prepares the archive and brand combos, only when Core.IsCyvelia is true, and then calls
 * LoadCentralini, which rebuilds the grid from the chosen archive, the brand held in filtro and
 * the current dataElementSelezionato. Both combo handlers re-run LoadCentralini after each change.
 * Selection goes through SelezionaFocusedRow, both from the button and from a double-click on a
 * row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADF.UserControls;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Global;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    /// <summary>
    /// UserControl per la ricerca dei Centralini
    /// </summary>
    public partial class CtrlCercaCentralino : CtrlBaseCerca
    {
        public CtrlCercaCentralino()
        {
            InitializeComponent();

            // Init
            helpFile = Resources.HelpFiles.CtrlCerca;
            // Without Core.IsCyvelia the selector panels stay hidden, so the list always comes from
            // DataStoreManager.OrigineArchivi with no brand filter.
            pnlParametriRicerca.Visible = Core.IsCyvelia;
            pnlArchivioMarca.Visible    = Core.IsCyvelia;
            if (Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(cmbArchivi);
            }
            gridCentralini.GridControl.DoubleClick += gridCtrl_DoubleClick;
            gridCentralini.SetStatoGriglia(GridExt.GridBase.StatiGriglia.SELECT_MODE);
        }

        #region ***   Proprietà   ***

        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }

        /// <summary>
        /// Null when nothing is selected or the stored element is not a DeCentralino.
        /// </summary>
        public DeCentralino CentralinoSelezionato
        {
            get { return dataElementSelezionato as DeCentralino; }
        }

        public override void LoadData()
        {
            if (Core.IsCyvelia)
            {
                if (filtro == null) filtro = new Filtro();
                // Popolo il controllo dello storico
                cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                // The handler is detached so that setting the index does not reload the grid
                // before filtro.Marca is reset. LoadData loads the grid once, at its end.
                cmbArchivi.SelectedIndex         = (int)DataStoreManager.OrigineArchivi;
                cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;
                
                // Combo Marca
                ComboFiller.FillComboMarca(
                    DataStoreManager.GetCentralini(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, documento),
                    cmbMarca,
                    ResCtrlCercaCommon.Tutte);
                // Starting from the "all" entry makes the first load show every brand. The brand
                // list itself is always built from ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, whatever archive is
                // chosen.
                filtro.Marca = ResCtrlCercaCommon.Tutte;
            }

            // Carico i centralini
            LoadCentralini();
        }

        #endregion

        private void LoadCentralini()
        {
            var tabellaList = DataStoreManager.OrigineArchivi;
            
            if (Core.IsCyvelia)
            {
                // The combo index is cast straight to ArchiviWizard, so the order of items in
                // cmbArchivi must match the enum values.
                tabellaList = (ArchiviWizard) cmbArchivi.SelectedIndex;
                // Detaching the handler keeps the EditValue write from re-entering
                // cmbMarca_EditValueChanged and reloading recursively.
                cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
                cmbMarca.EditValue = filtro.Marca;
                cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
            }

            // Carico i centralini
            var centraliniList = DataStoreManager.GetCentralini(tabellaList, documento); // non uso ToList()

            if (Core.IsCyvelia)
            {
                // An empty brand or the Tutte entry means no filtering.
                if (!string.IsNullOrEmpty(filtro.Marca))
                {
                    if (filtro.Marca != ResCtrlCercaCommon.Tutte)
                        centraliniList = centraliniList.FindAll(x => x.Marca == filtro.Marca);
                }
            }

            // Tiro fuori il centralino selezionato se c'è, e lo setto come Selezionato.
            DeCentralino centralinoS = null;
            // At most one item is marked: the first that equals the previous selection. If that
            // item was filtered out, for example by picking another brand, no item matches and the
            // selection becomes null.
            foreach (DeCentralino c in centraliniList)
            {
                if (c.Equals(dataElementSelezionato) && centralinoS == null)
                {
                    c.Selezionato = true;
                    centralinoS   = c;
                }
                else
                {
                    c.Selezionato = false;
                }
            }
            dataElementSelezionato = centralinoS;

            // Clearing the source first makes the grid rebind even when the new list is the same
            // object as before.
            gridCentralini.GridControl.DataSource = null;
            gridCentralini.GridControl.DataSource = centraliniList;
            gridCentralini.GridControl.Enabled    = (gridCentralini.GridControl.DataSource != null);
            // With an empty list both buttons are disabled, so their handlers never run without
            // rows.
            btnSeleziona.Enabled = (centraliniList.Count > 0);
            btnVisualizzaDettagli.Enabled = (centraliniList.Count > 0);
        }

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCentralini();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            DeCentralino deCentralino = (gridCentralini.GridView.GetFocusedRow()) as DeCentralino;
            CentralinoHelper.Visualizza(documento, deCentralino, true);
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            SelezionaFocusedRow(gridCentralini.GridControl);
        }

        private void gridCtrl_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates. Converting it lets the hit test ignore
            // double-clicks on headers or empty space.
            Point point = gridCentralini.GridControl.PointToClient(MousePosition);
            if (gridCentralini.GridView.CalcHitInfo(point).InRow)
            {
                SelezionaFocusedRow(gridCentralini.GridControl);
            }
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The displayed text is stored, and LoadCentralini compares it with DeCentralino.Marca
            // and with ResCtrlCercaCommon.Tutte.
            filtro.Marca = cmbMarca.Text;
            LoadCentralini();
        }
    }
}
