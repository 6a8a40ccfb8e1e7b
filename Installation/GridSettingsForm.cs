/*
 * Base wizard page that lays out a DevExpress grid in one of four modes and exports it to an Excel
 * file. A caller fills gridColumns with LoadColumns. SetMode then stores the mode and runs
 * ApplyMode, which hides every listed column, calls the matching overridable hook, turns column
 * auto width on or off by total visible width, and renumbers the visible columns. HandleGridResize
 * reruns the width check, and HandleExportClick leads to ExportToSpreadsheet, which names the file
 * after the overridable Title.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Installation
{
    public partial class GridSettingsForm : WizardPageBase
    {
        /// <summary>
        /// Chooses which hook ApplyMode calls; the base hooks do nothing.
        /// </summary>
        public enum LayoutMode
        {
            Standard,
            Compact,
            Expanded,
            Fullscreen
        }

        /// <summary>
        /// Mode last given to SetMode; it is Standard, the enum's default value, until then.
        /// </summary>
        private LayoutMode _operationType;

        /// <summary>
        /// Columns that every layout step works on; it is empty until LoadColumns runs, so until
        /// then ApplyMode changes no column.
        /// </summary>
        public List<DevExpress.XtraGrid.Columns.GridColumn> gridColumns = new List<DevExpress.XtraGrid.Columns.GridColumn>();
        public GridSettingsForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which loads imageCollection from the resources the
            // combo box takes its images from.
            initMyComponents();
        }

        //Inizializza i componenti di classe: i repository.
        //Funzione da lanciare nel costruttore
        private void initMyComponents()
        {
            imageComboBox = new RepositoryItemImageComboBox();
            imageComboBox.AutoHeight = true;
            imageComboBox.Name = "stato";
            imageComboBox.SmallImages = imageCollection;
            ComboBinder.BindImages(imageComboBox, imageCollection);}

        public void SetMode(LayoutMode operation)
        {
            _operationType = operation;
            ApplyMode();
        }

        //Carica i parametri della griglia a seconda del tipo di griglia che ci serve
        protected void ApplyMode()
        {
            // Hides all columns first, so each hook starts from an empty layout and shows only the
            // columns it wants.
            ApplyColumnVisibility();
            switch (_operationType)
            {
                case LayoutMode.Standard:
                    OnStandard();
                    break;
                case LayoutMode.Compact:
                    OnCompact();
                    break;
                case LayoutMode.Expanded:
                    OnExpanded();
                    break;
                case LayoutMode.Fullscreen:
                    OnFullscreen();
                    break;
            }
            // The width check runs after the hook so it sees the columns the hook made visible;
            // renumbering comes last to close gaps the hook left in the visible order.
            gridViewChange();
            ReindexColumns();
        }

        protected virtual void OnFullscreen()
        {
        }

        protected virtual void OnExpanded()
        {
        }

        protected virtual void OnCompact()
        {
        }

        protected virtual void OnStandard()
        {
        }

        protected void ApplyColumnVisibility()
        {
            foreach (var col in gridColumns)
            {
                col.Visible = false;
            }
        }

        protected virtual string Title
        {
            get
            {
                return string.Empty;
            }
        }


        private void gridViewChange()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            // Example: three visible columns 100 wide give 50 + 300 = 350, so in a 400-wide
            // control auto width is turned on, and in a 300-wide one it is turned off.
            int sommaLarghezza = 50; //50 è la dimensione del pulsantino in alto a sinistra della colonna

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridColumns)
            {
                //Calcolo la dimensione dall'indice della prima visibile
                if (col.VisibleIndex >= 0)
                    sommaLarghezza += col.VisibleWidth;
            }
            if (sommaLarghezza < gridControl.Width)
                gridView.OptionsView.ColumnAutoWidth = true;
            else
                gridView.OptionsView.ColumnAutoWidth = false;
        }

        public void LoadColumns(GridView gridView)
        {
            // Replaces rather than appends, so reloading drops columns from an earlier view; list
            // order follows gridView.Columns.
            gridColumns = new List<GridColumn>();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                gridColumns.Add(col);
            }
        }

        public void ReindexColumns()
        {
            int counter = 0;

            // Gives visible columns consecutive indices in list order and leaves hidden ones
            // (index -1) alone; for example indices 5, -1, 2 become 0, -1, 1.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridColumns)
            {
                if (col.VisibleIndex >= 0)
                {
                    //Setto la sua posizione alla prossima disponibile
                    col.VisibleIndex = counter++;
                }

            }
        }

        public void SetFocusRowStyle(DevExpress.XtraGrid.Views.Grid.GridView gridView, bool gridViewEdit)
        {
            // True shows both the focused row highlight and a row-wide focus rectangle; false
            // removes both.
            if (gridViewEdit)
            {
                gridView.OptionsSelection.EnableAppearanceFocusedRow = true;
                gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            }
            else
            {
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.FocusRectStyle = DrawFocusRectStyle.None;
            }
        }

        public void ExportToSpreadsheet()
        {
            string folderpath = string.Empty;

            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // The dialog result is not checked; an empty SelectedPath means nothing is
                // exported.
                fbd.ShowDialog();
                folderpath = fbd.SelectedPath;
            }
            if (folderpath != string.Empty)
            {
                // With the base Title the file name is just ".xls"; a page whose Title is "Orders"
                // saves Orders.xls.
                string fileName = String.Format("{0}.xls", Title);
                string savePath = System.IO.Path.Combine(folderpath, fileName);

                bool salva = true;

                //Verifica se il file esiste già in questo percorso e se vogliamo sovrascrivere oppure salvare il file in
                //una cartella diversa
                if (System.IO.File.Exists(savePath))
                {
                    // When the file already exists, a Yes answer cancels the export; any other
                    // answer exports to the same path.
                    if (Notifier.AskQuestion(Constant.gridMessageExportExcelSubtitle) == System.Windows.Forms.DialogResult.Yes)
                    {
                        salva = false;
                    }
                }

                if (salva)
                {
                    gridControl.ExportToXls(savePath);
                }
            }
        }

        #region file clic

        /// <summary>
        /// Reruns the width check so auto width follows the grid's current width.
        /// </summary>
        protected void HandleGridResize(object sender, EventArgs e)
        {
            gridViewChange();
        }

        protected void HandleExportClick(object sender, EventArgs e)
        {
            ExportToSpreadsheet();
        }

        #endregion file click

    }
}
