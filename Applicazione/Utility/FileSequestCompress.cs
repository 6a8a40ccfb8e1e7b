/*
 * Impacchetta una cartella in un solo file compresso e la ricostruisce. Il file è un flusso gzip
 * con, per ogni file della cartella e delle sottocartelle, il percorso relativo, la lunghezza e i
 * byte. Serve ai documenti, all'archivio del programma e al file dei modelli.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Applicazione
{
    public static class FileSequestCompress
    {
        /// <summary>
        /// Comprime il contenuto di folderPath in filePath, sostituendo il file se esiste.
        /// </summary>
        public static bool GZipFile(string folderPath, string filePath)
        {
            try
            {
                string radice = Path.GetFullPath(folderPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                using (GZipStream gz = new GZipStream(fs, CompressionMode.Compress))
                using (BinaryWriter writer = new BinaryWriter(gz))
                {
                    foreach (string file in Directory.GetFiles(radice, "*", SearchOption.AllDirectories))
                    {
                        byte[] dati = File.ReadAllBytes(file);
                        writer.Write(file.Substring(radice.Length).Replace(Path.DirectorySeparatorChar, '/'));
                        writer.Write((long)dati.Length);
                        writer.Write(dati);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Ricrea in folderPath i file contenuti in filePath.
        /// </summary>
        public static bool UnGZipFile(string folderPath, string filePath)
        {
            try
            {
                Directory.CreateDirectory(folderPath);
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                using (GZipStream gz = new GZipStream(fs, CompressionMode.Decompress))
                using (BinaryReader reader = new BinaryReader(gz))
                {
                    while (true)
                    {
                        string nome;
                        try
                        {
                            nome = reader.ReadString();
                        }
                        catch (EndOfStreamException)
                        {
                            break;
                        }
                        byte[] dati = reader.ReadBytes((int)reader.ReadInt64());
                        string destinazione = Path.Combine(folderPath, nome.Replace('/', Path.DirectorySeparatorChar));
                        Directory.CreateDirectory(Path.GetDirectoryName(destinazione));
                        File.WriteAllBytes(destinazione, dati);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
