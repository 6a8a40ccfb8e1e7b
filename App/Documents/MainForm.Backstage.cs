/*
 * Manages the main window's document workspace and its backstage view. Document windows are opened
 * as MDI children through OpenDocument or CreateNewDocument, and TileMdiChildren docks the program
 * archive window in a strip on the right beside the others. Backstage, ribbon, drag-and-drop and
 * title-bar events are routed to document actions, and most backstage handlers call HideBackstage
 * first so the active child's control boxes come back before the action runs. The child-box
 * handlers share backstageView.Visible and ActiveMdiChild, and window size, location and printer
 * settings persist through the shared AppGlobals options and data objects.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using AppGlobals = Applicazione.Global.Core;
using DocumentLoader = Applicazione.Biz.DocManager;
using ErrorMessages = Applicazione.Language.ResErrorMessages;
using FileOpenOptions = Applicazione.Common.Impianto;
using DocumentItem = Applicazione.Global.DocumentoRecente;
using FolderItem = Applicazione.Global.DocumentoRecenteCartella;
using ProgramArchive = Applicazione.Biz.DataStoreManager;
using HelpService = Applicazione.Archivi.Utils.Support;
using HelpTopic = Applicazione.Resources.HelpFiles;


namespace App.Documents
{
    public sealed partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Puts the archive child in a right-hand strip two fifths of appNameLabel's width and puts
        /// every other child at the left. For a 1000x600 label, altezza is 596 and larghezza is
        /// 400; 1000-400-8 = 592 is not below 10, so sinistra is 596, and each document gets
        /// 596x596 at (0,0) while the archive gets 400x596 at (596,0). If no archive child is
        /// found, one is created.
        /// </summary>
        public void TileMdiChildren()
        {
            int altezza = appNameLabel.Height - 4;
            int larghezza = appNameLabel.Width * 2 / 5;
            // When the strip would leave fewer than 10 pixels beside it, sinistra falls to 0,
            // which places the archive at the left edge and gives the other windows zero width.
            int sinistra = appNameLabel.Width - larghezza - 8 < 10 ? 0 : appNameLabel.Width - larghezza - 4;
            bool archiveMissing = true;
            int numeroFigli = MdiChildren.Length;
            for (int i = 0; i < numeroFigli; i++)
            {
                DocumentForm vista = MdiChildren[i] as DocumentForm;
                if (vista.DocManager.Documento.IsArchivio)
                {
                    archiveMissing = false;
                    // With other windows open the archive is docked; when it is the only child it
                    // keeps its size and is only taken out of the maximized state.
                    if (numeroFigli > 1)
                    {
                        vista.WindowState = FormWindowState.Normal;
                        vista.Size = new Size(larghezza, altezza);
                        vista.Location = new Point(sinistra, 0);
                    }
                    else
                    {
                        if (vista.WindowState == FormWindowState.Maximized)
                        {
                            vista.WindowState = FormWindowState.Normal;
                        }
                    }
                    // Activating the archive after it is placed brings it to the front of the
                    // other children.
                    vista.Activate();
                }
                else
                {
                    vista.WindowState = FormWindowState.Normal;
                    vista.Size = new Size(sinistra, altezza);
                    vista.Location = new Point(0, 0);
                    vista.Refresh();
                    vista.ParentForm.Refresh();
                }
            }
            if (archiveMissing)
            {
                // The program archive's document manager is passed for both constructor arguments.
                DocumentForm vista = new DocumentForm(ProgramArchive.ArchivioManagerProgramma.DocManager, ProgramArchive.ArchivioManagerProgramma.DocManager)
                {
                    MdiParent = this
                };
                // numeroFigli was counted before this window existed, so a value above 0 means
                // other documents are open and the new archive docks in the strip; otherwise it
                // fills the client area.
                if (numeroFigli > 0)
                {
                    vista.Size = new Size(larghezza, altezza);
                    vista.Location = new Point(sinistra, 0);
                    vista.WindowState = FormWindowState.Normal;
                }
                else
                {
                    vista.WindowState = FormWindowState.Maximized;
                }
                vista.Show();
            }
        }

        /// <summary>
        /// Returns the new shown child, or null when the open-window limit is reached or loading
        /// throws. The negation of isExistingFile goes to Load as its second argument. The wait
        /// cursor is restored on both the success and failure paths.
        /// </summary>
        private DocumentForm OpenDocument(string percorso, bool isExistingFile, bool readOnly, FileOpenOptions.TipiImpianto tipo)
        {
            DocumentForm vista = null;
            // The limit is checked before any loading, so a file past the limit is never read.
            if (MdiChildren.Length >= AppGlobals.ApplicationOptions.NumeroMaxDocAperti)
            {
                Dialogs.ShowWarning(string.Format(ErrorMessages.ImpossibileAprirePiuDocumenti, AppGlobals.ApplicationOptions.NumeroMaxDocAperti));
                return null;
            }
            Cursor = Cursors.WaitCursor;
            bool loaded = false;
            DocumentLoader loader = null;
            try
            {
                loader = new DocumentLoader();
                loader.Load(percorso, !isExistingFile, readOnly, tipo);
                loaded = true;
            }
            catch (Exception exception)
            {
                // An exception with an empty message is swallowed without a dialog, and the method
                // still returns null.
                if (exception.Message != string.Empty)
                {
                    Dialogs.ShowWarningNotice(exception.Message);
                }
            }
            if (loaded)
            {
                vista = new DocumentForm(loader)
                {
                    MdiParent = this
                };
                // ActiveMdiChild is read before Show, so it still refers to the previously active
                // window. When one exists, the new window opens in the Normal state.
                if (ActiveMdiChild != null)
                {
                    vista.WindowState = FormWindowState.Normal;
                }
                vista.Show();
            }
            Cursor = Cursors.Default;
            return vista;
        }

        /// <summary>
        /// Closes the backstage content, then restores the control boxes that
        /// SyncChildBoxesWithBackstage cleared while it was shown.
        /// </summary>
        private void HideBackstage()
        {
            ribbonControl.HideApplicationButtonContentControl();
            UpdateChildControlBoxes();
        }

        /// <summary>
        /// Only the active child is changed, and nothing happens when there is none.
        /// </summary>
        private void UpdateChildControlBoxes()
        {
            if (ActiveMdiChild != null)
            {
                ActiveMdiChild.ControlBox = true;
                ActiveMdiChild.MaximizeBox = true;
                ActiveMdiChild.MinimizeBox = true;
            }
        }

        private void ApplyApplicationTexts()
        {
            Text = AppGlobals.ApplicationInfo.ApplicationFormTitle;
            appNameLabel.Text = AppGlobals.ApplicationInfo.ApplicationNameForLabel;
            licenseStatusItem.Caption = AppGlobals.License.DescrizioneLicenza;
        }

        /// <summary>
        /// Saves the window placement only while the backstage is hidden. A maximized window is
        /// stored as size 1x1 at the origin, and a minimized one saves nothing, so the previous
        /// values remain.
        /// </summary>
        private void OnClosingSaveWindowState(object sender, FormClosingEventArgs e)
        {
            if (!backstageView.Visible)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    AppGlobals.ApplicationOptions.WindowSize = Size;
                    AppGlobals.ApplicationOptions.WindowLocation = Location;
                }
                else
                {
                    if (WindowState == FormWindowState.Maximized)
                    {
                        AppGlobals.ApplicationOptions.WindowSize = new Size(1, 1);
                        AppGlobals.ApplicationOptions.WindowLocation = new Point(0, 0);
                    }
                }
            }
        }

        private void OnMdiChildActivated(object sender, EventArgs e)
        {
            // The application name label is visible only when no child is active, so it shows
            // through an empty workspace.
            appNameLabel.Visible = ActiveMdiChild == null;
            UpdateCommandStates();
        }

        /// <summary>
        /// Only the first dropped file's extension decides the effect. The comparison is lowercase
        /// and includes the dot that Path.GetExtension returns. An empty array or non-file data
        /// leaves the effect unchanged.
        /// </summary>
        private void OnFileDragEnter(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null)
            {
                if (files.Length > 0)
                {
                    if (!(Path.GetExtension(PayloadReader.NormalizePath(files[0])).ToLower().Equals(AppGlobals.ApplicationInfo.FileExtension)))
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        // Copy is offered when the file-drop format is available with conversion
                        // allowed; otherwise the effect is Move.
                        if (e.Data.GetDataPresent(DataFormats.FileDrop, true))
                        {
                            e.Effect = DragDropEffects.Copy;
                        }
                        else
                        {
                            e.Effect = DragDropEffects.Move;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each dropped file is checked on its raw path for existence and extension but opened
        /// through its normalized path. Files that fail either check are skipped without a message.
        /// </summary>
        private void OnFileDragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null)
            {
                int numeroFile = files.Length;
                for (int i = 0; i < numeroFile; i++)
                {
                    if (File.Exists(files[i]))
                    {
                        if (Path.GetExtension(files[i]).ToLower().Equals(AppGlobals.ApplicationInfo.FileExtension))
                        {
                            OpenDocumentPath(PayloadReader.NormalizePath(files[i]));
                        }
                    }
                }
            }
        }

        private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            HelpService.ShowHelp(HelpTopic.Benvenuto);
            // Marking the event handled keeps it from being passed on to other handlers.
            hlpevent.Handled = true;
        }

        private void OnBackstageCommandOne(object sender, BackstageViewItemEventArgs e)
        {
            // Closes the document before hiding the backstage, which is the opposite order from
            // the other commands. UpdateChildControlBoxes then acts on whichever child became
            // active.
            CloseActiveDocument();
            HideBackstage();
        }

        private void OnBackstageCommandTwo(object sender, BackstageViewItemEventArgs e)
        {
            HideBackstage();
            ProcessActiveDocument();
        }

        private void OnBackstageCommandThree(object sender, BackstageViewItemEventArgs e)
        {
            HideBackstage();
            RefreshActiveDocument();
        }

        private void OnBackstageCommandFour(object sender, BackstageViewItemEventArgs e)
        {
            // Exits without hiding the backstage first.
            ExitApplication();
        }

        private void OnOpenFirstDocument(object sender, EventArgs e)
        {
            HideBackstage();
            CreateNewDocument(FileOpenOptions.TipiImpianto.TV);
        }

        private void OnOpenSecondDocument(object sender, EventArgs e)
        {
            HideBackstage();
            CreateNewDocument(FileOpenOptions.TipiImpianto.SAT);
        }

        private void OnOpenThirdDocument(object sender, EventArgs e)
        {
            HideBackstage();
            CreateNewDocument(FileOpenOptions.TipiImpianto.SAT_TV);
        }

        private void OnHospitalityChanged(object sender, EventArgs e)
        {
            HideBackstage();
            // Relies on CreateNewDocument returning a form; the new SAT_TV document then has
            // ForHospitality switched off.
            CreateNewDocument(FileOpenOptions.TipiImpianto.SAT_TV).DocManager.Documento.Impianto.ForHospitality = false;
        }

        private void OnOpenFourthDocument(object sender, EventArgs e)
        {
            HideBackstage();
            CreateNewDocument(FileOpenOptions.TipiImpianto.FIBRA_TV_SAT);
        }

        private void OnOpenFifthDocument(object sender, EventArgs e)
        {
            HideBackstage();
            CreateNewDocument(FileOpenOptions.TipiImpianto.FIBRA_TV);
        }

        private void OnOpenSixthDocument(object sender, EventArgs e)
        {
            HideBackstage();
            CreateNewDocument(FileOpenOptions.TipiImpianto.FIBRA_SAT);
        }

        private void OnOpenSeventhDocument(object sender, EventArgs e)
        {
            HideBackstage();
            CreateNewDocument(FileOpenOptions.TipiImpianto.FIBRA_MULTISERVIZI);
        }

        /// <summary>
        /// Dispatches on the payload's runtime type. Any object that is neither a recent document
        /// nor a recent folder is cast to a path string, so a payload of another type throws
        /// InvalidCastException.
        /// </summary>
        private void OnBackstageItemSelected(object sender, ItemEventArgs e)
        {
            HideBackstage();
            if (e.Obj is DocumentItem)
            {
                OpenRecentFile(e.Obj as DocumentItem);
            }
            else
            {
                if (e.Obj is FolderItem)
                {
                    OpenFileFromFolder(e.Obj as FolderItem);
                }
                else
                {
                    OpenDocumentPath((string)e.Obj);
                }
            }
        }

        /// <summary>
        /// The first and third tabs reload their data and the second refreshes its content. Any
        /// other item does nothing.
        /// </summary>
        private void DispatchTabCommand(object sender, BackstageViewItemEventArgs e)
        {
            if (e.Item == firstBackstageTab)
            {
                firstTabContent.LoadData();
            }
            else
            {
                if (e.Item == secondBackstageTab)
                {
                    secondTabContent.RefreshContent();
                }
                else
                {
                    if (e.Item == thirdBackstageTab)
                    {
                        thirdTabContent.LoadData();
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only to double-clicks in the top four pixels, excluding the leftmost four. It
        /// toggles between Normal and Maximized, and a minimized window goes to Normal.
        /// </summary>
        private void OnTitleBarDoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs mouseArgs = e as MouseEventArgs;
            if (mouseArgs.Y <= 4)
            {
                if (mouseArgs.X > 4)
                {
                    if (WindowState == FormWindowState.Normal)
                    {
                        WindowState = FormWindowState.Maximized;
                    }
                    else
                    {
                        WindowState = FormWindowState.Normal;
                    }
                }
            }
        }

        private void OnReactivateMainForm(object sender, EventArgs e)
        {
            Activate();
        }

        private void SyncChildBoxesWithBackstage(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                // Child control boxes are disabled while the backstage is shown and enabled while
                // it is hidden.
                ActiveMdiChild.ControlBox = backstageView.Visible == false;
                ActiveMdiChild.MaximizeBox = backstageView.Visible == false;
                ActiveMdiChild.MinimizeBox = backstageView.Visible == false;
            }
        }

        private void OnRefreshChildBoxes(object sender, EventArgs e)
        {
            UpdateChildControlBoxes();
        }

        private void OnBackstageTabChanged(object sender, EventArgs e)
        {
            // Reloads only the first tab; selecting any other tab changes no data here.
            if (backstageView.SelectedTab == firstBackstageTab)
            {
                firstTabContent.LoadData();
            }
        }

        private void OnPrintRequested(object sender, BackstageViewItemEventArgs e)
        {
            HideBackstage();
            using (PrintDialog printDialog = new PrintDialog())
            {
                // Saved settings pre-fill the dialog when they exist; otherwise the dialog starts
                // with its defaults.
                if (AppGlobals.ApplicationData.PrinterSettings != null)
                {
                    printDialog.PrinterSettings = AppGlobals.ApplicationData.PrinterSettings;
                }
                printDialog.AllowSomePages = true;
                printDialog.AllowCurrentPage = true;
                if (DialogResult.OK == printDialog.ShowDialog())
                {
                    try
                    {
                        string nomeStampante = printDialog.PrinterSettings.PrinterName;
                        PrinterSettings ps = new PrinterSettings
                        {
                            PrinterName = nomeStampante
                        };
                        PageSettings pageSettings = ps.DefaultPageSettings;
                        pageSettings.PrinterSettings.PrinterName = nomeStampante;
                        // The chosen printer becomes the default printer by name. The
                        // PrinterSettings and PageSettings objects are built only locally, and
                        // their page settings are not stored.
                        SetDefaultPrinter(nomeStampante);
                    }
                    finally
                    {
                        // The dialog's settings are saved even if SetDefaultPrinter throws, and
                        // the exception still propagates. Cancelling the dialog leaves the saved
                        // settings unchanged.
                        AppGlobals.ApplicationData.PrinterSettings = printDialog.PrinterSettings;
                    }
                }
            }
        }

        /// <summary>
        /// Ribbon items create documents without hiding the backstage.
        /// </summary>
        private void OnOpenFirstItemClick(object sender, ItemClickEventArgs e)
        {
            CreateNewDocument(FileOpenOptions.TipiImpianto.TV);
        }

        private void OnOpenSecondItemClick(object sender, ItemClickEventArgs e)
        {
            CreateNewDocument(FileOpenOptions.TipiImpianto.SAT);
        }

        private void OnOpenThirdItemClick(object sender, ItemClickEventArgs e)
        {
            // This third ribbon item creates a FIBRA_TV_SAT document, as OnOpenFourthDocument
            // does, not SAT_TV like the third backstage item.
            CreateNewDocument(FileOpenOptions.TipiImpianto.FIBRA_TV_SAT);
        }
    }
}
