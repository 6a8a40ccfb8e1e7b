/*
 * Prepares and tears down the working folders used while the application runs. Initialise
 * registers the keys of two components, clears leftover temporary folders, creates the temp
 * folder, checks that the packaged archives exist and unpacks them into their working folders.
 * Closedown compresses the program archive back when IsVersioneInterna is set and the user archive
 * when IsCyvelia is set, then clears the temporary folders again. Closedown compresses the folders
 * Initialise filled, so it belongs after Initialise.
 */
using System;
using System.IO;
using System.Management;

using Applicazione.Common;

namespace Applicazione.Biz
{
    public class FileSystemManager
    {
        /// <summary>
        /// CleanUp runs before the temp folder is created, so leftovers from an earlier run are
        /// removed first.
        /// </summary>
        public static void Initialise(string filePathZendaro, string filePathArchivioProgramma, string filePathArchivioUtente)
        {
            // Register keys
            SolFS.SolFSStorage.SetRegistrationKey("ESO8"); // E' stata aggiunta la nuova licenza per il file system
            // Registrazione chiave di Terno
            SubSystems.TE.Tern.TerSetLicenseKey("3CC07D9D-DEEBAD8B-05443501-B204E36B");
            // Pulisce file temporanei degli output
            CleanUp();

            // Tempo file Doc
            DirectoryInfo tempPathInfo = Directory.CreateDirectory(Global.TempPathManager.FolderPathTemp);
            // Controlla se ci sono errori
            if (!File.Exists(filePathZendaro))
                throw new System.SystemException(string.Format(Language.ResErrorMessages.ApplicazioneNonInstallatoCorrettamente, Global.Core.ApplicationInfo.ApplicationName));
            if (!File.Exists(filePathArchivioProgramma))
                throw new System.SystemException(string.Format(Language.ResErrorMessages.ApplicazioneNonInstallatoCorrettamente, Global.Core.ApplicationInfo.ApplicationName));
            // The user archive is required, and later unpacked, only when IsCyvelia is set.
            if (Global.Core.IsCyvelia && !File.Exists(filePathArchivioUtente))
                throw new System.SystemException(string.Format(Language.ResErrorMessages.ApplicazioneNonInstallatoCorrettamente, Global.Core.ApplicationInfo.ApplicationName));

            // Copia gli archivi nelle cartelle apposite
            bool ret1 = FileSequestCompress.UnGZipFile(Global.ZendaroPathManager.FolderPathZendaro, filePathZendaro);
            ret1 = FileSequestCompress.UnGZipFile(Global.TempPathManager.FolderPathArchivioProgramma, filePathArchivioProgramma);
            if (Global.Core.IsCyvelia)
                ret1 = FileSequestCompress.UnGZipFile(Global.TempPathManager.FolderPathArchivioUtente, filePathArchivioUtente);
        }

        /// <summary>
        /// A failed compression throws before CleanUp, so the working folders are kept.
        /// </summary>
        public static void Closedown(string filePathArchivioProgramma, string filePathArchivioUtente)
        {
            // Ricopia gli archivi programma e utente se è una versione interna
            if (Global.Core.IsVersioneInterna)
            {
                bool ret1 = FileSequestCompress.GZipFile(Global.TempPathManager.FolderPathArchivioProgramma, filePathArchivioProgramma);
                if (!ret1)
                    throw new System.SystemException("Impossibile salvare l'archivio programma: " + filePathArchivioProgramma);
            }
            if (Global.Core.IsCyvelia)
            {
                bool ret2 = FileSequestCompress.GZipFile(Global.TempPathManager.FolderPathArchivioUtente, filePathArchivioUtente);
                if (!ret2)
                    throw new System.SystemException("Impossibile salvare l'archivio utente: " + filePathArchivioUtente);
            }

            CleanUp();
        }

        // Tantativo di eliminazione della cartella dei file temporanei
        private static void CleanUp()
        {
            // Every error is swallowed, so cleanup never stops startup or shutdown, but a deletion
            // may be left partial.
            try
            {
                if (Directory.Exists(Global.TempPathManager.FolderPathDoc))
                    Directory.Delete(Global.TempPathManager.FolderPathDoc, true);
                if (Directory.Exists(Global.TempPathManager.FolderPathTemp))
                    Directory.Delete(Global.TempPathManager.FolderPathTemp, true);
            }
            catch { }
        }
    }
}
