/*
 * Edits an estimate document. The document's lines are shown either one per item in gridControl
 * or, when showAllCheck is checked, merged per Codice in archiveGrid. SetDocument stores the
 * document and calls RefreshLines, which rebinds the active grid, updates button states and header
 * totals, and then redraws the site-visit and test entries. Button and editor states come from
 * IsLotManagement, the line count and integers read from EmbeddedData2. ChooseElement replaces the
 * Sopralluogo or Collaudo entry through a catalog search dialog, and MoveRow reorders the focused
 * line by swapping it with another line that shares its Codice.
 */
namespace Installation {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class EstimateEditor : BaseListControl {
        /// <summary>
        /// Set only by SetDocument. RefreshLines, UpdateButtons, RefreshSiteData and the row-moving
        /// helpers read it without a null check, so a document must be assigned before they run.
        /// </summary>
        private EstimateDocument document;
        private EstimateBindingSource estimateSource;
        private System.ComponentModel.IContainer components;
        private TitledPanel host;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn tariffColumn;
        private DevExpress.XtraGrid.Columns.GridColumn descriptionCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn descriptionColumn;
        private DevExpress.XtraGrid.Columns.GridColumn unitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn priceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn taxableColumn;
        private DevExpress.XtraEditors.PanelControl footerPanel;
        private DevExpress.XtraEditors.SpinEdit headerDiscountEdit;
        private DevExpress.XtraEditors.LabelControl visitLabel;
        private DevExpress.XtraEditors.LabelControl testLabel;
        private DevExpress.XtraEditors.LabelControl totalLabel;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton removeLineButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryQuantityEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryPriceEdit;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private TitledPanel2 repository;
        private DevExpress.XtraEditors.SimpleButton addLineButton;
        private DevExpress.XtraEditors.SimpleButton editLineButton;
        private DevExpress.XtraEditors.SimpleButton visitSelectButton;
        private DevExpress.XtraEditors.SimpleButton testSelectButton;
        private DevExpress.XtraEditors.SimpleButton printButton;
        private DevExpress.XtraGrid.Columns.GridColumn selectionColumn;
        private DevExpress.XtraEditors.SimpleButton exportButton;
        private DevExpress.XtraEditors.LabelControl visitDescriptionLabel;
        private DevExpress.XtraEditors.LabelControl testDescriptionLabel;
        private DevExpress.XtraEditors.SpinEdit testPriceEdit;
        private DevExpress.XtraEditors.SpinEdit visitPriceEdit;
        private DevExpress.XtraEditors.SpinEdit headerVatEdit;
        private DevExpress.XtraEditors.SpinEdit headerTaxableEdit;
        private TitledPanel secondaryHost;
        private DevExpress.XtraEditors.LabelControl testCodeLabel;
        private DevExpress.XtraEditors.LabelControl visitCodeLabel;
        private DevExpress.XtraEditors.SimpleButton visitClearButton;
        private DevExpress.XtraEditors.SimpleButton testClearButton;
        private DevExpress.XtraEditors.SimpleButton resetButton;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraEditors.SimpleButton moveDownButton;
        private DevExpress.XtraEditors.SimpleButton moveUpButton;
        private DevExpress.XtraEditors.CheckEdit showAllCheck;
        private DevExpress.XtraGrid.GridControl archiveGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView archiveView;
        private DevExpress.XtraGrid.Columns.GridColumn selectionCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectionTariffColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectionDescriptionColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectionUnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectionQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectionPriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectionTaxableColumn;
        private DevExpress.XtraGrid.Columns.GridColumn selectionVatColumn;

        public EstimateEditor() {
            InitializeComponent();
            listTitle = UiStrings.CtrlPreventivo;

            // The minimum scroll size equals the host panel's size, so scrollPanel shows
            // scrollbars once the control is smaller than the host.
            scrollPanel.AutoScrollMinSize = new System.Drawing.Size(host.Width, host.Height);
            estimateSource = new EstimateBindingSource();

            // Both grids get the same field mapping so the merged view shows the same code fields
            // as the line view. With the setting on, the code columns bind to CodiceTariffa, and
            // for one registry company name the tariff columns also switch to
            // CodiceStatoContatore. Otherwise the code columns bind to Gruppo.
            if (VersionInfo.UseCodiceTariffaInPreventivo) {
                codeColumn.FieldName = "CodiceTariffa";
                selectionCodeColumn.FieldName = "CodiceTariffa";
                if (VersionInfo.DefaultSettings.CompanyNameForRegistry == "EVRORIA") {
                    tariffColumn.FieldName = "CodiceStatoContatore";
                    selectionTariffColumn.FieldName = "CodiceStatoContatore";
                }
            } else {
                codeColumn.FieldName = "Gruppo";
                selectionCodeColumn.FieldName = "Gruppo";
            }
        }

        /// <summary>
        /// Any object that is not an EstimateDocument is ignored, and the previous document and
        /// grid contents stay as they were.
        /// </summary>
        public override void SetDocument(object obj) {
            if (obj is EstimateDocument) {
                document = (EstimateDocument)obj;
                RefreshLines();
            }
        }
 
        /// <summary>
        /// After the base refresh, each editor state comes from an integer read from EmbeddedData2,
        /// with nonzero meaning enabled or read-only. UpdateButtons then recomputes the line
        /// buttons.
        /// </summary>
        protected override void RefreshState() {
            base.RefreshState();
            visitSelectButton.Enabled = EmbeddedData2.ReadInt32(3992) != 0;
            testSelectButton.Enabled = EmbeddedData2.ReadInt32(3996) != 0;
            headerDiscountEdit.Properties.ReadOnly = EmbeddedData2.ReadInt32(4000) != 0;
            headerTaxableEdit.Properties.ReadOnly = EmbeddedData2.ReadInt32(4004) != 0;
            headerVatEdit.Properties.ReadOnly = EmbeddedData2.ReadInt32(4008) != 0;
            UpdateButtons();
        }

        /// <summary>
        /// Only the grid that matches showAllCheck is rebound. The other grid keeps its last data
        /// source. The header totals always come from the document's own total methods, whichever
        /// view is shown.
        /// </summary>
        private void RefreshLines() {
            if (showAllCheck.Checked) {
                List<EstimateLine> rows = BuildSelectionRows();
                archiveGrid.DataSource = rows;
                archiveGrid.RefreshDataSource();
            } else {
                gridControl.DataSource = document.RighePreventivo;
                gridControl.RefreshDataSource();
            }
            UpdateButtons();
            headerDiscountEdit.EditValue = document.GetDiscountTotal();
            headerTaxableEdit.EditValue = document.GetTaxableTotal();
            headerVatEdit.EditValue = document.GetVatTotal();

            RefreshSiteData();
        }

        /// <summary>
        /// Merges lines that share a Codice into one row, with the rows ordered by Codice.
        /// Quantity, taxable and amount are summed, and the other fields come from the first line
        /// of the group in RighePreventivo order. Example: two "A" lines with quantities 2 and 3
        /// and prices 10 and 12 give one row with quantity 5 and price 10. An empty RighePreventivo
        /// yields an empty list.
        /// </summary>
        private List<EstimateLine> BuildSelectionRows() {
            List<EstimateLine> rows = new List<EstimateLine>();
            List<EstimateItem> items = document.RighePreventivo;
            var groups = items.GroupBy(c => c.Codice)
                .OrderBy(c => c.Key);
            foreach (var group in groups) {
                // GroupBy keeps source order within a group, so First is the earliest line with
                // this code.
                EstimateItem first = group.First();
                double quantity = group.Sum(c => c.Quantita);
                double taxable = group.Sum(c => c.Imponibile);
                double amount = group.Sum(c => c.Importo);

                rows.Add(new EstimateLine {
                    Codice = first.Codice,
                    CodiceTariffa = first.CodiceTariffa,
                    CodiceDescrizione = first.CodiceDescrizione,
                    Descrizione = first.Descrizione,
                    UnitaMisura = first.UnitaMisura,
                    Quantita = quantity,
                    Prezzo = first.Prezzo,
                    Imponibile = taxable,
                    AliquotaIva = first.AliquotaIva,
                    Importo = amount
                });
            }

            return rows;
        }

        /// <summary>
        /// Each button is chosen by comparing the line count with a threshold from EmbeddedData2.
        /// For removeLineButton, a count above the threshold enables it when IsLotManagement, taken
        /// as 0 or 1, equals a stored value; otherwise a separate stored flag decides.
        /// addLineButton applies the same pattern with the comparison reversed (count at or below
        /// its threshold).
        /// </summary>
        private void UpdateButtons() {
            removeLineButton.Enabled = document.RighePreventivo.Count > EmbeddedData2.ReadInt32(4012)
                ? (IsLotManagement ? 1 : 0) == EmbeddedData2.ReadInt32(4016)
                : EmbeddedData2.ReadInt32(4020) != 0;
            addLineButton.Enabled = document.RighePreventivo.Count <= EmbeddedData2.ReadInt32(4024)
                ? EmbeddedData2.ReadInt32(4032) != 0
                : (IsLotManagement ? 1 : 0) == EmbeddedData2.ReadInt32(4028);
            resetButton.Enabled = EmbeddedData2.ReadInt32(4036) != 0;
            confirmButton.Enabled = (IsLotManagement ? 1 : 0) == EmbeddedData2.ReadInt32(4040);
        }

        /// <summary>
        /// Each label reads "Codice - Descrizione", the same format ChooseElement writes right
        /// after a selection.
        /// </summary>
        private void RefreshSiteData() {
            visitCodeLabel.Text = string.Format("{0} - {1}", document.Sopralluogo.Codice, document.Sopralluogo.Descrizione);
            visitPriceEdit.EditValue = document.Sopralluogo.Prezzo;
            testCodeLabel.Text = string.Format("{0} - {1}", document.Collaudo.Codice, document.Collaudo.Descrizione);
            testPriceEdit.EditValue = document.Collaudo.Prezzo;
        }

        /// <summary>
        /// The catalog series depends on the mode: EditMode.Collaudo searches the test series, and
        /// every other mode searches the site-visit series. The panel and dialog are disposed when
        /// the using blocks end.
        /// </summary>
        private void ChooseElement(EditMode mode) {
            QuoteDocument quote = DocumentType as QuoteDocument;
            string series = (mode == EditMode.Collaudo) ? "Preventivi Collaudi" : "Preventivi sopralluoghi";
            using (CatalogSearchPanel panel = new CatalogSearchPanel()) {
                panel.BindContext(quote, null,
                    new ElementSearchCriteria() {
                        TipoElementoDaCercare = CatalogItem2.ItemType.Tariffa,
                        Serie = series,
                        SelezioneLibera = EmbeddedData2.ReadInt32(4048) != 0
                    });
                panel.ResetState();
                using (EditorDialog dialog = new EditorDialog(
                    panel,
                    EmbeddedData2.ReadInt32(4052) != 0,
                    EmbeddedData2.ReadInt32(4056) != 0,
                    EmbeddedData2.ReadInt32(4060) != 0)) {
                    // Nothing in the document changes unless the dialog returns OK and the panel
                    // builds a non-null item. RefreshLines at the end still runs on cancel.
                    if (dialog.ShowDialog() == DialogResult.OK) {
                        panel.RefreshView();
                        EstimateItem selected = panel.BuildSelectedItem();
                        if (selected != null) {
                            if (mode == EditMode.Sopralluogo) {
                                document.Sopralluogo.Codice = selected.Codice;
                                document.Sopralluogo.Descrizione = selected.Descrizione;
                                document.Sopralluogo.Prezzo = selected.Prezzo;
                                visitCodeLabel.Text = string.Format("{0} - {1}", document.Sopralluogo.Codice, document.Sopralluogo.Descrizione);
                                visitPriceEdit.EditValue = document.Sopralluogo.Prezzo;
                            } else {
                                document.Collaudo.Codice = selected.Codice;
                                document.Collaudo.Descrizione = selected.Descrizione;
                                document.Collaudo.Prezzo = selected.Prezzo;
                                testCodeLabel.Text = string.Format("{0} - {1}", document.Collaudo.Codice, document.Collaudo.Descrizione);
                                testPriceEdit.EditValue = document.Collaudo.Prezzo;
                            }
                        }
                    }
                }
            }
            RefreshLines();
        }

        /// <summary>
        /// When the focused row is not an EstimateItem, focused is null. GetGroupIndexes then
        /// returns an empty list, so both checks work with a position of -1.
        /// </summary>
        private void UpdateRowButtons() {
            EstimateItem focused = gridView.GetFocusedRow() as EstimateItem;
            moveDownButton.Enabled = CanMoveDown(focused);
            moveUpButton.Enabled = CanMoveUp(focused);
        }

        /// <summary>
        /// Compares the item's position among lines with the same Codice, not its list index, with
        /// a bound read from EmbeddedData2.
        /// </summary>
        private bool CanMoveUp(EstimateItem item) {
            int index = document.RighePreventivo.IndexOf(item);
            return GetGroupIndexes(item).IndexOf(index) > EmbeddedData2.ReadInt32(4072);
        }

        /// <summary>
        /// The upper bound is the group size minus a value read from EmbeddedData2, so the allowed
        /// range shrinks as that value grows.
        /// </summary>
        private bool CanMoveDown(EstimateItem item) {
            int index = document.RighePreventivo.IndexOf(item);
            List<int> groupIndexes = GetGroupIndexes(item);
            return groupIndexes.IndexOf(index) < groupIndexes.Count - EmbeddedData2.ReadInt32(4076);
        }

        /// <summary>
        /// FindAll keeps list order, so the returned indexes rise. Example: codes [A, B, A, C, A]
        /// with item code A give [0, 2, 4]. A null item gives an empty list.
        /// </summary>
        private List<int> GetGroupIndexes(EstimateItem item) {
            List<int> indexes = new List<int>();
            if (item != null) {
                foreach (EstimateItem match in document.RighePreventivo.FindAll(c => c.Codice == item.Codice))
                    indexes.Add(document.RighePreventivo.IndexOf(match));
            }
            return indexes;
        }

        /// <summary>
        /// Moves within the focused line's Codice group only, so lines with other codes between
        /// group members stay where they are. Example: group indexes [0, 2, 4] with focus at index
        /// 2 (position 1) pick the target from indexes at position 1 plus or minus the offset read
        /// from EmbeddedData2.
        /// </summary>
        private void MoveRow(bool down) {
            EstimateItem focused = gridView.GetFocusedRow() as EstimateItem;
            if (focused != null) {
                int index = document.RighePreventivo.IndexOf(focused);
                List<int> indexes = GetGroupIndexes(focused);
                int position = indexes.IndexOf(index);
                int targetIndex = index;
                if (down)
                    targetIndex = indexes[position + EmbeddedData2.ReadInt32(4080)];
                else
                    targetIndex = indexes[position - EmbeddedData2.ReadInt32(4084)];
                // Passes both list indexes to SwapItems, which works directly on
                // document.RighePreventivo.
                SwapItems(document.RighePreventivo, index, targetIndex);
                RefreshLines();
                gridControl.Focus();
                // After the swap the focused item sits at a new list index, so that index is
                // looked up again and converted to a grid row handle before focus is restored.
                gridView.FocusedRowHandle = gridView.GetRowHandle(document.RighePreventivo.IndexOf(focused));
            }
        }
    }
}
