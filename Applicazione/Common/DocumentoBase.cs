/*
 * Parte comune dei documenti: percorso del file, cartella temporanea in cui è scompattato, stato
 * di modifica e di sola lettura, tipo (progetto o archivio) e intestazione con le versioni. Save e
 * Load scrivono e leggono tipo e intestazione come attributi del nodo del documento; le classi
 * derivate aggiungono le loro parti.
 */
using System.Globalization;
using System.Xml;

namespace Applicazione.Common
{
    public abstract class DocumentoBase
    {
        public class DatiIntestazione
        {
            public string SoftwareVersion { get; set; } = string.Empty;
            public decimal FileVersion { get; set; }
        }

        public string FilePath { get; set; } = string.Empty;

        /// <summary>
        /// Nome del file senza cartella né estensione, proposto come nome dei file esportati.
        /// </summary>
        public string FileName => System.IO.Path.GetFileNameWithoutExtension(FilePath);

        /// <summary>
        /// Cartella in cui il documento è stato scompattato; i percorsi dei file interni partono
        /// da qui.
        /// </summary>
        public string FolderPathBase { get; set; } = string.Empty;

        public bool IsModified { get; set; }
        public bool Locked { get; set; }

        /// <summary>
        /// Livello di protezione dei dati: diverso da zero, l'albero del documento li segna come
        /// protetti.
        /// </summary>
        public int ProtezioneDati { get; set; }
        public TipoArchivio TipoDocumento { get; set; } = TipoArchivio.None;
        public bool IsArchivio => TipoDocumento != TipoArchivio.None;
        public DatiIntestazione Intestazione { get; } = new DatiIntestazione();

        public virtual void Save(XmlNode xmlNode)
        {
            XmlNodeHelper.SetAttribute(xmlNode, "TipoDocumento", (int)TipoDocumento);
            XmlNodeHelper.SetAttribute(xmlNode, "SoftwareVersion", Intestazione.SoftwareVersion);
            XmlNodeHelper.SetAttribute(xmlNode, "FileVersion", Intestazione.FileVersion);
        }

        public virtual void Load(XmlNode xmlNode, decimal fileVersion)
        {
            TipoDocumento = (TipoArchivio)XmlNodeHelper.GetAttributeInt(xmlNode, "TipoDocumento");
            Intestazione.SoftwareVersion = XmlNodeHelper.GetAttributeString(xmlNode, "SoftwareVersion");
            decimal.TryParse(XmlNodeHelper.GetAttributeString(xmlNode, "FileVersion"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal versione);
            Intestazione.FileVersion = versione;
        }
    }

    public static class XmlNodeExtensions
    {
        /// <summary>
        /// Crea un elemento figlio di nome name, lo aggiunge in coda e lo restituisce.
        /// </summary>
        public static XmlNode AddNode(this XmlNode xmlNode, string name)
        {
            XmlDocument doc = xmlNode as XmlDocument ?? xmlNode.OwnerDocument;
            return xmlNode.AppendChild(doc.CreateElement(name));
        }
    }
}
