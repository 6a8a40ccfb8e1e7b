/*
 * Toolbar and grid handlers that act on the focused PassageLossUnit row of the document held in
 * DocumentType. Insert, remove and duplicate change the document through a dialog or helper call
 * and then call ReloadGrid to rebind _itemBinding. Insert and duplicate then focus the new row by
 * its index in that list. Copy-to-archive builds an archive item from the focused row and raises
 * SelectionChanged with it, while export writes the grid to a spreadsheet.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;

namespace Installation
{
    public partial class DocumentListControl5
    {
        /// <summary>
        /// Null when no row is focused or the focused row is not a PassageLossUnit.
        /// </summary>
        private PassageLossUnit SelectedRigaAsyncSk25 { get => CtrlElencoScarichiProdotto.GridView.GetFocusedRow() as PassageLossUnit; }

        private void Inserisci()
        {
            PassageLossUnit newRigaAsyncSk25 = MixDemixDialogs.CreateMixDemix(DocumentType as QuoteDocument);

            // A null result means no row was created, so the grid is left as it is.
            if (newRigaAsyncSk25 == null) return;

            ReloadGrid();
            // The list index is turned into a row handle because sorting or grouping in the view
            // can make the two differ.
            CtrlElencoScarichiProdotto.GridView.FocusedRowHandle = CtrlElencoScarichiProdotto.GridView.GetRowHandle(_itemBinding.IndexOf(newRigaAsyncSk25));
        }

        private void Rimuovi()
        {
            // The grid is reloaded only when the helper reports that the row was removed.
            if (ArchiveHelper.RemoveItem(DocumentType as QuoteDocument, SelectedRigaAsyncSk25))
            {
                ReloadGrid();
            }
        }

        private void Duplica()
        {
            CatalogItem2 newRigaAsyncSk25 = ArchiveHelper.CopyItem(DocumentType as QuoteDocument, SelectedRigaAsyncSk25);

            ReloadGrid();
            CtrlElencoScarichiProdotto.GridView.FocusedRowHandle = CtrlElencoScarichiProdotto.GridView.GetRowHandle(_itemBinding.IndexOf(newRigaAsyncSk25 as PassageLossUnit));
        }

        private void CopiaInArchivio()
        {
            CatalogItem2 archiveItem = ArchiveHelper.CreateArchiveItem(SelectedRigaAsyncSk25);

            OnDocumentSelected(new ItemEventArgs(archiveItem));
        }

        public void SelectDocumentRow(PassageLossUnit rigaAsyncSk25)
        {
            // The row is looked up in the grid's current data source rather than in _itemBinding.
            int index = (CtrlElencoScarichiProdotto.GridView.DataSource as List<PassageLossUnit>).IndexOf(rigaAsyncSk25);
            int rowHandle = CtrlElencoScarichiProdotto.GridView.GetRowHandle(index);
            CtrlElencoScarichiProdotto.GridView.SelectRow(rowHandle);
            CtrlElencoScarichiProdotto.GridView.FocusedRowHandle = rowHandle;
        }

        private void OnAddClick(object sender, EventArgs e)
        {
            Inserisci();
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            Rimuovi();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            Duplica();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            VisualizzaDocumentoDestinatario();
        }

        private void OnNotifyClick(object sender, EventArgs e)
        {
            CopiaInArchivio();
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            VisualizzaDocumentoDestinatario();
        }

        private void OnGridActionClick(object sender, EventArgs e)
        {
            CtrlElencoScarichiProdotto.ExportToSpreadsheet();
        }
    }
}
