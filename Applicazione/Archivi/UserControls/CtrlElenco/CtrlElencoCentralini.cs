/*
 * Shows the document's switchboard entries in a grid and turns toolbar clicks and grid
 * double-clicks into add, delete, duplicate, detail, archive-copy and Excel export actions. The
 * host passes the entry list through SetData, and LoadData then binds that list to the grid and
 * updates the toolbar buttons. After add, delete or duplicate, the code rebinds the grid so it
 * matches the changed list, and after add or duplicate it also moves focus to the new entry.
 * Copying to the user archive does not change this list; it raises CopiaInArchivioUtenteEvent so
 * the host can react. Read-only mode locks the grid and is passed on to the toolbar state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Applicazione.Resources;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Biz;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using Applicazione.Archivi.UserControls.GridExt;
using static Applicazione.Archivi.UserControls.GridExt.GridBase;
using DevExpress.XtraGrid.Columns;
using static Applicazione.Global.Core;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlElencoCentralini : CtrlElencoBase, IElencoDataElement
    {
        #region constructors
        /// <summary>
        /// Hooks each toolbar button and the grid double-click to its action, then picks the grid
        /// state from IsVersioneInterna.
        /// </summary>
        public CtrlElencoCentralini()
        {
            InitializeComponent();

            HelpFile = Applicazione.Resources.HelpFiles.CtrlElenco;
            scrollableControl.AutoScrollMinSize = new System.Drawing.Size(400, 400);

            this.ctrlToolbarElenco.btnAdd.Click          += new System.EventHandler(this.btnAdd_Click);
            this.ctrlToolbarElenco.btnDel.Click          += new System.EventHandler(this.btnDel_Click);
            this.ctrlToolbarElenco.btnDuplica.Click      += new System.EventHandler(this.btnDuplica_Click);
            this.ctrlToolbarElenco.btnVisualizzaDettagli.Click += new System.EventHandler(this.btnVisualizzaDettagli_Click);
            this.ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new System.EventHandler(this.btnCopiaInArchivioUtente_Click);
            this.ctrlToolbarElenco.btnEsportaExcel.Click += new System.EventHandler(this.btnEsportaExcel_Click);
            this.gridCentralini.GridView.DoubleClick  += new EventHandler(this.gridView_DoubleClick);

            if (IsVersioneInterna ==  true)
            {
                // no lock, no resize (modalità editazione)
                gridCentralini.SetStatoGriglia(StatiGriglia.EDIT_MODE);
            }
            else
            {
                // no lock, resize (modalità visualizzazione)
                gridCentralini.SetStatoGriglia(StatiGriglia.NORMAL_MODE);
            }
        }
        #endregion // constructors

        #region eventi

        /// <summary>
        /// Raised after the focused entry has been copied; the event args carry the DataElement
        /// returned by the copy.
        /// </summary>
        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            if (CopiaInArchivioUtenteEvent != null)
            {
                this.CopiaInArchivioUtenteEvent(this, e);
            }
        }
        #endregion // eventi

        #region properties

        /// <summary>
        /// Stays null until SetData receives a List&lt;DeCentralino&gt;, and it is the list that
        /// LoadData binds to the grid.
        /// </summary>
        private List<DeCentralino> centralini = null;

        #endregion // properties

        #region methods

        /// <summary>
        /// If obj is null or not a List&lt;DeCentralino&gt;, the previous list is kept.
        /// </summary>
        public override void SetData(object obj)
        {
            base.SetData(obj);
            if (obj as List<DeCentralino> != null)
            {
                this.centralini = obj as List<DeCentralino>;
            }
        }

        /// <summary>
        /// Clearing DataSource first means the next assignment is a real change, even when it is
        /// the same list instance. The toolbar state then uses the new row count.
        /// </summary>
        public override void LoadData()
        {
            this.gridCentralini.GridControl.DataSource = null;
            this.gridCentralini.GridControl.DataSource = this.centralini;
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, this.gridCentralini.GridView.RowCount, IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            this.gridCentralini.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, this.gridCentralini.GridView.RowCount, IsReadOnly);
        }

        /// <summary>
        /// Repaints the rows from the current source without rebinding, unlike LoadData.
        /// </summary>
        public void RefreshGrid()
        {
            this.gridCentralini.GridControl.RefreshDataSource();
        }

        /// <summary>
        /// Null when no row is focused, because of the as cast.
        /// </summary>
        private DeCentralino FocusedDataElement
        {
            get { return this.gridCentralini.GridView.GetFocusedRow() as DeCentralino; }
        }

        /// <summary>
        /// Nothing is reloaded when the helper returns null. Otherwise the list index is turned
        /// into a view row handle, for example list index 3 to GetRowHandle(3), because sorting can
        /// make the two differ.
        /// </summary>
        private void Aggiungi()
        {
            DeCentralino centralino = CentralinoHelper.Aggiungi(documento);
            if (centralino != null)
            {
                this.LoadData();
                this.gridCentralini.GridView.FocusedRowHandle = this.gridCentralini.GridView.GetRowHandle(this.centralini.IndexOf(centralino));
            }
        }

        /// <summary>
        /// The grid is rebound only when the helper reports that the element was deleted.
        /// </summary>
        private void Elimina()
        {
            if (DataElementHelper.EliminaDataElement(documento, this.FocusedDataElement))
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// Reloads and focuses the duplicate, using the same index-to-handle lookup as Aggiungi.
        /// </summary>
        private void Duplica()
        {
            DataElement dataElement = DataElementHelper.DuplicaDataElement(documento, this.FocusedDataElement);
            this.LoadData();
            this.gridCentralini.GridView.FocusedRowHandle = this.gridCentralini.GridView.GetRowHandle(this.centralini.IndexOf(dataElement as DeCentralino));
        }

        /// <summary>
        /// The copy goes only to the event subscribers; this list and the grid are left unchanged.
        /// </summary>
        private void CopiaInArchivioUtente()
        {
            DataElement deCollegamento = DataElementHelper.CopiaDataElementInArchivioUtente(this.FocusedDataElement);
            this.OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(deCollegamento));
        }

        /// <summary>
        /// Looks up the index in the grid's bound DataSource rather than the field, then both
        /// selects and focuses that row.
        /// </summary>
        public void FocusNodeFromDataElement(DeCentralino dataElement)
        {
            int index = (this.gridCentralini.GridView.DataSource as List<DeCentralino>).IndexOf(dataElement);
            int rowHandle = this.gridCentralini.GridView.GetRowHandle(index);

            this.gridCentralini.GridView.SelectRow(rowHandle);
            this.gridCentralini.GridView.FocusedRowHandle = rowHandle;

        }

        #endregion // methods

        #region event handlers

        private void btnAdd_Click(object sender, EventArgs e) { this.Aggiungi(); }

        private void btnDel_Click(object sender, EventArgs e) { this.Elimina(); }

        private void btnDuplica_Click(object sender, EventArgs e) { this.Duplica(); }

        private void btnVisualizzaDettagli_Click(object sender, EventArgs e) { this.VisualizzaDettagli(); }

        private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e) { this.CopiaInArchivioUtente(); }

        /// <summary>
        /// A double-click opens the same detail view as the toolbar button.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e) { this.VisualizzaDettagli(); }

        /// <summary>
        /// Export is handled by the grid control itself.
        /// </summary>
        private void btnEsportaExcel_Click(object sender, EventArgs e) { this.gridCentralini.ExportExcel(); }

        #endregion // event handlers
    }
}
