/*
 * Private helpers of the main MDI form fill the ribbon's installation gallery and route file
 * opening. BuildGalleryGroups creates four item groups and must run before ApplyInstallationState,
 * which shows or hides those groups and sets the splitter button from a document's installation
 * flags. OpenRecentFile and OpenFileFromFolder check a path through PayloadReader.EnsureFileExists
 * and then call OpenDocumentPath. OpenDocumentPath either brings an already open child forward or
 * checks lock, version and read-only state before opening the file. The remaining helpers act on
 * the active MDI child and do nothing when there is none.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using AppGlobals = Applicazione.Global.Core;
using DocumentManager = Applicazione.Common.DocManager;
using GroupLabels = Applicazione.Language.ResStringhe;
using ErrorTexts = Applicazione.Language.ResInfoMessages;
using ErrorMessages = Applicazione.Language.ResErrorMessages;
using MessageStrings = Applicazione.Language.ResStringheComputo;
using LegendStrings = Applicazione.Language.ResDescrizioneLegenda;
using Images = Applicazione.ResVarie;
using TemplateInfo = Applicazione.Common.ButtonTag;
using CommandId = Applicazione.Common.TipiElemento;
using FileOpenOptions = Applicazione.Common.Impianto;
using DocumentItem = Applicazione.Global.DocumentoRecente;
using FolderItem = Applicazione.Global.DocumentoRecenteCartella;
using AppState = Applicazione.Global.ApplicationData;
using PromptTexts = Applicazione.Language.ResQuestions;

namespace App.Documents
{
    public sealed partial class MainForm
    {

        #region Metodi Privati
        /// <summary>
        /// Each of the four groups is stored in a field and added to the gallery before it is
        /// filled. Every item's Tag wraps a CommandId read by EmbeddedDataReader.ReadInt32, and the
        /// arguments rise by four from one item to the next across all groups.
        /// </summary>
        private void BuildGalleryGroups()
        {
            this.tvGroup = new GalleryItemGroup();
            this.tvGroup.Caption = GroupLabels.ImpiantoTV;
            this.installationDropDown.Gallery.Groups.Add(this.tvGroup);
            this.tvGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.AntennaTV, Hint = MessageStrings.AntennaTV, Image = Images.Antenna24,
                Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(308)) });
            this.tvGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.AmplificatoreTV, Hint = MessageStrings.AmplificatoreTV, Image = Images.AmplificatoreTV,
                Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(312)) });
            this.tvGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.Derivatore, Hint = MessageStrings.Derivatore, Image = Images.Derivatore,
    Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(316)) });
            this.tvGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.Divisore, Hint = MessageStrings.Divisore, Image = Images.Divisore,
    Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(320)) });
            this.tvGroup.Items.Add(new GalleryItem() { Caption = LegendStrings.PresaTV, Hint = LegendStrings.PresaTV, Image = Images.PresaTV,
                Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(324)) });

            // The SAT divider reuses the caption and image of the TV divider, but its tag comes
            // from its own ReadInt32 argument, so the two items carry separate tags even though
            // they look alike.
            this.satGroup = new GalleryItemGroup();
            this.satGroup.Caption = GroupLabels.ImpiantoSAT;
            this.installationDropDown.Gallery.Groups.Add(this.satGroup);

            this.satGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.AmplificatoreSAT, Hint = MessageStrings.AmplificatoreSAT, Image = Images.Amplificatore,
    Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(328)) });
            this.satGroup.Items.Add(new GalleryItem() { Caption = LegendStrings.Multiswitch, Hint = LegendStrings.Multiswitch, Image = Images.Switch,
Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(332)) });

            this.satGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.Divisore, Hint = MessageStrings.Divisore, Image = Images.Divisore,
Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(336)) });

            this.satGroup.Items.Add(new GalleryItem() { Caption = LegendStrings.PresaSAT, Hint = LegendStrings.PresaSAT, Image = Images.Presa,
Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(340)) });


            // The mixed group holds nine items: both single sockets and the mixed socket, next to
            // the shared amplifiers, multiswitch, mix-demix and divider.
            this.satTvGroup = new GalleryItemGroup();
            this.satTvGroup.Caption = GroupLabels.ImpiantoSAT_TV;
            this.installationDropDown.Gallery.Groups.Add(this.satTvGroup);

            this.satTvGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.AntennaTV, Hint = MessageStrings.AntennaTV, Image = Images.Antenna24,
                Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(344)) });
            this.satTvGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.AmplificatoreSAT, Hint = MessageStrings.AmplificatoreSAT, Image = Images.Amplificatore,
                Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(348)) });
            this.satTvGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.AmplificatoreTV, Hint = MessageStrings.AmplificatoreTV, Image = Images.AmplificatoreTV,
                Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(352)) });
            this.satTvGroup.Items.Add(new GalleryItem() { Caption = LegendStrings.Multiswitch, Hint = LegendStrings.Multiswitch, Image = Images.Switch,
Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(356)) });
            this.satTvGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.MixDemix, Hint = MessageStrings.MixDemix, Image = Images.MixDemix,
    Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(360)) });
            this.satTvGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.Divisore, Hint = MessageStrings.Divisore, Image = Images.Divisore,
    Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(364)) });
            this.satTvGroup.Items.Add(new GalleryItem() { Caption = LegendStrings.PresaSatTV, Hint = LegendStrings.PresaSatTV, Image = Images.PresaMista,
Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(368)) });
            this.satTvGroup.Items.Add(new GalleryItem() { Caption = LegendStrings.PresaSAT, Hint = LegendStrings.PresaSAT, Image = Images.Presa,
    Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(372)) });
            this.satTvGroup.Items.Add(new GalleryItem() { Caption = LegendStrings.PresaTV, Hint = LegendStrings.PresaTV, Image = Images.PresaTV,
                Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(376)) });

            this.fiberGroup = new GalleryItemGroup();
            this.fiberGroup.Caption = MessageStrings.FibraOttica;
            this.installationDropDown.Gallery.Groups.Add(this.fiberGroup);

            this.fiberGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.DivisoreOttico, Hint = MessageStrings.DivisoreOttico, Image = Images.DivisoreOttico,
Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(380)) });
            this.fiberGroup.Items.Add(new GalleryItem() { Caption = MessageStrings.RicevitoreOttico, Hint = MessageStrings.RicevitoreOttico, Image = Images.RicevitoreOttico,
    Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(384)) });
            this.fiberGroup.Items.Add(new GalleryItem() { Caption = LegendStrings.PresaSAT, Hint = LegendStrings.PresaSAT, Image = Images.Presa,
Tag = new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(388)) });

        }
        /// <summary>
        /// Adapts the ribbon to the installation of the given document form, which must not be
        /// null.
        /// </summary>
        private void ApplyInstallationState(DocumentForm mdiForm)
        {
            // Glyph and Tag follow the same IsFibra test, so the optical divider image always
            // comes with the tag read for 392, and the ordinary divider with the tag read for 396.
            this.splitterButton.Glyph = mdiForm.Impianto.IsFibra ? Images.DivisoreOttico : Images.Divisore;
            this.splitterButton.Tag = mdiForm.Impianto.IsFibra ? new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(392)) : new TemplateInfo((CommandId)EmbeddedDataReader.ReadInt32(396));
     
            // Enablement does not depend on the document: the button is enabled whenever the value
            // read here is non-zero.
            this.splitterButton.Enabled = EmbeddedDataReader.ReadInt32(400) != 0;
            
            // Each group's visibility comes from a separate flag, so zero, one or several groups
            // may show at once; the SAT group, for example, is hidden when IsSAT and IsTV are both
            // true.
            this.tvGroup.Visible = mdiForm.Impianto.IsSoloTV;

            this.satGroup.Visible = mdiForm.Impianto.IsSAT && !mdiForm.Impianto.IsTV;

            this.satTvGroup.Visible = mdiForm.Impianto.IsMisto;

            this.fiberGroup.Visible = mdiForm.Impianto.IsFibra;
        }
        /// <summary>
        /// Focuses the child that already holds filePath, or else opens the file after the lock,
        /// version and read-only checks.
        /// </summary>
        private void OpenDocumentPath(string filePath)
        {
            bool pTrovato = false;
            // The loop stops at the first match; string.Equals is an ordinal, case-sensitive
            // match, so the same file spelled with different casing is not seen as open. The cast
            // expects every MDI child to be a DocumentForm.
            for (int i = 0, len = this.MdiChildren.Length; i < len && !pTrovato; i++)
            {
                if (((DocumentForm)this.MdiChildren[i]).DocManager.FilePath.Equals(filePath))
                {
                    // A minimized child is restored first, so Activate brings a visible window
                    // forward.
                    if (this.MdiChildren[i].WindowState == FormWindowState.Minimized)
                    { 
                        this.MdiChildren[i].WindowState = FormWindowState.Normal;
                    }
                    this.MdiChildren[i].Activate();	
                    pTrovato = true;
                }
            }
            if (!pTrovato)
            {
                // A locked file is not opened at all; the user only gets a file-in-use notice.
                if (!DocumentManager.IsFileLocked(filePath))
                {
                    // The original attributes are kept so they can be written back at the end,
                    // whatever the user chose.
                    FileAttributes fileAttributes = File.GetAttributes(filePath);
                    bool readOnly = (fileAttributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
                    if (readOnly)
                    {
                        // The read-only flag is cleared before the version is read and the file
                        // opened, while readOnly still records it so the document opens read-only.
                        File.SetAttributes(filePath, FileAttributes.Normal);
                    }
                    bool fileVersionOk;
                    decimal version;
                    // If the version cannot be read, fileVersionOk stays false and both prompts
                    // and the open are skipped.
                    fileVersionOk = DocumentManager.DocVersion(filePath, out version);
                    if (fileVersionOk)
                    {
                        // An older file needs the user's consent to be converted. For example,
                        // version 1.0 against a FileVersion of 2.0 prompts, while an equal or
                        // newer version opens without asking.
                        if (version < AppGlobals.ApplicationInfo.FileVersion)
                        {
                            if (Dialogs.ShowWarningConfirm(string.Format(PromptTexts.ConvertireDocumento,
                                AppGlobals.ApplicationInfo.ApplicationName, AppGlobals.ApplicationInfo.ApplicationFullVersion)) == DialogResult.Yes)
                            {
                                fileVersionOk = true;
                            }
                            else
                            {
                                fileVersionOk = false;
                            }
                        }
                    }
                    // The read-only prompt appears only after the version checks pass, so
                    // declining either prompt stops the open.
                    if (fileVersionOk && readOnly)
                    {
                        fileVersionOk = Dialogs.ShowWarningConfirm(string.Format(PromptTexts.AprireInSolaLettra, filePath)) == DialogResult.Yes;
                    }
                    if (fileVersionOk)
                    {
                        // The document is opened with the TV installation type here, and the
                        // default folder changes only when OpenDocument returns a form.
                        if (OpenDocument(filePath, true, readOnly, FileOpenOptions.TipiImpianto.TV) != null)
                        {
                            AppGlobals.ApplicationData.DefaultFolder = Path.GetDirectoryName(filePath);
                        }
                    }

                    // Writes back the saved attributes, including a cleared read-only flag, after
                    // the open or a declined prompt.
                    File.SetAttributes(filePath, fileAttributes);
                }
                else
                {
                    Dialogs.ShowWarningNotice(ErrorMessages.AFileInUso);
                }
            }
        }
        private void OpenRecentFile(DocumentItem file)
        {
            // An empty result from EnsureFileExists counts as a missing file. The stale entry is
            // then dropped from the recent-files list; otherwise the returned path, not the stored
            // one, is opened.
            string lFilePath = PayloadReader.EnsureFileExists(file.FilePath);
            if (lFilePath.Equals(string.Empty))
            {
                Dialogs.ShowWarning(ErrorMessages.EFileNonEsiste);
                AppState.RecentFilesManager.RemoveFilePath(file.FilePath);
            }
            else
            {
                this.OpenDocumentPath(lFilePath);
            }
        }
        private void OpenFileFromFolder(FolderItem folder)
        {

            // The folder path goes through the same EnsureFileExists check, and an empty result
            // removes the folder from the recent-folders list.
            if(PayloadReader.EnsureFileExists(folder.FolderPath).Equals(string.Empty))
            {
                Dialogs.ShowWarning(ErrorMessages.EFolderNonEsiste);
                AppState.RecentFoldersManager.Remove(folder.FolderPath);
            }
            else
            {
                // The form's own dialog is reused, so its InitialDirectory stays set to this
                // folder for later uses.
                System.Windows.Forms.OpenFileDialog openFileDialog = this.openFileDialog;
                openFileDialog.InitialDirectory = folder.FolderPath;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Repaints the area the dialog covered before the chosen file is checked and
                    // opened.
                    this.Refresh();
                    // The chosen name is checked again; a missing file only yields a warning that
                    // names it, and no list is changed.
                    string lFilePath = PayloadReader.EnsureFileExists(openFileDialog.FileName);
                    if (lFilePath.Equals(string.Empty))
                    {
                        Dialogs.ShowWarning(string.Format(ErrorTexts.IFileNonTrovatoFormat, openFileDialog.FileName));
                    }
                    else
                    {
                        this.OpenDocumentPath(lFilePath);
                    }
                }
            }
        }
        private void CloseActiveDocument()
        {
            // ActiveMdiChild is null when no child is open, and the as cast gives null for a child
            // that is not a DocumentForm; both cases do nothing.
            DocumentForm lActiveDocument = this.ActiveMdiChild as DocumentForm;
            if (lActiveDocument != null)
            {
                // Close raises the document's own closing events, which may cancel it.
                lActiveDocument.Close();
            }
        }
        private void ProcessActiveDocument()
        {
            DocumentForm lActiveDocument = this.ActiveMdiChild as DocumentForm;
            if (lActiveDocument != null)
            {
                // The wait cursor is set on the main form and put back once SaveAs returns.
                this.Cursor = Cursors.WaitCursor;
                // The result of SaveAs is not read here. The false
                // argument is passed straight to the document.
                lActiveDocument.SaveAs(false);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Matches ProcessActiveDocument except that it passes true to SaveAs.
        /// </summary>
        private void RefreshActiveDocument()
        {
            DocumentForm lActiveDocument = this.ActiveMdiChild as DocumentForm;
            if (lActiveDocument != null)
            {
                this.Cursor = Cursors.WaitCursor;
                lActiveDocument.SaveAs(true);
                this.Cursor = Cursors.Default;
            }
        }
        private void ExitApplication()
        {
            // Closing the MDI parent also closes its children, so each open document gets its own
            // closing events first.
            this.Close();
        }
        #endregion
    }
}
