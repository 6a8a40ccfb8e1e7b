/*
 * Shows a list of accessories in a grid, with a toolbar to add, delete, duplicate, view, copy to
 * the user archive and export. SetData stores the list, and LoadData binds it to the grid and
 * refreshes the toolbar buttons from the document type, the row count and the read-only flag.
 * Toolbar clicks go to private actions. Each action works on the document, rebinds with LoadData,
 * and then moves the focus by turning the item's list index into a grid row handle. Copying to the
 * user archive produces no grid change; it raises CopiaInArchivioUtenteEvent instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Resources;
using Applicazione.Global;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    //----------------------------------------------------------------------------------------------------
    public partial class CtrlElencoAccessori : CtrlElencoBase, IElencoDataElement
    {
        /// <summary>
        /// The list bound to the grid in LoadData. Items are matched to grid rows by their index in
        /// this list.
        /// </summary>
        private List<DeAccessorio> accessori;

        private IContainer components;
        private XtraScrollableControl scrollableControl;
        private PanelControl pnlCenter;
        private CtrlHeader ctrlHeader;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private GridAccessori gridAccessori;

        //----------------------------------------------------------------------------------------------------
        public CtrlElencoAccessori()
        {
            InitializeComponent();

            HelpFile = HelpFiles.CtrlElenco;

            // A width of 0 means no horizontal minimum. A height of 390 makes the panel scroll
            // vertically once it is shorter than 390 pixels.
            scrollableControl.AutoScrollMinSize = new System.Drawing.Size(0, 390);

            ctrlToolbarElenco.btnAdd.Click += new EventHandler(btnAdd_Click);
            ctrlToolbarElenco.btnDel.Click += new EventHandler(btnDel_Click);
            ctrlToolbarElenco.btnDuplica.Click += new EventHandler(btnDuplica_Click);
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += new EventHandler(btnVisualizzaDettagli_Click);
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new EventHandler(btnCopiaInArchivioUtente_Click);
            ctrlToolbarElenco.btnEsportaExcel.Click += new EventHandler(btnEsportaExcel_Click);

            // Double-clicking a row does the same as the details button.
            gridAccessori.GridView.DoubleClick += new EventHandler(gridView_DoubleClick);

            // Builds flagged by IsVersioneInterna get the full grid view with grouping; all others
            // get the quick view.
            if (Applicazione.Global.Core.IsVersioneInterna == true)
                gridAccessori.SetStatoGriglia(GridExt.GridBase.StatiGriglia.EDIT_MODE);
            else
                gridAccessori.SetStatoGriglia(GridExt.GridBase.StatiGriglia.NORMAL_MODE);
        }

        //----------------------------------------------------------------------------------------------------
        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            // The null check avoids a NullReferenceException when nothing has subscribed.
            if (CopiaInArchivioUtenteEvent != null)
                CopiaInArchivioUtenteEvent(this, e);
        }

        //------------------------------------------------------------------------------------
        public override void SetData(object obj)
        {
            base.SetData(obj);

            // Other object types leave accessori unchanged, so an earlier list or null stays in
            // place.
            if (obj is List<DeAccessorio>)
                accessori = obj as List<DeAccessorio>;
        }

        //------------------------------------------------------------------------------------
        public override void LoadData()
        {
            // Clearing the source first makes the grid rebind even when the same list instance is
            // assigned again after in-place changes.
            gridAccessori.GridControl.DataSource = null;
            gridAccessori.GridControl.DataSource = accessori;
            // This must run after binding, because the button state depends on the new RowCount.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridAccessori.GridView.RowCount, IsReadOnly);
        }

        //------------------------------------------------------------------------------------
        protected override void ApplyReadOnly()
        {
            gridAccessori.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            // Button state is refreshed here too, so changing read-only mode alone updates the
            // toolbar.
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridAccessori.GridView.RowCount, IsReadOnly);
        }

        //------------------------------------------------------------------------------------
        public void RefreshGrid()
        {
            // Repaints from the current source without rebinding, for edits to existing items.
            gridAccessori.GridControl.RefreshDataSource();
        }

        //------------------------------------------------------------------------------------
        DeAccessorio FocusedDataElement
        {
            get
            {
                // Returns null when no row is focused or the focused row is not a DeAccessorio.
                return gridAccessori.GridView.GetFocusedRow() as DeAccessorio;
            }
        }

        //------------------------------------------------------------------------------------
        private void Aggiungi()
        {
            var accessorio = AccessorioHelper.Aggiungi(documento);
            // A null result means nothing was added, so the grid and focus stay as they were.
            if (accessorio != null)
            {
                LoadData();
                // Row handles can differ from list indexes when the view is sorted or grouped.
                // GetRowHandle turns the new item's list position (for example 3) into the handle
                // of the row that shows it.
                gridAccessori.GridView.FocusedRowHandle = gridAccessori.GridView.GetRowHandle(accessori.IndexOf(accessorio));
            }
        }

        //------------------------------------------------------------------------------------
        private void Elimina()
        {
            // The grid is rebound only when the helper reports that the element was removed.
            if (DataElementHelper.EliminaDataElement(documento, FocusedDataElement))
                LoadData();
        }

        //------------------------------------------------------------------------------------
        private void Duplica()
        {
            var accessorio = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);

            // Rebinds before moving the focus, so the duplicate already has a row when its handle
            // is looked up.
            LoadData();
            gridAccessori.GridView.FocusedRowHandle = gridAccessori.GridView.GetRowHandle(accessori.IndexOf(accessorio as DeAccessorio));
        }

        //----------------------------------------------------------------------------------------------------
        private void CopiaInArchivioUtente()
        {
            // The copy goes to the user archive rather than the document, so the grid stays
            // unchanged. The result is passed to subscribers through the event.
            var ambiente = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(ambiente));
        }

        //----------------------------------------------------------------------------------------------------
        public void FocusNodeFromDataElement(DeAccessorio dataElement)
        {
            // Takes the list from the view's current data source, so it works on whatever LoadData
            // last bound.
            int idx = (this.gridAccessori.GridView.DataSource as List<DeAccessorio>).IndexOf(dataElement);
            int row = this.gridAccessori.GridView.GetRowHandle(idx);
            // Selecting and focusing the same handle keeps the highlight and the focused row on
            // the same item.
            this.gridAccessori.GridView.SelectRow(row);
            this.gridAccessori.GridView.FocusedRowHandle = row;
        }

        //----------------------------------------------------------------------------------------------------
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Aggiungi();
        }

        //----------------------------------------------------------------------------------------------------
        private void btnDel_Click(object sender, EventArgs e)
        {
            Elimina();
        }

        //------------------------------------------------------------------------------------
        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Duplica();
        }

        //------------------------------------------------------------------------------------
        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }

        //----------------------------------------------------------------------------------------------------
        private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
        {
            CopiaInArchivioUtente();
        }

        //------------------------------------------------------------------------------------
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }

        //------------------------------------------------------------------------------------
        private void btnEsportaExcel_Click(object sender, EventArgs e)
        {
            // Exports the rows of the accessories grid.
            gridAccessori.ExportExcel();
        } 

        //------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base class disposes the rest.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
