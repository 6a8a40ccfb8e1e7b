/*
 * Shows amplifiers from a chosen archive in a grid and lets the user confirm one or open its
 * details. LoadAmplificatori does all the work: it reads the archive, filters by brand (only when
 * Global.Core.IsCyvelia is set), then by TV input and type from the filter, marks the previous
 * choice again and binds the list to the grid. LoadData has to run before the user changes the
 * brand, because it is the only place in this class that creates filtro. The combo handlers are
 * detached whenever the code sets a combo's value, so those changes don't trigger extra reloads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ADF.UserControls;
using static Applicazione.Common.ImpiantoWizard;
using DevExpress.XtraEditors;
using Applicazione.Biz;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Applicazione.Resources;
using Applicazione.Language.Archivi.Common;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    public partial class CtrlCercaAmplificatoreSAT : CtrlBaseCerca
    {
        public CtrlCercaAmplificatoreSAT()
        {
            InitializeComponent();

            helpFile = HelpFiles.CtrlCerca;
            // The search and archive/brand panels are shown only when IsCyvelia is set. Otherwise
            // the list always comes from DataStoreManager.OrigineArchivi and is not filtered by
            // brand.
            pnlParametriRicerca.Visible = Global.Core.IsCyvelia;

            pnlArchivioMarca.Visible = Global.Core.IsCyvelia;
            if (Global.Core.IsCyvelia)
            {
                ComboFiller.FillComboArchivi(cmbArchivi);
            }

            gridAmplificatoriSAT.GridView.DoubleClick += gridView_DoubleClick;
            gridAmplificatoriSAT.SetStatoGriglia(GridExt.GridBase.StatiGriglia.SELECT_MODE);
        }

        #region ITitle Members --------------------------------------------------

        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }

        #endregion --------------------------------------------------------------

        /// <summary>
        /// Proprietà che restituisce l'amplificatore selezionato
        /// fra quelli presenti nella griglia, se nulla restituisce <b>null</b>
        /// </summary>
        public DeAmplificatoreSAT AmplificatoreSATSelezionato
        {
            get
            {
                // Returns null when the base selection is missing or is not an amplifier.
                return dataElementSelezionato as DeAmplificatoreSAT;
            }
        }

        public override void LoadData()
        {
            if (Global.Core.IsCyvelia)
            {
                if (filtro == null)
                {
                    filtro = new FiltroAmplificatoriSAT();
                }
                cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;
                // The brand list always comes from the Standard archive, whatever archive is
                // selected.
                ComboFiller.FillComboMarca(DataStoreManager.GetAmplificatoriSAT(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, documento), cmbMarca, ResCtrlCercaCommon.Tutte);
                // Resets the brand to "all" on every load.
                filtro.Marca = ResCtrlCercaCommon.Tutte;
            }
            LoadAmplificatori();
        }

        private void LoadAmplificatori()
        {
            ArchiviWizard archivio = DataStoreManager.OrigineArchivi;
            if (Global.Core.IsCyvelia)
            {
                archivio = (ArchiviWizard)cmbArchivi.SelectedIndex;
                // Shows the stored brand in the combo without running cmbMarca_EditValueChanged
                // again.
                cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
                cmbMarca.EditValue = filtro.Marca;
                cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
            }
            List<DeAmplificatoreSAT> elenco = DataStoreManager.GetAmplificatoriSAT(archivio, documento);
            if (Global.Core.IsCyvelia)
            {
                // A brand that is empty or equal to the "all" entry keeps the whole list.
                if (!string.IsNullOrEmpty(filtro.Marca))
                {
                    if(filtro.Marca != ResCtrlCercaCommon.Tutte)
                    {
                        elenco = elenco.Where(x => x.Marca == filtro.Marca).ToList();
                    }
                    
                }
            }

            // If filtro is not a FiltroAmplificatoriSAT, the TV-input and type filters are
            // skipped.
            FiltroAmplificatoriSAT filtroAmplificatoreSAT = filtro as FiltroAmplificatoriSAT;
            if (filtroAmplificatoreSAT != null)
            {
                if (filtroAmplificatoreSAT.IngressoTVNecessario)
                {
                    //filtro l'elenco con le impostazioni presenti nel filtro, 
                    //aggiungo il filtro sull'ingresso tv
                    elenco = elenco.Where(x => x.IngressoTVPresente).ToList();
                }
                //filtro l'elenco in base alla tipologia
                elenco = elenco.Where(x => x.Tipologia == filtroAmplificatoreSAT.TipologiaAmplificatore).ToList();
            }

            // Only the first item that equals the old selection is flagged, and every other item
            // is cleared. For example, with three items where the second matches, the flags end up
            // false, true, false. If no item matches, the selection becomes null.
            DeAmplificatoreSAT dataElementSelezionato2 = null;
            foreach (DeAmplificatoreSAT amplificatore in elenco)
            {
                //se esiste un amplificatore con lo stesso id di quello attivo, lo seleziono
                if (amplificatore.Equals(dataElementSelezionato) && dataElementSelezionato2 == null)
                {
                    amplificatore.Selezionato = true;
                    dataElementSelezionato2 = amplificatore;
                }
                else
                {
                    amplificatore.Selezionato = false;
                }
            }
            dataElementSelezionato = dataElementSelezionato2;
            gridAmplificatoriSAT.GridControl.DataSource = null;
            gridAmplificatoriSAT.GridControl.DataSource = elenco;
            gridAmplificatoriSAT.GridControl.Enabled = gridAmplificatoriSAT.GridControl.DataSource != null;
            // An empty result disables both action buttons.
            btnSeleziona.Enabled = elenco.Count > 0;
            btnVisualizzaDettagli.Enabled = elenco.Count > 0;
        }

        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAmplificatori();
        }

        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            SelezionaFocusedRow(gridAmplificatoriSAT.GridControl);
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates. The hit test confirms a selection only when
            // the double-click lands on a data row.
            Point p = gridAmplificatoriSAT.GridControl.PointToClient(MousePosition);
            if (gridAmplificatoriSAT.GridView.CalcHitInfo(p).InRow)
            {
                SelezionaFocusedRow(gridAmplificatoriSAT.GridControl);
            }
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // Uses the focused row, not the flagged selection, and the value can be null.
            DeAmplificatoreSAT dataElement = gridAmplificatoriSAT.GridView.GetFocusedRow() as DeAmplificatoreSAT;
            AmplificatoreSATHelper.Visualizza(documento, dataElement, true);
        }

        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The combo's displayed text is what LoadAmplificatori compares with each Marca and
            // with the "all" entry.
            filtro.Marca = cmbMarca.Text;
            LoadAmplificatori();
        }
    }
}
