/*
 * Shows a document's list of optical fibres in a grid and routes toolbar clicks and grid
 * double-clicks to the add, delete, duplicate, detail, copy and Excel export actions. SetData
 * keeps a reference to the list, and LoadData binds the grid to it and updates the toolbar
 * buttons. Add, delete and duplicate work on the holder document through helpers, then reload the
 * grid. After an add or duplicate, the affected row is refocused by its index in the shared list.
 * Copying to the user archive only raises an event carrying the copied element, so the hosting
 * control decides what to do with it.
 */
using System.Collections.Generic;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Global;
using Applicazione.Resources;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlElencoFibreOttiche : CtrlElencoBase, IElencoDataElement
    {
        #region Eventi

        /// <summary>
        /// Raised after the focused fibre is copied; the event arguments wrap the element returned
        /// by the copy helper.
        /// </summary>
        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            if (CopiaInArchivioUtenteEvent != null) CopiaInArchivioUtenteEvent(this, e);
        }

        #endregion

        /// <summary>
        /// This is the same list instance the grid binds to, so add and duplicate find their new
        /// row by its index here; SetData must supply it before LoadData.
        /// </summary>
        private List<DeFibraOttica> fibreOttiche;

        public CtrlElencoFibreOttiche()
        {
            InitializeComponent();

            HelpFile = HelpFiles.CtrlElenco;

            scrollableControl.AutoScrollMinSize = pnlCenter.Size;

            ctrlToolbarElenco.btnAdd.Click += new EventHandler(btnAdd_Click);
            ctrlToolbarElenco.btnDel.Click += new EventHandler(btnDel_Click);
            ctrlToolbarElenco.btnDuplica.Click += new EventHandler(btnDuplica_Click);
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += new EventHandler(btnVisualizzaDettagli_Click);
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new EventHandler(btnCopiaInArchivioUtente_Click);
            ctrlToolbarElenco.btnEsportaExcel.Click += new EventHandler(btnEsportaExcel_Click);

            gridFibreOttiche.GridView.DoubleClick += new EventHandler(gridView_DoubleClick);

            // The grid state is fixed at construction; ApplyReadOnly can still make the view
            // read-only later.
            if (Core.IsVersioneInterna)
                gridFibreOttiche.SetStatoGriglia(GridBase.StatiGriglia.EDIT_MODE);
            else
                gridFibreOttiche.SetStatoGriglia(GridBase.StatiGriglia.NORMAL_MODE);
        }

        public override void SetData(object obj)
        {
            base.SetData(obj);

            // Any other object type leaves fibreOttiche as it was, either the previous list or
            // null, even though base.SetData has already run.
            if (obj is List<DeFibraOttica>)
            {
                fibreOttiche = obj as List<DeFibraOttica>;
            }
        }

        public override void LoadData()
        {
            // Setting the source to null first forces a full rebind when the list instance is the
            // same, so rows added to or removed from it appear.
            gridFibreOttiche.GridControl.DataSource = null;
            gridFibreOttiche.GridControl.DataSource = fibreOttiche;
            // Button state is recomputed from the current row count after every reload, so it
            // follows additions and deletions.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridFibreOttiche.GridView.RowCount, IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            gridFibreOttiche.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridFibreOttiche.GridView.RowCount, IsReadOnly);
        }

        public void RefreshGrid()
        {
            gridFibreOttiche.GridControl.RefreshDataSource();
        }

        #region Metodi esecuzione comandi 

        /// <summary>
        /// This is null when no row is focused or the focused row is not a DeFibraOttica, for
        /// example in an empty grid.
        /// </summary>
        private DeFibraOttica FocusedDataElement
        {
            get { return gridFibreOttiche.GridView.GetFocusedRow() as DeFibraOttica; }
        }

        private void Aggiungi()
        {
            DeFibraOttica dataElement = FibraOtticaHelper.Aggiungi(documento);
            if (dataElement != null)
            {
                LoadData(); // ricarico i dati per aggiornare eventuali campi di riepilogo
                // Maps the list index to a row handle, because grid sorting can place a row
                // elsewhere; an element added at list index 3 is focused through GetRowHandle(3).
                gridFibreOttiche.GridView.FocusedRowHandle = gridFibreOttiche.GridView.GetRowHandle(fibreOttiche.IndexOf(dataElement));
            }
        }

        private void Elimina()
        {
            // The grid reloads only when the helper reports that the element was removed;
            // otherwise it is left untouched.
            if (DataElementHelper.EliminaDataElement(documento, FocusedDataElement))
            {
                LoadData(); // ricarico i dati per aggiornare eventuali campi di riepilogo
            }
        }

        private void Duplica()
        {
            var dataElement = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);
            LoadData(); // ricarico i dati per aggiornare eventuali campi di riepilogo
            gridFibreOttiche.GridView.FocusedRowHandle = gridFibreOttiche.GridView.GetRowHandle(fibreOttiche.IndexOf(dataElement as DeFibraOttica));
        }

        private void CopiaInArchivioUtente()
        {
            var dataElement = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(dataElement));
        }

        #endregion

        #region Eventi

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Aggiungi();

        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            Elimina();
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Duplica();
        }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }

        private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
        {
            CopiaInArchivioUtente();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }

        private void btnEsportaExcel_Click(object sender, EventArgs e)
        {
            gridFibreOttiche.ExportExcel();
        }

        #endregion

        public void FocusNodeFromDataElement(DeFibraOttica dataElement)
        {
            // Looks the element up in the view's own data source, so it works on whatever list
            // LoadData last bound.
            int position = (gridFibreOttiche.GridView.DataSource as List<DeFibraOttica>).IndexOf(dataElement);
            int RowHandle = gridFibreOttiche.GridView.GetRowHandle(position);

            // Selecting the row and also setting the focus highlights it and makes it the current
            // row for the toolbar actions.
            gridFibreOttiche.GridView.SelectRow(RowHandle);
            gridFibreOttiche.GridView.FocusedRowHandle = RowHandle;
        }
    }
}
