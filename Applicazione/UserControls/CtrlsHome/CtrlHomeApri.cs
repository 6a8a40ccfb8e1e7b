/*
 * Shows one of three views of project documents: recent documents, recent folders with a link that
 * opens a file dialog, and example files read from a folder on disk. Each check button calls
 * SetCercaTab. That method makes at most one of the three panels visible, sets the caption and
 * reloads that view's grid. Mouse handlers store the row under the pointer in HotTrackRow or
 * HotTrackRowDirectory, and their setters repaint the old and new rows so that RowCellStyle can
 * paint the highlight. A row click, or a file picked in the dialog, reaches the host window
 * through the SelectedObject event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Applicazione.Language;
using Applicazione.Global;
using static Applicazione.Global.Core;
using Applicazione.Forms;
using DevExpress.Utils;
using SelectedObjectEventArgs = App.Config.ObjectEventArgs;

namespace Applicazione.UserControls.CtrlsHome
{
    public partial class CtrlHomeApri : DevExpress.XtraEditors.XtraUserControl
    {
        #region Events
        public event EventHandler<EventArgs> GoHome;
        /// <summary>
        /// Raises GoHome only when at least one handler is attached.
        /// </summary>
        protected void OnGoHome(EventArgs e)
        {
            if (GoHome != null)
                GoHome(this, e);
        }
        /// <summary>
        /// The payload is a DocumentoRecente for recent or example rows, a DocumentoRecenteCartella
        /// for folder rows, or a file path string from the open dialog.
        /// </summary>
        public event EventHandler<SelectedObjectEventArgs> SelectedObject;
        /// <summary>
        /// Raises SelectedObject only when at least one handler is attached.
        /// </summary>
        protected void OnSelectedObject(SelectedObjectEventArgs e)
        {
            if (SelectedObject != null)
                SelectedObject(this, e);
        }
        #endregion

        #region Costructor
        /// <summary>
        /// Costruttore
        /// </summary>
        public CtrlHomeApri()
        {
            InitializeComponent();

            //Filtro di selezione dei file
            openFileDialog1.Filter = Core.ApplicationInfo.FileTypeFilterString;

            // Images are added in this order, so they get indexes 0 and 1 in imageList.
            imageList.Images.Add(Core.ResourceContainer.GetIcona(Core.ResourceContainer.ResExternal, ResApriExplorer.dbAlberature));
            imageList.Images.Add(ResFrmMain.Apri);
        }
        #endregion

        #region Metodi
        /// <summary>
        /// Setting Checked to the value it already has raises no CheckedChanged. So when the recent
        /// tab is already selected, the view is reloaded directly; otherwise the change event
        /// reloads it.
        /// </summary>
        public void LoadData()
        {
            if (!chkBtnRecenti.Checked)
                chkBtnRecenti.Checked = true;
            else
                SetCercaTab(ImpiantiTab.Recenti);
        }

        /// <summary>
        /// Attiva/disattiva la visibilità del box che mostra gli impianti di esempio
        /// </summary>
        public bool EsempiVisible { get { return chkBtnEsempi.Visible; } set { chkBtnEsempi.Visible = value; } }

        #region ChkBtnButtons
        private void chkBtnSfoglia_CheckedChanged(object sender, EventArgs e)
        {
            SetCercaTab(ImpiantiTab.Sfoglia);
        }
        private void chkBtnRecenti_CheckedChanged(object sender, EventArgs e)
        {
            SetCercaTab(ImpiantiTab.Recenti);
        }

        /// <summary>
        /// ParentForm is used without a null check, so the control must already sit on a form when
        /// a tab is chosen.
        /// </summary>
        private void SetCercaTab(ImpiantiTab impiantiTab)
        {
            this.ParentForm.Activate();
            // Each panel's visibility is compared with the chosen tab, so the other two panels are
            // hidden. The grid loaders called below can hide the chosen panel again when it has no
            // rows.
            pnlComputer.Visible = (impiantiTab == ImpiantiTab.Sfoglia);
            pnlDocumentiRecenti.Visible = (impiantiTab == ImpiantiTab.Recenti);
            pnlDocumentiEsempi.Visible = (impiantiTab == ImpiantiTab.Esempi);
            if (impiantiTab == ImpiantiTab.Sfoglia)
            {
                lblElenco.Text = RGen.elenco_impanti_recenti;
                lblNessunLibretto.Visible = (Applicazione.Global.ApplicationData.RecentFilesManager.RecentFiles.Count() == 0);
                SetDataGridCartelleRecenti();
            }
            else if (impiantiTab == ImpiantiTab.Recenti)
            {
                lblElenco.Text = RGen.info_cartaggi_recenti;
                SetDataGridDocumentiRecenti();
            }
            else if (impiantiTab == ImpiantiTab.Esempi)
            {
                lblElenco.Text = RGen.info_esempi;
                SetDataGridEsempi();
            }
        }
        #endregion

        #region Events Handler
        /// <summary>
        /// Shared by the recent and example document views. The checked tab decides which view the
        /// row handle is read from, and the examples tab is tested first.
        /// </summary>
        private void gridViewImpianti_RowClick(object sender, RowClickEventArgs e)
        {
            DocumentoRecente oDocumento = null;
            if (chkBtnEsempi.Checked)
                oDocumento = gridViewEsempi.GetRow(e.RowHandle) as DocumentoRecente;
            else if (chkBtnRecenti.Checked)
                oDocumento = gridViewRecenti.GetRow(e.RowHandle) as DocumentoRecente;
            // A row that is not a DocumentoRecente raises nothing.
            if (oDocumento != null)
                OnSelectedObject(new SelectedObjectEventArgs(oDocumento));
        }
        private void gridViewImpianti_MouseMove(object sender, MouseEventArgs e)
        {
            // The hit test uses the pointer position in the sender view's coordinates, so the same
            // handler works for any grid view it is attached to.
            GridHitInfo hitInfo = (sender as GridView).CalcHitInfo(new Point(e.X, e.Y));
            // Only data cells count. Headers, empty space and other areas give -1, which clears
            // the highlight.
            if (hitInfo.InRowCell)
                HotTrackRow = hitInfo.RowHandle;
            else
                HotTrackRow = -1;
        }
        private void gridViewImpianti_MouseEnter(object sender, EventArgs e)
        {
            (sender as GridView).Focus();
        }
        /// <summary>
        /// Moves focus off the grid and clears the hovered row, so no highlight stays behind after
        /// the pointer leaves.
        /// </summary>
        private void gridViewImpianti_MouseLeave(object sender, EventArgs e)
        {
            pnlCenter.Focus();
            HotTrackRow = -1;
        }
        /// <summary>
        /// Runs for each cell as it is painted. The RefreshRow calls in the HotTrackRow setter make
        /// it run again for the rows that changed.
        /// </summary>
        private void gridViewImpianti_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == HotTrackRow)
                e.Appearance.BackColor = Color.AliceBlue;
        }

        
        /// <summary>
        /// Counterpart of the document handlers for the recent-folders grid. It uses its own
        /// highlight field, so the two grids never share a hovered row.
        /// </summary>
        private void gridViewCartelleRecenti_RowClick(object sender, RowClickEventArgs e)
        {
            DocumentoRecenteCartella directory = gridViewCartelleRecenti.GetRow(e.RowHandle) as DocumentoRecenteCartella;
            if (directory != null)
                OnSelectedObject(new SelectedObjectEventArgs(directory));
        }
        private void gridViewCartelleRecenti_MouseMove(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = (sender as GridView).CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.InRowCell)
                HotTrackRowDirectory = hitInfo.RowHandle;
            else
                HotTrackRowDirectory = -1;
        }
        private void gridViewCartelleRecenti_MouseEnter(object sender, EventArgs e)
        {
            (sender as GridView).Focus();
        }
        private void gridViewCartelleRecenti_MouseLeave(object sender, EventArgs e)
        {
            pnlCenter.Focus();
            HotTrackRowDirectory = -1;
        }
        private void gridViewCartelleRecenti_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == HotTrackRowDirectory)
                e.Appearance.BackColor = Color.AliceBlue;
        }

        private void lblSfoglia_Click(object sender, EventArgs e)
        {
            // The dialog starts in the default directory only when one is set; otherwise it keeps
            // its own initial folder.
            if (Applicazione.Global.ApplicationData.DirDefault.Length > 0)
                openFileDialog1.InitialDirectory = Applicazione.Global.ApplicationData.DirDefault;
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Repaints the control after the dialog closes and before the path is
                    // resolved.
                    this.Refresh();
                    string filePath = System.IO.File.Exists(openFileDialog1.FileName) ? openFileDialog1.FileName : string.Empty;
                    // An empty result of the existence check is treated as a file that was not
                    // found, and the warning names the file that was chosen.
                    if (filePath.Equals(string.Empty))
                        MessageManager.ShowWarning(string.Format(ResInfoMessages.IFileNonTrovatoFormat, openFileDialog1.FileName));
                    else
                        OnSelectedObject(new SelectedObjectEventArgs(filePath));
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or from resolving the path becomes a warning that
                // shows its message, so it is never passed on to the caller.
                MessageManager.ShowWarning(string.Format(ResErrorMessages.ECaricamentoFile_pErr, ex.Message));
            }
        }
        /// <summary>
        /// Hover styling shared by label controls: it sets a tinted border and background, and
        /// MouseLeave restores silver and white.
        /// </summary>
        private void labelControl_MouseEnter(object sender, EventArgs e)
        {
            LabelControl label = sender as LabelControl;
            if (label != null)
            {
                label.Appearance.BorderColor = Color.FromArgb(255, 199, 219);
                label.Appearance.BackColor = Color.FromArgb(255, 244, 248);
            }
        }

        private void labelControl_MouseLeave(object sender, EventArgs e)
        {
            LabelControl label = sender as LabelControl;
            if (label != null)
            {
                label.Appearance.BorderColor = Color.Silver;
                label.Appearance.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Keeps the recent grid filling its panel whenever the panel is resized.
        /// </summary>
        private void pnlDocumentiRecenti_SizeChanged(object sender, EventArgs e)
        {
            gridRecenti.Height = pnlDocumentiRecenti.Height;
        }

        /// <summary>
        /// The folder grid's height depends on both the folder count and the space left, so it is
        /// recomputed on every resize.
        /// </summary>
        private void pnlComputer_SizeChanged(object sender, EventArgs e)
        {
            SetHeightCartelleRecenti();
        }

        private void chkBtnEsempi_CheckedChanged(object sender, EventArgs e)
        {
            SetCercaTab(ImpiantiTab.Esempi);
        }

        private void pnlDocumentiEsempi_SizeChanged(object sender, EventArgs e)
        {
            gridEsempi.Height = pnlDocumentiEsempi.Height;
        }
        #endregion

        #region Popolamento liste
        /// <summary>
        /// Binds only when there is at least one recent file. With none, the grid keeps its
        /// previous source, but its panel is hidden and the no-documents label is shown instead.
        /// </summary>
        private void SetDataGridDocumentiRecenti()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Applicazione.Global.ApplicationData.RecentFilesManager.RecentFiles.Count() > 0)
            {
                // Clearing first makes the next assignment a change even when it is the same
                // collection object as before.
                gridRecenti.DataSource = null;
                gridRecenti.DataSource = Applicazione.Global.ApplicationData.RecentFilesManager.RecentFiles;
                int handle = gridViewRecenti.ViewRowHandleToDataSourceIndex(0);
            }
            pnlDocumentiRecenti.Visible = (Applicazione.Global.ApplicationData.RecentFilesManager.RecentFiles.Count() > 0);
            lblNessunLibretto.Visible = (Applicazione.Global.ApplicationData.RecentFilesManager.RecentFiles.Count() == 0);

            // Set after the visibility change, so the grid matches the panel's current height.
            gridRecenti.Height = pnlDocumentiRecenti.Height;            
            Cursor.Current = Cursors.Default;            
        }

        /// <summary>
        /// Builds the example list from disk on every call. A missing folder or a folder with no
        /// matching files gives an empty list, which hides the panel and shows the no-documents
        /// label.
        /// </summary>
        private void SetDataGridEsempi()
        {
            Cursor.Current = Cursors.WaitCursor;
            List<DocumentoRecente> lstDocumentiRecenti = new List<DocumentoRecente>();
            if (System.IO.Directory.Exists(PathManager.FolderPathEsempi))
            {
                System.IO.DirectoryInfo sd = new System.IO.DirectoryInfo(PathManager.FolderPathEsempi);
                // Reads only files directly in the folder whose names match the pattern made from
                // the application's file extension.
                System.IO.FileInfo[] rgFichiers = sd.GetFiles("*" + Core.ApplicationInfo.FileExtension);
                for (int i = 0; i < rgFichiers.Length; i += 1)
                {
                    // Each file is wrapped as a DocumentoRecente, so row clicks hand example and
                    // recent rows to the host as the same type.
                    DocumentoRecente oDocumentoRecente = new DocumentoRecente(rgFichiers[i].FullName);
                    lstDocumentiRecenti.Add(oDocumentoRecente);
                }
            }

            if (lstDocumentiRecenti.Count() > 0)
            {
                gridEsempi.DataSource = null;
                gridEsempi.DataSource = lstDocumentiRecenti;
                int handle = gridViewEsempi.ViewRowHandleToDataSourceIndex(0);
            }
            pnlDocumentiEsempi.Visible = (lstDocumentiRecenti.Count() > 0);
            lblNessunLibretto.Visible = (lstDocumentiRecenti.Count() == 0);

            gridEsempi.Height = pnlDocumentiEsempi.Height;
            Cursor.Current = Cursors.Default;
        }

        #region Documenti recenti
        /// <summary>
        /// Gives each folder 30 pixels and the grid panel one extra pixel. For example, 5 folders
        /// need 150, and the panel gets 151.
        /// </summary>
        private void SetHeightCartelleRecenti()
        {
            int iCountRecentFolders = Applicazione.Global.ApplicationData.RecentFoldersManager.RecentFolders.Count();
            gridCtrlCartelleRecenti.Height = iCountRecentFolders * 30;
            pnlGrigliaCartelle.Height = gridCtrlCartelleRecenti.Height + 1;

            // The room left is the panel height minus the separator, the caption and the browse
            // strip. If that is 100 while the rows need 150, the grid is clamped to 100 and the
            // panel to 101.
            if (pnlComputer.Height - (pnlSeparatore.Height + lblCartelleRecenti.Height + pnlSfoglia.Height) < gridCtrlCartelleRecenti.Height)
            {
                gridCtrlCartelleRecenti.Height = pnlComputer.Height - (pnlSeparatore.Height + lblCartelleRecenti.Height + pnlSfoglia.Height);
                pnlGrigliaCartelle.Height = gridCtrlCartelleRecenti.Height + 1;
            }
        }
        /// <summary>
        /// Loads the recent folders for the browse tab. The height is set before binding so the
        /// grid already has its final size when the rows arrive.
        /// </summary>
        private void SetDataGridCartelleRecenti()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Applicazione.Global.ApplicationData.RecentFoldersManager.RecentFolders.Count() > 0)
            {
                pnlGrigliaCartelle.Visible = true;
                lblCartelleRecenti.Visible = true;
                SetHeightCartelleRecenti();
                gridCtrlCartelleRecenti.DataSource = null;
                gridCtrlCartelleRecenti.DataSource = Applicazione.Global.ApplicationData.RecentFoldersManager.RecentFolders;
                int handle = gridViewCartelleRecenti.ViewRowHandleToDataSourceIndex(0);
            }
            else
            {
                // With no recent folders, the grid and its caption are hidden and only the browse
                // link is left.
                pnlGrigliaCartelle.Visible = false;                
                lblCartelleRecenti.Visible = false;                
            }
            Cursor.Current = Cursors.Default;
        }        
        #endregion

        #endregion
        #endregion

        #region Internal Params
        /// <summary>
        /// -1 means no row is under the pointer; these values are compared with row handles in the
        /// RowCellStyle handlers.
        /// </summary>
        private int hotTrackRow = -1;
        private int hotTrackRowDirectory = -1;
        #endregion

        #region Properties
        /// <summary>
        /// Hovered row of whichever document grid is showing. It is shared by the recent and
        /// example views because only one of them is visible at a time.
        /// </summary>
        private int HotTrackRow
        {
            get { return hotTrackRow; }
            set
            {                
                // Repeated MouseMove events over the same row do no work.
                if (hotTrackRow != value)
                {
                    int oldRowHandle = hotTrackRow;
                    hotTrackRow = value;

                    // Only the grid of the checked tab is repainted. If neither tab is checked,
                    // only the field changes.
                    if (chkBtnRecenti.Checked)
                    {
                        // Repaints the previous row so its highlight is removed, then the new row
                        // so it gets the highlight.
                        gridViewRecenti.RefreshRow(oldRowHandle);
                        gridViewRecenti.RefreshRow(hotTrackRow);
                        // A hand cursor shows over a row that can be clicked, and the default
                        // cursor everywhere else.
                        if (hotTrackRow >= 0)
                            gridRecenti.Cursor = Cursors.Hand;
                        else
                            gridRecenti.Cursor = Cursors.Default;
                    }
                    else if (chkBtnEsempi.Checked)
                    {
                        gridViewEsempi.RefreshRow(oldRowHandle);
                        gridViewEsempi.RefreshRow(hotTrackRow);
                        if (hotTrackRow >= 0)
                            gridEsempi.Cursor = Cursors.Hand;
                        else
                            gridEsempi.Cursor = Cursors.Default;
                    }
                }
            }
        }
        /// <summary>
        /// Hovered row of the recent-folders grid. It works like HotTrackRow but always refreshes
        /// the folder view, whichever tab is checked.
        /// </summary>
        private int HotTrackRowDirectory
        {
            get { return hotTrackRowDirectory; }
            set
            {
                if (hotTrackRowDirectory != value)
                {
                    int oldRowHandle = hotTrackRowDirectory;
                    hotTrackRowDirectory = value;

                    gridViewCartelleRecenti.RefreshRow(oldRowHandle);
                    gridViewCartelleRecenti.RefreshRow(hotTrackRowDirectory);                    
                    if (hotTrackRowDirectory >= 0)
                        gridCtrlCartelleRecenti.Cursor = Cursors.Hand;
                    else
                        gridCtrlCartelleRecenti.Cursor = Cursors.Default;                    
                }
            }
        }
        #endregion

        #region Controls
        /// <summary>
        /// Container for designer components; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.PanelControl pnlToolbar;
        private DevExpress.XtraEditors.CheckButton chkBtnRecenti;
        private DevExpress.XtraEditors.CheckButton chkBtnSfoglia;
        private DevExpress.XtraEditors.PanelControl pnlSeparatore;
        private DevExpress.XtraGrid.GridControl gridRecenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecenti;
        private DevExpress.XtraGrid.Columns.GridColumn gcIcona;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riCmbImage;
        private DevExpress.XtraGrid.Columns.GridColumn gcNomeImpianto;
        private DevExpress.XtraEditors.LabelControl lblElenco;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.PanelControl pblFill;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        private DevExpress.XtraEditors.PanelControl pnlRight;
        private DevExpress.XtraEditors.LabelControl lblNessunLibretto;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.PanelControl pnlComputer;
        /// <summary>
        /// Its filter is set in the constructor, and its starting folder is set just before each
        /// time it opens.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.LabelControl lblSfoglia;
        private DevExpress.XtraEditors.PanelControl pnlDocumentiRecenti;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit riMemoHtml;
        private DevExpress.XtraEditors.PanelControl pnlCartelleRecenti;
        private DevExpress.XtraEditors.PanelControl pnlSfoglia;
        private DevExpress.XtraEditors.PanelControl pnlGrigliaCartelle;
        private DevExpress.XtraGrid.GridControl gridCtrlCartelleRecenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCartelleRecenti;
        private DevExpress.XtraGrid.Columns.GridColumn gcIconaCartella;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gcNomeCartella;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.PanelControl pnlLeftGrigliaCartelle;
        private DevExpress.XtraEditors.LabelControl lblCartelleRecenti;
        private DevExpress.XtraEditors.CheckButton chkBtnEsempi;
        private DevExpress.XtraEditors.PanelControl pnlDocumentiEsempi;
        private DevExpress.XtraGrid.GridControl gridEsempi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEsempi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private App.Styles.PanelTitleStyle stylePanelTitle;
        // Stili che il designer configura e assegna ma non crea.
        private DevExpress.XtraEditors.StyleController appearanceDisabled = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController appearanceFocus = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController appearanceFocusAlert = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleComplete = new DevExpress.XtraEditors.StyleController();

        /// <summary>
        /// The container is released only on an explicit dispose, not when called from a finalizer.
        /// The base class then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Le tre viste del pannello: cartelle recenti con la ricerca su disco, documenti recenti,
        /// esempi.
        /// </summary>
        private enum ImpiantiTab
        {
            Sfoglia,
            Recenti,
            Esempi,
        }
    }
}
