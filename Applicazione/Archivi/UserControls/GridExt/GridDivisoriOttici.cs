/*
 * Hosts a DevExpress grid of catalogue rows and reconfigures it for each screen mode. Per mode it
 * sets which columns are visible, whether cells can be edited and whether row selection is on. The
 * constructor reads the column visible indexes, binds the archive column to an editor held by the
 * base class, registers the grid as the current one and then calls RefreshByStato.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using ADF;
using DevExpress.XtraEditors.Controls;
using Applicazione.Language.Archivi;

namespace Applicazione.Archivi.UserControls.GridExt
{
    public partial class GridDivisoriOttici : GridBase
    {

        public GridDivisoriOttici()
        {
            InitializeComponent();
            // Runs before any mode logic, so every designer column is still visible.
            ExtractColumnsVisibleIndex(gridView);

            colArchivio.ColumnEdit = riCmbArchivioOrigine;

            gridCtrlCorrente = gridCtrl;
            RefreshByStato();
            this.gridCtrl.SizeChanged += gridCtrl_SizeChanged;
        }

        /// <summary>
        /// Shared by the normal, select and wizard modes; brand visibility follows IsCyvelia.
        /// </summary>
        private void SetNoEditMode()
        {
            colDescrizioneEstesa.Visible = false;
            colCodiceTariffa.Visible = false;
            colLunghezza.Visible = false;
            colLarghezza.Visible = false;
            colAltezza.Visible = false;
            colImage.Visible = false;

            colMarca.Visible = Applicazione.Global.Core.IsCyvelia;
        }

        /// <summary>
        /// Columns hidden by SetNoEditMode are not shown again here, so their visibility carries
        /// over from the previous mode.
        /// </summary>
        protected override void SetStatoEditMode()
        {
            colSelezionato.Visible = true;
            colArchivio.Visible = true;
            colMarca.Visible = true;
            gridView.OptionsBehavior.Editable = true;
            AbilitaSelezioneRighe(gridView, true);
        }

        protected override void SetStatoNormalMode()
        {
            colSelezionato.Visible = false;
            colArchivio.Visible = true;

            SetNoEditMode();
            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, true);
        }

        protected override void SetStatoSelectMode()
        {
            SetNoEditMode();
            gridView.OptionsBehavior.Editable = false;
            AbilitaSelezioneRighe(gridView, true);
        }
        /// <summary>
        /// SetNoEditMode runs after colMarca is hidden, so with IsCyvelia true the brand column
        /// comes back.
        /// </summary>
        protected override void SetStatoWizard()
        {
            colSelezionato.Visible = true;
            colMarca.Visible = false;
            colSerie.Visible = false;

            SetNoEditMode();
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsBehavior.Editable = true;
            AbilitaSelezioneRighe(gridView, false);
        }

        public GridView GridView
        {
            get { return gridView; }
        }

        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return gridCtrl; }
        }

        protected override string GridName
        {
            get { return Language.Archivi.GridExt.Grid.DivisoriOttici; }
        }

    }
}
