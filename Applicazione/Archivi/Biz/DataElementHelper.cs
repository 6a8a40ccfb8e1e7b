/*
 * Looks up, copies, duplicates, selects, shows and deletes catalogue elements for a document. Each
 * element type has its own list, so almost every operation is a switch on DataElement.Tipi that
 * routes to the list or per-type helper for that type. An element can live in the program
 * catalogue, the user catalogue or the document's own archive. Moving an element into the user
 * catalogue or the document clones it, tags the clone with the target TipoArchivio, copies its
 * image file into the target image folder and adds the clone to the matching list. Searches by
 * code look first in the document archive, then in the program catalogue, and bring any program
 * match into the document before returning it. Deletion is refused while IsDataElementUsato finds
 * the element in the Impianto graph.
 */
using Applicazione.Archivi.Common;
using Applicazione.Archivi.Filtri;
using Applicazione.Biz;
using Applicazione.Common.Edges;
using Applicazione.Common.Nodes;
using Applicazione.Global;
using Applicazione.Language;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataStoreManager = Applicazione.Biz.DataStoreManager;

namespace Applicazione.Archivi.Biz
{
    /// <summary>
    /// Stateless helper. All state it reads or changes lives in the Documento passed in, in
    /// DataStoreManager's catalogues, in the Impianto graph and on disk under the image folders
    /// given by PathManager and the document.
    /// </summary>
    public static class DataElementHelper
    {
        /// <summary>
        /// Maps the document type to the archive type its elements belong to. The user archive maps
        /// to ArchivioUtente and the programme archive to ArchivioProgramma. Every other document,
        /// a project, falls through to ArchivioDocumento.
        /// </summary>
        internal static DataElement.TipiArchivio GetTipoArchivio(Documento documento)
        {
            if (documento.TipoDocumento == Applicazione.Common.TipoArchivio.Utente)
            {
                return DataElement.TipiArchivio.ArchivioUtente;
            }
            else if (documento.TipoDocumento == Applicazione.Common.TipoArchivio.Programma)
            {
                return DataElement.TipiArchivio.ArchivioProgramma;
            }
            else
            {
                return DataElement.TipiArchivio.ArchivioDocumento;
            }
        }

        /// <summary>
        /// Clones an element into the user catalogue and returns the clone; the source element is
        /// left unchanged. Order matters: the clone gets its new Id and archive type first, then
        /// the image is copied, which may rename the clone's FileImmagine, and only then is the
        /// clone added to its list. The information box is shown on every call, even when the type
        /// matches no case below.
        /// </summary>
        internal static DataElement CopiaDataElementInArchivioUtente(DataElement dataElement)
        {
            DataElement newDataElement = dataElement.Clone() as DataElement;
            // A fresh GUID makes the user copy a distinct element rather than a second entry with
            // the source's Id.
            newDataElement.Id = Guid.NewGuid().ToString();
            newDataElement.TipoArchivio = DataElement.TipiArchivio.ArchivioUtente;

            // Runs before the Add so the clone enters the catalogue already holding the final
            // image file name chosen by the copy.
            CopiaImmagineInArchivioUtente(dataElement, newDataElement);

            // ACCESSORIO is handled here. A type with no case is not added anywhere, yet the
            // method still shows the message and returns the clone.
            switch (newDataElement.TipoElemento)
            {
                case DataElement.Tipi.AMPLIFICATORE_SAT:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.AmplificatoriSAT.Add(newDataElement as DeAmplificatoreSAT);
                    break;
                case DataElement.Tipi.AMPLIFICATORE_TV:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.AmplificatoriTV.Add(newDataElement as DeAmplificatoreTV);
                    break;
                case DataElement.Tipi.ANTENNA:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.Antenne.Add(newDataElement as DeAntenna);
                    break;
                case DataElement.Tipi.CAVO:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.Cavi.Add(newDataElement as DeCavo);
                    break;
                case DataElement.Tipi.CENTRALINO:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.Centralini.Add(newDataElement as DeCentralino);
                    break;
                case DataElement.Tipi.DERIVATORE:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.Derivatori.Add(newDataElement as DeDerivatore);
                    break;
                case DataElement.Tipi.DERIVATORE_OTTICO:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.DerivatoriOttici.Add(newDataElement as DeDerivatoreOttico);
                    break;
                case DataElement.Tipi.DIVISORE:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.Divisori.Add(newDataElement as DeDivisore);
                    break;
                case DataElement.Tipi.DIVISORE_OTTICO:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.DivisoriOttici.Add(newDataElement as DeDivisoreOttico);
                    break;
                case DataElement.Tipi.FIBRA_OTTICA:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.FibreOttiche.Add(newDataElement as DeFibraOttica);
                    break;
                case DataElement.Tipi.LNB:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.LNBs.Add(newDataElement as DeLNB);
                    break;
                case DataElement.Tipi.LNB_OTTICO:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.LNBOttici.Add(newDataElement as DeLNBOttico);
                    break;
                case DataElement.Tipi.MIX_DEMIX:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.MixDemixes.Add(newDataElement as DeMixDemix);
                    break;
                case DataElement.Tipi.PARABOLA:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.Parabole.Add(newDataElement as DeParabola);
                    break;
                case DataElement.Tipi.PRESA:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.Prese.Add(newDataElement as DePresa);
                    break;
                case DataElement.Tipi.RICEVITORE_OTTICO:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.RicevitoriOttici.Add(newDataElement as DeRicevitoreOttico);
                    break;
                case DataElement.Tipi.SWITCH:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.Switches.Add(newDataElement as DeSwitch);
                    break;
                case DataElement.Tipi.TRASMETTITORE_OTTICO:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.TrasmettitoriOttici.Add(newDataElement as DeTrasmettitoreOttico);
                    break;
                case DataElement.Tipi.ACCESSORIO:
                    Applicazione.Biz.DataStoreManager.ArchivioUtente.Accessori.Add(newDataElement as DeAccessorio);
                    break;
            }

            MessageBoxHelper.ShowInformation(ResStringhe.MessageElementoCopiatoInArchivioUtente);

            return newDataElement;
        }

        /// <summary>
        /// Copio l'oggetto nel dataelement relativo al documento
        /// </summary>
        /// <param name="documento"></param>
        /// <param name="dataElement"></param>
        /// <returns></returns>
        internal static DataElement GetDataElementDocumento(Documento documento, DataElement dataElement)
        {
            // Returns the document's own copy of an element. If CercaDataElementNelDocumento finds
            // an entry that Equals the given element, that entry is returned and nothing changes.
            // Otherwise a clone is made, its image copied into the document folder, and the clone
            // is added to the document archive. GetDataElement calls this for every
            // program-catalogue hit, so one lookup by code can grow the document archive.
            DataElement deDocumento = CercaDataElementNelDocumento(documento, dataElement);

            //se non è relativo al documento corrente allora lo copio
            if (deDocumento == null)
            {
                // The Id is not reassigned here, unlike in CopiaDataElementInArchivioUtente and
                // DuplicaDataElement. The archive type is always DOCUMENTO_PREVENTIVO, whatever
                // GetTipoArchivio would give for this document.
                DataElement newDataElement = dataElement.Clone() as DataElement;
                newDataElement.TipoArchivio = DataElement.TipiArchivio.ArchivioDocumento;

                // The source element still carries its own TipoArchivio.
                // CopiaImmagineInArchivioDocumento uses it to pick the program or user image
                // folder.
                CopiaImmagineInArchivioDocumento(documento, dataElement, newDataElement);

                AggiungiDataElement(documento, newDataElement);

                deDocumento = newDataElement;
            }
            return deDocumento;
        }

        /// <summary>
        /// Makes a second entry in the document archive with a new Id and a code marked as a copy.
        /// The clone keeps whatever FileImmagine Clone gave it, and no image file is copied, so
        /// both entries point at the same image name.
        /// </summary>
        internal static DataElement DuplicaDataElement(Documento documento, DataElement dataElement)
        {
            DataElement deDuplicato = dataElement.Clone() as DataElement;

            deDuplicato.Id = Guid.NewGuid().ToString();

            // Appends the localised copy text to the code. For a code "ANT01", the duplicate's
            // code is "ANT01" followed by ResStringhe.TestoCopiaArchivio.
            deDuplicato.Codice += ResStringhe.TestoCopiaArchivio;

            // The archive type is not changed, so the duplicate keeps the source's TipoArchivio
            // while being placed in the document archive.
            AggiungiDataElement(documento, deDuplicato);

            return deDuplicato;
        }

        /// <summary>
        /// Adds an element to the document archive list that matches its TipoElemento, cast to the
        /// concrete type. It does not check for duplicates. A type with no case is ignored without
        /// error.
        /// </summary>
        private static void AggiungiDataElement(Documento documento, DataElement newDataElement)
        {
            switch (newDataElement.TipoElemento)
            {
                case DataElement.Tipi.AMPLIFICATORE_SAT:
                    documento.Archivio.AmplificatoriSAT.Add(newDataElement as DeAmplificatoreSAT);
                    break;
                case DataElement.Tipi.AMPLIFICATORE_TV:
                    documento.Archivio.AmplificatoriTV.Add(newDataElement as DeAmplificatoreTV);
                    break;
                case DataElement.Tipi.ANTENNA:
                    documento.Archivio.Antenne.Add(newDataElement as DeAntenna);
                    break;
                case DataElement.Tipi.CAVO:
                    documento.Archivio.Cavi.Add(newDataElement as DeCavo);
                    break;
                case DataElement.Tipi.CENTRALINO:
                    documento.Archivio.Centralini.Add(newDataElement as DeCentralino);
                    break;
                case DataElement.Tipi.DERIVATORE:
                    documento.Archivio.Derivatori.Add(newDataElement as DeDerivatore);
                    break;
                case DataElement.Tipi.DERIVATORE_OTTICO:
                    documento.Archivio.DerivatoriOttici.Add(newDataElement as DeDerivatoreOttico);
                    break;
                case DataElement.Tipi.DIVISORE:
                    documento.Archivio.Divisori.Add(newDataElement as DeDivisore);
                    break;
                case DataElement.Tipi.DIVISORE_OTTICO:
                    documento.Archivio.DivisoriOttici.Add(newDataElement as DeDivisoreOttico);
                    break;
                case DataElement.Tipi.FIBRA_OTTICA:
                    documento.Archivio.FibreOttiche.Add(newDataElement as DeFibraOttica);
                    break;
                case DataElement.Tipi.LNB:
                    documento.Archivio.LNBs.Add(newDataElement as DeLNB);
                    break;
                case DataElement.Tipi.LNB_OTTICO:
                    documento.Archivio.LNBOttici.Add(newDataElement as DeLNBOttico);
                    break;
                case DataElement.Tipi.MIX_DEMIX:
                    documento.Archivio.MixDemixes.Add(newDataElement as DeMixDemix);
                    break;
                case DataElement.Tipi.PARABOLA:
                    documento.Archivio.Parabole.Add(newDataElement as DeParabola);
                    break;
                case DataElement.Tipi.PRESA:
                    documento.Archivio.Prese.Add(newDataElement as DePresa);
                    break;
                case DataElement.Tipi.RICEVITORE_OTTICO:
                    documento.Archivio.RicevitoriOttici.Add(newDataElement as DeRicevitoreOttico);
                    break;
                case DataElement.Tipi.SWITCH:
                    documento.Archivio.Switches.Add(newDataElement as DeSwitch);
                    break;
                case DataElement.Tipi.TRASMETTITORE_OTTICO:
                    documento.Archivio.TrasmettitoriOttici.Add(newDataElement as DeTrasmettitoreOttico);
                    break;
                case DataElement.Tipi.ACCESSORIO:
                    documento.Archivio.Accessori.Add(newDataElement as DeAccessorio);
                    break;
            }
        }

        /// <summary>
        /// Finds the entry in the document archive list for the element's type that Equals the
        /// given element, using whatever equality DataElement types define. Returns null when no
        /// entry matches or the type has no case. Only GetDataElementDocumento calls it, to decide
        /// whether a copy is needed.
        /// </summary>
        private static DataElement CercaDataElementNelDocumento(Documento documento, DataElement dataElement)
        {
            DataElement element = null;
            switch (dataElement.TipoElemento)
            {
                case DataElement.Tipi.ACCESSORIO:
                    {
                        element = documento.Archivio.Accessori.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.AMPLIFICATORE_SAT:
                    {
                        element = documento.Archivio.AmplificatoriSAT.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.AMPLIFICATORE_TV:
                    {
                        element = documento.Archivio.AmplificatoriTV.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.ANTENNA:
                    {
                        element = documento.Archivio.Antenne.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.CAVO:
                    {
                        element = documento.Archivio.Cavi.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.CENTRALINO:
                    {
                        element = documento.Archivio.Centralini.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.DERIVATORE:
                    {
                        element = documento.Archivio.Derivatori.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.DERIVATORE_OTTICO:
                    {
                        element = documento.Archivio.DerivatoriOttici.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.DIVISORE:
                    {
                        element = documento.Archivio.Divisori.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.DIVISORE_OTTICO:
                    {
                        element = documento.Archivio.DivisoriOttici.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.FIBRA_OTTICA:
                    {
                        element = documento.Archivio.FibreOttiche.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.LNB:
                    {
                        element = documento.Archivio.LNBs.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.LNB_OTTICO:
                    {
                        element = documento.Archivio.LNBOttici.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.MIX_DEMIX:
                    {
                        element = documento.Archivio.MixDemixes.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.PARABOLA:
                    {
                        element = documento.Archivio.Parabole.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.PRESA:
                    {
                        element = documento.Archivio.Prese.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.RICEVITORE_OTTICO:
                    {
                        element = documento.Archivio.RicevitoriOttici.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.SWITCH:
                    {
                        element = documento.Archivio.Switches.Find(x => x.Equals(dataElement));
                    }
                    break;
                case DataElement.Tipi.TRASMETTITORE_OTTICO:
                    {
                        element = documento.Archivio.TrasmettitoriOttici.Find(x => x.Equals(dataElement));
                    }
                    break;
            }

            return element;
        }

        /// <summary>
        /// Copio il file associato all'immagine nel folder relativo al documento
        /// </summary>
        /// <param name="documento"></param>
        /// <param name="deSource"></param>
        /// <param name="deDest"></param>
        private static void CopiaImmagineInArchivioDocumento(Documento documento, DataElement deSource, DataElement deDest)
        {
            // Copies the source element's image file into the document's image folder and points
            // deDest at the copied file. Nothing happens if the source has no image name or if the
            // file is not found on disk; in both cases deDest keeps its current FileImmagine.
            if (!String.IsNullOrEmpty(deSource.FileImmagine))
            {
                // Images come from the program folder unless the source element belongs to
                // AMBIENTE_UTENTE, in which case the user image folder is used.
                String pathFolderSource = PathManager.FolderPathImmaginiProgramma;
                if (deSource.TipoArchivio == DataElement.TipiArchivio.ArchivioUtente)
                {
                    pathFolderSource = PathManager.FolderPathImmaginiUtente;
                }

                // When Global.Core.IsCyvelia is set, the source's FolderImmagini subfolder is
                // added on both the source and the destination side, so the subfolder layout is
                // kept inside the document folder.
                if (Global.Core.IsCyvelia)
                {
                    pathFolderSource = Path.Combine(pathFolderSource, deSource.FolderImmagini);
                }

                String pathFolderDest = documento.FolderPathImmagini;

                if (Global.Core.IsCyvelia)
                {
                    pathFolderDest = Path.Combine(pathFolderDest, deSource.FolderImmagini);
                }

                String pathFileSource = Path.Combine(pathFolderSource, deSource.FileImmagine);
                // The target name comes from deDest, which is normally a clone and so carries the
                // same name as the source, but the path is built from deDest's value.
                String pathFileDest = Path.Combine(pathFolderDest, deDest.FileImmagine);

                if (File.Exists(pathFileSource))
                {
                    // CreateDirectory builds any missing parent folders too, so a new document
                    // folder works on first use.
                    if (!Directory.Exists(pathFolderDest))
                    {
                        Directory.CreateDirectory(pathFolderDest);
                    }

                    // A file of the same name may already be in the folder, for example from an
                    // earlier copy of another element. baseName is built from the existing name,
                    // the ResStringhe.TestoCopiaOggettoFibraNome text and the extension. It is
                    // then used as a format string with the counter i, starting at 1, until a path
                    // that does not exist is produced.
                    if (File.Exists(pathFileDest))
                    {
                        Int32 i = 1;
                        String baseName = Path.Combine(pathFolderDest, String.Format("{0} {1}{2}", Path.GetFileNameWithoutExtension(pathFileDest), ResStringhe.TestoCopiaOggettoFibraNome, Path.GetExtension(pathFileDest)));
                        while (File.Exists(pathFileDest))
                        {
                            pathFileDest = String.Format(baseName, i);
                            i++;
                        }
                    }

                    // File.Copy is called without overwrite. The name search above is what keeps
                    // it from failing on an existing file.
                    File.Copy(pathFileSource, pathFileDest);

                    // Only the file name is stored, not the folder. Readers rebuild the full path
                    // from the document's image folder, plus FolderImmagini when IsCyvelia
                    // applies.
                    deDest.FileImmagine = Path.GetFileName(pathFileDest);
                }
            }
        }

        /// <summary>
        /// Copio il file associato all'immagine nel folder delle immagini utente
        /// </summary>
        /// <param name="deSource"></param>
        /// <param name="deDest"></param>
        private static void CopiaImmagineInArchivioUtente(DataElement deSource, DataElement deDest)
        {
            // Copies the source element's image from the program image folder into the user image
            // folder and stores the final file name on deDest. The source folder is always the
            // program folder here, whatever the source's TipoArchivio is. As in the document copy,
            // FolderImmagini is added on both sides only when IsCyvelia is set.
            if (!String.IsNullOrEmpty(deSource.FileImmagine))
            {
                String pathFolderSource = PathManager.FolderPathImmaginiProgramma;
                if (Global.Core.IsCyvelia)
                {
                    pathFolderSource = Path.Combine(pathFolderSource, deSource.FolderImmagini);
                }

                String pathFolderDest = PathManager.FolderPathImmaginiUtente;

                if (Global.Core.IsCyvelia)
                {
                    pathFolderDest = Path.Combine(pathFolderDest, deSource.FolderImmagini);
                }

                String pathFileSource = Path.Combine(pathFolderSource, deSource.FileImmagine);
                String pathFileDest = Path.Combine(pathFolderDest, deDest.FileImmagine);

                // If the source file is missing, nothing is copied and deDest keeps the name it
                // was cloned with, pointing at a file that is not in the user folder.
                if (File.Exists(pathFileSource))
                {
                    if (!Directory.Exists(pathFolderDest))
                    {
                        DirectoryInfo directoryInfo = Directory.CreateDirectory(pathFolderDest);
                    }

                    // Same free-name search as in the document copy: baseName is used as a format
                    // string with an increasing counter until the path is free.
                    if (File.Exists(pathFileDest))
                    {
                        Int32 i = 1;
                        String baseName = Path.Combine(pathFolderDest, String.Format("{0} {1}{2}", Path.GetFileNameWithoutExtension(pathFileDest), ResStringhe.TestoCopiaOggettoFibraNome, Path.GetExtension(pathFileDest)));
                        while (File.Exists(pathFileDest))
                        {
                            pathFileDest = String.Format(baseName, i);
                            i++;
                        }
                    }

                    // Copy without overwrite; the search above makes sure the target path is free.
                    File.Copy(pathFileSource, pathFileDest);

                    deDest.FileImmagine = Path.GetFileName(pathFileDest);
                }
            }
        }

        /// <summary>
        /// Opens the type-specific selection through that type's helper and returns what the helper
        /// returns. The current selection and the filter are passed on. The selection is cast with
        /// "as", so a selection of a different type reaches the helper as null. The pick is brought
        /// into the document's archive. Types with no case return null without opening anything.
        /// </summary>
        internal static DataElement SelezionaDataElement(Documento documento, DataElement dataElementSelezionato, DataElement.Tipi tipoElemento, Filtro filtro)
        {
            switch (tipoElemento)
            {
                case DataElement.Tipi.ACCESSORIO:
                    return AccessorioHelper.Seleziona(documento, dataElementSelezionato as DeAccessorio, filtro, true);
                case DataElement.Tipi.AMPLIFICATORE_SAT:
                    return AmplificatoreSATHelper.Seleziona(documento, dataElementSelezionato as DeAmplificatoreSAT, filtro, true);
                case DataElement.Tipi.AMPLIFICATORE_TV:
                    return AmplificatoreTVHelper.Seleziona(documento, dataElementSelezionato as DeAmplificatoreTV, filtro, true);
                case DataElement.Tipi.ANTENNA:
                    return AntennaHelper.Seleziona(documento, dataElementSelezionato as DeAntenna, filtro, true);
                case DataElement.Tipi.CAVO:
                    return CavoHelper.Seleziona(documento, dataElementSelezionato as DeCavo, filtro, true);
                case DataElement.Tipi.CENTRALINO:
                    return CentralinoHelper.Seleziona(documento, dataElementSelezionato as DeCentralino, filtro, true);
                case DataElement.Tipi.DERIVATORE:
                    return DerivatoreHelper.Seleziona(documento, dataElementSelezionato as DeDerivatore, filtro, true);
                case DataElement.Tipi.DERIVATORE_OTTICO:
                    return DerivatoreOtticoHelper.Seleziona(documento, dataElementSelezionato as DeDerivatoreOttico, filtro, true);
                case DataElement.Tipi.DIVISORE:
                    return DivisoreHelper.Seleziona(documento, dataElementSelezionato as DeDivisore, filtro, true);
                case DataElement.Tipi.DIVISORE_OTTICO:
                    return DivisoreOtticoHelper.Seleziona(documento, dataElementSelezionato as DeDivisoreOttico, filtro, true);
                case DataElement.Tipi.FIBRA_OTTICA:
                    return FibraOtticaHelper.Seleziona(documento, dataElementSelezionato as DeFibraOttica, filtro, true);
                case DataElement.Tipi.LNB:
                    return LNBHelper.Seleziona(documento, dataElementSelezionato as DeLNB, filtro, true);
                case DataElement.Tipi.LNB_OTTICO:
                    return LNBOtticoHelper.Seleziona(documento, dataElementSelezionato as DeLNBOttico, filtro, true);
                case DataElement.Tipi.MIX_DEMIX:
                    return MixDemixHelper.Seleziona(documento, dataElementSelezionato as DeMixDemix, filtro, true);
                case DataElement.Tipi.PARABOLA:
                    return ParabolaHelper.Seleziona(documento, dataElementSelezionato as DeParabola, filtro, true);
                case DataElement.Tipi.PRESA:
                    return PresaHelper.Seleziona(documento, dataElementSelezionato as DePresa, filtro, true);
                case DataElement.Tipi.RICEVITORE_OTTICO:
                    return RicevitoreOtticoHelper.Seleziona(documento, dataElementSelezionato as DeRicevitoreOttico, filtro, true);
                case DataElement.Tipi.SWITCH:
                    return SwitchHelper.Seleziona(documento, dataElementSelezionato as DeSwitch, filtro, true);
                case DataElement.Tipi.TRASMETTITORE_OTTICO:
                    return TrasmettitoreOtticoHelper.Seleziona(documento, dataElementSelezionato as DeTrasmettitoreOttico, filtro, true);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Shows the element, read-only, through the helper for its own TipoElemento, which must
        /// therefore be set. Types with no case do nothing.
        /// </summary>
        internal static void VisualizzaDataElement(Documento documento, DataElement dataElementSelezionato)
        {
            switch (dataElementSelezionato.TipoElemento)
            {
                case DataElement.Tipi.ACCESSORIO:
                    AccessorioHelper.Visualizza(documento, dataElementSelezionato as DeAccessorio, true);
                    break;
                case DataElement.Tipi.AMPLIFICATORE_SAT:
                    AmplificatoreSATHelper.Visualizza(documento, dataElementSelezionato as DeAmplificatoreSAT, true);
                    break;
                case DataElement.Tipi.AMPLIFICATORE_TV:
                    AmplificatoreTVHelper.Visualizza(documento, dataElementSelezionato as DeAmplificatoreTV, true);
                    break;
                case DataElement.Tipi.ANTENNA:
                    AntennaHelper.Visualizza(documento, dataElementSelezionato as DeAntenna, true);
                    break;
                case DataElement.Tipi.CAVO:
                    CavoHelper.Visualizza(documento, dataElementSelezionato as DeCavo, true);
                    break;
                case DataElement.Tipi.CENTRALINO:
                    CentralinoHelper.Visualizza(documento, dataElementSelezionato as DeCentralino, true);
                    break;
                case DataElement.Tipi.DERIVATORE:
                    DerivatoreHelper.Visualizza(documento, dataElementSelezionato as DeDerivatore, true);
                    break;
                case DataElement.Tipi.DERIVATORE_OTTICO:
                    DerivatoreOtticoHelper.Visualizza(documento, dataElementSelezionato as DeDerivatoreOttico, true);
                    break;
                case DataElement.Tipi.DIVISORE:
                    DivisoreHelper.Visualizza(documento, dataElementSelezionato as DeDivisore, true);
                    break;
                case DataElement.Tipi.DIVISORE_OTTICO:
                    DivisoreOtticoHelper.Visualizza(documento, dataElementSelezionato as DeDivisoreOttico, true);
                    break;
                case DataElement.Tipi.FIBRA_OTTICA:
                    FibraOtticaHelper.Visualizza(documento, dataElementSelezionato as DeFibraOttica, true);
                    break;
                case DataElement.Tipi.LNB:
                    LNBHelper.Visualizza(documento, dataElementSelezionato as DeLNB, true);
                    break;
                case DataElement.Tipi.LNB_OTTICO:
                    LNBOtticoHelper.Visualizza(documento, dataElementSelezionato as DeLNBOttico, true);
                    break;
                case DataElement.Tipi.MIX_DEMIX:
                    MixDemixHelper.Visualizza(documento, dataElementSelezionato as DeMixDemix, true);
                    break;
                case DataElement.Tipi.PARABOLA:
                    ParabolaHelper.Visualizza(documento, dataElementSelezionato as DeParabola, true);
                    break;
                case DataElement.Tipi.PRESA:
                    PresaHelper.Visualizza(documento, dataElementSelezionato as DePresa, true);
                    break;
                case DataElement.Tipi.RICEVITORE_OTTICO:
                    RicevitoreOtticoHelper.Visualizza(documento, dataElementSelezionato as DeRicevitoreOttico, true);
                    break;
                case DataElement.Tipi.SWITCH:
                    SwitchHelper.Visualizza(documento, dataElementSelezionato as DeSwitch, true);
                    break;
                case DataElement.Tipi.TRASMETTITORE_OTTICO:
                    TrasmettitoreOtticoHelper.Visualizza(documento, dataElementSelezionato as DeTrasmettitoreOttico, true);
                    break;
            }
        }

        /// <summary>
        /// Deletes an element from the document archive after the user confirms, and returns true
        /// only when the user answered Yes. An element still used in the installation is never
        /// removed; a warning is shown and false is returned. Only documento.Archivio is changed.
        /// The user and program catalogues are not touched, and no image file is deleted.
        /// </summary>
        internal static bool EliminaDataElement(Documento documento, DataElement dataElement)
        {
            var result = false;
            if (IsDataElementUsato(documento, dataElement))
            {
                MessageBoxHelper.ShowWarning(ResStringhe.MessageElementoUtilizzatoNellImpianto);
            }
            else
            {
                // The question is asked only once the usage check has passed, so a warning and a
                // question never appear together.
                result = MessageBoxHelper.ShowQuestion(ResStringhe.MessageConfermaEliminaElemento) == System.Windows.Forms.DialogResult.Yes;
                if (result)
                {
                    // Remove returns false when the element is not in the list. That value is
                    // discarded, so the method still returns true after a confirmed answer. An
                    // ACCESSORIO is removed like the other types.
                    switch (dataElement.TipoElemento)
                    {
                        case DataElement.Tipi.ACCESSORIO:
                            var removed = documento.Archivio.Accessori.Remove(dataElement as DeAccessorio);
                            break;
                        case DataElement.Tipi.AMPLIFICATORE_SAT:
                            var removed1 = documento.Archivio.AmplificatoriSAT.Remove(dataElement as DeAmplificatoreSAT);
                            break;
                        case DataElement.Tipi.AMPLIFICATORE_TV:
                            var removed2 = documento.Archivio.AmplificatoriTV.Remove(dataElement as DeAmplificatoreTV);
                            break;
                        case DataElement.Tipi.ANTENNA:
                            var removed3 = documento.Archivio.Antenne.Remove(dataElement as DeAntenna);
                            break;
                        case DataElement.Tipi.CAVO:
                            var removed4 = documento.Archivio.Cavi.Remove(dataElement as DeCavo);
                            break;
                        case DataElement.Tipi.CENTRALINO:
                            var removed5 = documento.Archivio.Centralini.Remove(dataElement as DeCentralino);
                            break;
                        case DataElement.Tipi.DERIVATORE:
                            var removed6 = documento.Archivio.Derivatori.Remove(dataElement as DeDerivatore);
                            break;
                        case DataElement.Tipi.DERIVATORE_OTTICO:
                            var removed7 = documento.Archivio.DerivatoriOttici.Remove(dataElement as DeDerivatoreOttico);
                            break;
                        case DataElement.Tipi.DIVISORE:
                            var removed8 = documento.Archivio.Divisori.Remove(dataElement as DeDivisore);
                            break;
                        case DataElement.Tipi.DIVISORE_OTTICO:
                            var removed9 = documento.Archivio.DivisoriOttici.Remove(dataElement as DeDivisoreOttico);
                            break;
                        case DataElement.Tipi.FIBRA_OTTICA:
                            var removed10 = documento.Archivio.FibreOttiche.Remove(dataElement as DeFibraOttica);
                            break;
                        case DataElement.Tipi.LNB:
                            var removed11 = documento.Archivio.LNBs.Remove(dataElement as DeLNB);
                            break;
                        case DataElement.Tipi.LNB_OTTICO:
                            var removed12 = documento.Archivio.LNBOttici.Remove(dataElement as DeLNBOttico);
                            break;
                        case DataElement.Tipi.MIX_DEMIX:
                            {
                                var removed13 = documento.Archivio.MixDemixes.Remove(dataElement as DeMixDemix);
                            }
                            break;
                        case DataElement.Tipi.PARABOLA:
                            var removed14 = documento.Archivio.Parabole.Remove(dataElement as DeParabola);
                            break;
                        case DataElement.Tipi.PRESA:
                            var removed15 = documento.Archivio.Prese.Remove(dataElement as DePresa);
                            break;
                        case DataElement.Tipi.RICEVITORE_OTTICO:
                            var removed16 = documento.Archivio.RicevitoriOttici.Remove(dataElement as DeRicevitoreOttico);
                            break;
                        case DataElement.Tipi.SWITCH:
                            var removed17 = documento.Archivio.Switches.Remove(dataElement as DeSwitch);
                            break;
                        case DataElement.Tipi.TRASMETTITORE_OTTICO:
                            var removed18 = documento.Archivio.TrasmettitoriOttici.Remove(dataElement as DeTrasmettitoreOttico);
                            break;
                    }
                }
            }


            return result;
        }

        /// <summary>
        /// Looks up an element by code, trying one category after another in the fixed order marked
        /// 1 to 19 and stopping at the first hit. In each category the document archive is searched
        /// before the program catalogue. The user catalogue is never searched. If the same code
        /// exists in two categories, the earlier category wins. For example, a code present both
        /// among Antenne and Cavi resolves to the antenna. Returns null when no category has the
        /// code.
        /// </summary>
        internal static DataElement GetDataElement(Documento documento, string codice)
        {
            DataElement result = null;
            //1
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.Accessori.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.Accessori.Cast<DataElement>(), documento);
            }
            //2
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.AmplificatoriSAT.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.AmplificatoriSAT.Cast<DataElement>(), documento);
            }
            //3
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.AmplificatoriTV.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.AmplificatoriTV.Cast<DataElement>(), documento);
            }
            //4
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.Antenne.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.Antenne.Cast<DataElement>(), documento);
            }
            //5
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.Cavi.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.Cavi.Cast<DataElement>(), documento);
            }
            //6
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.Centralini.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.Centralini.Cast<DataElement>(), documento);
            }
            //7
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.Derivatori.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.Derivatori.Cast<DataElement>(), documento);
            }
            //8
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.DerivatoriOttici.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.DerivatoriOttici.Cast<DataElement>(), documento);
            }
            //9
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.Divisori.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.Divisori.Cast<DataElement>(), documento);
            }
            //10
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.DivisoriOttici.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.DivisoriOttici.Cast<DataElement>(), documento);
            }
            //11
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.FibreOttiche.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.FibreOttiche.Cast<DataElement>(), documento);
            }
            //12
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.LNBs.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.LNBs.Cast<DataElement>(), documento);
            }
            //13
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.LNBOttici.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.LNBOttici.Cast<DataElement>(), documento);
            }
            //14
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.MixDemixes.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.MixDemixes.Cast<DataElement>(), documento);
            }
            //15
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.Parabole.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.Parabole.Cast<DataElement>(), documento);
            }
            //16
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.Prese.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.Prese.Cast<DataElement>(), documento);
            }
            //17
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.RicevitoriOttici.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.RicevitoriOttici.Cast<DataElement>(), documento);
            }
            //18
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.Switches.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.Switches.Cast<DataElement>(), documento);
            }
            //19
            if (result == null)
            {
                result = GetDataElement(codice, documento.Archivio.TrasmettitoriOttici.Cast<DataElement>(), DataStoreManager.ArchivioProgramma.TrasmettitoriOttici.Cast<DataElement>(), documento);
            }

            return result;
        }

        /// <summary>
        /// Searches one category. A document-archive hit is returned as is. A program-catalogue hit
        /// goes through GetDataElementDocumento, so the caller always gets an element held by the
        /// document archive, and the archive may grow by one clone.
        /// </summary>
        private static DataElement GetDataElement(string codice, IEnumerable<DataElement> listArchivioDocumento, IEnumerable<DataElement> listArchivioProgramma, Documento documento)
        {
            // Only the requested code is trimmed; the stored Codice is compared exactly and
            // case-sensitively. For example, " ANT01 " finds "ANT01", but "ant01" does not. The
            // trim runs inside the predicate, so a null code throws only when the list being
            // searched has at least one element.
            DataElement dataElement = listArchivioDocumento.ToList()
                                                                .Find(x => x.Codice == codice.Trim());

            if (dataElement == null)
            {
                dataElement = listArchivioProgramma.ToList()
                                                    .Find(x => x.Codice == codice.Trim());
                if (dataElement != null)
                {
                    dataElement = GetDataElementDocumento(documento, dataElement);
                }
            }
            return dataElement;
        }

        /// <summary>
        /// Tells whether the installation graph references the element, so EliminaDataElement can
        /// refuse to delete it. The check depends on where each type is attached. Cables and
        /// optical fibres sit on edges. Dishes are referenced by LNB nodes through
        /// ParabolaDataElement. Every other type sits on nodes through DataElement. Matches are
        /// made with the == operator on DataElement.
        /// </summary>
        internal static bool IsDataElementUsato(Documento documento, DataElement dataElement)
        {
            var result = false;
            if (dataElement is DeCavo || dataElement is DeFibraOttica)
            {
                result = documento.Impianto.GetEdges().Exists(x => x.DataElement == dataElement);
            }
            else if (dataElement is DeParabola)
            {
                // A dish is never a node's own DataElement, so only nodes of type NodeLNBBase are
                // checked, through their ParabolaDataElement.
                result = documento.Impianto.GetNodes().OfType<NodeLNBBase>().ToList()
                                                             .Exists(n => n.ParabolaDataElement == dataElement);
            }
            else
            {
                result = documento.Impianto.GetNodes().Exists(x => x.DataElement == dataElement);
            }
            return result;
        }

        /// <summary>
        /// Brings a list of antennas into the document and returns the matching document elements
        /// in the same order and count. An item already marked DOCUMENTO_PREVENTIVO is returned as
        /// is. Any other item is cloned, its image copied into the document folder, and the clone
        /// added to the document archive. There is no search for an existing copy, so each call
        /// adds new clones for non-document items.
        /// </summary>
        internal static List<DeAntenna> GetAntenneDocumento(Documento documento, List<DeAntenna> antenne)
        {
            List<DeAntenna> result = new List<DeAntenna>();
            foreach (DeAntenna item in antenne)
            {
                // Only the DOCUMENTO_PREVENTIVO tag counts as already belonging to the document.
                // An item tagged DOCUMENTO_SCHEMA is cloned like a catalogue item.
                if (item.TipoArchivio != DataElement.TipiArchivio.ArchivioDocumento)
                {
                    DeAntenna newdeAntenna = item.Clone() as DeAntenna;
                    newdeAntenna.TipoArchivio = DataElement.TipiArchivio.ArchivioDocumento;

                    CopiaImmagineInArchivioDocumento(documento, item, newdeAntenna);

                    AggiungiDataElement(documento, newdeAntenna);

                    result.Add(newdeAntenna);
                }
                else
                {
                    result.Add(item);
                }
            }
            return result;
        }


        /// <summary>
        /// Works the same way for switches: document items are kept, all others are cloned with
        /// their image into the document archive. The result keeps the order of the input list. No
        /// existing copy is looked up, so repeated calls add repeated clones.
        /// </summary>
        internal static List<DeSwitch> GetSwitchesDocumento(Documento documento, List<DeSwitch> switches)
        {
            List<DeSwitch> result = new List<DeSwitch>();
            foreach (DeSwitch item in switches)
            {
                if (item.TipoArchivio != DataElement.TipiArchivio.ArchivioDocumento)
                {
                    DeSwitch newdeSwitch = item.Clone() as DeSwitch;
                    newdeSwitch.TipoArchivio = DataElement.TipiArchivio.ArchivioDocumento;

                    CopiaImmagineInArchivioDocumento(documento, item, newdeSwitch);

                    AggiungiDataElement(documento, newdeSwitch);

                    result.Add(newdeSwitch);
                }
                else
                {
                    result.Add(item);
                }
            }
            return result;
        }
    }
}
