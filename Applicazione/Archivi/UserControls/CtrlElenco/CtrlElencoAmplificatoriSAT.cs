/*
 * Shows a document's DeAmplificatoreSAT list in a grid and sends toolbar clicks and grid
 * double-clicks to the add, delete, duplicate, details, copy and Excel export actions. The caller
 * hands over the list through SetData, then LoadData binds it to the grid and sets the toolbar
 * buttons from the document type, row count and ReadOnly. Add, delete and duplicate go through
 * helpers that change the document's data, and each is followed by LoadData. After add and
 * duplicate, the new element is found by its index in the shared list and focused. A copy to the
 * user archive is passed on through CopiaInArchivioUtenteEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Resources;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlElencoAmplificatoriSAT : CtrlElencoBase, IElencoDataElement
    {
        #region Eventi
        /// <summary>
        /// Raised with the element returned by the copy, so subscribers receive the copy rather
        /// than the focused row.
        /// </summary>
        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            CopiaInArchivioUtenteEvent?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// Holds the same list instance the grid is bound to, so IndexOf finds an element added or
        /// duplicated by the helpers only if they put it in this list.
        /// </summary>
        private List<DeAmplificatoreSAT> amplificatori;

        public CtrlElencoAmplificatoriSAT()
        {
            InitializeComponent();

            HelpFile = HelpFiles.CtrlElenco;

            // Sets a 1024x747 scroll area, so a smaller control shows scrollbars instead of
            // squeezing the panel.
            scrollableControl.AutoScrollMinSize = new System.Drawing.Size(1024, 747);

            ctrlToolbarElenco.btnAdd.Click += btnAdd_Click;
            ctrlToolbarElenco.btnDel.Click += btnDel_Click;
            ctrlToolbarElenco.btnDuplica.Click += btnDuplica_Click;
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += btnVisualizzaDettagli_Click;
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += btnCopiaInArchivioUtente_Click;
            ctrlToolbarElenco.btnEsportaExcel.Click += btnEsportaExcel_Click;
            gridAmplificatoriSAT.GridView.DoubleClick += gridView_DoubleClick;

            // Internal builds give the grid EDIT_MODE, and all other builds get
            // NORMAL_MODE.
            if (Global.Core.IsVersioneInterna)
                gridAmplificatoriSAT.SetStatoGriglia(GridBase.StatiGriglia.EDIT_MODE);
            else
                gridAmplificatoriSAT.SetStatoGriglia(GridBase.StatiGriglia.NORMAL_MODE);
        }

        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Other argument types leave amplificatori unchanged, so any earlier list stays in
            // use.
            if (obj is List<DeAmplificatoreSAT>)
                amplificatori = obj as List<DeAmplificatoreSAT>;
        }

        public override void LoadData()
        {
            // Clearing the source first makes the grid rebind even when the same list instance is
            // assigned again.
            gridAmplificatoriSAT.GridControl.DataSource = null;
            gridAmplificatoriSAT.GridControl.DataSource = amplificatori;

            // The row count is read after rebinding, so the toolbar sees rows just added or
            // removed.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridAmplificatoriSAT.GridView.RowCount, IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            gridAmplificatoriSAT.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridAmplificatoriSAT.GridView.RowCount, IsReadOnly);
        }

        public void RefreshGrid()
        {
            gridAmplificatoriSAT.GridControl.RefreshDataSource();
        }

        /// <summary>
        /// Null when no row has focus.
        /// </summary>
        DeAmplificatoreSAT FocusedDataElement { get => gridAmplificatoriSAT.GridView.GetFocusedRow() as DeAmplificatoreSAT; }

        private void Aggiungi()
        {
            DeAmplificatoreSAT amplificatore = AmplificatoreSATHelper.Aggiungi(documento);
            // A null result means nothing was added, so the grid is left unchanged.
            if (amplificatore != null)
            {
                LoadData();
                // Turns the list position into a grid row handle, e.g. an element at index 3 gets
                // the handle the view gives data row 3.
                gridAmplificatoriSAT.GridView.FocusedRowHandle = gridAmplificatoriSAT.GridView.GetRowHandle(amplificatori.IndexOf(amplificatore));
            }
        }

        private void Elimina()
        {
            // The grid is reloaded only when the helper reports that the element was deleted.
            if (DataElementHelper.EliminaDataElement(documento, FocusedDataElement))
                LoadData();
        }

        private void Duplica()
        {
            DataElement dataElementDuplicato = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);

            LoadData();

            gridAmplificatoriSAT.GridView.FocusedRowHandle = gridAmplificatoriSAT.GridView.GetRowHandle(amplificatori.IndexOf(dataElementDuplicato as DeAmplificatoreSAT));
        }

        private void CopiaInArchivioUtente()
        {
            DataElement dataElement = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(dataElement));
        }

        public void FocusNodeFromDataElement(DeAmplificatoreSAT dataElement)
        {
            // Looks up the index in the grid's current data source rather than in the
            // amplificatori field.
            var index = (gridAmplificatoriSAT.GridView.DataSource as List<DeAmplificatoreSAT>).IndexOf(dataElement);
            var handle = gridAmplificatoriSAT.GridView.GetRowHandle(index);

            gridAmplificatoriSAT.GridView.SelectRow(handle);
            gridAmplificatoriSAT.GridView.FocusedRowHandle = handle;
        }

        #region Eventi toolbar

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
            // The export is handled by the grid control.
            gridAmplificatoriSAT.ExportExcel();
        }

        #endregion
    }
}
