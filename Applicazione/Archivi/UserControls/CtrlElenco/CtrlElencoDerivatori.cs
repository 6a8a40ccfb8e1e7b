/*
 * Shows a document's branch devices in a grid and routes the toolbar buttons and grid double click
 * to actions that add, delete, duplicate, show details, copy to the user archive and export.
 * SetData stores the list and LoadData binds it to the grid, so SetData must run first. LoadData
 * also sets the toolbar buttons from the parent document type, the row count and ReadOnly. Actions
 * that change the list call a helper with the parent document, reload the grid and then focus the
 * affected item. A copy to the user archive raises CopiaInArchivioUtenteEvent and does not reload
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Applicazione.Resources;
using Applicazione.Global;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.UserControls.GridExt;
using static Applicazione.Archivi.UserControls.GridExt.GridBase;
using Applicazione.Archivi.Common;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    public partial class CtrlElencoDerivatori : CtrlElencoBase, IElencoDataElement
    {
        public CtrlElencoDerivatori()
        {
            InitializeComponent();

            //IMPOSTO L'HELP FILE PER QUESTO CONTROLLO                
            this.HelpFile = HelpFiles.CtrlElenco;

            // Keeps a minimum scroll area, so a small host scrolls the content instead of
            // shrinking it.
            scrollableControl.AutoScrollMinSize = pnlCenter.Size;

            ctrlToolbarElenco.btnAdd.Click += new EventHandler(btnAdd_Click);
            ctrlToolbarElenco.btnDel.Click += new EventHandler(btnDel_Click);
            ctrlToolbarElenco.btnDuplica.Click += new EventHandler(btnDuplica_Click);
            ctrlToolbarElenco.btnVisualizzaDettagli.Click += new EventHandler(btnVisualizzaDettagli_Click);
            ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new EventHandler(btnCopiaInArchivioUtente_Click);
            ctrlToolbarElenco.btnEsportaExcel.Click += new EventHandler(btnEsportaExcel_Click);

            gridDerivatori.GridView.DoubleClick += new EventHandler(gridView_DoubleClick);

            // The grid mode is chosen once, here, from the internal or user version flag.
            if (Global.Core.IsVersioneInterna)
                gridDerivatori.SetStatoGriglia(StatiGriglia.EDIT_MODE);
            else
                gridDerivatori.SetStatoGriglia(StatiGriglia.NORMAL_MODE);
        }

        #region Classe che Gestisce l'evento di copia in archivio utente

        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            // With no subscribers the copy helper has still run, but its result goes nowhere.
            if (CopiaInArchivioUtenteEvent != null)
                CopiaInArchivioUtenteEvent(this, e);
        }

        #endregion

        #region IElencoDataElement Implementation

        /// <summary>
        /// Holds the list given to SetData; an argument of another type leaves the previous value,
        /// null at first.
        /// </summary>
        List<DeDerivatore> derivatori = null;
        public override void SetData(object obj)
        {
            base.SetData(obj);

            if (obj is List<DeDerivatore>)
                derivatori = obj as List<DeDerivatore>;
        }

        public override void LoadData()
        {
            // Clearing first makes the grid bind again even when the same list instance is
            // assigned, so added or removed items appear.
            gridDerivatori.GridControl.DataSource = null;
            gridDerivatori.GridControl.DataSource = derivatori;

            // The toolbar is set after the bind because the button state depends on the new row
            // count.
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridDerivatori.GridView.RowCount, IsReadOnly);
        }

        protected override void ApplyReadOnly()
        {
            // Keeps the grid's editing lock and the toolbar in step when the read-only state
            // changes.
            gridDerivatori.GridView.OptionsBehavior.ReadOnly = IsReadOnly;
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, gridDerivatori.GridView.RowCount, IsReadOnly);
        }

        public void RefreshGrid()
        {
            gridDerivatori.GridControl.RefreshDataSource();
        }

        #endregion

        private DeDerivatore FocusedDataElement
        {
            get
            {
                return this.gridDerivatori.GridView.GetFocusedRow() as DeDerivatore;
            }
        }

        /// <summary>
        /// Aggiungo un nuovo derivatore all'elenco 
        /// </summary>
        private void Aggiungi()
        {
            // A null result means nothing was added, so the grid and focus stay unchanged.
            DeDerivatore derivatore = DerivatoreHelper.Aggiungi(documento);
            if (derivatore != null)
            {
                LoadData();
                // IndexOf gives the list position and GetRowHandle turns it into a grid row
                // handle. An item at index 3 becomes the handle of data row 3, wherever that row
                // is shown.
                gridDerivatori.GridView.FocusedRowHandle = gridDerivatori.GridView.GetRowHandle(derivatori.IndexOf(derivatore));
            }
        }

        /// <summary>
        /// Cancello il derivatore selezionato
        /// </summary>
        private void Elimina()
        {
            // FocusedDataElement is null when no row has focus; the grid reloads only when the
            // helper reports success.
            bool ok = DataElementHelper.EliminaDataElement(documento, FocusedDataElement);
            if (ok)
                LoadData();  //rileggo tutti i dati
        }

        /// <summary>
        /// Duplico il derivatore selezionato
        /// </summary>
        private void Duplica()
        {
            // Unlike Elimina, the grid reloads whatever the helper returns. A result that is not a
            // DeDerivatore becomes null before the focus lookup.
            DataElement de = DataElementHelper.DuplicaDataElement(documento, this.FocusedDataElement);

            //rilaggo tutti i dati
            LoadData();

            //seleziono il derivatore appena aggiunto
            gridDerivatori.GridView.FocusedRowHandle = gridDerivatori.GridView.GetRowHandle(derivatori.IndexOf(de as DeDerivatore));
        }

        private void CopiaInArchivioUtente()
        {
            // The copied element goes only to event subscribers; this grid's list is unchanged.
            DataElement dataElement = DataElementHelper.CopiaDataElementInArchivioUtente(FocusedDataElement);
            this.OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(dataElement));
        }

        /// <summary>
        /// Cliccando su un nodo da un altro CompTextEdit, 
        /// attivo la scheda corrispondente al nodo
        /// </summary>
        public void FocusNodeFromDataElement(DeDerivatore dataElement)
        {
            // This reads the list bound to the grid, not the derivatori field, which this local
            // hides.
            List<DeDerivatore> derivatori = gridDerivatori.GridView.DataSource as List<DeDerivatore>;
            int nodeIndex = derivatori.IndexOf(dataElement);
            int nodeHandle = gridDerivatori.GridView.GetRowHandle(nodeIndex);
            // Selecting and focusing together highlight the row and make it current for the
            // toolbar actions.
            gridDerivatori.GridView.SelectRow(nodeHandle);
            gridDerivatori.GridView.FocusedRowHandle = nodeHandle;
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            Aggiungi();
        }

        void btnDel_Click(object sender, EventArgs e)
        {
            Elimina();
        }

        void btnDuplica_Click(object sender, EventArgs e)
        {
            Duplica();
        }

        void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }

        void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
        {
            CopiaInArchivioUtente();
        }

        void gridView_DoubleClick(object sender, EventArgs e)
        {
	        // A double click does the same as the details button.
	        this.VisualizzaDettagli();
        }

        void btnEsportaExcel_Click(object sender, EventArgs e)
        {
            this.gridDerivatori.ExportExcel();
        }
    }
}
