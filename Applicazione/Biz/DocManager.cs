/*
 * Opens and saves documents kept as a gzip archive of a working folder. Load unpacks the archive
 * into a new temporary folder, reads the version info and the document XML from it, converts older
 * files up to the current file version, and recalculates the plant. Save writes the XML and
 * version info back into that folder and compresses the whole folder to the target path. The
 * folder recorded in FolderPathBase is the state the two methods share, so Save relies on Load
 * having filled it. The _newDoc and _readOnly flags set by Load decide whether Save asks for a
 * path and whether it takes a backup.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

using Applicazione.Common;
using Applicazione.DAL;
using Applicazione.Resources;

namespace Applicazione.Biz
{
    /// <summary>
    /// Specialises the common manager for Documento: the inherited _documento field holds the
    /// common type and is cast back through the Documento property.
    /// </summary>
    public class DocManager : Applicazione.Common.DocManager
    {
        public DocManager()
            : base()
        {
            // Starts with an empty Documento, so the manager holds a document before any Load
            // replaces it.
            _documento = new Documento();
        }

        /// <summary>
        /// Wraps an existing document without unpacking anything, so _newDoc and _readOnly keep
        /// whatever values they already have.
        /// </summary>
        public DocManager(Documento documento)
        {
            _documento = documento;
        }

        public Documento Documento
        {
            get { return (Documento)_documento; }
        }

        public override string DocTitle
        {
            // With Titolo "Casa" and FileFullName "C:\Progetti\casa" the title reads "Casa -
            // C:\Progetti\casa".
            get { return string.Format("{0} - {1}", Documento.Impianto.Titolo, this.FileFullName); }
        }

        /// <summary>
        /// With newDoc the file at filePath only seeds the content: the document gets a generated
        /// name and tipoImpianto is applied. Otherwise the file itself becomes the document's path.
        /// tipoImpianto is ignored when newDoc is false.
        /// </summary>
        public void Load(string filePath, bool newDoc, bool readOnly, Applicazione.Common.Impianto.TipiImpianto tipoImpianto)
        {
            _newDoc = newDoc;

            // The existence check runs before any temporary folder is created.
            if (!File.Exists(filePath))
                throw new Exception(string.Format(Language.ResErrorMessages.FileInesistente, filePath));

            _readOnly = readOnly;

            // La creazione di una cartella univoca dipende da un Guid; la uso come path temporaneo.
            string tempPath = Path.Combine(Global.TempPathManager.FolderPathDoc, Guid.NewGuid().ToString());

            // A failed extraction throws before _documento is replaced, although _newDoc and
            // _readOnly have already been set.
            if (!FileSequestCompress.UnGZipFile(tempPath, filePath))
                throw new Exception(string.Format(Language.ResErrorMessages.NellaScompattazioneFile, filePath));

            // Carico il bozzato
            string fileVersionPath = Path.Combine(tempPath, FileDoc.FileVersione);
            // VersionInfo is filled from the unpacked folder first, because its FileVersion tells
            // LoadDocument which stored layout to read.
            bool xmlVersioni = (VersionInfo.Load(fileVersionPath));

            DocStream ds = new DocStream();
            string docXmlPath = Path.Combine(tempPath, FileDoc.FileDocumento);

            _documento = ds.LoadDocument(docXmlPath, VersionInfo.FileVersion);
            // The counter is incremented before use, so if it holds 2 the new document's name ends
            // in 3.
            _documento.FilePath = (!_newDoc ? filePath : Language.ResStringhe.DefaultDocumentName + (++_contatoreFolder).ToString());
            // Save later writes into this folder and recompresses it, so it must point at the
            // unpacked copy.
            _documento.FolderPathBase = tempPath;

            // A new document takes the technician from the registry and the default plant
            // parameters from the options. Only existing files enter the recent lists, because a
            // new document has no real path yet.
            if (newDoc)
            {
                Documento.Impianto.TipoImpianto = tipoImpianto;
                RegistryManager.LoadTecnico(Documento.Tecnico);
                Documento.Impianto.ParametriImpianto.Copy(Global.Core.ApplicationOptions.ParametriImpianto);
                Documento.Impianto.ImpiantoWizard.ApplyDefaultData();
            }
            else
            {
                Global.ApplicationData.RecentFilesManager.Add(this.FilePath);
                Global.ApplicationData.RecentFoldersManager.Add(this.FolderPath);
            }

            // Clears the flag after setup, so the defaults applied above don't count as user
            // edits.
            _documento.IsModified = false;

            if (VersionInfo.FileVersion < Global.Core.ApplicationInfo.FileVersion)
            {
                DocConverter.Convert(this);
                _documento.IsModified = false; // Quando carico il documento non lo marco come modificato anche se ha subito delle conversioni; in questo caso, il documento verrà automaticamente salvato con il nuovo bozzato
            }
            // Once conversion has run, the version info is stamped with the running build, so the
            // next Save writes the current file version and the current licence's educational
            // flag.
            VersionInfo.SoftwareVersion = Global.Core.ApplicationInfo.ApplicationFullVersion;
            VersionInfo.FileVersion = Global.Core.ApplicationInfo.FileVersion;
            VersionInfo.IsEducationalVersion = (Global.Core.ApplicationInfo.LicenseVersion == A.License.LicenseVersions.Educational);

            // Ricalcola l'impianto (avvio automatico) 
            Documento.Impianto.Calcola();
            // Only existing, writable documents are initialised here. Save calls Initialise after
            // every successful write.
            if (!_newDoc && !_readOnly)
                Initialise();
        }

        /// <summary>
        /// Returns true when the document may be closed: it was saved or the user answered No.
        /// Returns false on Cancel, a dismissed dialog, a read-only or locked target, or any error
        /// during writing.
        /// </summary>
        public bool Save(bool bRichiestaConferma, bool bSalvaConNome)
        {
            // Se il file è aperto in sola lettura richiede sempre il nome
            if (_readOnly && _documento.IsModified)
                bSalvaConNome = true;

            // Verifica se richiedere conferma
            string filePathDoc = _documento.FilePath;
            // "C:\Dati\villa.ext" gives "villa". A new document shows its generated default name.
            string displayName = Path.GetFileNameWithoutExtension(_documento.FilePath);
            if (bRichiestaConferma)
            {
                DialogResult rs = FormManager.ShowQuestionYesNoCancel(string.Format(Language.ResQuestions.SalvareFile, displayName));
                if (rs == DialogResult.No)
                    // Non salva ma considera ok la chiusura del documento
                    return true; // Esce con OK
                else if (rs == DialogResult.Cancel)
                    // Non salva ma annulla la richiesta di chiusura del documento
                    return false;
            }

            // Verifica se richiedere il path
            if (_newDoc || bSalvaConNome)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = Global.Core.ApplicationInfo.FileTypeFilterString;
                saveFileDialog.Title = Language.ResStringhe.SalvaConNome;
                saveFileDialog.InitialDirectory = Global.Core.ApplicationData.DefaultFolder;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.FileName = displayName;
                try
                {
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        filePathDoc =saveFileDialog.FileName;
                        if (Path.GetExtension(filePathDoc) != Global.Core.ApplicationInfo.FileExtension)
                            filePathDoc = filePathDoc + Global.Core.ApplicationInfo.FileExtension;

                        // The chosen folder becomes the starting folder for the next dialog.
                        Global.Core.ApplicationData.DefaultFolder = Path.GetDirectoryName(saveFileDialog.FileName);
                    }
                    else
                        return false; // Non salva ma annulla la richiesta di chiusura del documento
                }
                finally
                {
                    // The finally block disposes the dialog on every exit, including the early
                    // return when it is dismissed.
                    if (saveFileDialog != null)
                        saveFileDialog.Dispose();
                }
            }

            // Verifica se il files è in sola lettura
            RefreshInfo();
            // The checks apply only when the target already exists, and both abort before anything
            // is written. The backup step that follows happens only when overwriting the file the
            // document came from.
            if (File.Exists(filePathDoc))
            {
                if ((File.GetAttributes(filePathDoc) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    FormManager.ShowMessageError(string.Format(Language.ResErrorMessages.NelSalvataggioFileInSolaLettura, filePathDoc));
                    return false;
                }

                if (IsFileLocked(filePathDoc))
                {
                    FormManager.ShowMessageError(string.Format(Language.ResErrorMessages.NelSalvataggioFileInUso, filePathDoc));
                    return false;
                }
            }

            // Se previsto esegue il backup
            if (Global.Core.ApplicationOptions.BackupAttivo && !_newDoc && !_readOnly && !bSalvaConNome)
                BackupFile(filePathDoc, Global.Core.ApplicationOptions.CartellaBackup, Global.Core.ApplicationOptions.NumeroStoricoBackup);

            // Salva il bozzato
            bool ret = true;
            // The XML and the version info are written into the working folder before the folder
            // is compressed. Any exception, including a failed compression, is shown to the user
            // and leaves FilePath and the flags unchanged.
            try
            {
                DocStream ds = new DocStream();
                ds.SaveDocument(this.Documento.FilePathDocumentoXml, this.Documento);
                VersionInfo.Save(this.Documento.FilePathVersionInfo);

                if (!FileSequestCompress.GZipFile(this.Documento.FolderPathBase, filePathDoc))
                    throw new Exception(Language.ResErrorMessages.NelSalvataggioDelDocumento);

                this.Documento.Archivio.PulisciImmagini(this.Documento);

                // Reimposta lo stato del documento
                _documento.FilePath = filePathDoc;
                // After a successful write the document is tied to filePathDoc, so later saves go
                // there without prompting.
                _newDoc = false;
                _readOnly = false;
                _documento.IsModified = false;
                Initialise();

                Global.ApplicationData.RecentFilesManager.Add(this.FilePath);
                Global.ApplicationData.RecentFoldersManager.Add(this.FolderPath);
            }
            catch (Exception ex)
            {
                FormManager.ShowMessageError(ex.Message);
                ret = false;
            }

            return ret;
        }
    }
}
