/*
 * Loads a product catalogue from a work folder into a document and writes it back to that folder.
 * Load first reads the version file, then uses its file version to load the document. It builds a
 * new DocManager around that document. It then replaces each category list of the document's
 * Archivio with the sorted contents of that category's file, when the file exists. Every file path
 * is rebuilt from tempFolderPath on each access, so Load and Save share whichever folder was set
 * last. Save writes the version file and every category list back to that folder, and only runs
 * once filePath is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace Applicazione.Archivi.Biz
{
    public class ArchivioManager
    {
        /// <summary>
        /// Path given to Load and copied onto the document. Save does nothing while this is empty,
        /// so a fresh instance must get it through Load or the FilePath setter before saving. No
        /// file is ever written to this path by this class.
        /// </summary>
        string filePath = string.Empty;
        /// <summary>
        /// Folder that holds the version file, the document file and the per-category files. While
        /// it is empty, Path.Combine returns the bare file names, which resolve against the
        /// process's current directory.
        /// </summary>
        string tempFolderPath = string.Empty;

        /// <summary>
        /// Read from the folder by Load and then overwritten with the running application's
        /// versions, so Save records the current versions rather than the ones read.
        /// </summary>
        App.Config.SoftwareInfo versionInfo = new App.Config.SoftwareInfo();
        /// <summary>
        /// Starts as an empty manager. Load replaces it with one built around the loaded document,
        /// and both Archivio and Save always go through whichever instance is current.
        /// </summary>
        Applicazione.Biz.DocManager docManager = new Applicazione.Biz.DocManager();

        #region costruttori e funzioni di accesso

        public ArchivioManager()
        {
        }

        /// <summary>
        /// Forwards to the current DocManager's document. A reference taken before Load still
        /// points to the old archive after Load swaps the manager.
        /// </summary>
        public Applicazione.Common.Archivio Archivio { get { return docManager.Documento.Archivio; } }

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        public string TempFolderPath
        {
            get { return tempFolderPath; }
            set { tempFolderPath = value; }
        }

        public App.Config.SoftwareInfo VersionInfo
        {
            get { return versionInfo; }
            set { versionInfo = value; }
        }

        /// <summary>
        /// Replacing the manager changes which archive Save writes and what Archivio returns.
        /// </summary>
        public Applicazione.Biz.DocManager DocManager
        {
            get { return docManager; }
            set { docManager = value; }
        }

        #endregion

        #region funzioni di accesso ai singoli file archivio

        /// <summary>
        /// Each of these paths is rebuilt on every access from the current tempFolderPath, so
        /// changing TempFolderPath between Load and Save redirects the files Save writes.
        /// </summary>
        string FilePathVersionInfo { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileVersionInfo); } }
        string FilePathLBNs { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileLBNs); } }
        string FilePathSwitches { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileSwitches); } }
        string FilePathAmplificatoriSAT { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileAmplificatori); } }
        string FilePathAmplificatoriTV { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileAmplificatoriTV); } }
        string FilePathCavi { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileCavi); } }
        string FilePathPrese { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FilePrese); } }
        string FilePathDerivatori { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileDerivatori); } }
        string FilePathDivisori { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileDivisori); } }
        string FilePathParabole { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileParabole); } }
        string FilePathAntenne { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileAntenne); } }
        string FilePathCentralini { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileCentralini); } }
        string FilePathMiscelatoriMixDemix { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileMiscelatoriMixDemix); } }
        string FilePathLNBOttici { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileLNBOttici); } }
        string FilePathDivisoriOttici { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileDivisoriOttici); } }
        string FilePathDerivatoriOttici { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileDerivatoriOttici); } }
        string FilePathRicevitoriOttici { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileRicevitoriOttici); } }
        string FilePathTrasmettitoriOttici { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileTrasmettitoriOttici); } }
        string FilePathFibre { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileFibre); } }
        string FilePathAccessori { get { return Path.Combine(tempFolderPath, Resources.FileArchivio.FileAccessori); } }

        #endregion

        #region funzioni di accesso ai percorsi delle cartelle 

        /// <summary>
        /// Uses concatenation rather than Path.Combine, so the result is a valid folder path only
        /// when BaseDirectory ends with a directory separator.
        /// </summary>
        public string FolderImmagini { get { return AppDomain.CurrentDomain.BaseDirectory + Applicazione.Resources.FileArchivio.FolderImmagini; } }

        #endregion

        #region immagini

        public void FixImages(List<Applicazione.Archivi.Common.DataElement> list)
        {
        }

        #endregion

        #region metodi di lettura/scrittura dei singoli file del DB

        #region carica

        /// <summary>
        /// carica tutti gli archivi dentro una cartella, per uso di dietro le quinte dal DB
        /// </summary>
        public void Load(string filePath, string tempFolderPath)
        {
            // Both paths are stored before anything else because the version path and every
            // per-category path are derived from tempFolderPath.
            this.filePath = filePath;
            this.tempFolderPath = tempFolderPath;

            // The version must be read before the document, because its FileVersion is passed to
            // LoadDocument to read the document file.
            bool bRead = versionInfo.Load(FilePathVersionInfo);

            Applicazione.DAL.DocStream ds = new Applicazione.DAL.DocStream();
            string DatabasePath = Path.Combine(tempFolderPath, Applicazione.Resources.FileDoc.FileDocumento);
            Applicazione.Documento doc = ds.LoadDocument(DatabasePath, versionInfo.FileVersion);
            // Replaces the previous manager, so an archive reached through the old one is no
            // longer what Archivio returns or what Save writes.
            docManager = new Applicazione.Biz.DocManager(doc);
            // The document carries the outer filePath, not the temporary folder it was read from.
            docManager.Documento.FilePath = filePath;

            // The category lists below are assigned into this archive, so they show through
            // Archivio as soon as each one is set.
            Applicazione.Common.Archivio archivio = doc.Archivio;

            Applicazione.DAL.ArchiviStream archiviStr = new Applicazione.DAL.ArchiviStream();

            // A missing category file is not an error: the list the loaded document already had
            // for that category is kept unchanged.
            if (File.Exists(FilePathAmplificatoriSAT))
            {
                List<Applicazione.Archivi.Common.DeAmplificatoreSAT> list = archiviStr.LoadAmplificatoriSAT(FilePathAmplificatoriSAT);
                // Sorts by Marca, then by Codice among items with the same Marca. OrderBy is
                // stable, so items equal on both keys keep their order from the file. For example,
                // (B,1), (A,2), (A,1) becomes (A,1), (A,2), (B,1). ToList builds a new list, so
                // the list returned by the loader is not the one stored.
                archivio.AmplificatoriSAT = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                // FixImages receives a separate list built by Cast, so adding or removing entries
                // there does not change the archive's list.
                FixImages(archivio.AmplificatoriSAT.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathAmplificatoriTV))
            {
                List<Applicazione.Archivi.Common.DeAmplificatoreTV> list = archiviStr.LoadAmplificatoriTV(FilePathAmplificatoriTV);
                archivio.AmplificatoriTV = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.AmplificatoriTV.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathAntenne))
            {
                List<Applicazione.Archivi.Common.DeAntenna> list = archiviStr.LoadAntenne(FilePathAntenne);
                archivio.Antenne = list.OrderBy(x=>x.Marca).ThenBy(x=>x.Codice).ToList();
                FixImages(archivio.Antenne.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathCavi))
            {
                List<Applicazione.Archivi.Common.DeCavo> list = archiviStr.LoadCavi(FilePathCavi);
                archivio.Cavi = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.Cavi.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathCentralini))
            {
                List<Applicazione.Archivi.Common.DeCentralino> list = archiviStr.LoadCentralini(FilePathCentralini);
                archivio.Centralini = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.Centralini.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathDerivatori))
            {
                List<Applicazione.Archivi.Common.DeDerivatore> list = archiviStr.LoadDerivatori(FilePathDerivatori);
                archivio.Derivatori = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.Derivatori.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathDivisori))
            {
                List<Applicazione.Archivi.Common.DeDivisore> list = archiviStr.LoadDivisori(FilePathDivisori);
                archivio.Divisori = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.Divisori.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathLBNs))
            {
                List<Applicazione.Archivi.Common.DeLNB> list = archiviStr.LoadLBNs(FilePathLBNs);
                archivio.LNBs = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.LNBs.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathMiscelatoriMixDemix))
            {
                List<Applicazione.Archivi.Common.DeMixDemix> list = archiviStr.LoadMiscelatoriMixDemix(FilePathMiscelatoriMixDemix);
                archivio.MixDemixes = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.MixDemixes.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathSwitches))
            {
                List<Applicazione.Archivi.Common.DeSwitch> list = archiviStr.LoadSwitches(FilePathSwitches);
                archivio.Switches = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.Switches.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathParabole))
            {
                List<Applicazione.Archivi.Common.DeParabola> list = archiviStr.LoadParabole(FilePathParabole);
                archivio.Parabole = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.Parabole.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathPrese))
            {
                List<Applicazione.Archivi.Common.DePresa> list = archiviStr.LoadPrese(FilePathPrese);
                archivio.Prese = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.Prese.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            //////////////////////Ottici//////////////////////
            if (File.Exists(FilePathDerivatoriOttici))
            {
                List<Applicazione.Archivi.Common.DeDerivatoreOttico> list = archiviStr.LoadDerivatoriOttici(FilePathDerivatoriOttici);
                archivio.DerivatoriOttici = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.DerivatoriOttici.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathDivisoriOttici))
            {
                List<Applicazione.Archivi.Common.DeDivisoreOttico> list = archiviStr.LoadDivisoriOttici(FilePathDivisoriOttici);
                archivio.DivisoriOttici = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.DivisoriOttici.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            // The fibre file is read with LoadFibreOttiche into FibreOttiche. Each optical block
            // follows the same pattern as the ones above: existence check, sort, then FixImages.
            if (File.Exists(FilePathFibre))
            {
                List<Applicazione.Archivi.Common.DeFibraOttica> list = archiviStr.LoadFibreOttiche(FilePathFibre);
                archivio.FibreOttiche = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.FibreOttiche.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathLNBOttici))
            {
                List<Applicazione.Archivi.Common.DeLNBOttico> list = archiviStr.LoadLNBOttici(FilePathLNBOttici);
                archivio.LNBOttici = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.LNBOttici.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathRicevitoriOttici))
            {
                List<Applicazione.Archivi.Common.DeRicevitoreOttico> list = archiviStr.LoadRicevitoriOttici(FilePathRicevitoriOttici);
                archivio.RicevitoriOttici = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.RicevitoriOttici.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            if (File.Exists(FilePathTrasmettitoriOttici))
            {
                List<Applicazione.Archivi.Common.DeTrasmettitoreOttico> list = archiviStr.LoadTrasmettitoriOttici(FilePathTrasmettitoriOttici);
                archivio.TrasmettitoriOttici = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.TrasmettitoriOttici.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }
            // The order of these blocks does not affect the result, because each one reads only
            // its own file and assigns only its own list.
            if (File.Exists(FilePathAccessori))
            {
                List<Applicazione.Archivi.Common.DeAccessorio> list = archiviStr.LoadAccessori(FilePathAccessori);
                archivio.Accessori = list.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();
                FixImages(archivio.Accessori.Cast<Applicazione.Archivi.Common.DataElement>().ToList());
            }

            // These values are overwritten only after the document has been loaded with the file
            // version read from disk. Moving these lines above the LoadDocument call would load
            // the document with the application's file version instead. The next Save writes these
            // current values.
            versionInfo.SoftwareVersion = Applicazione.Global.Core.ApplicationInfo.ApplicationFullVersion;
            versionInfo.FileVersion = Applicazione.Global.Core.ApplicationInfo.FileVersion;
        }

        #endregion

        #region salva

        /// <summary>
        /// salva tutti gli archivi dentro una cartella
        /// </summary>
        public void Save()
        {
            // The check is on filePath, while every write goes under tempFolderPath. Both must
            // therefore be set, by Load or by the setters, for the files to land in the intended
            // folder.
            if (!string.IsNullOrEmpty(filePath))
            {
                // The version file is written first and carries the application versions set at
                // the end of Load.
                versionInfo.Save(FilePathVersionInfo);
                // Reads through the current DocManager, so a manager assigned through the
                // DocManager setter after Load is the one whose archive gets saved.
                Applicazione.Common.Archivio archivio = docManager.Documento.Archivio;

                Applicazione.DAL.ArchiviStream archiviStr = new Applicazione.DAL.ArchiviStream();

                // Every category is written whether or not its file existed at load time, so Save
                // can create files that Load skipped. The calls run one after another with nothing
                // undone on failure: if one throws, earlier files stay written and later ones are
                // left as they were.
                archiviStr.SaveAmplificatoriSAT(FilePathAmplificatoriSAT, archivio.AmplificatoriSAT);
                archiviStr.SaveAmplificatoriTV(FilePathAmplificatoriTV, archivio.AmplificatoriTV);
                archiviStr.SaveAntenne(FilePathAntenne, archivio.Antenne);
                archiviStr.SaveCavi(FilePathCavi, archivio.Cavi);
                archiviStr.SaveCentralini(FilePathCentralini, archivio.Centralini);
                archiviStr.SaveDerivatori(FilePathDerivatori, archivio.Derivatori);
                archiviStr.SaveDivisori(FilePathDivisori, archivio.Divisori);
                archiviStr.SaveLBNs(FilePathLBNs, archivio.LNBs);
                archiviStr.SaveMiscelatoriMixDemix(FilePathMiscelatoriMixDemix, archivio.MixDemixes);
                archiviStr.SaveSwitches(FilePathSwitches, archivio.Switches);
                archiviStr.SaveParabole(FilePathParabole, archivio.Parabole);
                archiviStr.SavePrese(FilePathPrese, archivio.Prese);

                //Ottici
                archiviStr.SaveDerivatoriOttici(FilePathDerivatoriOttici, archivio.DerivatoriOttici);
                // The optical categories and accessories are written after the others. As on load,
                // each call touches only its own file and its own list.
                archiviStr.SaveDivisoriOttici(FilePathDivisoriOttici, archivio.DivisoriOttici);
                archiviStr.SaveLNBOttici(FilePathLNBOttici, archivio.LNBOttici);
                archiviStr.SaveFibreOttiche(FilePathFibre, archivio.FibreOttiche);
                archiviStr.SaveRicevitoriOttici(FilePathRicevitoriOttici, archivio.RicevitoriOttici);
                archiviStr.SaveTrasmettitoriOttici(FilePathTrasmettitoriOttici, archivio.TrasmettitoriOttici);
                archiviStr.SaveAccessori(FilePathAccessori, archivio.Accessori);

            }
        }

        #endregion

        #endregion
    }
}
