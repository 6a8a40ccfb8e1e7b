/*
 * Shows a list of SplitterSettings documents in a grid, with toolbar buttons to add, remove, copy,
 * open, detail or export them. SetDataSource stores the list, and RefreshRows rebinds the grid to
 * it and then sets the toolbar from the row count and read-only flag. Add and copy call the dialog
 * and archive helpers, then RefreshRows, and only after that refocus the resulting document. The
 * detail action wraps the focused document in an archive item and raises SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

namespace Installation
{
    public partial class DocumentListControl7 : BaseListControl, IRefreshable
    {
        #region DELEGHE

        public event EventHandler<ItemEventArgs> SelectionChanged;
        /// <summary>
        /// Raises SelectionChanged only when a handler is attached; with none the call does
        /// nothing.
        /// </summary>
        public void OnSelectionChanged(ItemEventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        #endregion

        #region COSTRUTTORE

        public DocumentListControl7()
        {
            InitializeComponent();
            listTitle = UiStrings.CtrlElenco;
            // Below 376 by 160 pixels the panel scrolls instead of shrinking the grid further.
            scrollPanel.AutoScrollMinSize = new Size(376, 160);

            // Minus removes, Duplicate copies, View opens, CopyToArchive raises the detail event
            // and Export writes a spreadsheet.
            actionBar.PlusButton.Click += new EventHandler(OnAddClick);
            actionBar.MinusButton.Click += new EventHandler(OnCheckClick);
            actionBar.DuplicateButton.Click += new EventHandler(OnApplyClick);
            actionBar.ViewButton.Click += new EventHandler(OnOpenClick);
            actionBar.CopyToArchiveButton.Click += new EventHandler(OnNotifyClick);
            actionBar.ExportButton.Click += new EventHandler(OnGridActionClick);

            tbElenco.GridView.DoubleClick += new EventHandler(OnGridDoubleClick);

            // Internal builds get the classic grid layout, all others the minimalist one.
            if (VersionInfo.IsVersioneInterna)
                #region VERSIONE INTERNA
                tbElenco.SetMode(GridSettingsForm.LayoutMode.Classica);
                #endregion
            else
                #region ASSOCIAZIONE
                tbElenco.SetMode(GridSettingsForm.LayoutMode.Minimalista);
                #endregion
        }

        #endregion

        #region INTERFACCIA

        // lista dei documenti da visualizzare
        private List<SplitterSettings> _Lista;

        public override void SetDataSource(object Oggetto)
        {
            base.SetDataSource(Oggetto);
            // Only a List<SplitterSettings> replaces _Lista; null or any other object reaches the
            // base only and the previous list stays.
            if (Oggetto is List<SplitterSettings>)
                _Lista = Oggetto as List<SplitterSettings>;

        }

        public override void RefreshRows()
        {
            // Clearing the source first makes the grid rebind even when _Lista is the same
            // instance, so added or removed items appear.
            tbElenco.GridControl.DataSource = null;
            tbElenco.GridControl.DataSource = _Lista;
            // Must follow the rebinding, because the button state is computed from the fresh row
            // count.
            actionBar.ConfiguraBottoniSpecifici(DocumentKinds.TipoDocumento, tbElenco.GridView.RowCount, FL_ReadOnly);
        }

        protected override void ApplyReadOnlyState()
        {
            tbElenco.GridView.OptionsBehavior.ReadOnly = FL_ReadOnly;
            actionBar.ConfiguraBottoniSpecifici(DocumentKinds.TipoDocumento,
                                                        tbElenco.GridView.RowCount, FL_ReadOnly);
        }

        /// <summary>
        /// Declared with new, so a call through a Control reference runs the base Refresh instead;
        /// this one re-reads the current source without rebinding.
        /// </summary>
        public new void Refresh()
        {
            tbElenco.GridControl.RefreshDataSource();
        }
        #endregion

        #region GESTIONE ELENCO

        private SplitterSettings DocumentoCorrente
        {
            // Null when no row is focused or the focused row is not a SplitterSettings.
            get { return tbElenco.GridView.GetFocusedRow() as SplitterSettings; }
        }

        private void AggiungiDocumento()
        {
            SplitterSettings Doc = DerivatorDialogs.CreateDerivator(DocumentKinds as QuoteDocument);
            // When nothing comes back, the grid and focus stay as they were.
            if (Doc != null)
            {
                RefreshRows();
                // The list index is mapped to a row handle, since sorting in the view can make
                // them differ.
                tbElenco.GridView.FocusedRowHandle = tbElenco.GridView.GetRowHandle(_Lista.IndexOf(Doc));
            }
        }

        private void EliminaDocumento()
        {
            // The grid is rebound only when the helper reports the removal succeeded.
            if (ArchiveHelper.RemoveItem(DocumentKinds as QuoteDocument,
                        DocumentoCorrente))
                RefreshRows();
        }


        private void CopiaDocumento()
        {
            CatalogItem2 Doc = ArchiveHelper.CopyItem(DocumentKinds as QuoteDocument,
                                                   DocumentoCorrente);
            RefreshRows();
            // Focuses the position of whatever CopyItem returned in the freshly bound list.
            tbElenco.GridView.FocusedRowHandle = tbElenco.GridView.GetRowHandle(_Lista.IndexOf(Doc as SplitterSettings));
        }

        // Posiziona la griglia sulla riga associata ad un determinato documento
        public void FocusRow(SplitterSettings doc)
        {
            // ricavo l'handle di riga associato
            int index = (tbElenco.GridView.DataSource as List<SplitterSettings>).IndexOf(doc);
            // The index comes from the view's own source, which RefreshRows sets to _Lista.
            int HANDLE = tbElenco.GridView.GetRowHandle(index);
            // seleziono il documento, tramite l'handle ottenuto
            tbElenco.GridView.SelectRow(HANDLE);
            // Focusing makes the row current, so DocumentoCorrente returns this document.
            tbElenco.GridView.FocusedRowHandle = HANDLE;
        }

        private void DettaglioDocumento()
        {
            // The focused document is wrapped in an archive item before listeners receive it.
            CatalogItem2 doc = ArchiveHelper.CreateArchiveItem(DocumentoCorrente);
            OnSelectionChanged(new ItemEventArgs(doc));
        }

        #endregion

        #region GESTIONE EVENTI

        private void OnAddClick(object sender, EventArgs e)
        {
            AggiungiDocumento();
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            EliminaDocumento();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            CopiaDocumento();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            ApriDocumento();
        }

        private void OnNotifyClick(object sender, EventArgs e)
        {
            DettaglioDocumento();
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens it the same way as the View button.
            ApriDocumento();
        }
        private void OnGridActionClick(object sender, EventArgs e)
        {
            tbElenco.ExportToSpreadsheet();
        }

        #endregion
    }
}
