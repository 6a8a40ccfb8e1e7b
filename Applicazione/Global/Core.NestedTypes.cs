/*
 * Tipi annidati di Core: il nome del nodo radice dei documenti e gli elenchi dei file e delle
 * cartelle usati di recente, che RegistryManager carica e salva.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Applicazione.Global
{
    public static partial class Core
    {
        public static class XMLConstants
        {
            public const string DocumentoNode = "Documento";
        }

        /// <summary>
        /// Paese della versione: l'italiana sceglie i comuni per codice dall'elenco caricato.
        /// </summary>
        public enum CountriesVersions
        {
            Italian,
            International,
        }

        public static CountriesVersions CountryVersion { get; set; } = CountriesVersions.Italian;

        /// <summary>
        /// Permessi che l'utente deve avere per le funzioni protette.
        /// </summary>
        public static class UserPermissions
        {
            public const string ICONE_OFFERTA = "ICONE_OFFERTA";
        }

        /// <summary>
        /// Campi opzionali degli articoli che le griglie dei cataloghi mostrano.
        /// </summary>
        public static class Config
        {
            public static class Settings
            {
                public static class ConfigurazioneBdD
                {
                    public static bool ValorizzaDescrizioneEstesaArticoliConsentita { get; set; } = true;
                    public static bool ValoriziamoCodiceTariffaArticoli { get; set; } = true;
                    public static bool ValorizzaLunghezzaArticoli { get; set; } = true;
                    public static bool ValorizzaLarghezzaArticoli { get; set; } = true;
                    public static bool ValorizzaAltezzaArticoli { get; set; } = true;
                    public static bool ValorizzaImmagineArticoli { get; set; } = true;
                    public static bool ValorizziamoCampiTecniciArticoli { get; set; } = true;
                }
            }
        }

        public static class Options
        {
            public static bool EstesaVisibleInPanel { get; set; } = true;
            public static bool TariffaVisibleInPanel { get; set; } = true;
            public static bool LunghezzaVisibleInPanel { get; set; } = true;
            public static bool LarghezzaVisibleInPanel { get; set; } = true;
            public static bool AltezzaVisibleInPanel { get; set; } = true;
            public static bool ImageVisibleInPanel { get; set; } = true;
        }

        public class RecentFileManager
        {
            public const int NumeroMassimo = 10;

            public List<DocumentoRecente> RecentFiles { get; } = new List<DocumentoRecente>();

            /// <summary>
            /// Mette il file in cima all'elenco, togliendo un'eventuale voce uguale, e tiene al
            /// più NumeroMassimo voci.
            /// </summary>
            public void Add(string filePath)
            {
                if (string.IsNullOrEmpty(filePath))
                    return;
                RecentFiles.RemoveAll(x => string.Equals(x.FilePath, filePath, StringComparison.OrdinalIgnoreCase));
                RecentFiles.Insert(0, new DocumentoRecente(filePath));
                if (RecentFiles.Count > NumeroMassimo)
                    RecentFiles.RemoveRange(NumeroMassimo, RecentFiles.Count - NumeroMassimo);
            }

            public void RemoveFilePath(string filePath)
            {
                RecentFiles.RemoveAll(x => string.Equals(x.FilePath, filePath, StringComparison.OrdinalIgnoreCase));
            }
        }

        public class RecentFoldersManager
        {
            public const int NumeroMassimo = 10;

            public List<DocumentoRecenteCartella> RecentFolders { get; } = new List<DocumentoRecenteCartella>();

            public void Add(string folderPath)
            {
                if (string.IsNullOrEmpty(folderPath))
                    return;
                RecentFolders.RemoveAll(x => string.Equals(x.FolderPath, folderPath, StringComparison.OrdinalIgnoreCase));
                RecentFolders.Insert(0, new DocumentoRecenteCartella(folderPath));
                if (RecentFolders.Count > NumeroMassimo)
                    RecentFolders.RemoveRange(NumeroMassimo, RecentFolders.Count - NumeroMassimo);
            }

            public void Remove(string folderPath)
            {
                RecentFolders.RemoveAll(x => string.Equals(x.FolderPath, folderPath, StringComparison.OrdinalIgnoreCase));
            }
        }
    }

    /// <summary>
    /// Riga dell'elenco dei documenti recenti o degli esempi.
    /// </summary>
    public class DocumentoRecente
    {
        public DocumentoRecente(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; }
        public string Descrizione => Path.GetFileNameWithoutExtension(FilePath);
        public System.Drawing.Image Icona { get; set; }
    }

    /// <summary>
    /// Riga dell'elenco delle cartelle recenti.
    /// </summary>
    public class DocumentoRecenteCartella
    {
        public DocumentoRecenteCartella(string folderPath)
        {
            FolderPath = folderPath;
        }

        public string FolderPath { get; }
        public string NomeCartella => Path.GetFileName(FolderPath.TrimEnd('\\', '/'));
        public System.Drawing.Image Icona { get; set; }
    }
}
