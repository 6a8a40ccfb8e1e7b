/*
 * Base panel for archive grids that shows a grid in one of four modes. SetStatoGriglia stores the
 * mode and calls RefreshByStato. RefreshByStato makes every tracked column visible and runs the
 * mode's virtual hook, which subclasses override to hide columns. It then turns auto width on or
 * off and renumbers the visible columns. Before any refresh, resize or export, gridCtrlCorrente
 * must be set and indiciColonne filled through ExtractColumnsVisibleIndex, because these steps
 * read both. ExportExcel writes the grid to an .xls file in a folder the user picks.
 */
namespace Applicazione.Archivi.UserControls.GridExt
{
    public partial class GridBase : UserControlBase
    {
        public enum StatiGriglia { NORMAL_MODE, EDIT_MODE, SELECT_MODE, WIZARD }
        private StatiGriglia statoGriglia;
        /// <summary>
        /// The reference column order: RestoreColumnVisibleIndex numbers the visible columns in
        /// this list's order, and ExtractColumnsVisibleIndex replaces the whole list.
        /// </summary>
        public System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn> indiciColonne
                    = new System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn>();
        protected DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbArchivioOrigine;
        /// <summary>
        /// Set by subclasses; the width check, the resize handler and the export all dereference
        /// it, so it must not be null by then.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridCtrlCorrente;

        public GridBase()
        {
            InitializeComponent();
            // Runs after InitializeComponent because that is where imageCollection is created, and
            // the combo takes its icons from it.
            InitalizeRepositoryArchivioOrigine();
        }

        public void SetStatoGriglia(StatiGriglia stato)
        {
            statoGriglia = stato;

            RefreshByStato();
        }

        protected void RefreshByStato()
        {
            // Resetting visibility first lets each mode hook start from the full set of columns,
            // so a column hidden by an earlier mode is shown again.
            MakeVisibleAllColumns();

            switch (statoGriglia)
            {
                case StatiGriglia.NORMAL_MODE:
                    SetStatoNormalMode();
                    break;

                case StatiGriglia.EDIT_MODE:
                    SetStatoEditMode();
                    break;

                case StatiGriglia.SELECT_MODE:
                    SetStatoSelectMode();
                    break;

                case StatiGriglia.WIZARD:
                    SetStatoWizard();
                    break;
            }

            // Width and index steps come after the hook so that columns it hid, which have
            // VisibleIndex -1, are neither measured nor numbered.
            MakeColumnsAutoWithWhenNeed();
            RestoreColumnVisibleIndex();
        }

        private void InitalizeRepositoryArchivioOrigine()
        {
            riCmbArchivioOrigine = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox()
            {
                AutoHeight = false,
                Name = "grpIcbComboBoxArchivioOrigine",
                SmallImages = imageCollection
            };

            Applicazione.Biz.ComboFiller.FillArchivioOrigine(riCmbArchivioOrigine, imageCollection);
        }

        protected void MakeVisibleAllColumns()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in indiciColonne)
                column.Visible = true;
        }

        private void MakeColumnsAutoWithWhenNeed()
        {
            // MainView is expected to be a GridView; otherwise gridView is null and the option
            // assignment below throws.
            DevExpress.XtraGrid.Views.Grid.GridView gridView
                = gridCtrlCorrente.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            int currLenght = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn
                in indiciColonne)
            {
                if (gridColumn.VisibleIndex >= 0)
                    currLenght += gridColumn.Width;
            }

            // Example: three visible columns of 100 each total 300; on a 400-wide control, auto
            // width is switched on, and on a 250-wide control it is switched off.
            if (currLenght < gridCtrlCorrente.Width)
                gridView.OptionsView.ColumnAutoWidth =  true;
            else
                gridView.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// Call this once the view's columns exist and before SetStatoGriglia, so that the refresh
        /// has columns to show, measure and reorder.
        /// </summary>
        public void ExtractColumnsVisibleIndex(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            indiciColonne = new System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn>();

            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in gridView.Columns)
                indiciColonne.Add(gridColumn);
        }

        /// <summary>
        /// Example: list A, B, C, D with B hidden gives A=0, C=1, D=2; B keeps its negative index
        /// and stays hidden.
        /// </summary>
        public void RestoreColumnVisibleIndex()
        {
            int index = 0;

            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in indiciColonne)
            {
                if (gridColumn.VisibleIndex >= 0)
                {
                    gridColumn.VisibleIndex = index;
                    index++;
                }
            }
        }

        /// <summary>
        /// Focused-row highlighting and the row focus rectangle are switched on or off together.
        /// </summary>
        public void AbilitaSelezioneRighe(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool abilita)
        {
            if (abilita)
            {
                gridView.OptionsSelection.EnableAppearanceFocusedRow = true;
                gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            }
            else
            {
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            }
        }

        public void ExportExcel()
        {
            // FIND OUT PATH
            string destinationPath = string.Empty;
            // The dialog result is not checked, so a cancel leaves SelectedPath empty and the
            // check below skips the export.
            using (System.Windows.Forms.FolderBrowserDialog dlg
                        = new System.Windows.Forms.FolderBrowserDialog())
            {
                dlg.ShowDialog();
                destinationPath = dlg.SelectedPath;
            }

            if (destinationPath != string.Empty)
            {

                // SET FILE PATH
                string fileName = string.Format("{0}.xls", GridName);
                string fileFullPath = System.IO.Path.Combine(destinationPath, fileName);

                // MAKE SURE FILE CAN BE REPLACED
                bool canExport = true;
                // An existing file is written only after an explicit Yes; No stops the export.
                if (System.IO.File.Exists(fileFullPath))
                {
                    System.Windows.Forms.DialogResult result
                        = System.Windows.Forms.MessageBox.Show("Il file esiste gia'?. Deve essere sostituito?",
                                "Superato limite massimo inserimento", System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (result != System.Windows.Forms.DialogResult.Yes)
                        canExport = false;
                }

                if (canExport)
                {
                    // EXPORT
                    gridCtrlCorrente.ExportToXls(fileFullPath);
                    
                }
            }
        }

        /// <summary>
        /// Mode hooks are empty here; they run after all columns are made visible and before width
        /// and index are recomputed.
        /// </summary>
        protected virtual void SetStatoEditMode() { }

        protected virtual void SetStatoNormalMode() { }

        protected virtual void SetStatoSelectMode() { }

        protected virtual void SetStatoWizard() { }

        /// <summary>
        /// Subclasses override this to name the exported file; it becomes "&lt;name&gt;.xls" in the
        /// chosen folder.
        /// </summary>
        protected virtual string GridName
        {
            get
            {
                return string.Empty;
            }
        }

        #region Events
        protected void gridCtrl_SizeChanged(object sender, System.EventArgs e)
        {
            // The auto-width decision depends on the control's current width, so it is recomputed
            // on every resize.
            MakeColumnsAutoWithWhenNeed();
        }

        protected void btnExportExcell_Click(object sender, System.EventArgs e)
        {
            ExportExcel();
        }
        #endregion
    }
}
