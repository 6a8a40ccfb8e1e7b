/*
 * Loads and saves wizard quote documents kept as zip archives. Open extracts the archive into a
 * fresh folder under the document work folder, reads the version file and the document file from
 * it, upgrades older files and stamps the current version data. Save writes the document and
 * version file back into that same folder and compresses it to the target path. The folder stored
 * in FolderPathBase is shared state, so Open must run before Save. The isNewDocument and
 * isTemplateDocument flags set by Open decide whether Save asks for a path and whether a backup is
 * made.
 */
using System;
using System.IO;

using System.Windows.Forms;


namespace Installation
{
    public class WizardDocument : DocumentBase
    {
        public WizardDocument()
        {
            this.CurrentDocument = new QuoteDocument();
        }

        public WizardDocument(QuoteDocument document)
        {
            this.CurrentDocument = document;
        }

        public QuoteDocument Documento
        {
            // The cast succeeds only while CurrentDocument holds a QuoteDocument; both
            // constructors set one.
            get { return (QuoteDocument)this.CurrentDocument; }
        }

        public override String DocTitle
        {
            get { return String.Format(ResourceDataReader.ReadPackedString(144072), Documento.Impianto.Titolo, FileFullName); }
        }

        public void Open(String path, Boolean isNew, Boolean isTemplate, Plant.InstallationType installationType)
        {
            this.isNewDocument = isNew;
            if (!File.Exists(path))
                throw new Exception(string.Format(ErrorMessages.FileInesistente, path));

            this.isTemplateDocument = isTemplate;
            // A new GUID subfolder for each open keeps several documents from extracting into the
            // same folder.
            var workFolder = Path.Combine(AppFolderPaths.FolderPathDoc, Guid.NewGuid().ToString());
            if (!ZipArchiveHelper.Extract(workFolder, path))
            {
                throw new Exception(string.Format(ErrorMessages.NellaScompattazioneFile, path));
            }

            var versionFile = Path.Combine(workFolder, QuoteDocumentResources.FileVersione);
            // The version file must be loaded first because its FileVersion is passed to
            // LoadInstallation.
            this.versionInfo.Load(versionFile);

            var installationFile = new InstallationFile();

            var documentFile = Path.Combine(workFolder, QuoteDocumentResources.FileDocumento);
            CurrentDocument = installationFile.LoadInstallation(documentFile, this.versionInfo.FileVersion);

            if (!isNewDocument)
            {
                CurrentDocument.FilePath = path;
            }
            else
            {
                // A new document gets no real path but the default name plus a running counter, so
                // a counter of 3 gives the default name followed by "3"; the counter then advances
                // by an embedded step.
                var documentNumber = NewDocumentCounter;
                NewDocumentCounter = documentNumber + EmbeddedData2.ReadInt32(115835);
                CurrentDocument.FilePath = Strings.DefaultDocumentName + documentNumber.ToString();
            }

            // Save writes the document files into this folder and compresses the whole folder, so
            // it must stay in place while the document is open.
            CurrentDocument.FolderPathBase = workFolder;

            // New documents take the chosen installation type, the stored technician, the license
            // plant parameters and a reset wizard; existing ones are added to the recent files and
            // folders lists.
            if (isNew)
            {
                Documento.Impianto.TipoImpianto = installationType;
                RegistrySettings.LoadTechnician(Documento.Tecnico);
                Documento.Impianto.ParametriImpianto.CopyFrom(Installation.VersionInfo.LicenseStore.ParametriImpianto);
                Documento.Impianto.ImpiantoWizard.Reset();
            }
            else
            {
                AppState.RecentFilesManager.AddFile(FilePath);
                AppState.RecentFoldersManager.AddFolder(FolderPath);
            }


            CurrentDocument.IsModified = EmbeddedData2.ReadInt32(115839) != 0;

            // Only files older than the application's file version reach the upgrader, which then
            // applies its own threshold; afterwards the modified flag is set again from an
            // embedded value.
            if (versionInfo.FileVersion < Installation.VersionInfo.DefaultSettings.FileVersion)
            {
                DocumentUpgrader.UpgradeIfOutdated(this);
                CurrentDocument.IsModified = EmbeddedData2.ReadInt32(115843) != 0;
            }

            // Stamping the current versions after the upgrade means the next save writes them, and
            // a later Open of that file skips the upgrade.
            versionInfo.SoftwareVersion = Installation.VersionInfo.DefaultSettings.ApplicationFullVersion;
            versionInfo.FileVersion = Installation.VersionInfo.DefaultSettings.FileVersion;
            versionInfo.IsEducationalVersion = (int)Installation.VersionInfo.DefaultSettings.LicenseVersion == EmbeddedData2.ReadInt32(115847);

            Documento.Impianto.Refresh();

            if (!isNew && !isTemplate)
            {
                RefreshFileState();
            }
        }

        public Boolean Save(Boolean askConfirmation, Boolean saveAs)
        {
            // For a modified template, saveAs is replaced by an embedded value before any path is
            // chosen.
            if (isTemplateDocument)
            {
                if (CurrentDocument.IsModified)
                {
                    saveAs = EmbeddedData2.ReadInt32(115851) != 0;
                }
            }

            String path = CurrentDocument.FilePath;
            var name = Path.GetFileNameWithoutExtension(CurrentDocument.FilePath);


            if (askConfirmation)
            {
                var answer = Notifier.AskSaveChanges(string.Format(CommandLabels.SalvareFile, name));
                // The answer is compared with two embedded codes, each returning at once with its
                // own embedded result; any other answer goes on to save.
                if ((int)answer == EmbeddedData2.ReadInt32(115855))
                    return EmbeddedData2.ReadInt32(115859) != 0;
                else if ((int)answer == EmbeddedData2.ReadInt32(115863))
                    return EmbeddedData2.ReadInt32(115867) != 0;

            }

            if (isNewDocument | saveAs)
            {
                using (var dlg = new SaveFileDialog
                {
                    Filter = Installation.VersionInfo.DefaultSettings.FileTypeFilterString,
                    Title = Strings.SalvaConNome,
                    InitialDirectory = Installation.VersionInfo.UserSettings.DefaultFolder,
                    OverwritePrompt = EmbeddedData2.ReadInt32(115871) != 0,
                    FileName = name
                })
                {
                    // Only a dialog result equal to the embedded code uses the chosen name; a
                    // missing extension is appended, so "plan" becomes "plan" plus the default
                    // extension, and its folder becomes the next default. Any other result returns
                    // without saving.
                    if (EmbeddedData2.ReadInt32(115875) == (int)dlg.ShowDialog())
                    {
                        path = dlg.FileName;
                        if (Path.GetExtension(path) != Installation.VersionInfo.DefaultSettings.FileExtension)
                        {
                            path += Installation.VersionInfo.DefaultSettings.FileExtension;
                        }

                        Installation.VersionInfo.UserSettings.DefaultFolder = Path.GetDirectoryName(path);
                    }
                    else
                        return EmbeddedData2.ReadInt32(115879) != 0;
                }
            }

            PrepareSave();

            if (File.Exists(path))
            {
                // The file attributes are masked with an embedded value, and a match with a second
                // embedded value stops the save with an error before anything is written.
                if (((int)File.GetAttributes(path) & EmbeddedData2.ReadInt32(115883)) == EmbeddedData2.ReadInt32(115887))
                {
                    Notifier.ShowError(string.Format(ErrorMessages.NelSalvataggioFileInSolaLettura, path));
                    return EmbeddedData2.ReadInt32(115891) != 0;
                }

                if (DocumentBase.IsFileInUse(path))
                {
                    Notifier.ShowError(string.Format(ErrorMessages.NelSalvataggioFileInUso, path));
                    return EmbeddedData2.ReadInt32(115895) != 0;
                }
            }

            // A backup is made only when overwriting the current file in place: not new, not a
            // template, and not a save-as.
            if (Installation.VersionInfo.LicenseStore.BackupAttivo &&
                !isNewDocument && !isTemplateDocument && !saveAs)
            {
                DocumentBase.CreateBackup(path, Installation.VersionInfo.LicenseStore.CartellaBackup, Installation.VersionInfo.LicenseStore.NumeroStoricoBackup);
            }

            var saved = EmbeddedData2.ReadInt32(115899) != 0;

            // Any failure while writing, compressing or updating the archive is shown to the user
            // and turns the result into an embedded failure value instead of propagating.
            try
            {

                var installationFile = new InstallationFile();
                // The document XML and the version file go into the work folder first, since
                // Compress packs the whole folder.
                installationFile.SaveInstallation(Documento.FilePathDocumentoXml, Documento);

                versionInfo.Save(Documento.FilePathVersionInfo);

                if (!ZipArchiveHelper.Compress(Documento.FolderPathBase, path))
                {
                    throw new Exception(ErrorMessages.NelSalvataggioDelDocumento);
                }

                Documento.Archivio.Update(Documento);

                // Path, flags and recent lists change only after a successful compress, so a
                // failed save keeps the previous path and state.
                CurrentDocument.FilePath = path;
                this.isNewDocument = EmbeddedData2.ReadInt32(115903) != 0;
                this.isTemplateDocument = EmbeddedData2.ReadInt32(115907) != 0;
                CurrentDocument.IsModified = EmbeddedData2.ReadInt32(115911) != 0;
                RefreshFileState();

                AppState.RecentFilesManager.AddFile(FilePath);
                AppState.RecentFoldersManager.AddFolder(FolderPath);
            }
            catch (Exception ex)
            {
                Notifier.ShowError(ex.Message);
                saved = EmbeddedData2.ReadInt32(115915) != 0;
            }

            return saved;
        }
    }
}
