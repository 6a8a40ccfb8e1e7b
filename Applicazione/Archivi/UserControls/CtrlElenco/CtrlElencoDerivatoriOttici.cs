/*
 * Lists the optical splitters of the current document in a grid, and wires toolbar buttons and a
 * grid double-click to add, delete, duplicate, open details, copy to the user archive and export
 * to Excel. SetData must run before LoadData, because LoadData binds the grid to the list that
 * SetData stored and then updates the toolbar buttons from the document type, row count and
 * ReadOnly. Add, delete and duplicate each pass the current Documento to a helper, then reload and
 * refocus the affected row. A copy raises CopiaInArchivioUtenteEvent so subscribers receive the
 * copied element.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Biz;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlElencoDerivatoriOttici : CtrlElencoBase, IElencoDataElement
    {
        /// <summary>
        /// The grid's data source, set only through SetData; it stays null until a matching list is
        /// passed.
        /// </summary>
        private List<DeDerivatoreOttico> derivatoriOttici;

        public CtrlElencoDerivatoriOttici()
        {
            InitializeComponent();

            HelpFile = Applicazione.Resources.HelpFiles.CtrlElenco;
            // Scrolling starts once the control is smaller than the panel's designed size,
            // 1060x565.
            scrollableControl.AutoScrollMinSize = pnlCenter.Size;

            ctrlToolbarElenco.btnAdd.Click += new EventHandler(btnAdd_Click);
            ctrlToolbarElenco.btnDel.Click += new EventHandler(btnDel_Click);
            ctrlToolbarElenco.btnDuplica.Click += new EventHandler(btnDuplica_Click);
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += new EventHandler(btnVisualizzaDettagli_Click);
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new EventHandler(btnCopiaInArchivioUtente_Click);
            ctrlToolbarElenco.btnEsportaExcel.Click += new EventHandler(btnEsportaExcel_Click);
            gridDerivatoriOttici.GridView.DoubleClick += new EventHandler(gridView_DoubleClick);

            // The internal version gets an editable grid; the return skips the read-only setting
            // below.
            if (Applicazione.Global.Core.IsVersioneInterna)
            {
                gridDerivatoriOttici.SetStatoGriglia(Applicazione.Archivi.UserControls.GridExt.GridBase.StatiGriglia.EDIT_MODE);
                return;
            }
            gridDerivatoriOttici.SetStatoGriglia(Applicazione.Archivi.UserControls.GridExt.GridBase.StatiGriglia.NORMAL_MODE);
        }

        #region EVENT

        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;
    /// <summary>
    /// The null check avoids a NullReferenceException when nothing has subscribed.
    /// </summary>
    public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
    {
      if (CopiaInArchivioUtenteEvent != null)
      {
        CopiaInArchivioUtenteEvent(this, e);
      }
    }

        #endregion

        public override void SetData(object obj)
        {
            base.SetData(obj);

            // Arguments of any other type leave the stored list unchanged.
            if (obj is List<DeDerivatoreOttico>)
            {
                derivatoriOttici = obj as List<DeDerivatoreOttico>;
            }
        }

        public override void LoadData()
        {
            // Clearing first makes the grid rebind even when the same list instance is assigned
            // again.
            gridDerivatoriOttici.GridControl.DataSource = null;
            gridDerivatoriOttici.GridControl.DataSource = derivatoriOttici;

            // The row count is read after rebinding, so it reflects the current list.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridDerivatoriOttici.GridView.RowCount, IsReadOnly);
        }
        protected override void ApplyReadOnly()
        {
            // Both the grid and the toolbar follow ReadOnly together.
            gridDerivatoriOttici.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridDerivatoriOttici.GridView.RowCount, IsReadOnly);
        }

        public void RefreshGrid()
        {
            // Re-reads the values of the bound list without replacing the data source.
            gridDerivatoriOttici.GridControl.RefreshDataSource();
        }

        #region privati

        private DeDerivatoreOttico FocusedDataElement
        {
            get
            {
                // Null when no row is focused, and that null is passed on to the helpers.
                return gridDerivatoriOttici.GridView.GetFocusedRow() as DeDerivatoreOttico;
            }
        }

        private void Aggiungi()
        {
            DeDerivatoreOttico derivatoreOttico = DerivatoreOtticoHelper.Aggiungi(documento);

            // Only a non-null result reloads. GetRowHandle maps the list index to a grid row
            // handle, which can differ when the grid is sorted.
            if (derivatoreOttico != null)
            {
                this.LoadData();
                gridDerivatoriOttici.GridView.FocusedRowHandle = gridDerivatoriOttici.GridView.GetRowHandle(derivatoriOttici.IndexOf(derivatoreOttico));
            }
        }

        private void Elimina()
        {
            // The grid reloads only when the helper reports a deletion.
            if (DataElementHelper.EliminaDataElement(documento, FocusedDataElement))
            {
                this.LoadData();
            }
        }

        private void Duplica()
        {
            // This reloads unconditionally. IndexOf gives -1 when the result is null or is not in
            // the list.
            DataElement dataElement = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);
            this.LoadData();
            gridDerivatoriOttici.GridView.FocusedRowHandle = gridDerivatoriOttici.GridView.GetRowHandle(derivatoriOttici.IndexOf(dataElement as DeDerivatoreOttico));
        }

        private void CopiaInArchivioUtente()
        {
            DataElement dataElement = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(dataElement));
        }

        public void FocusNodeFromDataElement(DeDerivatoreOttico dataElement)
        {
            // The index is looked up in the grid's current data source, so the element must be the
            // same instance.
            int indice = (gridDerivatoriOttici.GridView.DataSource as List<DeDerivatoreOttico>).IndexOf(dataElement);
            int rowHandle = gridDerivatoriOttici.GridView.GetRowHandle(indice);
            // It both selects and focuses the row, so the highlight and the focused row stay on
            // the same item.
            gridDerivatoriOttici.GridView.SelectRow(rowHandle);
            gridDerivatoriOttici.GridView.FocusedRowHandle = rowHandle;
        }
        #endregion

        #region eventi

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
            gridDerivatoriOttici.ExportExcel();
        }

        #endregion
    }
}
