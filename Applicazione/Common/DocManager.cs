/*
 * Parte comune dei gestori di documento: stato del documento aperto (nuovo, sola lettura),
 * percorsi, informazioni di versione del file e le operazioni sui file che il salvataggio usa
 * (controllo del file in uso, copie di backup numerate).
 */
using System;
using System.IO;
using App.Config;

namespace Applicazione.Common
{
    public abstract class DocManager
    {
        protected DocumentoBase _documento;
        protected bool _newDoc;
        protected bool _readOnly;

        /// <summary>
        /// Numera i documenti nuovi ancora senza nome.
        /// </summary>
        protected static int _contatoreFolder;

        /// <summary>
        /// Versioni del programma e del formato lette dal file di versione del documento e
        /// riscritte al salvataggio.
        /// </summary>
        public SoftwareInfo VersionInfo { get; } = new SoftwareInfo();

        public virtual string DocTitle => FileFullName;
        public string FilePath => _documento.FilePath;
        public string FileFullName => Path.GetFileName(FilePath);
        public string FolderPath => Path.GetDirectoryName(FilePath);
        public bool NewDoc => _newDoc;
        public bool ReadOnly => _readOnly;

        public bool DocumentoModificato() => _documento.IsModified;

        /// <summary>
        /// Il promemoria di salvataggio chiede di salvare il documento stesso e non ne scrive copie
        /// automatiche, quindi alla chiusura non resta alcuna copia da eliminare.
        /// </summary>
        public void DeleteAutoSave()
        {
        }

        /// <summary>
        /// Il file su disco come era all'ultimo caricamento o salvataggio; null se non esiste.
        /// </summary>
        public FileInfo FileInfo { get; private set; }

        protected void Initialise()
        {
            RefreshInfo();
        }

        protected void RefreshInfo()
        {
            FileInfo = File.Exists(FilePath) ? new FileInfo(FilePath) : null;
        }

        /// <summary>
        /// Vero se un altro processo tiene il file aperto in modo esclusivo.
        /// </summary>
        public static bool IsFileLocked(string filePath)
        {
            try
            {
                using (FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// Copia il file nella cartella di backup (o nella sua cartella, se non indicata) come
        /// nome.bak1, spostando le copie precedenti a .bak2 ... fino a numeroStorico copie.
        /// </summary>
        public static void BackupFile(string filePath, string cartellaBackup, int numeroStorico)
        {
            if (!File.Exists(filePath) || numeroStorico <= 0)
                return;
            string cartella = string.IsNullOrEmpty(cartellaBackup) ? Path.GetDirectoryName(filePath) : cartellaBackup;
            Directory.CreateDirectory(cartella);
            string nome = Path.Combine(cartella, Path.GetFileName(filePath)) + ".bak";
            for (int i = numeroStorico; i > 1; i--)
            {
                if (File.Exists(nome + (i - 1)))
                    File.Copy(nome + (i - 1), nome + i, true);
            }
            File.Copy(filePath, nome + 1, true);
        }

        /// <summary>
        /// Legge la versione del formato dal file di versione dentro il documento compresso, come
        /// fa Load; falso se il documento non si scompatta o non ha il file di versione.
        /// </summary>
        public static bool DocVersion(string filePath, out decimal version)
        {
            SoftwareInfo versionInfo = new SoftwareInfo();
            string tempPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            bool ret = FileSequestCompress.UnGZipFile(tempPath, filePath)
                && versionInfo.Load(Path.Combine(tempPath, Resources.FileDoc.FileVersione));
            version = versionInfo.FileVersion;
            if (Directory.Exists(tempPath))
                Directory.Delete(tempPath, true);
            return ret;
        }
    }
}
