/*
 * Shows a list of ConnectionPort rows in a grid and lets the toolbar add, delete, duplicate, open,
 * copy to archive and export them. NotificaEventoRegistrazioneEdizione stores the list in rows.
 * EditRegistrazioneEdizione binds the grid to rows and sets the toolbar buttons. Each helper that
 * changes the list calls a static helper on DocumentType, rebinds, and then focuses the affected
 * row by its index in rows, so rows must be set before the add or duplicate buttons are used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;

namespace Installation {
    public partial class DocumentListView3 : BaseListControl, IRefreshable {
        #region Field
        /// <summary>
        /// Raccolta degli elementi QPMInterno
        /// </summary>
        private List<ConnectionPort> rows;

        #endregion 


        #region Constructor
        public DocumentListView3() {
            InitializeComponent();
            stepTitle = UiStrings.CtrlElenco;
            // The minimum matches gridPanel's designer size of 762x344, so the scroll panel shows
            // scroll bars once the control is smaller than the grid area.
            scrollPanel.AutoScrollMinSize = new System.Drawing.Size(762, 344);
            
            #region Registrazione eventi
            // Double-clicking the grid and the View button both open the focused item. Minus
            // deletes it, Duplicate copies it, CopyToArchive passes an archive item to
            // SelectionChanged subscribers, and Export writes the grid to a spreadsheet.
            this.grid2.GridView.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
            this.actionBar.PlusButton.Click += new System.EventHandler(this.OnAddClick);
            this.actionBar.MinusButton.Click += new System.EventHandler(this.OnCheckClick);
            this.actionBar.DuplicateButton.Click += new System.EventHandler(this.OnApplyClick);
            this.actionBar.ViewButton.Click += new System.EventHandler(this.OnOpenClick);
            this.actionBar.CopyToArchiveButton.Click += new System.EventHandler(this.OnNotifyClick);
            this.actionBar.ExportButton.Click += new System.EventHandler(this.OnGridActionClick);
            if (VersionInfo.IsVersioneInterna)
                grid2.SetMode(GridSettingsForm.LayoutMode.Bottom);
            else
                grid2.SetMode(GridSettingsForm.LayoutMode.Bottom);
            #endregion

        }
        #endregion


        #region Overriden Methods

        public override void NotificaEventoRegistrazioneEdizione(object registrazione) {
            base.NotificaEventoRegistrazioneEdizione(registrazione);

            // Only a List<ConnectionPort> replaces rows. Null or any other object leaves the
            // previous list in place.
            if (registrazione is List<ConnectionPort>) {
                rows = registrazione as List<ConnectionPort>;
            }
        }

        public override void EditRegistrazioneEdizione() {

            // Clearing the source first makes the next assignment a real change even when rows is
            // the same list object, so items added or removed in that list appear.
            grid2.GridControl.DataSource = null;
            grid2.GridControl.DataSource = rows;

            // This runs after binding so that RowCount reflects the new rows. The buttons depend
            // on the document type, that count and the read-only flag.
            actionBar.AbilitaBottoni(DocumentType.TipoDocumento, grid2.GridView.RowCount, base.Sola);
        }

        protected override void GestitoreReadOnly() {
            // The same flag that locks grid editing also goes to the toolbar, so the two stay
            // consistent.
            grid2.GridView.OptionsBehavior.ReadOnly = base.Sola;
            actionBar.AbilitaBottoni(DocumentType.TipoDocumento, grid2.GridView.RowCount, base.Sola);
        }

        /// <summary>
        /// Aggiorna il datasource della griglia
        /// </summary>
        public new void Refresh() {
            // Unlike EditRegistrazioneEdizione, this neither replaces the data source nor updates
            // the buttons.
            grid2.GridControl.RefreshDataSource();
        }
        
        private ConnectionPort ElemQPMCorrente {
            // This is null when no row is focused or the focused row is not a ConnectionPort.
            get { return grid2.GridView.GetFocusedRow() as ConnectionPort; }
        }

        /// <summary>
        /// Aggiungi un nuovo elemento QPMInterno alla collezione di quelli presenti in Praticamp
        /// </summary>
        private void InserisciNuovoQPM() {
            ConnectionPort NuovoElemQPMInterno = PresaDialogs.CreatePresa(DocumentType as QuoteDocument);
            // A null result means nothing was created, so the grid and focus are left untouched.
            if (NuovoElemQPMInterno != null) {
                EditRegistrazioneEdizione();

                //Seleziona l'elemento attualmente creato
                grid2.GridView.FocusedRowHandle = grid2.GridView.GetRowHandle(rows.IndexOf(NuovoElemQPMInterno));
            }
        }

        /// <summary>
        /// Copia la riga attualmente selezionata
        /// </summary>
        private void DuplicaRiga() {
            // The copy is found in rows only after rebinding. The as cast gives null if the copy
            // is not a ConnectionPort.
            CatalogItem2 RigaDuplicata = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, ElemQPMCorrente);
            EditRegistrazioneEdizione();

            //Seleziona la riga creata
            grid2.GridView.FocusedRowHandle = grid2.GridView.GetRowHandle(rows.IndexOf(RigaDuplicata as ConnectionPort));

        }

        /// <summary>
        /// Elimina l'elemento attualmente selezionato dalla griglia
        /// </summary>
        private void EliminaQPMSelezionato() {
            // The grid is rebound only when the helper reports that the removal succeeded.
            if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, ElemQPMCorrente)) {
                EditRegistrazioneEdizione();
            }
        }

        /// <summary>
        /// Crea l'elemento d'archivio dalla riga selezionata e lo notifica
        /// </summary>
        private void CopiaInArchivio() {
            CatalogItem2 elementoArchivio = ArchiveHelper.CreateArchiveItem(ElemQPMCorrente);
            // The archive item is not added to the grid. It only reaches SelectionChanged
            // subscribers.
            RaiseSelectionChanged(new ItemEventArgs(elementoArchivio));
        }
        
        /// <summary>
        /// Notifica che un elemento è stato selezionato nel MP per effettuare ad esempio la modifica
        /// </summary>
        /// <param name="elemento"></param>
        public void NotificaMPSelezionato(ConnectionPort elemento) {
            // The lookup uses the grid view's current data source. The list index is converted to
            // a row handle because the two can differ once the grid is sorted or filtered.
            int RigaSelezionata = (grid2.GridView.DataSource as List<ConnectionPort>).IndexOf(elemento);
            int RowHandle = grid2.GridView.GetRowHandle(RigaSelezionata);
            grid2.GridView.SelectRow(RowHandle);
            grid2.GridView.FocusedRowHandle = RowHandle;
        }
        #endregion

        #region Events

        /// <summary>
        /// Segnala l'elemento creato per l'archivio
        /// </summary>
        public event EventHandler<ItemEventArgs> SelectionChanged;

        public void RaiseSelectionChanged(ItemEventArgs e) {
            // Nothing happens when no handler is subscribed.
            if (SelectionChanged != null) {
                SelectionChanged(this, e);
            }
        }

        #endregion

        #region Event Handlers

        private void OnAddClick(object sender, EventArgs e) {
            InserisciNuovoQPM();
        }

        private void OnCheckClick(object sender, EventArgs e) {
            EliminaQPMSelezionato();
        }

        private void OnApplyClick(object sender, EventArgs e) {
            DuplicaRiga();
        }

        private void OnOpenClick(object sender, EventArgs e) {
            ApriElementoSelezionato();
        }

        private void OnNotifyClick(object sender, EventArgs e) {
            CopiaInArchivio();
        }

        private void OnGridDoubleClick(object sender, EventArgs e) {
            ApriElementoSelezionato();
        }

        private void OnGridActionClick(object sender, EventArgs e) {
            grid2.ExportToSpreadsheet();
        }
        #endregion

    }
}
