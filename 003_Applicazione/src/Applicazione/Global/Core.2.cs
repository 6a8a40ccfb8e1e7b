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
