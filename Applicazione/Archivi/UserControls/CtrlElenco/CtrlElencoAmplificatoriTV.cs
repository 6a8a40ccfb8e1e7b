/*
 * Shows a document's TV amplifiers in a grid and turns toolbar clicks and grid double clicks into
 * add, delete, duplicate, open, copy-to-user-archive and Excel export actions. SetData keeps a
 * reference to the caller's list, and LoadData binds that list to the grid and then sets the
 * toolbar from the document type, row count and read-only flag, so SetData must run before
 * LoadData. Each editing action asks a helper to change the document, then reloads the grid and
 * refocuses the affected row. Copying to the user archive leaves the grid as it is and raises an
 * event for the owner to handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Global;
using Applicazione.Resources;

namespace Applicazione.Archivi.UserControls.CtrlElenco
{
    /// <summary>
    /// Controllo per elenco amplificatori tv per documento.
    /// </summary>
    public partial class CtrlElencoAmplificatoriTV : CtrlElencoBase, IElencoDataElement
    {
        // campi
        private List<DeAmplificatoreTV> amplificatori;

        /// <summary>
        /// costruttore
        /// </summary>
        public CtrlElencoAmplificatoriTV()
        {
            // Must run first, because the toolbar, grid and scroll panel used below are created
            // here.
            InitializeComponent();

            // help per il controllo corrente
            this.HelpFile = Applicazione.Resources.HelpFiles.CtrlElenco;

            // imposto le dimensioni iniziali prevalenti della tabella
            this.scrollableControl.AutoScrollMinSize =
                new System.Drawing.Size(600, 700);

            // aggancio agli eventi di click dei pulsanti
            this.ctrlToolbarElenco.btnAdd.Click += new EventHandler(btnAdd_Click);
            // Each button gets its handler once, here; which buttons are enabled is decided later
            // by SetButtonsState.
            this.ctrlToolbarElenco.btnDel.Click += new EventHandler(btnDel_Click);
            this.ctrlToolbarElenco.btnDuplica.Click += new EventHandler(btnDuplica_Click);
            this.ctrlToolbarElenco.btnVisualizzaDettagli.Click += new EventHandler(btnVisualizzaDettagli_Click);
            this.ctrlToolbarElenco.btnCopiaInArchivioUtente.Click += new EventHandler(btnCopiaInArchivioUtente_Click);
            this.ctrlToolbarElenco.btnEsportaExcel.Click += new EventHandler(btnEsportaExcel_Click);

            // aggancio agli eventi della tabella
            this.gridAmplificatoriTV.GridView.DoubleClick += new EventHandler(gridView_DoubleClick);

            // abilito o disabilito le funzioni in base alla versione
            if (Core.IsVersioneInterna)
            {
                // Internal builds put the grid in EDIT_MODE; every other
                // build gets NORMAL_MODE.
                this.gridAmplificatoriTV.SetStatoGriglia(GridExt.GridBase.StatiGriglia.EDIT_MODE);
            }
            else
            {
                this.gridAmplificatoriTV.SetStatoGriglia(GridExt.GridBase.StatiGriglia.NORMAL_MODE);
            }
        }

        #region events

        /// <summary>
        /// Evento generato quando è richiesta la copia in archivio utente di un amplificatore
        /// </summary>
        public event EventHandler<SelectedNodeEventArgs> CopiaInArchivioUtenteEvent;

        /// <summary>
        /// Metodo richiamato al verificarsi dell'evento omonimo
        /// </summary>
        /// <param name="e">argomenti dell'evento</param>
        public void OnCopiaInArchivioUtenteEvent(SelectedNodeEventArgs e)
        {
            // With no subscriber, the copy request has no effect beyond the copy already made.
            if (CopiaInArchivioUtenteEvent != null)
                CopiaInArchivioUtenteEvent(this, e);
        }
        #endregion

        #region IElencoDataElement Members
        /// <summary>
        /// imposta la sorgente dati per il controllo
        /// </summary>
        /// <param name="obj">sorgente dati derivata da BaseElenco</param>
        public override void SetData(object obj)
        {
            // The base class sees the object first; the list is kept only when the object is a
            // List<DeAmplificatoreTV>.
            base.SetData(obj);
            // Any other type leaves amplificatori unchanged, so a later LoadData shows the
            // previous list.
            if (obj is List<DeAmplificatoreTV>)
                this.amplificatori = obj as List<DeAmplificatoreTV>;
        }

        /// <summary>
        /// Carica la struttura con i dati presenti
        /// </summary>
        public override void LoadData()
        {
            // Clearing the source first makes the grid rebind even when the same list instance is
            // assigned again, so rows added or removed in that list appear.
            this.gridAmplificatoriTV.GridControl.DataSource = null;
            this.gridAmplificatoriTV.GridControl.DataSource = this.amplificatori;

            // The row count is read after rebinding, so the toolbar sees the new count, for
            // example 0 rows after the last one is deleted.
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, this.gridAmplificatoriTV.GridView.RowCount, this.IsReadOnly);
        }
        /// <summary>
        /// applica la modalita' readonly ai suoi controlli
        /// </summary>
        protected override void ApplyReadOnly()
        {
            // This flag only blocks editing inside the grid; the toolbar is refreshed next so that
            // its buttons follow the same flag.
            this.gridAmplificatoriTV.GridView.OptionsBehavior.ReadOnly = this.IsReadOnly;

            //richiede anche il setup della toolbar
            this.ctrlToolbarElenco.SetButtonsState(documento.TipoDocumento, this.gridAmplificatoriTV.GridView.RowCount, this.IsReadOnly);
        }
        #endregion

        /// <summary>
        /// Aggiorna la griglia
        /// </summary>
        public void RefreshGrid()
        {
            // Repaints from the list already bound, without rebinding, for values changed inside
            // existing elements.
            this.gridAmplificatoriTV.GridControl.RefreshDataSource();
        }

        /// <summary>
        /// Restituisce il data element corrispondente alla riga attiva in griglia
        /// </summary>
        private DeAmplificatoreTV FocusedDataElement
        {
            // Null when no row is focused or the focused row is not a DeAmplificatoreTV.
            get { return (this.gridAmplificatoriTV.GridView.GetFocusedRow() as DeAmplificatoreTV); }
        }

        /// <summary>
        /// Aggiunge un amplificatore
        /// </summary>
        private void Aggiungi()
        {
            DeAmplificatoreTV de = AmplificatoreTVHelper.Aggiungi(documento);
            // A null result means nothing was added, and the grid is left untouched.
            if (de != null)
            {
                this.LoadData();
                // The list index is turned into a row handle, because sorting or grouping in the
                // grid can show the element at a different visual row.
                this.gridAmplificatoriTV.GridView.FocusedRowHandle = this.gridAmplificatoriTV.GridView.GetRowHandle(this.amplificatori.IndexOf(de));
            }
        }

        /// <summary>
        /// Elimina l'amplificatore selezionato
        /// </summary>
        private void Elimina()
        {
            // The grid is reloaded only when the helper reports that the element was removed.
            if (DataElementHelper.EliminaDataElement(documento, this.FocusedDataElement))
                this.LoadData();
        }

        /// <summary>
        /// Duplica l'amplificatore selezionato
        /// </summary>
        private void Duplica()
        {
            DataElement de = DataElementHelper.DuplicaDataElement(documento, this.FocusedDataElement);
            // Reloading first gives the duplicate a row in the grid before its handle is looked
            // up.
            this.LoadData();
            // The copy comes back as a DataElement and is cast back so it can be found in
            // amplificatori.
            this.gridAmplificatoriTV.GridView.FocusedRowHandle = this.gridAmplificatoriTV.GridView.GetRowHandle(this.amplificatori.IndexOf(de as DeAmplificatoreTV));
        }

        /// <summary>
        /// Copia l'amplificatore selezionato in archivio utente
        /// </summary>
        private void CopiaInArchivioUtente()
        {
            // No reload here: the copy goes to the user archive, not into this document's list.
            DataElement de = DataElementHelper.CopiaDataElementInArchivioUtente(this.FocusedDataElement);

            // avviso il documento della richiesta: quando ricarica il form considera l'eventualità del 
            // dataelement da duplicare
            this.OnCopiaInArchivioUtenteEvent(new SelectedNodeEventArgs(de));
        }

        #region Eventi dalla griglia
        /// <summary>
        /// Evento double click sulla griglia
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // A double click opens the same detail view as the toolbar button.
            this.VisualizzaDettagli();
        }
        #endregion

        public void FocusNodeFromDataElement(DeAmplificatoreTV dataElement)
        {
            // The index is taken from the list actually bound to the grid, which is amplificatori
            // after LoadData.
            int index = (this.gridAmplificatoriTV.GridView.DataSource as List<DeAmplificatoreTV>).IndexOf(dataElement);
            int rowHandle = this.gridAmplificatoriTV.GridView.GetRowHandle(index);
            // Selecting and focusing are both set, so the row is highlighted and becomes the one
            // FocusedDataElement returns to the toolbar actions.
            this.gridAmplificatoriTV.GridView.SelectRow(rowHandle);
            this.gridAmplificatoriTV.GridView.FocusedRowHandle = rowHandle;
        }

        #region eventi dalla toolbar
        /// <summary>
        /// Bottone aggiungi amplificaotre
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Aggiungi();
        }

        /// <summary>
        /// Bottone elimina amplificatore
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            Elimina();
        }

        /// <summary>
        /// Bottone duplica amplificatore
        /// </summary>
        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Duplica();
        }

        /// <summary>
        /// Bottone visualizza dettagli
        /// </summary>
        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            VisualizzaDettagli();
        }

        /// <summary>
        /// Bottone Copia in archivio utente
        /// </summary>
        private void btnCopiaInArchivioUtente_Click(object sender, EventArgs e)
        {
            CopiaInArchivioUtente();
        }

        /// <summary>
        /// Bottone esporta in excel
        /// </summary>
        private void btnEsportaExcel_Click(object sender, EventArgs e)
        {
            // The grid control exports its own current rows; no data is read from amplificatori
            // here.
            this.gridAmplificatoriTV.ExportExcel();
        }
        #endregion
    }
}
