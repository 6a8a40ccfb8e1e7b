/*
 * Loads and saves a project's component catalog as a set of per-category files inside a temporary
 * folder. LoadProject first records the project and temp paths and reads the version record. It
 * then rebuilds the document from the main document file using the stored file version. After
 * that, it replaces each catalog category whose file exists with that file's contents sorted by
 * Marca then Codice. SaveArchive writes the version record and all nineteen category lists back to
 * the same temp paths, taking them from whatever document DocManager holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using systemFile = System.IO;

namespace Installation
{
    public class ProjectFile
    {
        /// <summary>
        /// Set by LoadProject or the FilePath setter; SaveArchive does nothing while it is null or
        /// empty, so a new instance cannot save until a path is assigned.
        /// </summary>
        private string filePath = string.Empty;
        /// <summary>
        /// Root for every derived file path below; when it is empty, Path.Combine returns the bare
        /// resource file name, which then resolves against the process's current working directory.
        /// </summary>
        private string tempFolderPath = string.Empty;
        /// <summary>
        /// Read from the temp folder during LoadProject and written back first by SaveArchive;
        /// LoadProject overwrites its two version fields after loading, so what gets saved carries
        /// the running application's versions rather than the ones read.
        /// </summary>
        private VersionRecord versionInfo = new VersionRecord();
        /// <summary>
        /// Replaced wholesale by LoadProject with a new instance wrapping the loaded document, so
        /// references taken to the old instance before loading no longer see the project.
        /// </summary>
        private WizardDocument docManager = new WizardDocument();

        /// <summary>
        /// Evaluated on each read through DocManager, so it follows any later replacement of the
        /// document manager instead of keeping a snapshot.
        /// </summary>
        public CatalogDocument Archivio => (DocManager.Documento.Archivio);
        public string FilePath
        {
            get => filePath;
            set => filePath = value;
        }
        public string TempFolderPath
        {
            get => tempFolderPath;
            set => tempFolderPath = value;
        }
        public VersionRecord VersionInfo
        {
            get => versionInfo;
            set => versionInfo = value;
        }
        public WizardDocument DocManager
        {
            get => docManager;
            set => docManager = value;
        }

        /// <summary>
        /// Each of these paths is recomputed on every access from tempFolderPath, so assigning
        /// TempFolderPath redirects all later loads and saves with no other step needed.
        /// </summary>
        private string VersionInfoFilePath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileVersionInfo);
        private string FolderLBNsPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileLBNs);
        private string FolderSwitchesPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileSwitches);
        private string FolderAmplificatoriPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileAmplificatori);
        private string FolderAmplificatoriTVPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileAmplificatoriTV);
        private string FolderCaviPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileCavi);
        private string FolderPresePath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FilePrese);
        private string FolderDerivatoriPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileDerivatori);
        private string FolderDivisoriPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileDivisori);
        private string FolderParabolePath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileParabole);
        private string FolderAntennePath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileAntenne);
        private string FolderCentraliniPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileCentralini);
        private string FolderMixDemixPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileMiscelatoriMixDemix);
        private string FolderLNBOticiPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileLNBOttici);
        private string FolderDivisoriOticiPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileDivisoriOttici);
        private string FolderDerivatoriOticiPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileDerivatoriOttici);
        private string FolderRicevitoriOticiPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileRicevitoriOttici);
        private string FolderTrasmettitoriOticiPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileTrasmettitoriOttici);
        private string FolderFibreOticiPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileFibre);
        private string FolderAccessoriPath => systemFile.Path.Combine(tempFolderPath, ComponentFileResources.FileAccessori);
        /// <summary>
        /// Built by plain string concatenation rather than Path.Combine, so the separator between
        /// the base directory and the packed string must come from one of the two parts.
        /// </summary>
        public string FolderImmagini => AppDomain.CurrentDomain.BaseDirectory + ResourceDataReader.ReadPackedString(189969);

        public void AppendEntries(List<CatalogItem2> items)
        {
        }

        /// <summary>
        /// Order matters here: both paths are stored first because every Folder…Path property reads
        /// tempFolderPath, and the version record is loaded before the document because its
        /// FileVersion is passed to LoadInstallation.
        /// </summary>
        public void LoadProject(string projectPath, string tempFolder)
        {
            filePath = projectPath;
            tempFolderPath = tempFolder;

            versionInfo.Load(VersionInfoFilePath);
            InstallationFile installationFile = new InstallationFile();
            // The main document file sits in the same temp folder as the category files.
            System.String documentPath = systemFile.Path.Combine(tempFolder, QuoteDocumentResources.FileDocumento);
            QuoteDocument quoteDocument = installationFile.LoadInstallation(documentPath, versionInfo.FileVersion);
            // DocManager now wraps the freshly loaded document; setting Documento.FilePath ties it
            // to the project path rather than to the temp folder it was read from.
            docManager = new WizardDocument(quoteDocument);
            docManager.Documento.FilePath = projectPath;
            // The catalog comes from the loaded document, so each assignment below changes the
            // same object that Archivio exposes.
            CatalogDocument catalog = quoteDocument.Archivio;
            ReportXmlStore store = new ReportXmlStore();

            //Amplificatori SAT
            if (systemFile.File.Exists(FolderAmplificatoriPath))
            {
                // A category is touched only when its file exists; a missing file leaves that list
                // exactly as LoadInstallation produced it.
                var items = store.LoadReportFields(FolderAmplificatoriPath);
                // Sorting by Marca then Codice turns (B,2), (A,9), (A,1) into (A,1), (A,9), (B,2);
                // OrderBy is stable, so items tied on both keys keep their file order.
                catalog.AmplificatoriSAT = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                // The sorted list is cast to the common CatalogItem2 type and copied into a new
                // list before being passed on; the same load, sort and pass pattern repeats for
                // every category below.
                AppendEntries(catalog.AmplificatoriSAT.Cast<CatalogItem2>().ToList());
            }

            //Amplificatori TV
            if (systemFile.File.Exists(FolderAmplificatoriTVPath))
            {
                var items = store.LoadReportFilters(FolderAmplificatoriTVPath);
                catalog.AmplificatoriTV = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.AmplificatoriTV.Cast<CatalogItem2>().ToList());
            }

            //Antenne
            if (systemFile.File.Exists(FolderAntennePath))
            {
                var items = store.LoadReportParameters(FolderAntennePath);
                catalog.Antenne = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.Antenne.Cast<CatalogItem2>().ToList());
            }

            //Cavi
            if (systemFile.File.Exists(FolderCaviPath))
            {
                var items = store.LoadReportColumns(FolderCaviPath);
                catalog.Cavi = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.Cavi.Cast<CatalogItem2>().ToList());
            }

            //Centralini
            if (systemFile.File.Exists(FolderCentraliniPath))
            {
                var items = store.LoadReportLayouts(FolderCentraliniPath);
                catalog.Centralini = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.Centralini.Cast<CatalogItem2>().ToList());
            }

            //Derivatori
            if (systemFile.File.Exists(FolderDerivatoriPath))
            {
                var items = store.LoadReportTables(FolderDerivatoriPath);
                catalog.Derivatori = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.Derivatori.Cast<CatalogItem2>().ToList());
            }

            //Divisori
            if (systemFile.File.Exists(FolderDivisoriPath))
            {
                var items = store.LoadReportFormats(FolderDivisoriPath);
                catalog.Divisori = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.Divisori.Cast<CatalogItem2>().ToList());
            }

            //LNBs
            if (systemFile.File.Exists(FolderLBNsPath))
            {
                var items = store.LoadReportItems(FolderLBNsPath);
                catalog.Lnbs = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.Lnbs.Cast<CatalogItem2>().ToList());
            }

            //Miscelatori MixDemix
            if (systemFile.File.Exists(FolderMixDemixPath))
            {
                var items = store.LoadReportSources(FolderMixDemixPath);
                catalog.MixDemixes = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.MixDemixes.Cast<CatalogItem2>().ToList());
            }

            //Switch
            if (systemFile.File.Exists(FolderSwitchesPath))
            {
                var items = store.LoadReportGroups(FolderSwitchesPath);
                catalog.Switches = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.Switches.Cast<CatalogItem2>().ToList());
            }

            //Antennine
            if (systemFile.File.Exists(FolderParabolePath))
            {
                var items = store.LoadReportStyles(FolderParabolePath);
                catalog.Parabole = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.Parabole.Cast<CatalogItem2>().ToList());
            }

            //Prese
            if (systemFile.File.Exists(FolderPresePath))
            {
                var items = store.LoadReportSections(FolderPresePath);
                catalog.Prese = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.Prese.Cast<CatalogItem2>().ToList());
            }

            //Derivatori Ottici
            if (systemFile.File.Exists(FolderDerivatoriOticiPath))
            {
                var items = store.LoadReportFooters(FolderDerivatoriOticiPath);
                catalog.DerivatoriOttici = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.DerivatoriOttici.Cast<CatalogItem2>().ToList());
            }

            //Divisori Ottici
            if (systemFile.File.Exists(FolderDivisoriOticiPath))
            {
                var items = store.LoadReportHeaders(FolderDivisoriOticiPath);
                catalog.DivisoriOttici = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.DivisoriOttici.Cast<CatalogItem2>().ToList());
            }

            //Fibre Ottiche
            if (systemFile.File.Exists(FolderFibreOticiPath))
            {
                var items = store.LoadReportSchedules(FolderFibreOticiPath);
                catalog.FibreOttiche = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.FibreOttiche.Cast<CatalogItem2>().ToList());
            }

            //LNB Ottici
            if (systemFile.File.Exists(FolderLNBOticiPath))
            {
                var items = store.LoadReportTotals(FolderLNBOticiPath);
                catalog.LNBOttici = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.LNBOttici.Cast<CatalogItem2>().ToList());
            }

            //Ricevitori Ottici
            if (systemFile.File.Exists(FolderRicevitoriOticiPath))
            {
                var items = store.LoadReportRules(FolderRicevitoriOticiPath);
                catalog.RicevitoriOttici = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.RicevitoriOttici.Cast<CatalogItem2>().ToList());
            }

            //Trasmettitori Ottici
            if (systemFile.File.Exists(FolderTrasmettitoriOticiPath))
            {
                var items = store.LoadReportTriggers(FolderTrasmettitoriOticiPath);
                catalog.TrasmettitoriOttici = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.TrasmettitoriOttici.Cast<CatalogItem2>().ToList());
            }

            //Accessori
            if (systemFile.File.Exists(FolderAccessoriPath))
            {
                var items = store.LoadReportOutputs(FolderAccessoriPath);
                catalog.Accessori = items.OrderBy(x => x.Marca).ThenBy(x => x.Codice).ToList();

                AppendEntries(catalog.Accessori.Cast<CatalogItem2>().ToList());
            }

            // Runs after all reads, so it cannot affect the FileVersion already passed to
            // LoadInstallation; it stamps the record with the current defaults that the next
            // SaveArchive will write.
            versionInfo.SoftwareVersion = Installation.VersionInfo.DefaultSettings.ApplicationFullVersion;
            versionInfo.FileVersion = Installation.VersionInfo.DefaultSettings.FileVersion;
        }

        /// <summary>
        /// Writes into the temp folder, not to FilePath itself; a non-empty filePath only gates
        /// whether anything is written.
        /// </summary>
        public void SaveArchive()
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                // The version record is written before any category file.
                System.Boolean saved = versionInfo.Save(VersionInfoFilePath);

                // The catalog is read at call time through docManager, so edits made to the
                // document after LoadProject are what get written.
                CatalogDocument catalog = docManager.Documento.Archivio;
                // Unlike LoadProject, every Save call below runs unconditionally with no
                // File.Exists check, so categories that had no file at load time are still passed
                // to the store.
                ReportXmlStore store = new ReportXmlStore();

                //Amplificatori SAT
                store.SaveReportFields(FolderAmplificatoriPath, catalog.AmplificatoriSAT);

                //Amplificatori TV
                store.SaveReportFilters(FolderAmplificatoriTVPath, catalog.AmplificatoriTV);

                //Antenne
                store.SaveReportParameters(FolderAntennePath, catalog.Antenne);

                //Cavi
                store.SaveReportColumns(FolderCaviPath, catalog.Cavi);

                //Centralini
                store.SaveReportLayouts(FolderCentraliniPath, catalog.Centralini);

                //Derivatori
                store.SaveReportTables(FolderDerivatoriPath, catalog.Derivatori);

                //Divisori
                store.SaveReportFormats(FolderDivisoriPath, catalog.Divisori);

                //LNBs
                store.SaveReportItems(FolderLBNsPath, catalog.Lnbs);

                //Miscelatori
                store.SaveReportSources(FolderMixDemixPath, catalog.MixDemixes);

                //Switches
                store.SaveReportGroups(FolderSwitchesPath, catalog.Switches);

                //Antennine
                store.SaveReportStyles(FolderParabolePath, catalog.Parabole);

                //Prese
                store.SaveReportSections(FolderPresePath, catalog.Prese);

                //Derivatori Ottici
                store.SaveReportFooters(FolderDerivatoriOticiPath, catalog.DerivatoriOttici);

                //Divisori Ottici
                store.SaveReportHeaders(FolderDivisoriOticiPath, catalog.DivisoriOttici);

                //LNB Ottici
                store.SaveReportTotals(FolderLNBOticiPath, catalog.LNBOttici);

                //Fibre Ottiche
                store.SaveReportSchedules(FolderFibreOticiPath, catalog.FibreOttiche);

                //Ricevitori Ottici
                store.SaveReportRules(FolderRicevitoriOticiPath, catalog.RicevitoriOttici);

                //Trasmettitori Ottici
                store.SaveReportTriggers(FolderTrasmettitoriOticiPath, catalog.TrasmettitoriOttici);

                //Accessori
                store.SaveReportOutputs(FolderAccessoriPath, catalog.Accessori);
            }
        }
    }
}
