/*
 * Shows the dishes of one archive in a grid and lets the user pick one, with a button or by
 * double-clicking a row, or view the focused one's details. Setup happens in the constructor, then
 * LoadData prepares the filter and combos and calls LoadParabole, which every combo change also
 * calls to rebuild the list. LoadParabole reads the archive from cmbArchivi and the brand from
 * filtro, which the brand handler keeps up to date. It then filters the list and carries the
 * earlier choice in dataElementSelezionato over to the new list. Archive and brand choices exist
 * only when Core.IsCyvelia is true; otherwise DataStoreManager.OrigineArchivi is always used
 * unfiltered.
 */
using System;
using System.Windows.Forms;
using Applicazione.Archivi.Biz;
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Archivi.UserControls.GridExt;
using Applicazione.Biz;
using static Applicazione.Common.ImpiantoWizard;
using Applicazione.Global;
using Applicazione.Language.Archivi.UserControls.CtrlCerca;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.UserControls.CtrlCerca
{
    /// <summary>
    /// Provides the search parabole user control
    /// </summary>
    public partial class CtrlCercaParabola : ADF.UserControls.CtrlBaseCerca
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CtrlCercaParabola"/> class.
        /// </summary>
        public CtrlCercaParabola()
        {
            InitializeComponent();

            helpFile = Applicazione.Resources.HelpFiles.CtrlCerca;

            // Both panels stay hidden outside that edition, so cmbArchivi and cmbMarca are never
            // read there.
            this.pnlArchivioMarca.Visible = Core.IsCyvelia;
            this.pnlParametriRicerca.Visible = Core.IsCyvelia;

            if (Core.IsCyvelia)
            {
                // LoadParabole casts this combo's SelectedIndex to ArchiviWizard, so the item
                // order must follow that enum's values.
                ComboFiller.FillComboArchivi(this.cmbArchivi);
            }

            // Double-clicks are handled on the inner GridControl, and gridCtrl_DoubleClick ignores
            // any that miss a row.
            this.gridParabole.GridControl.DoubleClick += gridCtrl_DoubleClick;
            this.gridParabole.SetStatoGriglia(GridBase.StatiGriglia.SELECT_MODE);
        }

        #endregion

        #region Eventi
        /// <summary>
        /// Restituisce il titolo della scheda
        /// </summary>
        public string GetTitle()
        {
            return ctrlHeader.Titolo;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the selected parabola.
        /// </summary>
        /// <value>The selected parabola.</value>
        public DeParabola ParabolaSelezionata
        {
            get
            {
                // Yields null when nothing is selected or the stored element is not a DeParabola.
                return this.dataElementSelezionato as DeParabola;
            }
        }
        #endregion

        #region Overridden methods

        /// <summary>
        /// Loaded the data in the user interface
        /// </summary>
        public override void LoadData()
        {
            if (Core.IsCyvelia)
            {
                // The filter is created once and kept, so filtro is never null when LoadParabole
                // reads it in this edition.
                if (this.filtro == null)
                {
                    this.filtro = new Filtro();
                }

                // The handler is detached so setting the index doesn't call LoadParabole before
                // the brand combo and filter are ready.
                this.cmbArchivi.SelectedIndexChanged -= cmbArchivi_SelectedIndexChanged;
                this.cmbArchivi.SelectedIndex = (int)DataStoreManager.OrigineArchivi;
                this.cmbArchivi.SelectedIndexChanged += cmbArchivi_SelectedIndexChanged;

                // Brands are always taken from the Wizard archive, whichever archive is selected,
                // with the Tutte entry added.
                ComboFiller.FillComboMarca(DataStoreManager.GetParabole(ArchiviWizard.DOCUMENTO_UTENTE_PROGRAMMA, this.documento), this.cmbMarca, ResCtrlCercaCommon.Tutte);
                // Each LoadData clears any earlier brand filter back to all brands.
                this.filtro.Marca = ResCtrlCercaCommon.Tutte;
            }

            LoadParabole();
        }

        private void LoadParabole()
        {
            var archivi = DataStoreManager.OrigineArchivi;

            if (Core.IsCyvelia)
            {
                archivi = (ArchiviWizard)this.cmbArchivi.SelectedIndex;

                // Detaching the handler stops cmbMarca_EditValueChanged from calling LoadParabole
                // again from inside it.
                this.cmbMarca.EditValueChanged -= cmbMarca_EditValueChanged;
                this.cmbMarca.EditValue = filtro.Marca;
                this.cmbMarca.EditValueChanged += cmbMarca_EditValueChanged;
            }

            var parabole = DataStoreManager.GetParabole(archivi, this.documento);

            if (Core.IsCyvelia)
            {
                // An empty brand or Tutte keeps the whole list; any other value keeps only exact
                // matches, e.g. "A" keeps items whose Marca is "A" but drops "a".
                if (!string.IsNullOrEmpty(filtro.Marca))
                {
                    if (filtro.Marca != ResCtrlCercaCommon.Tutte)
                    {
                        parabole = parabole.FindAll(x => x.Marca == filtro.Marca);
                    }
                }
            }

            // Only the first item equal to the earlier choice is flagged; if the filter dropped
            // it, the choice becomes null.
            DataElement dataElement = null;
            foreach (DeParabola item in parabole)
            {
                if (item.Equals(this.dataElementSelezionato) && dataElement == null)
                {
                    item.Selezionato = true;
                    dataElement = item;
                }
                else
                {
                    item.Selezionato = false;
                }
            }
            this.dataElementSelezionato = dataElement;

            // Clearing the source first makes the grid rebind even when the same list is assigned
            // again.
            this.gridParabole.GridControl.DataSource = null;
            this.gridParabole.GridControl.DataSource = parabole;

            this.gridParabole.GridControl.Enabled = this.gridParabole.GridControl.DataSource != null;
            // On an empty list both buttons are disabled, so their handlers never run without
            // rows.
            this.btnSeleziona.Enabled = parabole.Count > 0;
            this.btnVisualizzaDettagli.Enabled = parabole.Count > 0;
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbArchivi control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbArchivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadParabole();
        }

        /// <summary>
        /// Handles the EditValueChanged event of the cmbMarca control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbMarca_EditValueChanged(object sender, EventArgs e)
        {
            // The combo's Text is stored because LoadParabole compares it with each item's Marca
            // string.
            filtro.Marca = this.cmbMarca.Text;
            LoadParabole();
        }

        /// <summary>
        /// Handles the Click event of the btnVisualizzaDettagli control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnVisualizzaDettagli_Click(object sender, EventArgs e)
        {
            // The cast gives null if no DeParabola row has focus.
            var parabola = gridParabole.GridView.GetFocusedRow() as DeParabola;

            ParabolaHelper.Visualizza(this.documento, parabola, false);
        }

        /// <summary>
        /// Handles the Click event of the btnSeleziona control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnSeleziona_Click(object sender, EventArgs e)
        {
            SelezionaFocusedRow(this.gridParabole.GridControl);
        }

        /// <summary>
        /// Handles the DoubleClick event of the gridControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void gridCtrl_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates and must be made relative to the grid before
            // hit-testing, so header or blank-area clicks don't select.
            System.Drawing.Point p = gridParabole.GridControl.PointToClient(Control.MousePosition);

            if (gridParabole.GridView.CalcHitInfo(p).InRow)
            {
                SelezionaFocusedRow(this.gridParabole.GridControl);
            }
        }
        #endregion
    }
}
