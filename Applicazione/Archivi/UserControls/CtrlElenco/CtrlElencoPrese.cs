/*
 * Shows a document's socket entries (a List<DePresa>) in a grid. Toolbar clicks and grid
 * double-clicks are routed to add, delete, duplicate, open-details, copy-to-user-archive and Excel
 * export. SetData stores the list and LoadData binds it. Each change reloads the grid and then
 * refocuses the affected row by its index in that list. Button state is recomputed from the
 * document type, row count and ReadOnly after every reload and on every read-only change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Applicazione.Archivi.Biz;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Applicazione.Archivi.Common;
using Applicazione.Global;
using Applicazione.Archivi.UserControls.GridExt;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using CtrlHeader = App.Config.TitledPanelControl;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlElencoPrese : CtrlElencoBase, IElencoDataElement
    {
        /// <summary>
        /// Raised through OnCopiaInArchivioUtenteEvent with the copied element, so subscribers
        /// perform the archive update, not this control.
        /// </summary>
        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;  // evento per aggiornamento archivio utente

        /// <summary>
        /// Bound as the grid's data source; SetData replaces it only when given a
        /// List&lt;DePresa&gt;.
        /// </summary>
        private List<DePresa> prese;

        private System.ComponentModel.IContainer components;
        private XtraScrollableControl scrollableControl;
        private PanelControl pnlCenter;
        private CtrlHeader ctrlHeader;
        private CtrlToolbarElenco ctrlToolbarElenco;
        private GridPrese gridPrese;

        public CtrlElencoPrese()
        {
			InitializeComponent();
	        HelpFile = Resources.HelpFiles.CtrlElenco;

			// imposta la dimensione scrollabile
			scrollableControl.AutoScrollMinSize = new Size(Size.Width - SystemInformation.VerticalScrollBarWidth, pnlCenter.Location.Y + pnlCenter.Size.Height);

			 //gestione pulsanti

            ctrlToolbarElenco.btnAdd.Click += new EventHandler(btnAdd_Click);
            ctrlToolbarElenco.btnDel.Click += new EventHandler(btnDel_Click);
            ctrlToolbarElenco.btnDuplica.Click += new EventHandler(btnDuplica_Click);
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += new EventHandler(btnVisualizzaDettagli_Click);
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new EventHandler(btnCopiaInArchivioUtente_Click);
            ctrlToolbarElenco.btnEsportaExcel.Click += new EventHandler(btnEsportaExcel_Click);
            // A double-click opens details exactly like the toolbar button.
            gridPrese.GridView.DoubleClick += new EventHandler(gridView_DoubleClick);

			// Internal builds use the EDIT_MODE grid state, all others NORMAL_MODE.
			if (Global.Core.IsVersioneInterna)
                gridPrese.SetStatoGriglia(GridPrese.StatiGriglia.EDIT_MODE);
			else
				gridPrese.SetStatoGriglia(GridPrese.StatiGriglia.NORMAL_MODE);
        }

        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
		{
			// With no subscribers the call does nothing.
			if (CopiaInArchivioUtenteEvent != null)
                CopiaInArchivioUtenteEvent(this, e);
		}

        public override void SetData(object obj)
        {
            base.SetData(obj);

            // Any other type leaves the previous list in place, which may still be null.
            if (obj is List<DePresa>)
                prese = obj as List<DePresa>;
        }
        /// <summary>
        /// Button state depends on RowCount, so it is computed only after the grid has been
        /// rebound.
        /// </summary>
        public override void LoadData()
        {
			// Clearing the source first forces a full rebind even when prese is the same list
			// instance, so added or removed items show up.
			gridPrese.GridControl.DataSource = null;
			gridPrese.GridControl.DataSource = prese;

          // abilita o disabilita la toolbar
            ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridPrese.GridView.RowCount, IsReadOnly);
        }
		protected override void ApplyReadOnly()
		{
			// Locks in-grid editing; the toolbar is updated separately below.
			gridPrese.GridView.OptionsBehavior.ReadOnly = IsReadOnly;

			// abilita o disabilita la toolbar
			ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridPrese.GridView.RowCount, IsReadOnly);
		}
		public void RefreshGrid()
		{
			// Redraws the current binding without rebinding, for changes made to items already in
			// the list.
			gridPrese.GridControl.RefreshDataSource();
		}
		private DePresa FocusedDataElement
        {
            // Null when no row is focused or the focused row is not a DePresa.
            get { return gridPrese.GridView.GetFocusedRow() as DePresa; }
        }
        private void Aggiungi()
        {
            DePresa presa = PresaHelper.Aggiungi(documento);

            // A null result means nothing was added, and the grid is left untouched.
            if (presa != null)
            {
                LoadData();
                // The list index is mapped to a row handle because grid sorting can reorder rows;
                // for example, an item appended at index 5 is focused wherever row 5 currently
                // displays.
                gridPrese.GridView.FocusedRowHandle = gridPrese.GridView.GetRowHandle(prese.IndexOf(presa));
            }
        }
        private void Elimina()
        {
            // The grid is reloaded only when the helper reports the deletion succeeded.
            if (DataElementHelper.EliminaDataElement(documento, FocusedDataElement))
            {
                LoadData();
            }
        }

        private void Duplica()
		{
			DataElement dataElement = DataElementHelper.DuplicaDataElement(documento, FocusedDataElement);

			// Unlike Aggiungi, this reloads without checking the result, then focuses the returned
			// copy by its list index.
			LoadData();
			gridPrese.GridView.FocusedRowHandle = gridPrese.GridView.GetRowHandle(prese.IndexOf(dataElement as DePresa));
		}
		private void CopiaInArchivioUtente()
        {
			DataElement dataElement = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            // The host is notified with whatever element the helper returned.
            OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(dataElement));
        }

        public void FocusNodeFromDataElement(DePresa dataElement)
        {
            // The list is read from the view's DataSource, and IndexOf matches items through
            // Equals.
            int recordIndex = ((gridPrese.GridView.DataSource as List<DePresa>).IndexOf(dataElement));
            int rowHandle = gridPrese.GridView.GetRowHandle(recordIndex);

            // Both selecting and focusing are needed so the row is highlighted and becomes
            // current.
            gridPrese.GridView.SelectRow(rowHandle);
            gridPrese.GridView.FocusedRowHandle = rowHandle;
        }

        #region Eventi Controllo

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
			gridPrese.ExportExcel();
		}
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not on finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
