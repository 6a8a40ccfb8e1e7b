using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Installation
{
    public partial class DocumentListControl10 : BaseListControl, IRefreshable
    {
        #region Events

        /// <summary>
        /// Evento che scatta quando sulla lista viene selezionato un documento
        /// </summary>
        public event EventHandler<ItemEventArgs> SelectionChanged;

        #endregion

        #region Fields

        private List<TvAmplifier> allAmplifiers;

        #endregion

        #region Constructor

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public DocumentListControl10()
        {
			InitializeComponent();
            stepTitle = UiStrings.CtrlElenco;

            // Settaggio delle dimensioni dello scrollable control
            scrollPanel.AutoScrollMinSize = new Size(EmbeddedData2.ReadInt32(148943), EmbeddedData2.ReadInt32(148947));

            // Collegamento dei pulsanti della toolbar ai rispettivi gestori
            actionBar.PlusButton.Click += OnAddClick;
            actionBar.MinusButton.Click += OnCheckClick;
            actionBar.DuplicateButton.Click += OnApplyClick;
            actionBar.ViewButton.Click += OnOpenClick;
            actionBar.CopyToArchiveButton.Click += OnNotifyClick;
            actionBar.ExportButton.Click += OnGridActionClick;

            amplifierGrid.GridView.DoubleClick += OnGridDoubleClick;

            // Internal builds load a separate grid layout.
            if (VersionInfo.IsVersioneInterna)
                amplifierGrid.SetMode(GridSettingsForm.LayoutMode.GestioneDocumentazioneVersioneInterna);
            else
                amplifierGrid.SetMode(GridSettingsForm.LayoutMode.GestioneDocumentazione);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Scatena l'evento di selezione di un elemento della lista
        /// </summary>
        /// <param name="e">Argomenti dell'evento</param>
        public void RaiseItemSelected(ItemEventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged.Invoke(this, e);
        }

        /// <summary>
        /// Imposta la sorgente dati della lista
        /// </summary>
        public override void SetDataSource(object data)
        {
            base.SetDataSource(data);
			
			// Only a List<TvAmplifier> replaces allAmplifiers; any other source leaves the
			// previous list in place, and ReloadRows binds that list.
			if (data is List<TvAmplifier>)
				allAmplifiers = data as List<TvAmplifier>;
        }

        /// <summary>
        /// Ricarica le righe della griglia
        /// </summary>
        public override void ReloadRows()
        {
            // Setting the source to null first forces the grid to rebind even when allAmplifiers
            // is the same list instance, so rows added or removed in place show up.
            amplifierGrid.GridControl.DataSource = null;
            amplifierGrid.GridControl.DataSource = allAmplifiers;
            // Buttons are re-enabled after every rebind because their state depends on the new row
            // count as well as the read-only flag.
            actionBar.SetButtonsEnabled(DocumentType.TipoDocumento, amplifierGrid.GridView.RowCount, Tabella_Read_Only);
        }

        /// <summary>
        /// Imposta l'utilizzo dei componenti a seconda del flag "Tabella Read Only"
        /// </summary>
        protected override void ApplyReadOnlyState()
        {
            amplifierGrid.GridView.OptionsBehavior.ReadOnly = Tabella_Read_Only;
            // Read-only also disables toolbar actions, so adding, removing and duplicating are
            // locked together with in-grid editing.
            actionBar.SetButtonsEnabled(DocumentType.TipoDocumento, amplifierGrid.GridView.RowCount, Tabella_Read_Only);
        }

        /// <summary>
        /// Aggiorna la griglia
        /// </summary>
        public new void Refresh()
        {
            // Repaints from the bound list without rebinding, so the toolbar's button state is not
            // recomputed.
            amplifierGrid.GridControl.RefreshDataSource();
        }

        #endregion

        #region Private Properties

        private TvAmplifier CurrentItem
        {
            get
            {
                // Null when no row is focused or the focused row is not a TvAmplifier; the
                // handlers pass this value on unchecked.
                return amplifierGrid.GridView.GetFocusedRow() as TvAmplifier;
            }
        }

        #endregion

        #region Event Handlers

        private void OnAddClick(object sender, EventArgs e)
        {
            TvAmplifier documento = AmplifierTvDialogs.AddAmplifierTv(DocumentType as QuoteDocument);
            if (documento != null)
            {
                ReloadRows();
                // The new row is located by its index in allAmplifiers and converted to a grid row
                // handle, so focus still lands on it if the grid is sorted or filtered.
                amplifierGrid.GridView.FocusedRowHandle = amplifierGrid.GridView.GetRowHandle(allAmplifiers.IndexOf(documento));
            }
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            // The grid is reloaded only when the removal reports success.
            if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, CurrentItem))
                ReloadRows();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            // Unlike removal, the grid is reloaded whatever the copy returns.
            CatalogItem2 documento = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, CurrentItem);
            ReloadRows();
            // Runs even if the copy fails; if documento is not a TvAmplifier, or not in the list,
            // IndexOf yields -1 and the row handle is looked up for -1.
            amplifierGrid.GridView.FocusedRowHandle = amplifierGrid.GridView.GetRowHandle(allAmplifiers.IndexOf(documento as TvAmplifier));
        }

        private void OnNotifyClick(object sender, EventArgs e)
        {
            CatalogItem2 documentoSelezionatoDaFile = ArchiveHelper.CreateArchiveItem(CurrentItem);
            // Archiving does not change the grid; it builds an archive item from the focused row
            // and hands it to SelectionChanged listeners.
            RaiseItemSelected(new ItemEventArgs(documentoSelezionatoDaFile));
        }

        /// <summary>
        /// Seleziona il documento specificato
        /// </summary>
        /// <param name="documento">Documento da selezionare</param>
        public void SelectDocument(TvAmplifier documento)
        {
            // Uses the list currently bound to the view rather than allAmplifiers; a document not
            // in that list gives index -1.
            int row = (amplifierGrid.GridView.DataSource as List<TvAmplifier>).IndexOf(documento);
            int handle = amplifierGrid.GridView.GetRowHandle(row);
            amplifierGrid.GridView.SelectRow(handle);
            amplifierGrid.GridView.FocusedRowHandle = handle;
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            OpenCurrentItem();
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            OpenCurrentItem();
        }

        private void OnGridActionClick(object sender, EventArgs e)
        {
            amplifierGrid.ExportToSpreadsheet();
        }

        #endregion

        #region Disposable Pattern

        /// <summary>
        /// Releases the unmanaged resources used by the Control and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
