/*
 * Sets up a grid of switch catalogue items whose visible columns and editability follow the
 * current state. The constructor builds the designer columns, stores the grid in gridCtrlCorrente
 * and calls RefreshByStato. Each SetStato override sets column visibility, editability and the
 * row-selection flag. Three of them share SetNoEditMode to hide the same detail columns.
 */
namespace Applicazione.Archivi.UserControls.GridExt
{
    public partial class GridSwitches : GridBase
    {
        public GridSwitches()
        {
            InitializeComponent();
            // Runs right after InitializeComponent, while every column still has its designer
            // VisibleIndex, and before RefreshByStato runs.
            ExtractColumnsVisibleIndex(gridView);
            colArchivio.ColumnEdit = riCmbArchivioOrigine;
            gridCtrlCorrente = gridCtrl;
            RefreshByStato();
            gridCtrl.SizeChanged += new System.EventHandler(gridCtrl_SizeChanged);
        }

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

        protected override void SetStatoEditMode()
        {
            colSelezionato.Visible = false;
            colArchivio.Visible = false;
            // Edit mode never calls SetNoEditMode, so the detail columns it hid keep whatever
            // visibility the previous state left them.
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

        protected override void SetStatoWizard()
        {
            colSelezionato.Visible = true;
            colMarca.Visible = false;
            colSerie.Visible = false;
            // Runs after colMarca is hidden, so in wizard state Marca ends up visible whenever
            // IsCyvelia is true.
            SetNoEditMode();
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsBehavior.Editable = true;
            // Wizard is the only state that passes false here.
            AbilitaSelezioneRighe(gridView, false);
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return gridView; }
        }

        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return gridCtrl; }
        }

        protected override string GridName
        {
            get { return Applicazione.Language.Archivi.GridExt.Grid.Switches; }
        }
    }
}
