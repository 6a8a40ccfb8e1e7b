/*
 * List of the optical LNBs (DeLNBOttico) that CtrlDati shows for the document's optical LNB node,
 * in the form of the other catalogue lists: SetData stores the list, LoadData binds it to
 * GridLNBOttici, and the toolbar and a double-click add, delete, duplicate, show details, copy to
 * the user archive (passed outward through CopiaInArchivioUtenteEvent) and export.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Resources;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    /// <summary>
    /// Keeps the list it was given and rebinds the grid from it. Buttons and double-clicks act on
    /// the focused row through the document-level helpers, then reload and refocus.
    /// </summary>
    public class CtrlElencoLNBOttici : CtrlElencoBase, IElencoDataElement
    {
        /// <summary>
        /// Raised only from CopiaInArchivioUtente, carrying the element returned by the copy
        /// helper; with no subscriber the null-conditional invoke does nothing.
        /// </summary>
        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;

        /// <summary>
        /// Null until SetData receives a List&lt;DeLNBOttico&gt;; LoadData binds whatever is here,
        /// so a null list shows an empty grid.
        /// </summary>
        private List<DeLNBOttico> LNBOttici;

        private XtraScrollableControl scrollableControl;
        private PanelControl pnlCenter;
        private App.Config.TitledPanelControl ctrlHeader;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private GridLNBOttici gridLNBOttici;

        public CtrlElencoLNBOttici()
        {
            scrollableControl = new XtraScrollableControl();
            pnlCenter = new PanelControl();
            ctrlHeader = new App.Config.TitledPanelControl();
            ctrlToolbarElenco = new CtrlToolbarElenco();
            gridLNBOttici = new GridLNBOttici();
            ComponiElenco(scrollableControl, pnlCenter, ctrlHeader, ctrlToolbarElenco, gridLNBOttici, "Elenco LNB ottici");

            HelpFile = HelpFiles.CtrlElenco;
            scrollableControl.AutoScrollMinSize = pnlCenter.Size;
            ctrlToolbarElenco.btnAdd.Click += (s, e) => Aggiungi();
            ctrlToolbarElenco.btnDel.Click += (s, e) => Elimina();
            ctrlToolbarElenco.btnDuplica.Click += (s, e) => Duplica();
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += (s, e) => VisualizzaDettagli();
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += (s, e) => CopiaInArchivioUtente();
            ctrlToolbarElenco.btnEsportaExcel.Click += (s, e) => gridLNBOttici.ExportExcel();
            gridLNBOttici.GridView.DoubleClick += (s, e) => VisualizzaDettagli();

            // Chosen once per instance: EDIT_MODE when Global.Core.IsVersioneInterna is true,
            // NORMAL_MODE otherwise.
            gridLNBOttici.SetStatoGriglia(Global.Core.IsVersioneInterna ? GridBase.StatiGriglia.EDIT_MODE : GridBase.StatiGriglia.NORMAL_MODE);
        }

        public override void SetData(object obj)
        {
            base.SetData(obj);
            // Any other type leaves the previously stored list untouched, so a later LoadData
            // shows the old rows.
            if (obj is List<DeLNBOttico>)
                LNBOttici = obj as List<DeLNBOttico>;
        }

        public override void LoadData()
        {
            // Clearing the source first makes the grid rebind even when the same list reference is
            // assigned again, so rows added or removed in that list since the last bind appear.
            gridLNBOttici.GridControl.DataSource = null;
            gridLNBOttici.GridControl.DataSource = LNBOttici;
            // Runs after binding so RowCount reflects the new rows; the toolbar enables its
            // buttons from that count, the document type and read-only state.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridLNBOttici.GridView.RowCount, IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            // A read-only change updates both the grid and the toolbar, keeping button
            // availability consistent with editing.
            gridLNBOttici.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridLNBOttici.GridView.RowCount, IsReadOnly);
        }

        public void RefreshGrid()
        {
            // Re-reads the current source without rebinding; suited to edits made to items already
            // in the list.
            gridLNBOttici.GridControl.RefreshDataSource();
        }

        private DeLNBOttico FocusedDataElement
        {
            // Null when no row is focused or the focused row is not a DeLNBOttico.
            get { return gridLNBOttici.GridView.GetFocusedRow() as DeLNBOttico; }
        }

        private void Aggiungi()
        {
            DeLNBOttico dataElement = LNBOtticoHelper.Aggiungi(documento);
            if (dataElement != null)
            {
                LoadData();
                // IndexOf gives the element's position in the list and GetRowHandle turns that
                // data-source index into the grid's row handle, which differs from the visible
                // position once the grid is sorted.
                gridLNBOttici.GridView.FocusedRowHandle = gridLNBOttici.GridView.GetRowHandle(LNBOttici.IndexOf(dataElement));
            }
        }

        private void Elimina()
        {
            // Reloads only when the helper reports that it deleted the element.
            if (DataElementHelper.EliminaDataElement(documento, FocusedDataElement))
                LoadData();
        }

        private void Duplica()
        {
            DataElement de = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);
            // Reloads before refocusing so the duplicate is already a row when its handle is
            // looked up.
            LoadData();
            gridLNBOttici.GridView.FocusedRowHandle = gridLNBOttici.GridView.GetRowHandle(LNBOttici.IndexOf(de as DeLNBOttico));
        }

        private void CopiaInArchivioUtente()
        {
            DataElement dataElement = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            CopiaInArchivioUtenteEvent?.Invoke(this, new SelectedNodeEventArgs(dataElement));
        }

        public void FocusNodeFromDataElement(DeLNBOttico dataElement)
        {
            // Looks the element up in the list currently bound to the view rather than in
            // LNBOttici; after LoadData both are the same list.
            int handle = gridLNBOttici.GridView.GetRowHandle((gridLNBOttici.GridView.DataSource as List<DeLNBOttico>).IndexOf(dataElement));
            // Selecting and then focusing leaves the row both highlighted and current.
            gridLNBOttici.GridView.SelectRow(handle);
            gridLNBOttici.GridView.FocusedRowHandle = handle;
        }
    }
}
