/*
 * Builds the list of head-end amplifiers that can be chosen, binds it to a grid and tracks the one
 * the user picks. SetData supplies the document, the current selection and the filter; LoadData
 * then fills the archive and brand combos when Global.Core.IsCyvelia is true and calls
 * CaricaTutto. CaricaTutto rebuilds the candidate nodes, works out whether each one can be
 * adjusted, sorts them and refreshes the detail control. The change handlers of both combos call
 * CaricaTutto again, so the code unhooks them whenever it sets a combo value itself. The chosen
 * node survives a reload because it is matched again by DataElement.Id.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using Applicazione.Biz.ManagersFromWizard;
using Applicazione.Common.Nodes;
using Applicazione.Language;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using Applicazione.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataStoreManager = Applicazione.Biz.DataStoreManager;
using WaitFormPercent = Applicazione.Utility.FormAttesaGenerazioneLayout;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    public partial class CtrlCercaCentralinoCompatibile : ADF.UserControls.CtrlBaseCerca
    {
        private Documento documento;
        /// <summary>
        /// Filter shared with the caller through SetData. Its Marca follows the brand combo and is
        /// reset to the all-brands value on every LoadData.
        /// </summary>
        private FiltroCentralini filtro;
        /// <summary>
        /// Rebuilt from scratch by CaricaCentralini. It is cleared first and then refilled only
        /// when a filter is present.
        /// </summary>
        private List<NodeCentralino> centralini = new List<NodeCentralino>();
        /// <summary>
        /// Brand filter applied when the list is bound to the grid. The all-brands value lets every
        /// row through.
        /// </summary>
        private string marca = ResCtrlCercaCommon.Tutte;

        public CtrlCercaCentralinoCompatibile()
        {
            InitializeComponent();

            // The archive and brand choices are offered only when IsCyvelia is true. Otherwise
            // the default archive is used with no brand filter.
            this.pnlParametriRicerca.Visible = Global.Core.IsCyvelia;
            this.pnlArchivioMarca.Visible = Global.Core.IsCyvelia;
            if(Global.Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(this.cmbArchivi);
            }
            
            this.helpFile = HelpFiles.CtrlCerca;
            ComboFiller.FillArchivioOrigine(this.riCmbArchivioOrigine, this.imageCollection1);
        }

        public NodeCentralino NodeCentralinoSelezionato { get; set; }

        public override void LoadData()
        {
            if (Global.Core.IsCyvelia)
            {
                // Keeps a filter passed in through SetData and creates an empty one only when none
                // was given.
                if (filtro == null)
                {
                    this.filtro = new FiltroCentralini();
                }

                // Unhooked so that setting the index here does not start a reload before the brand
                // combo is filled.
                this.cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                this.cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                this.cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;

                // The brand list comes from the ArchivioCivetta archive, not from the archive
                // selected in the combo.
                ComboFiller.FillComboMarca(DataStoreManager.GetCentralini(Applicazione.Common.ImpiantoWizard.ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, this.documento), this.cmbMarca, ResCtrlCercaCommon.Tutte);
                // Any earlier brand choice is discarded each time the panel loads.
                this.filtro.Marca = ResCtrlCercaCommon.Tutte;

            }

            CaricaTutto();
        }

        private void CaricaTutto()
        {
            CaricaCentralini();
            LoadCentralino();
            this.btnSeleziona.Enabled = this.centralini.Count > 0;
        }

        public override bool ValidateData()
        {
            bool result = true;

            // crlf starts empty and becomes a newline after the first message, so further checks
            // could add their messages on separate lines.
            string errorMessage = string.Empty;
            string crlf = string.Empty;

            if (this.NodeCentralinoSelezionato == null)
            {
                result = false;
                errorMessage = errorMessage + crlf + ResErrorMessages.CentralinoErrMsg;
                crlf = Environment.NewLine;
            }

            if (errorMessage.Length > 0)
            {
                MessageBoxFactory.ShowError(errorMessage);
            }

            return result;
        }

        public void SetData(Documento documento, NodeCentralino nodeCentralino, FiltroCentralini filtro)
        {
            this.documento = documento;
            this.NodeCentralinoSelezionato = nodeCentralino;
            this.filtro = filtro;
        }

        private void SelezionaCentralino()
        {
            // GetFocusedRow returns null when no row has focus. In that case the selection stays
            // as it was.
            NodeCentralino nodeCentralino = this.gridView.GetFocusedRow() as NodeCentralino;

            if (nodeCentralino != null)
            {
                // Clears the flag on the old node so that only one node is marked. RefreshData
                // then repaints the grid with the new mark.
                if (this.NodeCentralinoSelezionato != null)
                {
                    NodeCentralinoSelezionato.Selezionato = false;
                }
                NodeCentralinoSelezionato = nodeCentralino;
                NodeCentralinoSelezionato.Selezionato = true;
                this.gridView.RefreshData();
            }

            this.LoadCentralino();
        }

        private void LoadCentralino()
        {
            DeCentralino deCentralino = null;
            if(NodeCentralinoSelezionato.DataElement != null)
            {
                deCentralino = NodeCentralinoSelezionato.DataElement as DeCentralino;
            }
            ctrlCentralino.SetData(documento, deCentralino, true);
            ctrlCentralino.LoadData();
        }

        private void CaricaCentralini()
        {
            var origineDati = DataStoreManager.OrigineArchivi;

            if (Global.Core.IsCyvelia)
            {

                // The combo index is cast straight to the archive enum, as LoadData does in
                // reverse. The order of the combo items must therefore match the enum values.
                origineDati = (Applicazione.Common.ImpiantoWizard.ArchiviWizard)this.cmbArchivi.SelectedIndex;
                this.cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
                this.cmbMarca.EditValue = this.filtro.Marca;
                this.cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
            }

            centralini.Clear();
            List<DeCentralino> centraliniAll = DataStoreManager.GetCentralini(origineDati, this.documento);

            if (Global.Core.IsCyvelia)
            {

                // An empty brand and the all-brands value both leave the archive list unfiltered.
                if (!string.IsNullOrEmpty(filtro.Marca))
                {

                    if (filtro.Marca != ResCtrlCercaCommon.Tutte)
                    {

                        centraliniAll = centraliniAll.FindAll(x => x.Marca == this.filtro.Marca);
                    }
                }
            }

            var filtroCentralini = this.filtro;

            if (filtroCentralini != null)
            {
                //filtro antenne collegate
                var centraliniAllFiltred = centraliniAll.FindAll(c => c.IngressiPresenti(filtroCentralini.AntenneDaCollegare));
                using (WaitFormPercent waitFormPercent = new WaitFormPercent())
                {
                    ManagerFromWizardTV managerFromWizardTv = new ManagerFromWizardTV(this.documento);

                    waitFormPercent.Show();

                    waitFormPercent.TopMost = true;
                    for (int i = 0; i < centraliniAllFiltred.Count; i++)
                    {
                        // Percentage rounded up after each item. With 3 items the progress goes
                        // 34, 67, 100, so the last step always shows 100.
                        int progress = (int)Math.Ceiling((i + 1d) / centraliniAllFiltred.Count * 100d);
                        waitFormPercent.SetWaitMessage(ResCtrlCercaCentralino.ProgressBarMessage, progress);
                        NodeCentralino nodeCentralino =
                            managerFromWizardTv.CostruisciCentralinoConAntenne(
                                centraliniAllFiltred[i], filtroCentralini.AntenneDaCollegare);

                        centralini.Add(nodeCentralino);

                        // With fibre the check uses a single loss value up to the transmitter.
                        // Otherwise it uses the worst-outlet and best-outlet losses. The outcome
                        // is stored in IsOK, which also orders the grid.
                        if (filtroCentralini.IsFibra)
                        {
                            nodeCentralino.IsOK = nodeCentralino.AssegnaRegolazionePerTrasmettitore(filtroCentralini.PerditeFinoAlTrasmettitore, this.documento);
                        }
                        else
                        {
                            nodeCentralino.IsOK = nodeCentralino.AssegnaRegolazione(filtroCentralini.PerditePeggiorePresa, filtroCentralini.PerditeMigliorePresa, this.documento);
                        }
                    }

                }
            }

            // The nodes are new objects on every reload, so the earlier selection is found again
            // by Id. The first match wins and every flag is cleared.
            NodeCentralino nodeCentralinoDaSelezionare = null;
            foreach (NodeCentralino nodeCentralino in centralini)
            {
                if (nodeCentralino.DataElement.Id == this.NodeCentralinoSelezionato.DataElement.Id)
                {
                    if (nodeCentralinoDaSelezionare == null)
                    {
                        nodeCentralinoDaSelezionare = nodeCentralino;
                    }

                }
                nodeCentralino.Selezionato = false;
            }



            // When no node matches, the property keeps the old node, which is not in the rebuilt
            // list.
            if (nodeCentralinoDaSelezionare != null)
            {
                this.NodeCentralinoSelezionato = nodeCentralinoDaSelezionare;
                this.NodeCentralinoSelezionato.Selezionato = true;
            }

            this.btnSeleziona.Enabled = centralini.Count > 0;

            this.CaricaInGriglia();
        }

        private void CaricaInGriglia()
        {

            // Setting the source to null first makes the grid rebind the newly sorted list.
            this.gridCtrl.DataSource = null;

            var filter = centralini;
            if (this.marca != ResCtrlCercaCommon.Tutte)
            {
                filter = filter.FindAll(x => x.Marca == this.marca);
            }

            // Order is selected first, then adjustable ones, then brand and code. For example, a
            // selected node with IsOK false comes before an unselected node with IsOK true.
            filter = filter.OrderByDescending(nodeCentralino => nodeCentralino.Selezionato)
                .ThenByDescending(nodeCentralino => nodeCentralino.IsOK)
                .ThenBy(nodeCentralino => nodeCentralino.Marca)
                .ThenBy(nodeCentralino => nodeCentralino.Codice).ToList();
            
            this.gridCtrl.DataSource = filter;
            this.gridCtrl.Enabled = this.gridCtrl.DataSource != null;

            // Shows the no-results message when nothing passed the filters.
            this.pnlMessage.Visible = filter.Count == 0;
        }

        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            CaricaTutto();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to grid coordinates
            // before the hit test. Double-clicks on headers or empty space then select nothing.
            var pt = this.gridCtrl.PointToClient(MousePosition);

            GridHitInfo hitInfo = this.gridView.CalcHitInfo(pt);
            if (hitInfo.InRow)
            {
                this.SelezionaCentralino();
            }
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            SelezionaCentralino();
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // Uses the displayed combo text as the brand, then rebuilds the whole list, including
            // the loss checks.
            filtro.Marca = this.cmbMarca.Text;
            CaricaTutto();
        }
    }
}
