/*
 * Piccole utilità XML degli archivi.
 */
using System.Xml;

namespace Applicazione
{
    public static class Utilita
    {
        /// <summary>
        /// Crea un elemento di nome name nello stesso documento di parent e lo aggiunge in coda ai
        /// suoi figli.
        /// </summary>
        public static XmlNode XmlAppendChild(XmlNode parent, string name)
        {
            XmlDocument doc = parent as XmlDocument ?? parent.OwnerDocument;
            return parent.AppendChild(doc.CreateElement(name));
        }
    }
}
