/*
 * Wizard page that lets the user pick a file to open from a recent-files grid, an examples grid
 * built from the examples folder, or a standard open-file dialog. SwitchPanel is the hub: it shows
 * exactly one of the folders, recent-files and examples panels, sets the title and reloads that
 * panel's data. Whichever source is used, the choice leaves the page through the FileSelected
 * event, carrying a FileEntry, a RecentFileRow or a resolved path string. Mouse-down and
 * header-enter handlers store a highlighted row handle, which the row-cell-style handlers paint
 * AliceBlue. Resize handlers keep each grid's height equal to its panel's.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace Installation {
    public partial class AccessoryTypes : WizardPageBase, IAccessoryList {
        private IContainer components;
        private PanelControl headerPanel;
        private PanelControl sidebarPanel;
        private CheckButton listModeButton;
        private CheckButton openButton;
        private PanelControl recentToolbarPanel;
        private GridControl listGrid;
        private GridView listView;
        private GridColumn recentIconColumn;
        private RepositoryItemImageComboBox recentIconEditor;
        private GridColumn recentNameColumn;
        private LabelControl titleLabel;
        private ImageList iconList;
        private PanelControl toolbarPanel;
        private PanelControl bottomPanel;
        private PanelControl listPanel;
        private LabelControl emptyLabel;
        private SaveFileDialog saveDialog;
        private PanelControl contentPanel;
        private OpenFileDialog openDialog;
        private LabelControl hintLabel;
        private PanelControl recentListPanel;
        private RepositoryItemRichTextEdit recentEditor;
        private PanelControl detailPanel;
        private PanelControl footerPanel;
        private PanelControl leftPanel;
        private GridControl historyGrid;
        private GridView historyView;
        private GridColumn historyColumn;
        private RepositoryItemImageComboBox historyIconEditor;
        private GridColumn historyNameColumn;
        private RepositoryItemRichTextEdit historyEditor;
        private PanelControl footerPanel2;
        private LabelControl countLabel;
        private CheckButton cardModeButton;
        private PanelControl examplesListPanel;
        private GridControl cardGrid;
        private GridView cardView;
        private GridColumn examplesIconColumn;
        private RepositoryItemImageComboBox examplesIconEditor;
        private GridColumn examplesNameColumn;
        private RepositoryItemRichTextEdit examplesEditor;
        private DocumentEditor2 document;
        /// <summary>
        /// Both starting indexes are read from the embedded data table when the instance is
        /// constructed, before the constructor body runs.
        /// </summary>
        private int listSelectedIndex = EmbeddedData2.ReadInt32(62908);
        private int recentSelectedIndex = EmbeddedData2.ReadInt32(62912);
        
        /// <summary>
        /// The images are appended only after InitializeComponent has created iconList. The dialog
        /// filter comes from the default settings, so the dialog offers the program's own file
        /// types.
        /// </summary>
        public AccessoryTypes() {
            InitializeComponent();
            openDialog.Filter = VersionInfo.DefaultSettings.FileTypeFilterString;
            iconList.Images.Add(VersionInfo.ImageLoader.LoadImage(VersionInfo.ImageLoader.IconFolder, ResourceDataReader.ReadPackedString(1695)));
            iconList.Images.Add(RibbonImages.Apri);
        }

        public event EventHandler<EventArgs> StatusChanged;
        protected void OnStatusChanged(EventArgs @as) => StatusChanged?.Invoke(this, @as);
        /// <summary>
        /// ApriFile
        /// </summary>
        public event EventHandler<ItemEventArgs> FileSelected;
        /// <summary>
        /// Receivers get different payloads depending on the source: a FileEntry from the examples
        /// grids, a RecentFileRow from the history grid, or a path string from the open dialog.
        /// </summary>
        protected void OnFileSelected(ItemEventArgs @as) => FileSelected?.Invoke(this, @as);
        /// <summary>
        /// When the list-mode button is unchecked, only its Checked state is changed here and no
        /// panel switch is done directly. When it is already checked, the folders panel is shown
        /// and refreshed.
        /// </summary>
        public override void ActivateDefaultView() {
            if (!listModeButton.Checked) {
                listModeButton.Checked = EmbeddedData2.ReadInt32(60088) != 0;
            }
            else {
                SwitchPanel(PanelMode.Folders);
            }
        }
        /// <summary>
        /// Restituisce o imposta cardModeButton.Visible
        /// </summary>
        public bool EsempiVisible {
            get => cardModeButton.Visible;
            set => cardModeButton.Visible = value;
        }
        private void OnRecentButtonClick(object @as, EventArgs by) => SwitchPanel(PanelMode.RecentFiles);
        private void OnExamplesButtonClick(object @as, EventArgs by) => SwitchPanel(PanelMode.Examples);
        /// <summary>
        /// The parent form is activated first so the page has focus. The three Visible assignments
        /// compare against the same mode, so exactly one of the three panels is shown for any
        /// listed mode. Each case then sets the title and reloads only the data for the panel now
        /// visible.
        /// </summary>
        private void SwitchPanel(PanelMode @as) {
            base.ParentForm.Activate();
            contentPanel.Visible = @as == PanelMode.Folders;
            recentListPanel.Visible = @as == PanelMode.RecentFiles;
            examplesListPanel.Visible = @as == PanelMode.Examples;
            switch (@as) {
                case PanelMode.Folders:
                    titleLabel.Text = ResourceDataReader.ReadPackedString(57560);
                    // The empty label is forced visible here. In the other two modes, the refresh
                    // methods set its visibility from their item counts.
                    emptyLabel.Visible = true;
                    RefreshRecentFolders();
                    break;
                case PanelMode.RecentFiles:
                    titleLabel.Text = ResourceDataReader.ReadPackedString(57577);
                    RefreshRecentFiles();
                    break;
                case PanelMode.Examples:
                    titleLabel.Text = ResourceDataReader.ReadPackedString(2663);
                    RefreshExamples();
                    break;
            }
        }
        /// <summary>
        /// The row is read from whichever view matches the checked mode button, and card mode wins
        /// if both are checked. If neither button is checked, or the row is not a FileEntry, no
        /// event is raised.
        /// </summary>
        private void OnExamplesRowClick(object @as, RowClickEventArgs by) {
            FileEntry entry = null;
            if (cardModeButton.Checked) {
                entry = cardView.GetRow(by.RowHandle) as FileEntry;
            }
            else if (listModeButton.Checked) {
                entry = listView.GetRow(by.RowHandle) as FileEntry;
            }
            if (entry != null) {
                OnFileSelected(new ItemEventArgs(entry));
            }
        }
        /// <summary>
        /// A click outside any row cell resets the highlight to a fixed value from the embedded
        /// table. A click inside a cell stores that row handle, which OnRecentRowCellStyle then
        /// paints.
        /// </summary>
        private void OnRecentGridMouseDown(object @as, MouseEventArgs by) {
            GridHitInfo cg = (@as as GridView).CalcHitInfo(new Point(by.X, by.Y));
            if (!cg.InRowCell) {
                ListHighlightedRow = EmbeddedData2.ReadInt32(60128);
                return;
            }
            ListHighlightedRow = cg.RowHandle;
        }
        private void OnRecentGridEnter(object @as, EventArgs by) => (@as as GridView).Focus();
        private void OnRecentHeaderEnter(object @as, EventArgs by) {
            headerPanel.Focus();
            ListHighlightedRow = EmbeddedData2.ReadInt32(60132);
        }
        /// <summary>
        /// Called per cell while the grid draws, so a cell is tinted only when its row handle
        /// equals the stored highlight.
        /// </summary>
        private void OnRecentRowCellStyle(object @as, RowCellStyleEventArgs by) {
            if (by.RowHandle == ListHighlightedRow) {
                by.Appearance.BackColor = Color.AliceBlue;
            }
        }
        /// <summary>
        /// Only rows that cast to RecentFileRow raise FileSelected. Clicks on other rows, such as
        /// group rows, return null and are ignored.
        /// </summary>
        private void OnHistoryRowClick(object @as, RowClickEventArgs by) {
            RecentFileRow row = historyView.GetRow(by.RowHandle) as RecentFileRow;
            if (row != null) {
                OnFileSelected(new ItemEventArgs(row));
            }
        }
        /// <summary>
        /// Works the same way as the recent grid handler but updates HistoryHighlightedRow, which
        /// OnHistoryRowCellStyle reads.
        /// </summary>
        private void OnHistoryGridMouseDown(object @as, MouseEventArgs by) {
            GridHitInfo cg = (@as as GridView).CalcHitInfo(new Point(by.X, by.Y));
            if (!cg.InRowCell) {
                HistoryHighlightedRow = EmbeddedData2.ReadInt32(60136);
                return;
            }
            HistoryHighlightedRow = cg.RowHandle;
        }
        private void OnHistoryGridEnter(object @as, EventArgs by) => (@as as GridView).Focus();
        private void OnHistoryHeaderEnter(object @as, EventArgs by) {
            headerPanel.Focus();
            HistoryHighlightedRow = EmbeddedData2.ReadInt32(60140);
        }
        private void OnHistoryRowCellStyle(object @as, RowCellStyleEventArgs by) {
            if (by.RowHandle == HistoryHighlightedRow) {
                by.Appearance.BackColor = Color.AliceBlue;
            }
        }
        /// <summary>
        /// The default directory is used as the starting folder only when it is non-empty.
        /// Otherwise the dialog keeps its own initial directory.
        /// </summary>
        private void OnOpenFileClick(object @as, EventArgs by) {
            if (AppState.DirDefault.Length != 0) {
                openDialog.InitialDirectory = AppState.DirDefault;
            }
            try {
                // The dialog result is compared as an integer against a value from the embedded
                // table. Any other result, such as a cancel, does nothing.
                if (EmbeddedData2.ReadInt32(60144) == (int)openDialog.ShowDialog()) {
                    // The page is repainted after the modal dialog closes and before the file
                    // lookup runs.
                    Refresh();
                    string cg = PathHelper.FindFile(openDialog.FileName);
                    // An empty string from FindFile means the file could not be resolved, so an
                    // error naming the chosen file is shown instead of raising FileSelected.
                    if (cg.Equals(string.Empty)) {
                        Notifier.ShowError(string.Format(AdjustmentMode.IFileNonTrovatoFormat, openDialog.FileName));
                    }
                    else {
                        OnFileSelected(new ItemEventArgs(cg));
                    }
                }
            }
            catch (Exception ch) {
                Notifier.ShowError(string.Format(ErrorMessages.ECaricamentoFile_pErr, ch.Message));
            }
        }
        /// <summary>
        /// Only LabelControl senders are restyled. The colour components come from the embedded
        /// table, and OnHintLabelLeave restores Silver and White.
        /// </summary>
        private void OnHintLabelEnter(object @as, EventArgs by) {
            if (@as is LabelControl labelControl) {
                labelControl.Appearance.BorderColor = Color.FromArgb(EmbeddedData2.ReadInt32(60148), EmbeddedData2.ReadInt32(60152), EmbeddedData2.ReadInt32(60156));
                labelControl.Appearance.BackColor = Color.FromArgb(EmbeddedData2.ReadInt32(60160), EmbeddedData2.ReadInt32(60164), EmbeddedData2.ReadInt32(60168));
            }
        }
        private void OnHintLabelLeave(object @as, EventArgs by) {
            if (@as is LabelControl labelControl) {
                labelControl.Appearance.BorderColor = Color.Silver;
                labelControl.Appearance.BackColor = Color.White;
            }
        }
        private void OnRecentPanelResize(object @as, EventArgs by) => listGrid.Height = recentListPanel.Height;
        private void OnRefreshClick(object @as, EventArgs by) => ResizeRecentPanel();
        private void OnFallbackButtonClick(object @as, EventArgs by) => SwitchPanel(PanelMode.Examples);
        private void OnExamplesPanelResize(object @as, EventArgs by) => cardGrid.Height = examplesListPanel.Height;
        /// <summary>
        /// The wait cursor is shown during the reload and reset at the end.
        /// </summary>
        private void RefreshRecentFiles() {
            Cursor.Current = Cursors.WaitCursor;
            if (AppState.RecentFilesManager.RecentFiles.Count() > EmbeddedData2.ReadInt32(60176)) {
                // The data source is cleared before it is reassigned, so the grid rebinds even
                // when the same collection instance is assigned again.
                listGrid.DataSource = null;
                listGrid.DataSource = AppState.RecentFilesManager.RecentFiles;
                int cj = listView.ViewRowHandleToDataSourceIndex(EmbeddedData2.ReadInt32(60180));
            }
            // Count() enumerates the recent-files collection each time it is called. The panel and
            // the empty label are toggled by comparing that count against two separate thresholds.
            recentListPanel.Visible = AppState.RecentFilesManager.RecentFiles.Count() > EmbeddedData2.ReadInt32(60184);
            emptyLabel.Visible = AppState.RecentFilesManager.RecentFiles.Count() == EmbeddedData2.ReadInt32(60188);
            listGrid.Height = recentListPanel.Height;
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// A missing examples folder leaves the list empty, so the grid is not rebound and the
        /// count checks below decide which element is visible.
        /// </summary>
        private void RefreshExamples() {
            Cursor.Current = Cursors.WaitCursor;
            List<FileEntry> @as = new List<FileEntry>();
            if (Directory.Exists(ProgramSettings.FolderPathEsempi)) {
                DirectoryInfo cm = new DirectoryInfo(ProgramSettings.FolderPathEsempi);
                // The search pattern is a packed prefix joined with the default file extension, so
                // only files of the program's own type are matched. The loop's start and step both
                // come from the embedded table.
                FileInfo[] by = cm.GetFiles(ResourceDataReader.ReadPackedString(57612) + VersionInfo.DefaultSettings.FileExtension);
                for (int cg = EmbeddedData2.ReadInt32(60192); cg < by.Length; cg += EmbeddedData2.ReadInt32(60196)) {
                    FileEntry ch = new FileEntry(by[cg].FullName);
                    @as.Add(ch);
                }
            }
            if (@as.Count() > EmbeddedData2.ReadInt32(60200)) {
                cardGrid.DataSource = null;
                cardGrid.DataSource = @as;
                int cj = cardView.ViewRowHandleToDataSourceIndex(EmbeddedData2.ReadInt32(60204));
            }
            examplesListPanel.Visible = @as.Count() > EmbeddedData2.ReadInt32(60208);
            // Visibility is set in the same order as in RefreshRecentFiles. The grid height is
            // then re-synced, because the panel may have just changed visibility.
            emptyLabel.Visible = @as.Count() == EmbeddedData2.ReadInt32(60212);
            cardGrid.Height = examplesListPanel.Height;
            Cursor.Current = Cursors.Default;
        }
    }
}
