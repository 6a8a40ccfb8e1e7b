/*
 * Lists optical power supplies from an archive in a grid and lets the user pick one. The
 * constructor builds the layout and wires grid double-click. When VersionInfo.IsCyvelia is set, it
 * also shows the archive-origin and brand filters. ResetState makes sure DetailContext exists,
 * sets the filter combos without firing their handlers, then calls LoadGrid. LoadGrid rebuilds the
 * list from the chosen origin, brand and type, keeps the previous SelectedRow only if it survives
 * the filters, and rebinds the grid. The combo handlers rerun LoadGrid, while the confirm button
 * and row double-clicks pass the focused row to SelectFocusedRow.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Installation
{
    public partial class TransmitterPickerControl : EditorUserControl, IEditableView
    {
        /// <summary>
        /// Costruttore
        /// </summary>
        public TransmitterPickerControl()
        {
            InitializeComponent();

            ReportFile = UiStrings.CtrlCerca;

            // The filter panel and its margin appear only under this flag, so the origin and brand
            // combos are bound and read only under the same check.
            filterPanel.Visible = VersionInfo.IsCyvelia;
            bottomMarginPanel.Visible = VersionInfo.IsCyvelia;

            if (VersionInfo.IsCyvelia)
            {
                ComboBinder.BindComboItems(typeCombo);
            }

            transmitterView.GridControl.DoubleClick += OnGridDoubleClick;
            transmitterView.SetMode((GridSettingsForm.LayoutMode)EmbeddedData2.ReadInt32(185963));
        }

        /// <summary>
        /// Ritorna il titolo della finestra
        /// </summary>
        public string GetTitle()
        {
            return headerControl.Titolo;
        }

        /// <summary>
        /// Ritorna l'elemento selezionato
        /// </summary>
        public OpticalPowerSupply TrasmettitoreOtticoSelezionato
        {
            get { return SelectedRow as OpticalPowerSupply; }
        }

        /// <summary>
        /// Inizializza il controllo
        /// </summary>
        public override void ResetState()
        {
            // DetailContext is created as a TypeFilter so that LoadGrid and OnBrandChanged can
            // read and write Marca without a null check; a non-TypeFilter context still gets brand
            // filtering but skips the type filter.
            if (DetailContext == null)
            {
                DetailContext = new TypeFilter();
            }

            if (VersionInfo.IsCyvelia)
            {
                // The handler is detached while the index is set in code, so this assignment does
                // not start a LoadGrid before the brand combo is filled; the single LoadGrid at
                // the end does the load.
                typeCombo.SelectedIndexChanged -= OnArchiveOriginChanged;
                typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;

                typeCombo.SelectedIndexChanged += OnArchiveOriginChanged;
                ComboBinder.FillBrandCombo<OpticalPowerSupply>(ArchiveRegistry.CollectOpticalTransmitters((ArchiveEnums.ArchiveOrigin)EmbeddedData2.ReadInt32(185403), OwnerContext), markCombo, Constants2.Tutte);

                DetailContext.Marca = Constants2.Tutte;
            }

            LoadGrid();
        }

        /// <summary>
        /// Inizializza la griglia
        /// </summary>
        private void LoadGrid()
        {
            ArchiveEnums.ArchiveOrigin origin = ArchiveRegistry.OrigineArchivi;

            if (VersionInfo.IsCyvelia)
            {
                // The combo index is cast straight to ArchiveOrigin, so the combo items must stay
                // in the same order as the enum values.
                origin = (ArchiveEnums.ArchiveOrigin)typeCombo.SelectedIndex;

                // Setting EditValue in code would otherwise raise OnBrandChanged, which calls
                // LoadGrid again from inside LoadGrid.
                markCombo.EditValueChanged -= OnBrandChanged;
                markCombo.EditValue = DetailContext.Marca;
                markCombo.EditValueChanged += OnBrandChanged;
            }

            List<OpticalPowerSupply> transmitters = ArchiveRegistry.CollectOpticalTransmitters(origin, OwnerContext);

            if (VersionInfo.IsCyvelia)
            {
                // A null, empty or Tutte Marca leaves the list unfiltered by brand; any other
                // value keeps only exact matches.
                if (!string.IsNullOrEmpty(DetailContext.Marca))
                {
                    if (DetailContext.Marca != Constants2.Tutte)
                    {
                        transmitters = transmitters.FindAll(x => x.Marca == DetailContext.Marca);
                    }
                }
            }

            IEnumerable<OpticalPowerSupply> filtered = transmitters;

            TypeFilter typeFilter = DetailContext as TypeFilter;

            if (typeFilter != null)
            {
                if (typeFilter.FiltraPerTipo) // Attivazione filtro per tipo?
                {
                    filtered = filtered.Where(x => x.Tipo == typeFilter.Tipo);
                }
            }

            transmitters = filtered.ToList();

            CatalogItem2 selected = null;

            // Only the first item equal to the previous SelectedRow gets the first flag value, and
            // every other item gets the second. If the filters removed that item, selected stays
            // null and SelectedRow is cleared. For example, if Y was selected and the brand filter
            // drops Y, no row is flagged and SelectedRow becomes null.
            foreach (OpticalPowerSupply transmitter in transmitters)
            {
                if (transmitter.Equals(SelectedRow) && selected == null)
                {
                    transmitter.Selezionato = EmbeddedData2.ReadInt32(185407) != 0;

                    selected = transmitter;
                }
                else
                {
                    transmitter.Selezionato = EmbeddedData2.ReadInt32(185411) != 0;
                }
            }

            SelectedRow = selected;

            // Clearing DataSource first makes the grid drop its old binding before the newly built
            // list is attached.
            transmitterView.GridControl.DataSource = null;
            transmitterView.GridControl.DataSource = transmitters;

            transmitterView.GridControl.Enabled = transmitterView.GridControl.DataSource != null;
            confirmButton.Enabled = transmitters.Count > EmbeddedData2.ReadInt32(185415);
            viewButton.Enabled = transmitters.Count > EmbeddedData2.ReadInt32(185419);
        }

        /// <summary>
        /// Modifica la selezione dell'origine degli archivi
        /// </summary>
        private void OnArchiveOriginChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Modifica la selezione della marca
        /// </summary>
        private void OnBrandChanged(object sender, EventArgs e)
        {
            // The combo text becomes the brand filter that LoadGrid compares with each item's
            // Marca, so the displayed text must equal the stored brand value.
            DetailContext.Marca = markCombo.Text;
            LoadGrid();
        }

        /// <summary>
        /// Visualizza
        /// </summary>
        private void OnOpenClick(object sender, EventArgs e)
        {
            // The focused grid row is used here rather than SelectedRow; the cast yields null when
            // nothing is focused.
            OpticalPowerSupply focused = transmitterView.GridView.GetFocusedRow() as OpticalPowerSupply;

            DocumentFinder.ShowFullSheet(OwnerContext, focused, EmbeddedData2.ReadInt32(185423) != 0);
        }

        /// <summary>
        /// Conferma la selezione
        /// </summary>
        private void OnConfirmClick(object sender, EventArgs e)
        {
            SelectFocusedRow(transmitterView.GridControl);
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates for the hit test; double-clicks on headers or empty space are ignored.
            Point clientPoint = transmitterView.GridControl.PointToClient(Control.MousePosition);

            GridHitInfo hitInfo = transmitterView.GridView.CalcHitInfo(clientPoint);

            if (hitInfo.InRow)
            {
                SelectFocusedRow(transmitterView.GridControl);
            }
        }
    }
}
