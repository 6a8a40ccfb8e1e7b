/*
 * Shows a wizard page where antennas read from an archive can be filtered by band and, in the
 * Cyvelia build, by archive origin and brand, and then ticked. ReloadData resets the combos and
 * fills the band choices, and RefreshList rebuilds the grid from ArchiveRegistry.CollectAntennas
 * with the brand and band filters applied. Each row's tick is its Antenna.Selezionato flag, while
 * selectedAntennas carries the ticks across refreshes. Each filter handler calls KeepTicks before
 * RefreshList so that the refresh does not drop fresh ticks. SetArchiveSource supplies the
 * document passed to every archive query and to the antenna dialog, so it should be set before
 * ReloadData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Resources;
using VectorDraw.Geometry;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using System.Drawing;
namespace Installation
{
    public partial class AntennaSelectionPanel : WizardPageBase, IEditableView
    {
        #region Costruttori e distruttori
        public AntennaSelectionPanel()
        {
            InitializeComponent();
            this.stepTitle = UiStrings.CtrlCerca;
            // The type and brand combos are shown only in the Cyvelia build. Their change handlers
            // are first attached by ReloadData and RefreshList, not here, so changes made before
            // the first reload trigger nothing.
            sourcePanel.Visible = VersionInfo.IsCyvelia;
            if (VersionInfo.IsCyvelia)
            {
                ComboBinder.BindComboItems(this.typeCombo);
            }
            antennaGrid.GridControl.DoubleClick += delegate (object sender, EventArgs e)
            {
                // The mouse position is turned into grid coordinates so the hit test can check for
                // a row. Double-clicks on headers or empty space toggle nothing.
                Point pt = antennaGrid.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = antennaGrid.GridView.CalcHitInfo(pt);
                if (info.InRow)
                {
                    this.ToggleFocusedRow();
                }
            };
            antennaGrid.SetMode(GridSettingsForm.LayoutMode.Selection);
        }
        public void SetArchiveSource(QuoteDocument document)
        {
            CurrentDocument = document;
        }
        #endregion

        #region Metodi pubblici
        public string GetTitle()
        {
            return headerControl.Titolo;
        }
        public List<Antenna> AntenneSelezionate
        {
            get { return selectedAntennas; }
        }
        public override void ReloadData()
        {
            // The handler is detached while the index is reset so the reset does not run KeepTicks
            // and RefreshList before the list is loaded.
            this.bandCombo.EditValueChanged -= this.OnBandChanged;
            this.bandCombo.SelectedIndex = 0;
            this.bandCombo.EditValueChanged += this.OnBandChanged;

            var list = ArchiveRegistry.CollectAntennas(ArchiveRegistry.OrigineArchivi, CurrentDocument);

            if (VersionInfo.IsCyvelia)
            {
                this.typeCombo.SelectedIndexChanged -= this.OnTypeChanged;
                // The combo index is the integer value of the ArchiveOrigin enum, and RefreshList
                // casts it back. Re-adding the handler here is also what first attaches
                // OnTypeChanged.
                this.typeCombo.SelectedIndex = (int)ArchiveRegistry.OrigineArchivi;
                this.typeCombo.SelectedIndexChanged += this.OnTypeChanged;

                ComboBinder.BindBrandItems(list, this.markCombo, Constants2.Tutte);

                // Resets the brand filter to Tutte, so the next RefreshList shows every brand.
                BrandSelection.Marca = Constants2.Tutte;
            }
            // The band choices come from the default-origin list loaded above, not from the origin
            // picked later in the type combo.
            this.FillBandCombo(list);
            this.RefreshList();
        }
        private void RefreshList()
        {
            ArchiveEnums.ArchiveOrigin pOrigine = ArchiveRegistry.OrigineArchivi;
            if (VersionInfo.IsCyvelia)
            {
                // Relies on the type combo's item order matching the ArchiveOrigin values. The
                // mark combo is set with its handler detached so OnMarkChanged does not recurse
                // into this method.
                pOrigine = (ArchiveEnums.ArchiveOrigin)this.typeCombo.SelectedIndex;
                this.markCombo.EditValueChanged -= this.OnMarkChanged;
                this.markCombo.EditValue = BrandSelection.Marca;
                this.markCombo.EditValueChanged += this.OnMarkChanged;
            }
            antennas.Clear();
            antennas = ArchiveRegistry.CollectAntennas(pOrigine, CurrentDocument);
            if (VersionInfo.IsCyvelia)
            {
                // No brand filter is applied when Marca is empty or Tutte.
                if (!string.IsNullOrEmpty(BrandSelection.Marca))
                {
                    if (BrandSelection.Marca != Constants2.Tutte)
                    {
                        antennas = antennas.FindAll(MatchesBrand);
                    }
                }
            }
            this.bandCombo.EditValueChanged -= this.OnBandChanged;
            // The combo is synced to the filter state with OnBandChanged detached. The value -1
            // matches the Tutte item added by FillBandCombo.
            if (!BrandSelection.UsaFiltroBanda) {
                this.bandCombo.EditValue = -1;
            }
            else {
                this.bandCombo.EditValue = (int)BrandSelection.Banda;
            }
            this.bandCombo.EditValueChanged += this.OnBandChanged;
            IEnumerable<Antenna> temp = antennas;
            listPanel.Title = Captions.ElencoAntenne;
            if (BrandSelection.UsaFiltroBanda)
            {
                temp = temp.Where(MatchesBand);
                listPanel.Title += string.Format(Captions.TipoBandaFormat, Antenna.GetBandLabel(BrandSelection.Banda));
            }
            antennas = temp.ToList();
            // Example: the filtered list is [A,B,C] and selectedAntennas is [C,D]. C is removed
            // and all rows are unticked. Inserting C and then D at index 0 gives [D,C,A,B] with D
            // and C ticked. Kept antennas always come first, in reverse order, even when they do
            // not match the current brand or band filter.
            List<Antenna> Rimuovere = new List<Antenna>();
            foreach (var item in antennas)
            {
                Antenna found = AntenneSelezionate.Find(selected => selected == item);
                if (found != null)
                {
                    Rimuovere.Add(found);
                }
                // Every row is unticked first; only the items re-inserted from selectedAntennas
                // below end up ticked. The filter handlers store fresh ticks in selectedAntennas
                // before refreshing, so they are kept.
                item.Selezionato = false;
            }
            foreach (var item in Rimuovere)
            {
                bool res = antennas.Remove(item);
            }
            foreach (var item in selectedAntennas)
            {
                item.Selezionato = true;
                antennas.Insert(0, item);
            }
            // Clearing the source first makes the grid drop its old binding before the new list is
            // bound.
            antennaGrid.GridControl.DataSource = null;
            antennaGrid.GridControl.DataSource = antennas;
            antennaGrid.GridControl.Enabled = antennaGrid.GridControl.DataSource != null;
            // Both buttons act on the focused row, so they are disabled when the list is empty.
            this.confirmButton.Enabled = antennas.Count > 0;
            this.viewButton.Enabled = antennas.Count > 0;
        }
        public override void CaptureSelection()
        {
            // Replaces the kept selection with exactly the rows ticked now. Rows unticked on the
            // page, including by deselect-all, are dropped.
            selectedAntennas.Clear();
            selectedAntennas.AddRange(antennas.FindAll(antenna => antenna.Selezionato));
        }

        #endregion
        #region Metodi privati
        private bool MatchesBrand(Antenna antenna)
        {
            return antenna.Marca == BrandSelection.Marca;
        }
        private bool MatchesBand(Antenna antenna)
        {
            return antenna.Bande == BrandSelection.Banda;
        }
        /// <summary>
        /// Adds a "Tutte" item with value -1, then one item per band that at least one antenna in
        /// the list uses, in a fixed order. Existing items are cleared first, so calling this
        /// again adds no duplicates.
        /// </summary>
        private void FillBandCombo(List<Antenna> list)
        {
            bandCombo.Properties.Items.Clear();
            var ch = bandCombo.Properties.Items.Add(new ImageComboBoxItem(Constants2.Tutte, -1, -1));

            if (list.Find(antenna => antenna.Bande == Band.III_IV_V) != null)
            {
                var ci = bandCombo.Properties.Items.Add(new ImageComboBoxItem(BandLabels.III_IV_V, (int)Band.III_IV_V, -1));
            }

            if (list.Find(antenna => antenna.Bande == Band.III_IV) != null)
            {
                var cj = bandCombo.Properties.Items.Add(new ImageComboBoxItem(BandLabels.III_IV, (int)Band.III_IV, -1));

            }
            if (list.Find(antenna => antenna.Bande == Band.III) != null)
            {
                var ck = bandCombo.Properties.Items.Add(new ImageComboBoxItem(BandLabels.III, (int)Band.III, -1));
            }

            if (list.Find(antenna => antenna.Bande == Band.IV_V) != null)
            {
                var cl = bandCombo.Properties.Items.Add(new ImageComboBoxItem(BandLabels.IV_V, (int)Band.IV_V, -1));
            }

            if (list.Find(antenna => antenna.Bande == Band.IV) != null)
            {
                var cm = bandCombo.Properties.Items.Add(new ImageComboBoxItem(BandLabels.IV, (int)Band.IV, -1));
            }

            if (list.Find(antenna => antenna.Bande == Band.V) != null)
            {
                var cn = bandCombo.Properties.Items.Add(new ImageComboBoxItem(BandLabels.V, (int)Band.V, -1));
            }
        }
        private void ToggleFocusedRow()
        {
            // This is shared by the double-click handler and the confirm button. RefreshDataSource
            // redraws the changed tick.
            var row = antennaGrid.GridView.GetFocusedRow() as Antenna;
            if (row != null)
            {
                row.Selezionato = !row.Selezionato;
                antennaGrid.GridControl.RefreshDataSource();
            }
        }
        /// <summary>
        /// Brings selectedAntennas in line with the ticks of the rows now shown. Unticked rows are
        /// removed and ticked rows are added once. Antennas not in the current list are left as
        /// they are.
        /// </summary>
        private void KeepTicks()
        {
            foreach (var item in antennas)
            {
                if (!item.Selezionato)
                {
                    selectedAntennas.RemoveAll(selected => selected == item);
                }
                else if (!selectedAntennas.Exists(selected => selected == item))
                {
                    selectedAntennas.Add(item);
                }
            }
        }
        private void OnTypeChanged(object sender, System.EventArgs e)
        {
            KeepTicks();
            RefreshList();
        }
        private void OnMarkChanged(object sender, System.EventArgs e)
        {
            // The brand is taken from the combo's displayed text, which MatchesBrand compares with
            // Antenna.Marca.
            BrandSelection.Marca = markCombo.Text;
            KeepTicks();
            RefreshList();
        }
        private void OnOpenClick(object sender, System.EventArgs e)
        {
            // The focused row is passed as is, with no null check, together with the current
            // document.
            var row = antennaGrid.GridView.GetFocusedRow() as Antenna;
            AntennaPicker.ShowAntennaDialog(CurrentDocument, row, true);
        }
        private void OnSelectClick(object sender, System.EventArgs e)
        {
            ToggleFocusedRow();
        }
        private void OnDeselectAllClick(object sender, System.EventArgs e)
        {
            // Only the rows of the current list are unticked. selectedAntennas changes only later,
            // through KeepTicks or CaptureSelection.
            foreach (var item in antennas)
            {
                item.Selezionato = false;
            }
            antennaGrid.GridControl.RefreshDataSource();
        }
        private void OnBandChanged(object sender, System.EventArgs e)
        {
            // The value is compared by its text with BandLabels.TutteValue. Any other value is
            // cast back to Band, because the items store (int)Band values.
            if (bandCombo.EditValue.ToString() == BandLabels.TutteValue)
            {
                BrandSelection.UsaFiltroBanda = false;
            }
            else
            {
                BrandSelection.Banda = (Band)bandCombo.EditValue;
                BrandSelection.UsaFiltroBanda = true;
            }
            KeepTicks();
            RefreshList();
        }
        #endregion
    }
}
