/*
 * Prepares and clears the application's working folders. ValidateInstallation empties the document
 * and temp folders, checks that the needed archive files exist, and extracts them into their
 * working folders. ArchiveVersions compresses those working folders back into their files and
 * empties the work folders again. VersionInfo flags decide whether the program and user archives
 * take part.
 */
using System;
using System.IO;



namespace Installation
{
    public class WorkspaceSession
    {
        public static void ValidateInstallation(String zendaroFile, String programArchive, String userArchive)
        {
            // Both keys are set before any folder or archive work in the session.
            SolFS.SolFSStorage.SetRegistrationKey(ResourceDataReader.ReadPackedString(144089));
            SubSystems.TE.Tern.TerSetLicenseKey(ResourceDataReader.ReadPackedString(144487));

            // Clearing first means each session starts with empty document and temp folders.
            CleanWorkFolders();

            Directory.CreateDirectory(AppFolderPaths.FolderPathTemp);


            // Every missing file throws the same message, so it does not say which file is absent;
            // all checks run before extraction, so a missing file leaves nothing extracted.
            if (!File.Exists(zendaroFile))
            {
                throw new SystemException(string.Format(ErrorMessages.ApplicazioneNonInstallatoCorrettamente, VersionInfo.DefaultSettings.ApplicationName));
            }

            if (!File.Exists(programArchive))
            {
                throw new SystemException(string.Format(ErrorMessages.ApplicazioneNonInstallatoCorrettamente, VersionInfo.DefaultSettings.ApplicationName));
            }

            if (VersionInfo.IsCyvelia)
            {
                if (!File.Exists(userArchive))
                {
                    throw new SystemException(string.Format(ErrorMessages.ApplicazioneNonInstallatoCorrettamente, VersionInfo.DefaultSettings.ApplicationName));
                }
            }

            // The results of Extract are not checked here, so a failed extraction goes unreported.
            ZipArchiveHelper.Extract(FilePaths.FolderPathZendaro, zendaroFile);
            ZipArchiveHelper.Extract(AppFolderPaths.FolderPathArchivioProgramma, programArchive);

            if (VersionInfo.IsCyvelia)
                ZipArchiveHelper.Extract(AppFolderPaths.FolderPathArchivioUtente, userArchive);
        }

        public static void ArchiveVersions(String programArchive, String userArchive)
        {
            // The program archive is written back only when IsVersioneInterna is set, the user
            // archive only when IsCyvelia is set; a failed compress throws before the folders are
            // cleared.
            if (VersionInfo.IsVersioneInterna)
            {
                if (!ZipArchiveHelper.Compress(AppFolderPaths.FolderPathArchivioProgramma, programArchive))
                    throw new SystemException("Unable to save the program archive: " + programArchive);
            }

            if (VersionInfo.IsCyvelia)
            {
                if (!ZipArchiveHelper.Compress(AppFolderPaths.FolderPathArchivioUtente, userArchive))
                    throw new SystemException("Unable to save the user archive: " + userArchive);
            }

            CleanWorkFolders();
        }

        static void CleanWorkFolders()
        {

            // Any deletion error is swallowed, so the folders can be left partly in place without
            // notice.
            try
            {
                if (Directory.Exists(AppFolderPaths.FolderPathDoc))
                {

                    Directory.Delete(AppFolderPaths.FolderPathDoc, EmbeddedData2.ReadInt32(115919) != 0);
                }

                if (Directory.Exists(AppFolderPaths.FolderPathTemp))
                    Directory.Delete(AppFolderPaths.FolderPathTemp, EmbeddedData2.ReadInt32(115923) != 0);

            }
            catch
            {
            }
        }


    }
}
